namespace DalteNex
{
    // Delay asks for the From and To rows as Copy Rows does, with All rows and the delay beside them.
    public partial class delay : copyrange
    {
        public delay()
        {
            InitializeComponent();
        }

        public bool All
        {
            get { return checkBox_All.Checked; }
        }

        // milliseconds; negative moves the rows earlier
        public int DelayValue
        {
            get { return (int)numericUpDown_delay.Value; }
        }
    }
}
