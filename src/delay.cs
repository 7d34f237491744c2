using System.Windows.Forms;

namespace DalteNex
{
    public partial class delay : Form
    {
        public delay()
        {
            InitializeComponent();
        }

        public bool All
        {
            get { return checkBox_All.Checked; }
        }

        public int From
        {
            get { return (int)numericUpDown_from.Value; }
        }

        public int To
        {
            get { return (int)numericUpDown_to.Value; }
        }

        // milliseconds; negative moves the rows earlier
        public int DelayValue
        {
            get { return (int)numericUpDown_delay.Value; }
        }
    }
}
