namespace DalteNex
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.btneditStart = new System.Windows.Forms.Button();
            this.btnEditEnd = new System.Windows.Forms.Button();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.btnPreStart = new System.Windows.Forms.Button();
            this.btnNextStart = new System.Windows.Forms.Button();
            this.btnPreEnd = new System.Windows.Forms.Button();
            this.btnNextEnd = new System.Windows.Forms.Button();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSubtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSubtileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.subtitleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRowHereToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteThisRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitThisRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mergeRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openVideoDialog = new System.Windows.Forms.OpenFileDialog();
            this.openSubtitleDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveSubtitleDialog = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtSubtitle = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panel_controls = new System.Windows.Forms.Panel();
            this.panel_main = new System.Windows.Forms.Panel();
            this.panel_text = new System.Windows.Forms.Panel();
            this.numericUpDown_textpanal = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Fast = new System.Windows.Forms.CheckBox();
            this.openTextDialog = new System.Windows.Forms.OpenFileDialog();
            this.btn_fullscreen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.panel_text.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_textpanal)).BeginInit();
            this.SuspendLayout();
            // 
            // axWindowsMediaPlayer1
            // 
            this.axWindowsMediaPlayer1.Enabled = true;
            this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(12, 24);
            this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
            this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
            this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(400, 300);
            this.axWindowsMediaPlayer1.TabIndex = 0;
            this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
            this.axWindowsMediaPlayer1.PositionChange += new AxWMPLib._WMPOCXEvents_PositionChangeEventHandler(this.axWindowsMediaPlayer1_PositionChange);
            // 
            // lblSubtitle
            // 
            this.lblSubtitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSubtitle.BackColor = System.Drawing.SystemColors.Control;
            this.lblSubtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtitle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblSubtitle.Location = new System.Drawing.Point(12, 220);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(400, 40);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btneditStart
            // 
            this.btneditStart.Location = new System.Drawing.Point(418, 42);
            this.btneditStart.Name = "btneditStart";
            this.btneditStart.Size = new System.Drawing.Size(90, 23);
            this.btneditStart.TabIndex = 2;
            this.btneditStart.Text = "Edit Start";
            this.btneditStart.UseVisualStyleBackColor = true;
            this.btneditStart.Click += new System.EventHandler(this.btneditStart_Click);
            // 
            // btnEditEnd
            // 
            this.btnEditEnd.Location = new System.Drawing.Point(418, 96);
            this.btnEditEnd.Name = "btnEditEnd";
            this.btnEditEnd.Size = new System.Drawing.Size(90, 23);
            this.btnEditEnd.TabIndex = 3;
            this.btnEditEnd.Text = "Edit End";
            this.btnEditEnd.UseVisualStyleBackColor = true;
            this.btnEditEnd.Click += new System.EventHandler(this.btnEditEnd_Click);
            // 
            // txtEnd
            // 
            this.txtEnd.Location = new System.Drawing.Point(514, 98);
            this.txtEnd.Name = "txtEnd";
            this.txtEnd.Size = new System.Drawing.Size(100, 20);
            this.txtEnd.TabIndex = 4;
            this.txtEnd.TextChanged += new System.EventHandler(this.txtEnd_TextChanged);
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(514, 44);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(100, 20);
            this.txtStart.TabIndex = 4;
            this.txtStart.TextChanged += new System.EventHandler(this.txtStart_TextChanged);
            // 
            // btnPreStart
            // 
            this.btnPreStart.Location = new System.Drawing.Point(620, 44);
            this.btnPreStart.Name = "btnPreStart";
            this.btnPreStart.Size = new System.Drawing.Size(23, 23);
            this.btnPreStart.TabIndex = 2;
            this.btnPreStart.Text = "<";
            this.btnPreStart.UseVisualStyleBackColor = true;
            this.btnPreStart.Click += new System.EventHandler(this.btnPreStart_Click);
            // 
            // btnNextStart
            // 
            this.btnNextStart.Location = new System.Drawing.Point(649, 44);
            this.btnNextStart.Name = "btnNextStart";
            this.btnNextStart.Size = new System.Drawing.Size(23, 23);
            this.btnNextStart.TabIndex = 2;
            this.btnNextStart.Text = ">";
            this.btnNextStart.UseVisualStyleBackColor = true;
            this.btnNextStart.Click += new System.EventHandler(this.btnNextStart_Click);
            // 
            // btnPreEnd
            // 
            this.btnPreEnd.Location = new System.Drawing.Point(620, 97);
            this.btnPreEnd.Name = "btnPreEnd";
            this.btnPreEnd.Size = new System.Drawing.Size(23, 23);
            this.btnPreEnd.TabIndex = 2;
            this.btnPreEnd.Text = "<";
            this.btnPreEnd.UseVisualStyleBackColor = true;
            this.btnPreEnd.Click += new System.EventHandler(this.btnPreEnd_Click);
            // 
            // btnNextEnd
            // 
            this.btnNextEnd.Location = new System.Drawing.Point(649, 97);
            this.btnNextEnd.Name = "btnNextEnd";
            this.btnNextEnd.Size = new System.Drawing.Size(23, 23);
            this.btnNextEnd.TabIndex = 2;
            this.btnNextEnd.Text = ">";
            this.btnNextEnd.UseVisualStyleBackColor = true;
            this.btnNextEnd.Click += new System.EventHandler(this.btnNextEnd_Click);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown1.Location = new System.Drawing.Point(620, 73);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(52, 20);
            this.numericUpDown1.TabIndex = 5;
            this.numericUpDown1.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Location = new System.Drawing.Point(12, 332);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(660, 218);
            this.dataGridView1.TabIndex = 6;
            this.dataGridView1.DataSourceChanged += new System.EventHandler(this.dataGridView1_DataSourceChanged);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragDrop);
            this.dataGridView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView1_DragEnter);
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new System.Drawing.Point(418, 148);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(90, 23);
            this.btnAddRow.TabIndex = 7;
            this.btnAddRow.Text = "Add Row";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.subtitleToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSubtitleToolStripMenuItem,
            this.openVideoToolStripMenuItem,
            this.openSubtitleToolStripMenuItem,
            this.saveSubtileToolStripMenuItem,
            this.importToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newSubtitleToolStripMenuItem
            // 
            this.newSubtitleToolStripMenuItem.Name = "newSubtitleToolStripMenuItem";
            this.newSubtitleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newSubtitleToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.newSubtitleToolStripMenuItem.Text = "New Subtitle";
            this.newSubtitleToolStripMenuItem.Click += new System.EventHandler(this.newSubtitleToolStripMenuItem_Click);
            // 
            // openVideoToolStripMenuItem
            // 
            this.openVideoToolStripMenuItem.Name = "openVideoToolStripMenuItem";
            this.openVideoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openVideoToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.openVideoToolStripMenuItem.Text = "Open Video";
            this.openVideoToolStripMenuItem.Click += new System.EventHandler(this.openVideoToolStripMenuItem_Click);
            // 
            // openSubtitleToolStripMenuItem
            // 
            this.openSubtitleToolStripMenuItem.Name = "openSubtitleToolStripMenuItem";
            this.openSubtitleToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.O)));
            this.openSubtitleToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.openSubtitleToolStripMenuItem.Text = "Open Subtitle";
            this.openSubtitleToolStripMenuItem.Click += new System.EventHandler(this.openSubtitleToolStripMenuItem_Click);
            // 
            // saveSubtileToolStripMenuItem
            // 
            this.saveSubtileToolStripMenuItem.Name = "saveSubtileToolStripMenuItem";
            this.saveSubtileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveSubtileToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.saveSubtileToolStripMenuItem.Text = "Save Subtile";
            this.saveSubtileToolStripMenuItem.Click += new System.EventHandler(this.saveSubtileToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.textFileToolStripMenuItem});
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.importToolStripMenuItem.Text = "import ";
            // 
            // textFileToolStripMenuItem
            // 
            this.textFileToolStripMenuItem.Name = "textFileToolStripMenuItem";
            this.textFileToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.textFileToolStripMenuItem.Text = "text file";
            this.textFileToolStripMenuItem.Click += new System.EventHandler(this.textFileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.redoToolStripMenuItem,
            this.undoToolStripMenuItem,
            this.backupToolStripMenuItem,
            this.copyRowsToolStripMenuItem,
            this.pasteRowsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Enabled = false;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.redoToolStripMenuItem.Text = "Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Enabled = false;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // copyRowsToolStripMenuItem
            // 
            this.copyRowsToolStripMenuItem.Name = "copyRowsToolStripMenuItem";
            this.copyRowsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyRowsToolStripMenuItem.Text = "Copy Rows";
            this.copyRowsToolStripMenuItem.Click += new System.EventHandler(this.copyRowsToolStripMenuItem_Click);
            // 
            // pasteRowsToolStripMenuItem
            // 
            this.pasteRowsToolStripMenuItem.Enabled = false;
            this.pasteRowsToolStripMenuItem.Name = "pasteRowsToolStripMenuItem";
            this.pasteRowsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pasteRowsToolStripMenuItem.Text = "Paste Rows";
            this.pasteRowsToolStripMenuItem.Click += new System.EventHandler(this.pasteRowsToolStripMenuItem_Click);
            // 
            // subtitleToolStripMenuItem
            // 
            this.subtitleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForErrorToolStripMenuItem,
            this.addRowHereToolStripMenuItem,
            this.delayToolStripMenuItem,
            this.deleteThisRowToolStripMenuItem,
            this.splitThisRowToolStripMenuItem,
            this.mergeRowsToolStripMenuItem});
            this.subtitleToolStripMenuItem.Name = "subtitleToolStripMenuItem";
            this.subtitleToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.subtitleToolStripMenuItem.Text = "Subtitle";
            // 
            // checkForErrorToolStripMenuItem
            // 
            this.checkForErrorToolStripMenuItem.Name = "checkForErrorToolStripMenuItem";
            this.checkForErrorToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.checkForErrorToolStripMenuItem.Text = "Check for Error";
            this.checkForErrorToolStripMenuItem.Click += new System.EventHandler(this.checkForErrorToolStripMenuItem_Click);
            // 
            // addRowHereToolStripMenuItem
            // 
            this.addRowHereToolStripMenuItem.Name = "addRowHereToolStripMenuItem";
            this.addRowHereToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.addRowHereToolStripMenuItem.Text = "Add row here";
            this.addRowHereToolStripMenuItem.Click += new System.EventHandler(this.addRowHereToolStripMenuItem_Click);
            // 
            // delayToolStripMenuItem
            // 
            this.delayToolStripMenuItem.Name = "delayToolStripMenuItem";
            this.delayToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.delayToolStripMenuItem.Text = "Delay";
            this.delayToolStripMenuItem.Click += new System.EventHandler(this.delayToolStripMenuItem_Click);
            // 
            // deleteThisRowToolStripMenuItem
            // 
            this.deleteThisRowToolStripMenuItem.Name = "deleteThisRowToolStripMenuItem";
            this.deleteThisRowToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.deleteThisRowToolStripMenuItem.Text = "Delete this Row";
            this.deleteThisRowToolStripMenuItem.Click += new System.EventHandler(this.deleteThisRowToolStripMenuItem_Click);
            // 
            // splitThisRowToolStripMenuItem
            // 
            this.splitThisRowToolStripMenuItem.Name = "splitThisRowToolStripMenuItem";
            this.splitThisRowToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.splitThisRowToolStripMenuItem.Text = "Split this row";
            this.splitThisRowToolStripMenuItem.Click += new System.EventHandler(this.splitThisRowToolStripMenuItem_Click);
            // 
            // mergeRowsToolStripMenuItem
            // 
            this.mergeRowsToolStripMenuItem.Name = "mergeRowsToolStripMenuItem";
            this.mergeRowsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.mergeRowsToolStripMenuItem.Text = "Merge Rows";
            this.mergeRowsToolStripMenuItem.Click += new System.EventHandler(this.mergeRowsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tipsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // tipsToolStripMenuItem
            // 
            this.tipsToolStripMenuItem.Name = "tipsToolStripMenuItem";
            this.tipsToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.tipsToolStripMenuItem.Text = "Tips";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openVideoDialog
            // 
            this.openVideoDialog.Filter = "MP4 Files|*.mp4|AVI Files|*.avi|MPG Files|*.mpg|All Files|*.*||";
            this.openVideoDialog.Title = "Open Video";
            // 
            // openSubtitleDialog
            // 
            this.openSubtitleDialog.Filter = "SRT File|*.srt";
            this.openSubtitleDialog.Title = "Open SRT file";
            // 
            // saveSubtitleDialog
            // 
            this.saveSubtitleDialog.Filter = "srt File|*.srt";
            this.saveSubtitleDialog.Title = "Save Subtitle";
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtSubtitle
            // 
            this.txtSubtitle.Location = new System.Drawing.Point(418, 178);
            this.txtSubtitle.Multiline = true;
            this.txtSubtitle.Name = "txtSubtitle";
            this.txtSubtitle.Size = new System.Drawing.Size(254, 146);
            this.txtSubtitle.TabIndex = 9;
            this.txtSubtitle.TextChanged += new System.EventHandler(this.txtSubtitle_TextChanged);
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowDrop = true;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(0, 75);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(300, 450);
            this.dataGridView2.TabIndex = 11;
            this.dataGridView2.DragDrop += new System.Windows.Forms.DragEventHandler(this.dataGridView2_DragDrop);
            this.dataGridView2.DragEnter += new System.Windows.Forms.DragEventHandler(this.dataGridView2_DragEnter);
            // 
            // panel_controls
            // 
            this.panel_controls.Location = new System.Drawing.Point(418, 24);
            this.panel_controls.Name = "panel_controls";
            this.panel_controls.Size = new System.Drawing.Size(255, 300);
            this.panel_controls.TabIndex = 12;
            // 
            // panel_main
            // 
            this.panel_main.Location = new System.Drawing.Point(12, 24);
            this.panel_main.Name = "panel_main";
            this.panel_main.Size = new System.Drawing.Size(660, 525);
            this.panel_main.TabIndex = 13;
            // 
            // panel_text
            // 
            this.panel_text.Controls.Add(this.dataGridView2);
            this.panel_text.Controls.Add(this.numericUpDown_textpanal);
            this.panel_text.Controls.Add(this.checkBox_Fast);
            this.panel_text.Location = new System.Drawing.Point(695, 24);
            this.panel_text.Name = "panel_text";
            this.panel_text.Size = new System.Drawing.Size(300, 525);
            this.panel_text.TabIndex = 14;
            // 
            // numericUpDown_textpanal
            // 
            this.numericUpDown_textpanal.Location = new System.Drawing.Point(4, 30);
            this.numericUpDown_textpanal.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_textpanal.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_textpanal.Name = "numericUpDown_textpanal";
            this.numericUpDown_textpanal.Size = new System.Drawing.Size(35, 20);
            this.numericUpDown_textpanal.TabIndex = 1;
            this.numericUpDown_textpanal.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // checkBox_Fast
            // 
            this.checkBox_Fast.AutoSize = true;
            this.checkBox_Fast.Location = new System.Drawing.Point(4, 7);
            this.checkBox_Fast.Name = "checkBox_Fast";
            this.checkBox_Fast.Size = new System.Drawing.Size(118, 17);
            this.checkBox_Fast.TabIndex = 0;
            this.checkBox_Fast.Text = "Fast Sublitile Maker";
            this.checkBox_Fast.UseVisualStyleBackColor = true;
            // 
            // openTextDialog
            // 
            this.openTextDialog.Filter = "TEXT File|*.txt";
            this.openTextDialog.Title = "Select Text File";
            // 
            // btn_fullscreen
            // 
            this.btn_fullscreen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_fullscreen.BackgroundImage")));
            this.btn_fullscreen.Location = new System.Drawing.Point(380, 293);
            this.btn_fullscreen.Name = "btn_fullscreen";
            this.btn_fullscreen.Size = new System.Drawing.Size(27, 26);
            this.btn_fullscreen.TabIndex = 10;
            this.btn_fullscreen.Text = "Full Screen";
            this.btn_fullscreen.UseVisualStyleBackColor = true;
            this.btn_fullscreen.Click += new System.EventHandler(this.btn_fullscreen_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Controls.Add(this.btn_fullscreen);
            this.Controls.Add(this.lblSubtitle);
            this.Controls.Add(this.txtSubtitle);
            this.Controls.Add(this.btnAddRow);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.txtStart);
            this.Controls.Add(this.txtEnd);
            this.Controls.Add(this.btnEditEnd);
            this.Controls.Add(this.btnNextEnd);
            this.Controls.Add(this.btnNextStart);
            this.Controls.Add(this.btnPreEnd);
            this.Controls.Add(this.btnPreStart);
            this.Controls.Add(this.btneditStart);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.axWindowsMediaPlayer1);
            this.Controls.Add(this.panel_controls);
            this.Controls.Add(this.panel_main);
            this.Controls.Add(this.panel_text);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Renvato Subtitle Maker";
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.panel_text.ResumeLayout(false);
            this.panel_text.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_textpanal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Button btneditStart;
        private System.Windows.Forms.Button btnEditEnd;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.Button btnPreStart;
        private System.Windows.Forms.Button btnNextStart;
        private System.Windows.Forms.Button btnPreEnd;
        private System.Windows.Forms.Button btnNextEnd;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnAddRow;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openVideoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSubtitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSubtileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem subtitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openVideoDialog;
        private System.Windows.Forms.OpenFileDialog openSubtitleDialog;
        private System.Windows.Forms.SaveFileDialog saveSubtitleDialog;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox txtSubtitle;
        private System.Windows.Forms.ToolStripMenuItem addRowHereToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newSubtitleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteThisRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem splitThisRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mergeRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
        private System.Windows.Forms.Button btn_fullscreen;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem textFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteRowsToolStripMenuItem;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Panel panel_controls;
        private System.Windows.Forms.Panel panel_main;
        private System.Windows.Forms.Panel panel_text;
        private System.Windows.Forms.NumericUpDown numericUpDown_textpanal;
        private System.Windows.Forms.CheckBox checkBox_Fast;
        private System.Windows.Forms.OpenFileDialog openTextDialog;
        
    }
}
