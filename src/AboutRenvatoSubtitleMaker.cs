/*
 * Builds the About dialog and, once InitializeComponent has run, writes the running assembly's
 * version into its version label.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DalteNex
{
    partial class AboutRenvatoSubtitleMaker : Form
    {
        public AboutRenvatoSubtitleMaker()
        {
            InitializeComponent();
            this.labelVersion.Text = String.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }
    }
}
