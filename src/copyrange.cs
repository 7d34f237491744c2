/*
 * Dialog that reads a row range from two numeric boxes; From and To cast each decimal value to
 * int, which truncates toward zero, and do not check that From is at most To.
 */
using System.Windows.Forms;

namespace DalteNex
{
    public partial class copyrange : Form
    {
        public copyrange()
        {
            InitializeComponent();
        }

        public int From
        {
            get { return (int)numericUpDown_from.Value; }
        }

        public int To
        {
            get { return (int)numericUpDown_to.Value; }
        }
    }
}
