namespace DalteNex
{
    partial class delay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBox_All = new System.Windows.Forms.CheckBox();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblDelay = new System.Windows.Forms.Label();
            this.numericUpDown_from = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_to = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_delay = new System.Windows.Forms.NumericUpDown();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_from)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_to)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_delay)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBox_All
            // 
            this.checkBox_All.AutoSize = true;
            this.checkBox_All.Checked = true;
            this.checkBox_All.Location = new System.Drawing.Point(14, 12);
            this.checkBox_All.Name = "checkBox_All";
            this.checkBox_All.TabIndex = 0;
            this.checkBox_All.Text = "All rows";
            this.checkBox_All.UseVisualStyleBackColor = true;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(12, 40);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From row";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(12, 66);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To row";
            // 
            // lblDelay
            // 
            this.lblDelay.AutoSize = true;
            this.lblDelay.Location = new System.Drawing.Point(12, 92);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Text = "Delay (ms)";
            // 
            // numericUpDown_from
            // 
            this.numericUpDown_from.Location = new System.Drawing.Point(90, 38);
            this.numericUpDown_from.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_from.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_from.Name = "numericUpDown_from";
            this.numericUpDown_from.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_from.TabIndex = 1;
            this.numericUpDown_from.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_to
            // 
            this.numericUpDown_to.Location = new System.Drawing.Point(90, 64);
            this.numericUpDown_to.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_to.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_to.Name = "numericUpDown_to";
            this.numericUpDown_to.Size = new System.Drawing.Size(80, 20);
            this.numericUpDown_to.TabIndex = 2;
            this.numericUpDown_to.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_delay
            // 
            this.numericUpDown_delay.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_delay.Location = new System.Drawing.Point(90, 90);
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
            this.numericUpDown_delay.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(14, 124);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(95, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // delay
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(184, 159);
            this.Controls.Add(this.checkBox_All);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.lblDelay);
            this.Controls.Add(this.numericUpDown_from);
            this.Controls.Add(this.numericUpDown_to);
            this.Controls.Add(this.numericUpDown_delay);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "delay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delay";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_from)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_to)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_delay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkBox_All;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.NumericUpDown numericUpDown_from;
        private System.Windows.Forms.NumericUpDown numericUpDown_to;
        private System.Windows.Forms.NumericUpDown numericUpDown_delay;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
