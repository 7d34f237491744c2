namespace DalteNex
{
    partial class merge
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // merge
            // 
            this.Name = "merge";
            this.Text = "Merge Rows";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
