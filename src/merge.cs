namespace DalteNex
{
    // Merge Rows asks for the same From and To rows as Copy Rows.
    public partial class merge : copyrange
    {
        public merge()
        {
            InitializeComponent();
        }
    }
}
