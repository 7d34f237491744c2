namespace DalteNex
{
    partial class delay
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.lblDelay = new System.Windows.Forms.Label();
            this.numericUpDown_delay = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_delay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(12, 66);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Text = "Delay (ms)";
            // 
            // numericUpDown_delay
            // 
            this.numericUpDown_delay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_delay.Location = new System.Drawing.Point(90, 64);
            this.numericUpDown_delay.Maximum = new decimal(new int[] {
            3600000,
            0,
            0,
            0});
            this.numericUpDown_delay.Minimum = new decimal(new int[] {
            3600000,
            0,
            0,
            -2147483648});
            this.numericUpDown_delay.Name = "numericUpDown_delay";
            this.numericUpDown_delay.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_delay.TabIndex = 4;
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Checked = true;
            this.checkBox_All.Location = new System.Drawing.Point(14, 92);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 5;
            this.checkBox_All.Text = "All rows";
            this.checkBox_All.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(14, 124);
            this.btnOK.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(95, 124);
            this.btnCancel.TabIndex = 7;
            // 
            // delay
            // 
            this.ClientSize = new System.Drawing.Size(184, 159);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.numericUpDown_delay);
            this.Controls.Add(this.checkBox_All);
            this.Name = "delay";
            this.Text = "Delay";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_delay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_All;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.NumericUpDown numericUpDown_delay;
    }
}
