namespace DalteNex
{
    // Merge Rows asks for the From and To rows as Copy Rows does.
    public partial class merge : copyrange
    {
        public merge()
        {
            InitializeComponent();
        }
    }
}
