/*
 * Runs a subtitle editor window: a DataTable of numbered rows, with start and end times kept as
 * "hh:mm:ss,fff" strings, is bound to the main grid, and a media player control supplies the
 * current position that new rows, time edits and the live subtitle label all use. Rows can be
 * added at the player position, nudged by a step in milliseconds, split, merged, shifted, copied
 * and pasted, checked for order and length, and written out in SRT form; an SRT file or a plain
 * text file can be read in. A timer and player events keep the label and the grid selection on the
 * row that spans the current time. A text pane can feed its lines into new rows each time playback
 * pauses. Size handlers rescale the panels, and five table snapshots give a short undo and redo.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;

namespace DalteNex
{
    public partial class Form1 : Form
    {
        #region Declaration
        /// <summary>
        /// The subtitle rows shown in the main grid, with columns Num, Start, End and Text. The
        /// handlers find a table row by its index in the grid, so both must keep the same order.
        /// Undo and redo replace this field with a new table and bind the grid again.
        /// </summary>
        DataTable table = new DataTable();
        /// <summary>
        /// One-column table of text lines for the text pane. importtextFile fills it, and fast mode
        /// reads it when playback pauses.
        /// </summary>
        DataTable tabletxt = new DataTable();

        /// <summary>
        /// Five snapshots for undo and redo. A backupcounter of k means the shown table was copied
        /// from snapshot k, and slot 5 is the newest.
        /// </summary>
        DataTable backuptable1;
        DataTable backuptable2;
        DataTable backuptable3;
        DataTable backuptable4;
        DataTable backuptable5;
        /// <summary>
        /// Rows taken by Copy Rows, with the same four columns as table. It stays null until the
        /// first copy.
        /// </summary>
        DataTable copiedRows;

        /// <summary>
        /// Cleared whenever txtEnd's text changes, including when code fills it on a row selection.
        /// AddRow and btnPreStart set it again. While both flags are set, AddRow moves the previous
        /// row's end to the new start even when that row already has a length.
        /// </summary>
        bool alsoChangeEnd = true;
        bool alsoChangeStart = true;

        /// <summary>
        /// Which snapshot the table shows, from 1 to 5. It is 0 until the first backup, which sets
        /// it to 5.
        /// </summary>
        int backupcounter = 0;

        /// <summary>
        /// True while the player fills the borderless window. WasMaximized holds the window state
        /// to return to afterwards.
        /// </summary>
        bool IsFullScreen = false;
        bool WasMaximized = true;

        #endregion

        /// <summary>
        /// Builds the form, binds the grid and asks for a video at once, then moves the controls
        /// into the three panels and lays them out. The grid must be bound before setlocation runs,
        /// because setlocation sets the width of column 3.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Mono raises CellDoubleClick, never CellContentDoubleClick, and over a row header MouseDoubleClick only
            dataGridView1.CellDoubleClick += dataGridView1_CellContentDoubleClick;
            dataGridView1.MouseDoubleClick += delegate (object sender, MouseEventArgs e)
            {
                DataGridView.HitTestInfo hit = dataGridView1.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader)
                    dataGridView1_RowHeaderMouseDoubleClick(sender, new DataGridViewCellMouseEventArgs(-1, hit.RowIndex, e.X, e.Y, e));
            };
            // the grid keeps the table's order, as the handlers find a row of the table by its row in the grid
            dataGridView1.ColumnAdded += delegate (object sender, DataGridViewColumnEventArgs e)
            {
                e.Column.SortMode = DataGridViewColumnSortMode.NotSortable;
            };
            // initializeDataTable2 binds the grid to this table, so it has to come after the
            // assignment.
            table = initializeDataTable();
            initializeDataTable2();

            // Maximizing raises SizeChanged, whose handler lays out the panels.
            WindowState = FormWindowState.Maximized;
            // Shows the open dialog during construction. Cancelling it only shows a message, and
            // the form still opens.
            openvideo();
            Focus();
          
            lblSubtitle.BackColor = System.Drawing.Color.Transparent;
            lblSubtitle.Text = "";

            // Reparenting moves the editing controls into panel_controls, so the coordinates in
            // setlocation are relative to that panel.
            btnAddRow.Parent = panel_controls; 
            btnEditEnd.Parent = panel_controls;
            btneditStart.Parent = panel_controls;
            btnNextEnd.Parent = panel_controls;
            btnNextStart.Parent = panel_controls;
            btnPreEnd.Parent = panel_controls;
            btnPreStart.Parent = panel_controls;
            numericUpDown1.Parent = panel_controls;
            txtEnd.Parent = panel_controls;
            txtStart.Parent = panel_controls;
            txtSubtitle.Parent = panel_controls;

            btn_fullscreen.Parent = panel_main;
            lblSubtitle.Parent = panel_main;
            axWindowsMediaPlayer1.Parent = panel_main;
            dataGridView1.Parent = panel_main;
            panel_controls.Parent = panel_main;

            // Fills the panel height below the player, leaving a 9 pixel gap.
            dataGridView1.Height = panel_main.Height - axWindowsMediaPlayer1.Height - 9;

            checkBox_Fast.Parent = this.panel_text;
            numericUpDown_textpanal.Parent = this.panel_text;

            setlocation();
        }
        /// <summary>
        /// Sets fixed positions inside each panel. mainforminnormal falls back to this when the
        /// form is smaller than 1024 by 600.
        /// </summary>
        private void setlocation()
        {
            btnAddRow.Location = new System.Drawing.Point(0, 124);
            btnEditEnd.Location = new System.Drawing.Point(0, 72);
            btneditStart.Location = new System.Drawing.Point(0, 18);
            btnNextEnd.Location = new System.Drawing.Point(231, 72);
            btnNextStart.Location = new System.Drawing.Point(231, 18);
            btnPreEnd.Location = new System.Drawing.Point(202, 72);
            btnPreStart.Location = new System.Drawing.Point(202, 18);
            numericUpDown1.Location = new System.Drawing.Point(202, 47);
            txtEnd.Location = new System.Drawing.Point(96, 72);
            txtStart.Location = new System.Drawing.Point(96, 18);
            txtSubtitle.Location = new System.Drawing.Point(0, 154);

            axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
            // Puts the full screen button 40 pixels from the player's right edge and 30 pixels
            // from its bottom.
            this.btn_fullscreen.Location = new System.Drawing.Point(this.axWindowsMediaPlayer1.Width - 40, this.axWindowsMediaPlayer1.Height - 30);
            lblSubtitle.Location = new Point(0, 200);

            dataGridView1.Location = new System.Drawing.Point(0, axWindowsMediaPlayer1.Height + 8);
            panel_controls.Location = new System.Drawing.Point(axWindowsMediaPlayer1.Width + 6, 0);

            checkBox_Fast.Location = new System.Drawing.Point(0, 5);
            numericUpDown_textpanal.Location = new System.Drawing.Point(0, 30);

            dataGridView1.Columns[3].Width = 360;

        }
       
        /// <summary>
        /// Builds a table with an Int32 Num column and string Start, End and Text columns. Times
        /// are stored as text, so every reader parses them with converttotimespan. Copy Rows also
        /// calls this to build copiedRows.
        /// </summary>
        private DataTable initializeDataTable()
        {
            DataTable DT = new DataTable();
            DataColumn myDataColumn = new DataColumn();
            myDataColumn.DataType = Type.GetType("System.Int32");
            myDataColumn.ColumnName = "Num";
            DT.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn();
            myDataColumn.DataType = Type.GetType("System.String");
            myDataColumn.ColumnName = "Start";
            DT.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn();
            myDataColumn.DataType = Type.GetType("System.String");
            myDataColumn.ColumnName = "End";
            DT.Columns.Add(myDataColumn);
            myDataColumn = new DataColumn();
            myDataColumn.DataType = Type.GetType("System.String");
            myDataColumn.ColumnName = "Text";
            DT.Columns.Add(myDataColumn);
            return DT;
        }
        /// <summary>
        /// Binds both grids, sets the column widths, creates the empty snapshots and adds the
        /// single Text column to tabletxt.
        /// </summary>
        private void initializeDataTable2()
        {
            dataGridView1.DataSource = table;
            dataGridView1.Columns[0].Width = 50;
            dataGridView1.Columns[1].Width = 100;
            dataGridView1.Columns[2].Width = 100;
            dataGridView1.Columns[3].Width = 360;

            backuptable1 = new DataTable();
            backuptable2 = new DataTable();
            backuptable3 = new DataTable();
            backuptable4 = new DataTable();
            backuptable5 = new DataTable();

            DataColumn myDataColumn = new DataColumn();
            myDataColumn.DataType = Type.GetType("System.String");
            myDataColumn.ColumnName = "Text";
            tabletxt.Columns.Add(myDataColumn);

            dataGridView2.DataSource = tabletxt;
        }
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            AddRow();
        }
        /// <summary>
        /// Appends a row at the player position, closes the previous row there, then seeks the
        /// player to the new start and plays. Example: the previous row is 00:00:05,000 --&gt;
        /// 00:00:05,000 and the player is at 7.25 s. The previous end becomes 00:00:07,250, which
        /// equals t, so t moves 10 ms on. The new row reads 00:00:07,260 --&gt; 00:00:07,260 with
        /// the clipboard text.
        /// </summary>
        private void AddRow()
        {
            DataRow dr = table.NewRow();
            // Num is the row's 1-based position, given that the table is kept numbered.
            dr[0] = table.Rows.Count + 1;
            TimeSpan t = getcurrenttime();
            // A position of exactly zero becomes 10 ms, the smallest start used throughout this
            // form.
            if (t.Ticks == 0)
            { TimeSpan ts = new TimeSpan(0, 0, 0, 0, 10); t = ts; }
            if (table.Rows.Count > 0)
            {
                // TimeSpan's default text has a dot and seven fraction digits. Once the dot
                // becomes a comma, it compares as text against the fixed-width End value. A
                // position earlier than the previous end lifts t up to that end.
                if (t.ToString().Replace('.', ',').CompareTo(table.Rows[table.Rows.Count - 1][2].ToString()) < 0)
                {
                    t = converttotimespan(table.Rows[table.Rows.Count - 1][2].ToString());
                }
                // The previous row ends at t when it is unfinished (its start equals its end) or
                // when both flags are set.
                if (table.Rows[table.Rows.Count - 1][1].ToString() == table.Rows[table.Rows.Count - 1][2].ToString()
                    || (alsoChangeEnd && alsoChangeStart))
                {
                    table.Rows[table.Rows.Count - 1][2] = t.ToString(@"hh\:mm\:ss\,fff");
                }
                // A new row never starts on the previous end; it starts 10 ms later.
                if (t.ToString(@"hh\:mm\:ss\,fff") == table.Rows[table.Rows.Count - 1][2].ToString())
                {
                    TimeSpan ts = new TimeSpan(0, 0, 0, 0, 10);
                    t = t.Add(ts);
                }
            }

            dr[1] = t.ToString(@"hh\:mm\:ss\,fff");
            dr[2] = t.ToString(@"hh\:mm\:ss\,fff");
            dr[3] = getClipboardText();

            table.Rows.Add(dr);
            // Selecting the new last grid row and making it current fills the edit boxes through
            // SelectionChanged.
            dataGridView1.Rows[table.Rows.Count - 1].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];


            // Converts the start to seconds for the player: 00:01:05,432 gives 65.432.
            TimeSpan tv = converttotimespan(dataGridView1.Rows[dataGridView1.CurrentCell.RowIndex].Cells[1].Value.ToString());
            double s = tv.Hours * 3600 + tv.Minutes * 60 + tv.Seconds + tv.Milliseconds / 1000d;
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = s;
            axWindowsMediaPlayer1.Ctlcontrols.play();
            alsoChangeEnd = true;
            alsoChangeStart = true;


        }
        /// <summary>
        /// Places the row the same way as AddRow(), but uses the given text and does not seek or
        /// start the player. Fast mode calls it when playback pauses.
        /// </summary>
        private void AddRow(string Text)
        {
            DataRow dr = table.NewRow();
            dr[0] = table.Rows.Count + 1;
            TimeSpan t = getcurrenttime();

            if (t.Ticks == 0)
            { TimeSpan ts1 = new TimeSpan(0, 0, 0, 0, 10); t = ts1; }

            if (table.Rows.Count > 0)
            {
                if (t.ToString().Replace('.', ',').CompareTo(table.Rows[table.Rows.Count - 1][2].ToString()) < 0)
                {
                    t = converttotimespan(table.Rows[table.Rows.Count - 1][2].ToString());
                }
                if (table.Rows[table.Rows.Count - 1][1].ToString() == table.Rows[table.Rows.Count - 1][2].ToString()
                    || (alsoChangeEnd && alsoChangeStart))
                {
                    table.Rows[table.Rows.Count - 1][2] = t.ToString(@"hh\:mm\:ss\,fff");
                }
                if (t.ToString(@"hh\:mm\:ss\,fff") == table.Rows[table.Rows.Count - 1][2].ToString())
                {
                    TimeSpan ts1 = new TimeSpan(0, 0, 0, 0, 10);
                    t = t.Add(ts1);
                }
            }
            dr[1] = t.ToString(@"hh\:mm\:ss\,fff");
            dr[2] = t.ToString(@"hh\:mm\:ss\,fff");
            dr[3] = Text;
            table.Rows.Add(dr);
            dataGridView1.Rows[table.Rows.Count - 1].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];

            alsoChangeEnd = true;
            alsoChangeStart = true;
        }
        /// <summary>
        /// Returns the trimmed clipboard text. When the clipboard cannot be read, a fixed message
        /// string is returned instead and becomes the row's text.
        /// </summary>
        private string getClipboardText()
        {
            try
            {
                return Clipboard.GetText().Trim();
            }
            catch (ExternalException)
            {
                return "RunTime Exception";
            }
            catch (ThreadStateException)
            {
                return "Threading Exception";
            }
        }
        /// <summary>
        /// The player's position in seconds, turned into a TimeSpan of whole milliseconds.
        /// </summary>
        private TimeSpan getcurrenttime()
        {
            return convertdoubletotime(axWindowsMediaPlayer1.Ctlcontrols.currentPosition);
        }
        /// <summary>
        /// Splits seconds into hours, minutes and seconds with integer division, and takes the
        /// first three digits after the dot as milliseconds. Example: 65.4321 gives hr 0, min 1,
        /// sec 5, the text 65.4321000 and ms 432, which parse as the time of day 00:01:05.432.
        /// </summary>
        private TimeSpan convertdoubletotime(double d)
        {
            int hr = (int)d / 3600;
            int min = (int)(d - (hr * 3600)) / 60;
            int sec = (int)(d - (hr * 3600)) - (min * 60);
            int ms;
            try
            {
                ms = Convert.ToInt32(d.ToString("0.0000000").Substring(d.ToString("0.0000000").LastIndexOf('.') + 1, 3));
            }
            catch (ArgumentOutOfRangeException)
            {
                ms = 0;
            }

            // The date part is thrown away; only TimeOfDay is returned.
            DateTime dt = Convert.ToDateTime("1/2/0001 " + hr.ToString("D2") + ":" + min.ToString("D2") + ":" + sec.ToString("D2") + "." + ms.ToString("D3") + " AM");
            return dt.TimeOfDay;
        }
        /// <summary>
        /// Shows the video dialog. On OK it loads the file and stops it at once, so playback does
        /// not start by itself. On cancel it only shows a message.
        /// </summary>
        private void openvideo()
        {
            if (openVideoDialog.ShowDialog() == DialogResult.OK)
            {
                axWindowsMediaPlayer1.URL = openVideoDialog.FileName;
                axWindowsMediaPlayer1.Ctlcontrols.stop();
            }
            else
            {
                MessageBox.Show("Can not open File");
            }
        }
        #region Menustrip
        private void openVideoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openvideo();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        #endregion
        /// <summary>
        /// Parses an "hh:mm:ss,fff" value by turning the comma into a dot and reading it as a time
        /// of day: 00:01:05,432 gives 00:01:05.432. Malformed text throws, and checkforerror
        /// reports that as a format error.
        /// </summary>
        private TimeSpan converttotimespan(string s)
        {
            return Convert.ToDateTime("1/2/0001 " + s.Replace(',', '.') + " AM").TimeOfDay;
        }
        /// <summary>
        /// Writes the box into the selected row's Start cell. The handlers treat SelectedCells[k]
        /// as column k of the single selected row.
        /// </summary>
        private void txtStart_TextChanged(object sender, EventArgs e)
        {
            if (table.Rows.Count > 0)
            {
                dataGridView1.SelectedCells[1].Value = txtStart.Text;
            }
        }
        /// <summary>
        /// Any change, whether typed or set by code, also clears alsoChangeEnd. After that, a later
        /// AddRow leaves the previous row's end alone unless its start equals its end.
        /// </summary>
        private void txtEnd_TextChanged(object sender, EventArgs e)
        {
            if (table.Rows.Count > 0)
            {
                dataGridView1.SelectedCells[2].Value = txtEnd.Text;
                alsoChangeEnd = false;
            }
        }
        /// <summary>
        /// Stores the trimmed text in the selected row.
        /// </summary>
        private void txtSubtitle_TextChanged(object sender, EventArgs e)
        {
            if (table.Rows.Count > 0)
            {
                dataGridView1.SelectedCells[3].Value = txtSubtitle.Text.Trim();
            }
        }

        /// <summary>
        /// Moves the selected start back by the step in numericUpDown1 (10 to 999 ms). If the
        /// previous row's end would overlap, it is pulled to 10 ms before the new start. Example:
        /// start 00:00:05,000, step 200 and previous end 00:00:04,900 give a start of 00:00:04,800
        /// and a previous end of 00:00:04,790.
        /// </summary>
        private void btnPreStart_Click(object sender, EventArgs e)
        {
            TimeSpan ts, ts2 = converttotimespan(dataGridView1.SelectedCells[1].Value.ToString());
            TimeSpan ts1 = new TimeSpan(0, 0, 0, 0, 10);
            TimeSpan ts3 = new TimeSpan(0, 0, 0, 0, (int)numericUpDown1.Value);
            alsoChangeEnd = true;
            ts2 = ts2.Subtract(ts3);


            // A start of 10 ms or less is not written, but the overlap check below still uses the
            // computed value.
            if (ts2 > ts1)
            {
                txtStart.Text = ts2.ToString(@"hh\:mm\:ss\,fff");
                dataGridView1.SelectedCells[1].Value = ts2.ToString(@"hh\:mm\:ss\,fff");
            }
            if (dataGridView1.SelectedCells[0].RowIndex > 0)
            {
                ts = converttotimespan(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex - 1].Cells[2].Value.ToString());

                if (ts > ts2)
                {
                    ts = ts2;
                    ts1 = new TimeSpan(0, 0, 0, 0, 10);
                    ts = ts.Subtract(ts1);
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex - 1].Cells[2].Value = ts.ToString(@"hh\:mm\:ss\,fff");
                }
            }
        }

        /// <summary>
        /// Moves the selected start forward by the step. When the end would fall at or before the
        /// new start, the end moves along with it, so the row never ends before it starts.
        /// </summary>
        private void btnNextStart_Click(object sender, EventArgs e)
        {
            TimeSpan ts1, ts2 = converttotimespan(dataGridView1.SelectedCells[1].Value.ToString());
            TimeSpan ts1s = new TimeSpan(0, 0, 0, 0, (int)numericUpDown1.Value);

            ts2 = ts2.Add(ts1s);

            // Setting txtStart also raises txtStart_TextChanged, which writes the same value to
            // the cell.
            txtStart.Text = ts2.ToString(@"hh\:mm\:ss\,fff");
            dataGridView1.SelectedCells[1].Value = ts2.ToString(@"hh\:mm\:ss\,fff");

            ts1 = converttotimespan(dataGridView1.SelectedCells[2].Value.ToString());
            if (ts1 <= ts2)
            {
                dataGridView1.SelectedCells[2].Value = ts2.ToString(@"hh\:mm\:ss\,fff");
                txtEnd.Text = ts2.ToString(@"hh\:mm\:ss\,fff");
            }
        }

        /// <summary>
        /// Moves the selected end back by the step unless that reaches 10 ms or less. If the start
        /// would then be later than the new end, the start is dragged down to it.
        /// </summary>
        private void btnPreEnd_Click(object sender, EventArgs e)
        {
            TimeSpan ts, ts2 = converttotimespan(dataGridView1.SelectedCells[2].Value.ToString());
            TimeSpan ts1 = new TimeSpan(0, 0, 0, 0, 10);
            TimeSpan ts3 = new TimeSpan(0, 0, 0, 0, (int)numericUpDown1.Value);
            ts2 = ts2.Subtract(ts3);

            if (ts2 > ts1)
            {
                txtEnd.Text = ts2.ToString(@"hh\:mm\:ss\,fff");
                dataGridView1.SelectedCells[2].Value = ts2.ToString(@"hh\:mm\:ss\,fff");
            }
            ts = converttotimespan(dataGridView1.SelectedCells[1].Value.ToString());
            if (ts > ts2)
            {
                dataGridView1.SelectedCells[1].Value = ts2.ToString(@"hh\:mm\:ss\,fff");
                txtStart.Text = ts2.ToString(@"hh\:mm\:ss\,fff");
            }
        }

        /// <summary>
        /// Moves the selected end forward by the step. If the next row starts before the new end,
        /// its start moves to 10 ms after it. Example: end 00:00:03,000, step 200 and next start
        /// 00:00:03,100 give an end of 00:00:03,200 and a next start of 00:00:03,210.
        /// </summary>
        private void btnNextEnd_Click(object sender, EventArgs e)
        {
            TimeSpan ts, ts1, ts2 = converttotimespan(dataGridView1.SelectedCells[2].Value.ToString());
            TimeSpan ts1s = new TimeSpan(0, 0, 0, 0, (int)numericUpDown1.Value);

            ts2 = ts2.Add(ts1s);

            txtEnd.Text = ts2.ToString(@"hh\:mm\:ss\,fff");
            dataGridView1.SelectedCells[2].Value = ts2.ToString(@"hh\:mm\:ss\,fff");

            // The last row has no next row to push.
            if (dataGridView1.SelectedCells[0].RowIndex < table.Rows.Count - 1)
            {
                ts = converttotimespan(dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex + 1].Cells[1].Value.ToString());
                if (ts < ts2)
                {
                    ts1 = new TimeSpan(0, 0, 0, 0, 10);
                    ts = ts2.Add(ts1);
                    dataGridView1.Rows[dataGridView1.SelectedCells[0].RowIndex + 1].Cells[1].Value = ts.ToString(@"hh\:mm\:ss\,fff");
                }
            }
        }

        /// <summary>
        /// Sets the start to the player position through txtStart. If that start is now after the
        /// end, the end is set equal to it.
        /// </summary>
        private void btneditStart_Click(object sender, EventArgs e)
        {
            txtStart.Text = getcurrenttime().ToString(@"hh\:mm\:ss\,fff");
            // Compares the fixed-width time strings as text, which follows their time order.
            if (table.Rows[dataGridView1.SelectedCells[0].RowIndex][1].ToString().CompareTo(table.Rows[dataGridView1.SelectedCells[0].RowIndex][2]) > 0)
                txtEnd.Text = table.Rows[dataGridView1.SelectedCells[0].RowIndex][1].ToString();
        }

        #region SaveFile
        /// <summary>
        /// Writes the table as SRT blocks: the 1-based index, then start --&gt; end, then each
        /// non-empty trimmed text line, then a blank line. The error check runs first, renumbering
        /// the rows and possibly showing a message.
        /// </summary>
        private void saveSubtileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (table.Rows.Count > 0)
            {
                checkForErrorToolStripMenuItem_Click(sender, e);
                // Suggests the video's path without its extension as the file name; the dialog's
                // filter adds .srt.
                int dot = openVideoDialog.FileName.LastIndexOf('.');
                if (dot > 0)
                    saveSubtitleDialog.FileName = openVideoDialog.FileName.Substring(0, dot);
                if (saveSubtitleDialog.ShowDialog() == DialogResult.OK)
                {
                    using (StreamWriter strw = new StreamWriter(saveSubtitleDialog.FileName))
                    {
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            strw.WriteLine(i + 1);
                            strw.WriteLine(table.Rows[i][1] + " --> " + table.Rows[i][2]);
                            // Splitting on each line-break character separately leaves empty
                            // pieces between \r and \n, and the check below drops them.
                            String[] substrings = table.Rows[i][3].ToString().Split(Environment.NewLine.ToCharArray());
                            for (int k = 0; k < substrings.Length; k++)
                            {
                                if (substrings[k].Trim() != string.Empty)
                                    strw.WriteLine(substrings[k].Trim());
                            }
                            strw.WriteLine("");
                        }
                    }
                }
            }
            else
                MessageBox.Show("Nothing to save");
        }
        #endregion
        /// <summary>
        /// timer1 ticks every 10 ms while the player is playing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            showSubtitle();
        }
        /// <summary>
        /// Shows the text of the first row whose span holds the current time and selects that row.
        /// With no such row, the label is cleared.
        /// </summary>
        private void showSubtitle()
        {
            String ts;
            try
            {
                // Cuts the default TimeSpan text down to hh:mm:ss,fff. A position with no fraction
                // prints as 8 characters, so Substring throws and that tick is skipped.
                ts = getcurrenttime().ToString().Replace('.', ',').Substring(0, 12);
            }
            catch (ArgumentOutOfRangeException)
            {
                return;
            }
            int i = 0;
            while (i < table.Rows.Count)
            {
                // Reads as start <= ts and end > ts, both compared as text. Example: ts
                // 00:00:07,300 matches a row 00:00:07,260 --> 00:00:09,000 but not a row ending at
                // 00:00:07,300.
                if (!(table.Rows[i][1].ToString().CompareTo(ts) > 0 || !(table.Rows[i][2].ToString().CompareTo(ts) > 0)))
                {
                    lblSubtitle.Text = table.Rows[i][3].ToString();
                    dataGridView1.Rows[i].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    break;
                }
                i++;
            }
            if (i == table.Rows.Count)
            {
                lblSubtitle.Text = "";
            }
        }
        #region Player
        /// <summary>
        /// Starts the subtitle timer while playing. On stop, it clears the label and moves the text
        /// pane back to its first line. On any other state, such as pause, it stops the timer and,
        /// in fast mode, turns the next lines of the text pane into a new row at the paused
        /// position.
        /// </summary>
        private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                timer1.Start();
            }
            else
            {
                if (axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsStopped)
                {

                    lblSubtitle.Text = string.Empty;
                    dataGridView2.Rows[0].Selected = true;
                    if (dataGridView2.NewRowIndex != 0) // Mono adds an empty line to the table when the current cell enters the new row
                        dataGridView2.CurrentCell = dataGridView2.SelectedCells[0];
                }
                else
                {
                    timer1.Stop();
                    if (checkBox_Fast.Checked)
                    {
                        string str = string.Empty;
                        // How many text lines go into one row, from 1 to 5.
                        int val = (int)numericUpDown_textpanal.Value;
                        if (dataGridView2.Rows.Count < dataGridView2.CurrentCell.RowIndex + val + 1)
                        {
                            checkBox_Fast.Checked = false;
                            val = dataGridView2.Rows.Count - dataGridView2.CurrentCell.RowIndex - 1;
                        }                      
                        // Joins the lines with line breaks; Trim below removes the leading break.
                        for (int i = 0; i < val; i++)
                        {
                            str = str + Environment.NewLine + dataGridView2.Rows[dataGridView2.SelectedCells[0].RowIndex + i].Cells[0].Value.ToString();
                        }
                        AddRow(str.Trim());
                        // Advances the text pane past the lines just used.
                        dataGridView2.Rows[dataGridView2.SelectedCells[0].RowIndex + val].Selected = true;
                        // Mono lists the selected cells by row, the old row first, and adds an empty line
                        // to the table when the current cell enters the new row
                        if (dataGridView2.CurrentCell.RowIndex + val != dataGridView2.NewRowIndex)
                            dataGridView2.CurrentCell = dataGridView2.Rows[dataGridView2.CurrentCell.RowIndex + val].Cells[0];
                    }
                }
            }
        }
        /// <summary>
        /// Seeking updates the label and selection at once, even while paused.
        /// </summary>
        private void axWindowsMediaPlayer1_PositionChange(object sender, AxWMPLib._WMPOCXEvents_PositionChangeEvent e)
        {
            showSubtitle();
        }

        #endregion
        #region DataGridView Functions
        #region SubtitleFileimport
        private void openSubtitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openSubtitleDialog.ShowDialog() == DialogResult.OK)
            {
                opensubtitle(openSubtitleDialog.FileName);
            }
        }
        /// <summary>
        /// Replaces the table with the rows of an SRT file using a three-state reader: state 0
        /// expects the block number, state 1 the time line and state 2 text lines. Reading ends
        /// when ReadLine returns null and Trim throws NullReferenceException, which the catch below
        /// turns into the normal finish.
        /// </summary>
        private void opensubtitle(string filepath)
        {
            StreamReader str = null;
            lblSubtitle.Text = "";
            try
            {
                str = new StreamReader(filepath);
            }
            catch (Exception)
            {
                MessageBox.Show("The file could not be read:");
                return;
            }
            using (str)
            {
                int SR_Number_Time_Text = 0;    //SR_Number_Time_Text=0 Srt number, SR_Number_Time_Text=1 Srt Time, SR_Number_Time_Text=2 Srt Text
                String line;
                int index = -1;
                // Because the table is cleared first, a file that stops parsing leaves only the
                // rows read so far.
                table.Clear();
                try
                {
                    while ((line = str.ReadLine().Trim()) != null)
                    {

                        // Blank lines before a number or a time line are skipped; after text they
                        // end the block.
                        if (line == "")
                        {
                            if (SR_Number_Time_Text == 0)
                            {
                                continue;
                            }
                            if (SR_Number_Time_Text == 1)
                            {
                                continue;
                            }
                            if (SR_Number_Time_Text == 2)
                            {
                                do
                                    line = str.ReadLine().Trim(); // past each empty line between two rows
                                while (line == "");
                                // A number after the blank lines starts a new block; any other
                                // text stays in the current row's text.
                                try
                                {
                                    Convert.ToInt32(line);
                                    SR_Number_Time_Text = 0;
                                }
                                catch (FormatException)
                                {
                                    SR_Number_Time_Text = 2;
                                }
                            }
                        }
                        // The states are tested from 2 down to 0 so each line is handled by one
                        // state only. A line that moves the state to 2 or 1 is not also read as
                        // text or time in the same pass.
                        if (SR_Number_Time_Text == 2)
                        {
                            if (table.Rows[index][3].ToString() == "")
                                table.Rows[index][3] = line;
                            else
                                table.Rows[index][3] += Environment.NewLine + line;
                        }
                        if (SR_Number_Time_Text == 1)
                        {
                            // Takes fixed positions from a line such as 00:00:01,000 -->
                            // 00:00:04,000: characters 0 to 11 are the start and 17 to 28 are the
                            // end.
                            table.Rows[index][1] = line.Substring(0, 12);
                            table.Rows[index][2] = line.Substring(17, 12);
                            SR_Number_Time_Text = 2;
                        }
                        // The block number in the file is not kept; rows are numbered by their
                        // order.
                        if (SR_Number_Time_Text == 0)
                        {
                            index++;
                            DataRow dr = table.NewRow();
                            table.Rows.Add(dr);
                            table.Rows[index][0] = index + 1;
                            SR_Number_Time_Text = 1;
                        }
                    }

                }
                catch (NullReferenceException)
                {
                    if (table.Rows.Count > 0)
                    {
                        dataGridView1.Rows[0].Selected = true; // Mono's grid does not select the first row by itself
                        txtStart.Text = table.Rows[0][1].ToString();
                        txtEnd.Text = table.Rows[0][2].ToString();
                        txtSubtitle.Text = table.Rows[0][3].ToString();
                        dataGridView1.Rows[0].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    }
                    return;
                }
            }
        }
        #endregion
        /// <summary>
        /// A click on any row but the last pauses the player and selects that row. A click on the
        /// last row selects it without pausing. With an empty table, the selection is cleared.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return; // a click on a column header
            if (e.RowIndex < table.Rows.Count - 1)
            {
                axWindowsMediaPlayer1.Ctlcontrols.pause();
                dataGridView1.Rows[e.RowIndex].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
            }
            else
            {
                if (table.Rows.Count > 0)
                {
                    dataGridView1.Rows[table.Rows.Count - 1].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                }
                else
                    dataGridView1.ClearSelection();
            }
        }
        /// <summary>
        /// Keeps one row selected and mirrors it into the edit boxes. Writing the boxes raises
        /// their TextChanged handlers, which write the same values back into the row and clear
        /// alsoChangeEnd.
        /// </summary>
        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {
            int i;
            // Mono keeps the old row selected beside the new one though MultiSelect is off, and raises
            // SelectionChanged with no cell selected while it moves the current cell, and before a row is removed,
            // and with a cell of the old row but no row selected on a click on a row header
            i = dataGridView1.SelectedCells.Count > 0 ? dataGridView1.SelectedCells[0].RowIndex : -1;
            int last = i == -1 ? -1 : dataGridView1.SelectedCells[dataGridView1.SelectedCells.Count - 1].RowIndex;
            // When two rows are selected at once, the one that is not current becomes the current
            // cell, which selects it alone. The SelectionChanged this raises then does the work.
            if (i != last)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[i == dataGridView1.CurrentCell.RowIndex ? last : i].Cells[0];
                return;
            }
            // Skips passing states: nothing selected while a current cell exists, cells selected
            // without a whole row, or a grid that does not yet match the table's rows.
            if ((i == -1 && dataGridView1.CurrentCell != null) || (i != -1 && dataGridView1.SelectedRows.Count == 0)
                || dataGridView1.Rows.Count != table.DefaultView.Count)
                return;
            if (table.Rows.Count > 0)
            {
                try
                {
                    i = dataGridView1.SelectedCells[1].RowIndex;
                    // A selection past the last table row moves to the last row.
                    if (i < table.Rows.Count)
                    {
                        txtStart.Text = dataGridView1.SelectedCells[1].Value.ToString();
                        txtEnd.Text = dataGridView1.SelectedCells[2].Value.ToString();
                        txtSubtitle.Text = dataGridView1.SelectedCells[3].Value.ToString();
                    }
                    else
                    {
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];

                    }
                }
                catch (NullReferenceException)
                {
                    // On a missing value or a missing cell, the grid is bound to table again and
                    // the last row is selected.
                    dataGridView1.DataSource = table;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                }
                catch (ArgumentOutOfRangeException)
                {
                    dataGridView1.DataSource = table;
                    if (dataGridView1.Rows.Count > 1)
                    {
                        dataGridView1.Rows[dataGridView1.Rows.Count - 1].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    }
                }
                // An index equal to the row count is past the last row, so the last row is
                // selected instead.
                if (dataGridView1.SelectedCells[0].RowIndex == table.Rows.Count)
                {
                    dataGridView1.Rows[table.Rows.Count - 1].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];

                }
            }
            else
            {
                // With no rows, the boxes and the selection are emptied; the box handlers write
                // nothing while the table is empty.
                txtEnd.Clear();
                txtStart.Clear();
                txtSubtitle.Clear();
                dataGridView1.ClearSelection();
            }
        }
        private void dataGridView1_RowHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            playthisrow(e.RowIndex);
        }
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return; // a double-click on a column header
            playthisrow(e.RowIndex);
        }
        /// <summary>
        /// Seeks to the row's start, converted to seconds as in AddRow, and plays.
        /// </summary>
        private void playthisrow(int rowindex)
        {
            TimeSpan ts = converttotimespan(dataGridView1.Rows[rowindex].Cells[1].Value.ToString());
            double s = ts.Hours * 3600 + ts.Minutes * 60 + ts.Seconds + ts.Milliseconds / 1000d;
            axWindowsMediaPlayer1.Ctlcontrols.currentPosition = s;
            axWindowsMediaPlayer1.Ctlcontrols.play();
        }
        /// <summary>
        /// Renumbers the rows after a removal and refreshes the edit boxes.
        /// </summary>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            int i;
            if (dataGridView1.Rows.Count != table.DefaultView.Count)
                return; // Mono removes all its rows to fill them anew, as when the grid is bound again

            // When the grid is empty but the table still holds one row, the table is cleared so
            // both are empty.
            if (table.Rows.Count == 1 && dataGridView1.Rows.Count == 0) // only when the grid has no row left
            {
                table.Clear();
            }
            // Rewrites Num from the removed position to the end.
            for (i = e.RowIndex; i < table.Rows.Count; i++)
            {
                table.Rows[i][0] = i;
            }
            dataGridView1_SelectionChanged(sender, e); // Mono raises SelectionChanged only before the row is removed
        }
        /// <summary>
        /// Removes one row and numbers the rows after it by their new 1-based positions. A negative
        /// index or an empty table clears the table and the edit boxes instead. Merge calls this
        /// once per merged row.
        /// </summary>
        private void removeRow(int rowindex)
        {
            int i = rowindex;
            if ((table.Rows.Count > 0) && (i >= 0))
            {
                table.Rows.RemoveAt(i);
                for (; i < table.Rows.Count; i++)
                {
                    table.Rows[i][0] = i + 1;
                }
            }
            else
            {
                table.Clear();
                txtStart.Text = "";
                txtEnd.Text = "";
                txtSubtitle.Text = "";
            }

        }
        private void deleteThisRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i = dataGridView1.SelectedCells[0].RowIndex;
            removeRow(i);

        }
        #endregion
        private void checkForErrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (checkforerror())
                MessageBox.Show("NO Error Found.");
        }
        /// <summary>
        /// Walks the rows in order, setting each Num to its 1-based position. It stops at the first
        /// row whose start equals or passes its end, starts before the previous end, lasts under 99
        /// ms, or does not parse. That row is selected, a message is shown and false is returned.
        /// Example: 00:00:05,000 --&gt; 00:00:05,050 lasts 50 ms and fails.
        /// </summary>
        private bool checkforerror()
        {
            TimeSpan ts1, ts2;
            int i;

            for (i = 0; i < table.Rows.Count; i++)
            {
                if (Convert.ToInt32(table.Rows[i][0]) != i + 1)
                {
                    table.Rows[i][0] = i + 1;
                }
                if (table.Rows[i][1].ToString().CompareTo(table.Rows[i][2].ToString()) == 0)
                {
                    MessageBox.Show("Start time is same as End Time in row" + (i + 1));
                    dataGridView1.Rows[i].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    return false;

                }
                if (table.Rows[i][1].ToString().CompareTo(table.Rows[i][2].ToString()) > 0)
                {
                    MessageBox.Show("Start time is greater than End Time in row" + (i + 1));
                    dataGridView1.Rows[i].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    return false;

                }
                // Overlap with the previous row is compared as text on the fixed-width strings.
                if (i > 0 && table.Rows[i][1].ToString().CompareTo(table.Rows[i - 1][2].ToString()) < 0)
                {
                    MessageBox.Show("Start time in row " + (i + 1) + "is Lesser than End Time in row " + (i));
                    dataGridView1.Rows[i].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    return false;
                }
                try
                {
                    ts1 = converttotimespan(table.Rows[i][1].ToString());
                    ts2 = converttotimespan(table.Rows[i][2].ToString());
                    if (ts2.Subtract(ts1).TotalMilliseconds < 99)
                    {
                        MessageBox.Show("Difference between Start time and End Time is less in row " + (i + 1));
                        dataGridView1.Rows[i].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                        return false;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Error in Format in row " + (i + 1));
                    dataGridView1.Rows[i].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    return false;
                }
            }
            // Reached with i equal to the count only when the loop ran through all rows, so an
            // empty table also returns true.
            if (i == table.Rows.Count)
                return true;
            return false;
        }
        /// <summary>
        /// Inserts a row before the selected one that fills the gap between the previous row's end
        /// and the selected row's start, using the clipboard text. Example: previous end
        /// 00:00:10,000 and selected start 00:00:12,000 give a new row 00:00:10,000 --&gt;
        /// 00:00:12,000. On the first row, the start is 00:00:00,010.
        /// </summary>
        private void addRowHereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataRow dr = table.NewRow();
            int i = dataGridView1.SelectedCells[0].RowIndex;
            if (i > 0)
            {
                dr[0] = Convert.ToInt32(table.Rows[i - 1][0]) + 1;
                dr[1] = table.Rows[i - 1][2];
            }
            else
            {
                dr[0] = 1;
                dr[1] = "00:00:00,010";
            }
            dr[2] = table.Rows[i][1];
            try
            {
                dr[3] = Clipboard.GetText().Trim();
            }

            catch (ExternalException)
            {
                dr[3] = "RunTime Exception";
            }
            catch (ThreadStateException)
            {
                dr[3] = "Threading Exception";
            }
            // Insertion shifts the selected row down, so numbering restarts from i.
            table.Rows.InsertAt(dr, i);
            for (int j = i; j < table.Rows.Count; j++)
            {
                table.Rows[j][0] = j + 1;
            }
            dataGridView1.Rows[i].Selected = true;
            dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
        }
        #region ImportSubltile

        /// <summary>
        /// Only the first dropped file is used. A .srt file, in any letter case, replaces the
        /// table.
        /// </summary>
        private void dataGridView1_DragDrop(object sender, DragEventArgs e)
        {
            string[] s = ((string[])e.Data.GetData(DataFormats.FileDrop));
            string f = s[0];
            if (Path.GetExtension(f).Equals(".srt", StringComparison.InvariantCultureIgnoreCase))
                opensubtitle(f);
            else
                MessageBox.Show("Not a srt file");
        }

        /// <summary>
        /// Accepts any file drop; the extension is checked on drop.
        /// </summary>
        private void dataGridView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }
        #endregion
        /// <summary>
        /// After confirmation, empties the rows and the boxes; the snapshots and the copied rows
        /// stay.
        /// </summary>
        private void newSubtitleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Go for new Subtile", "New Subtitle", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                table.Clear();
                txtEnd.Clear();
                txtStart.Clear();
                txtSubtitle.Clear();
                lblSubtitle.Text = string.Empty;
            }
        }
        /// <summary>
        /// Sets the end to the player position through txtEnd. If the start is now after the end,
        /// the start moves down to it.
        /// </summary>
        private void btnEditEnd_Click(object sender, EventArgs e)
        {
            txtEnd.Text = getcurrenttime().ToString(@"hh\:mm\:ss\,fff");
            if (table.Rows[dataGridView1.SelectedCells[0].RowIndex][1].ToString().CompareTo(table.Rows[dataGridView1.SelectedCells[0].RowIndex][2]) > 0)
                table.Rows[dataGridView1.SelectedCells[0].RowIndex][1] = table.Rows[dataGridView1.SelectedCells[0].RowIndex][2];
        }
        /// <summary>
        /// Shifts the start and end of a range of rows by a number of milliseconds from the delay
        /// dialog; the number may be negative. A row whose shifted start would be 10 ms or less is
        /// left unchanged and a message is shown. Example: a delay of -500 on 00:00:00,300 --&gt;
        /// 00:00:01,000 gives a start of -200 ms, so that row is skipped.
        /// </summary>
        private void delayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int value = 10;
            int i, from = 0; int to = table.Rows.Count;
            bool All;
            using (delay d = new delay())
            {
                if (table.Rows.Count > 0)
                {
                    d.ShowDialog();
                    All = d.All;
                    if (!(All))
                    {
                        // The dialog's From and To are 1-based; a To beyond the last row is cut to
                        // the last row.
                        from = d.From - 1;
                        to = table.Rows.Count - 1;
                        if (d.To <= table.Rows.Count)
                            to = d.To - 1;
                    }
                    else
                    {
                        from = 0;
                        to = table.Rows.Count - 1;
                    }
                    value = d.DelayValue;
                    TimeSpan ts = new TimeSpan(0, 0, 0, 0, value);
                    for (i = from; i <= to; i++)
                    {
                        TimeSpan ts1 = converttotimespan(table.Rows[i][1].ToString()).Add(ts);
                        TimeSpan ts2 = converttotimespan(table.Rows[i][2].ToString()).Add(ts);
                        if (ts1 > new TimeSpan(0, 0, 0, 0, 10))
                        {
                            table.Rows[i][1] = ts1.ToString(@"hh\:mm\:ss\,fff");
                            table.Rows[i][2] = ts2.ToString(@"hh\:mm\:ss\,fff");
                        }
                        else
                            MessageBox.Show("Negetive time in " + (i + 1) + "row");
                    }

                    dataGridView1.Refresh();
                    // After the loop, i is one past the last shifted row, so i - 1 selects that
                    // row.
                    dataGridView1.Rows[i - 1].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                }
                else
                    MessageBox.Show("No data has been added");
            }
        }

        /// <summary>
        /// After confirmation, splits the selected row at each line break into consecutive rows
        /// with the same start and end, one line each. The loop keeps working on the newly inserted
        /// row until a row has no break left. Example: text A, B and C on three lines becomes three
        /// rows A, B and C, and the row with C is selected.
        /// </summary>
        private void splitThisRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Selected row will be splitted by new line", "Split Row", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                int i;
                for (i = dataGridView1.SelectedCells[0].RowIndex; true; i++)
                {

                    DataRow dr = table.NewRow();
                    dr[0] = i + 1;
                    dr[1] = table.Rows[i][1];
                    dr[2] = table.Rows[i][2];
                    String line = table.Rows[i][3].ToString().Trim();
                    int k = line.IndexOf(Environment.NewLine);
                    // k > 0 requires a break after some text; otherwise the loop ends.
                    if (k > 0)
                    {
                        // The new row's text starts right after index k and may still begin with
                        // the rest of the line break; the next pass trims it.
                        dr[3] = line.Substring(k + 1, line.Length - k - 1);
                        table.Rows[i][3] = line.Substring(0, k + 1).Trim();
                    }
                    else
                        break;
                    table.Rows.InsertAt(dr, i + 1);
                    for (int j = i; j < table.Rows.Count; j++)
                    {
                        table.Rows[j][0] = j + 1;
                    }

                }
                dataGridView1.Rows[i].Selected = true;
                dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
            }
        }

        /// <summary>
        /// Merges rows From to To (1-based, from the merge dialog) into the first of them. The
        /// first row takes the last row's end and the texts joined by line breaks, and the other
        /// rows are removed.
        /// </summary>
        private void mergeRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int from, to;
            using (merge mer = new merge())
            {
                mer.ShowDialog();
                from = mer.From - 1;
                to = mer.To - 1;
                if (from >= 0 && to < table.Rows.Count)
                {
                    table.Rows[from][2] = table.Rows[to][2].ToString();
                    String text = table.Rows[from][3].ToString();
                    // Each removal shifts the next row into from + 1, so that index is read and
                    // removed every time.
                    for (int i = from + 1; i <= to; i++)
                    {
                        text = text + Environment.NewLine + table.Rows[from + 1][3].ToString();
                        removeRow(from + 1);
                    }
                    table.Rows[from][3] = text;
                    // When the merged row is the selected one, the edit boxes are refreshed from
                    // the grid.
                    if (dataGridView1.SelectedCells[0].RowIndex == from)
                    {
                        txtStart.Text = dataGridView1.SelectedCells[1].Value.ToString();
                        txtEnd.Text = dataGridView1.SelectedCells[2].Value.ToString();
                        txtSubtitle.Text = dataGridView1.SelectedCells[3].Value.ToString();
                    }
                    dataGridView1.Rows[from].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                }
            }
        }
        /// <summary>
        /// Steps forward one snapshot: with backupcounter k from 1 to 4, the table becomes a copy
        /// of snapshot k + 1 and the counter becomes k + 1. Reaching 5 disables Redo. Binding the
        /// new table raises DataSourceChanged, which runs the error check.
        /// </summary>
        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (backupcounter < 5)
            {
                // Clears the table still bound to the grid before the field is pointed at the
                // copy.
                table.Clear();
                switch (backupcounter)
                {

                    case 1:
                        table = backuptable2.Copy();
                        break;
                    case 2:
                        table = backuptable3.Copy();
                        break;
                    case 3:
                        table = backuptable4.Copy();
                        break;
                    case 4:
                        table = backuptable5.Copy();
                        break;
                }
                if (backupcounter < 5)
                {
                    backupcounter = backupcounter + 1;
                    if (backupcounter == 5)
                        redoToolStripMenuItem.Enabled = false;
                }
                undoToolStripMenuItem.Enabled = true;
                dataGridView1.DataSource = table;
            }
        }

        /// <summary>
        /// Steps back one snapshot: with backupcounter k from 2 to 5, the table becomes a copy of
        /// snapshot k - 1 and the counter becomes k - 1. Reaching 1 disables Undo. Example: right
        /// after a backup the counter is 5, so Undo shows snapshot 4.
        /// </summary>
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (backupcounter > 0)
            {
                table.Clear();
                switch (backupcounter - 1)
                {

                    case 1:
                        table = backuptable1.Copy();
                        break;
                    case 2:
                        table = backuptable2.Copy();
                        break;
                    case 3:
                        table = backuptable3.Copy();
                        break;
                    case 4:
                        table = backuptable4.Copy();
                        break;
                    case 5:
                        table = backuptable5.Copy();
                        break;
                }
                if (backupcounter > 1)
                {
                    backupcounter = backupcounter - 1;
                    if (backupcounter == 1)
                        undoToolStripMenuItem.Enabled = false;
                }
                dataGridView1.DataSource = table;
                redoToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Takes a snapshot of the table. While slot 1 has no rows, all five slots are filled with
        /// copies of the current table. Otherwise slot 1 is dropped, the rest shift down and the
        /// current table goes into slot 5. The counter goes to 5, the newest slot.
        /// </summary>
        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (backuptable1.Rows.Count > 0)
            {
                backuptable1 = backuptable2.Copy();
                backuptable2 = backuptable3.Copy();
                backuptable3 = backuptable4.Copy();
                backuptable4 = backuptable5.Copy();
                backuptable5 = table.Copy();
            }
            else
            {
                backuptable1 = table.Copy();
                backuptable2 = table.Copy();
                backuptable3 = table.Copy();
                backuptable4 = table.Copy();
                backuptable5 = table.Copy();
            }
            backupcounter = 5;
            undoToolStripMenuItem.Enabled = true;
        }


        /// <summary>
        /// Runs after each change of data source, so undo and redo show the first problem found.
        /// </summary>
        private void dataGridView1_DataSourceChanged(object sender, EventArgs e)
        {
            checkforerror();
        }

        /// <summary>
        /// Toggles between a borderless, topmost window filled by the player and the normal panel
        /// layout.
        /// </summary>
        private void btn_fullscreen_Click(object sender, EventArgs e)
        {
            if (IsFullScreen == false) // Mono keeps WindowState Normal where no window manager maximizes
            {
                // Maximize form
                IsFullScreen = true;

                if (WindowState == FormWindowState.Maximized)
                    WasMaximized = true;
                else
                    WasMaximized = false;

                this.WindowState = FormWindowState.Maximized;
                this.FormBorderStyle = FormBorderStyle.None;
                this.TopMost = true;

                this.panel_controls.Hide();
                this.panel_text.Hide();
                // The player and its panel take the window size less 24 pixels.
                this.panel_main.Width = this.Width - 24;
                this.panel_main.Height = this.Height - 24;
                this.axWindowsMediaPlayer1.Width = this.Width - 24;
                this.axWindowsMediaPlayer1.Height = this.Height - 24;
                this.btn_fullscreen.Location = new System.Drawing.Point(this.Width - 70, this.Height - 55);
                this.lblSubtitle.Font = new Font("Microsoft Sans Serif", 20.0F, this.lblSubtitle.Font.Style);
                // Puts the subtitle label at 80 percent of the player height.
                this.lblSubtitle.Location = new System.Drawing.Point(0, axWindowsMediaPlayer1.Height * 8 / 10);
                this.axWindowsMediaPlayer1.BringToFront();
                this.lblSubtitle.BringToFront();
                this.btn_fullscreen.BringToFront();

            }
            else
            {
                // Restore form
                IsFullScreen = false;

                if (WasMaximized)
                    WindowState = FormWindowState.Maximized;
                else
                    WindowState = FormWindowState.Normal;

                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.panel_text.Show();
                this.panel_controls.Show();
                mainforminnormal();
            }
            // In both modes the label spans the player and is about an eighth of its height: a 600
            // pixel player gives (600 + 20) / 8 = 77.
            this.lblSubtitle.Width = this.axWindowsMediaPlayer1.Width;
            this.lblSubtitle.Height = (this.axWindowsMediaPlayer1.Height + 20) / 8;
        }
        /// <summary>
        /// Scales the layout to the form: the main panel takes 660/1024 of the width, the player
        /// 300/525 of the panel height, and the text panel the rest. Example: at 1280 by 720 the
        /// main panel is 825 by 645 and the player 565 by 368. The grid is 268 high with a text
        /// column of 525, and the text panel is 405 wide at x 848.
        /// </summary>
        private void mainforminnormal()
        {
            this.TopMost = false;
            if (this.Width >= 1024 && this.Height >= 600)
            {
                panel_main.Height = this.Height - 75;
                panel_main.Width = this.Width * 660 / 1024;
                axWindowsMediaPlayer1.Width = panel_main.Width - panel_controls.Width - 5;
                axWindowsMediaPlayer1.Height = panel_main.Height * 300 / 525;
                // The font size is the player width / 50 in integer division: 565 gives 11.
                this.lblSubtitle.Font = new Font("Microsoft Sans Serif", this.axWindowsMediaPlayer1.Width / 50, this.lblSubtitle.Font.Style);
                this.lblSubtitle.Width = this.axWindowsMediaPlayer1.Width;
                this.lblSubtitle.Height = (this.axWindowsMediaPlayer1.Height + 20) / 8;
                this.lblSubtitle.Location = new System.Drawing.Point(0, axWindowsMediaPlayer1.Height - 40 - (int)(axWindowsMediaPlayer1.Height * 0.2));
                this.btn_fullscreen.Location = new System.Drawing.Point(this.axWindowsMediaPlayer1.Width - 40, this.axWindowsMediaPlayer1.Height - 30);
                panel_controls.Location = new System.Drawing.Point(axWindowsMediaPlayer1.Width + 6, 0);
                dataGridView1.Location = new System.Drawing.Point(0, axWindowsMediaPlayer1.Height + 7);
                dataGridView1.Width = this.panel_main.Width;
                dataGridView1.Height = panel_main.Height - axWindowsMediaPlayer1.Height - 9;
                dataGridView1.Columns[3].Width = 360 + (dataGridView1.Width - 660);
                panel_text.Width = this.Width - this.panel_main.Width-50;
                panel_text.Height = this.Height-75;
                panel_text.Location = new System.Drawing.Point(panel_main.Width + 23, 24);
                this.dataGridView2.Height = panel_text.Height - 75;
                this.dataGridView2.Width = this.panel_text.Width;
            }
            else
            {
                // A form smaller than 1024 by 600 is set to that size, which raises SizeChanged
                // again, and setlocation restores the fixed positions.
                this.Width = 1024;
                this.Height = 600;
                this.setlocation();
            }
        }
        /// <summary>
        /// Lays the form out again on resize in the normal state, and when maximized outside full
        /// screen; a minimized form is left alone.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                mainforminnormal();
            }
            else if (WindowState == FormWindowState.Maximized)
            {
                if (IsFullScreen == false)
                {
                    mainforminnormal();
                }
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutRenvatoSubtitleMaker aboutbox = new AboutRenvatoSubtitleMaker();
            aboutbox.ShowDialog();
        }

        private void dataGridView2_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }
        /// <summary>
        /// Only the first dropped file is read, and only when its extension is .txt in any letter
        /// case.
        /// </summary>
        private void dataGridView2_DragDrop(object sender, DragEventArgs e)
        {
          string[] s = ((string[])e.Data.GetData(DataFormats.FileDrop));
            string f = s[0];
            if (Path.GetExtension(f).Equals(".txt", StringComparison.InvariantCultureIgnoreCase))
                importtextFile(f);
            else
                MessageBox.Show("Not a TEXT file");
        }

        private void textFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(openTextDialog.ShowDialog()==DialogResult.OK)
            {
                importtextFile(openTextDialog.FileName);
            }
        }
        /// <summary>
        /// Fills the text pane with the trimmed non-empty lines of a file, one per row. The grid is
        /// unbound while reading and bound again afterwards. Reading ends on the
        /// NullReferenceException from trimming the null returned at end of file.
        /// </summary>
        private void importtextFile(string filepath)
        {
            if (tabletxt.Rows.Count > 0) { tabletxt.Clear(); }
            StreamReader  str = null;
            try
            {
                str = new StreamReader(filepath);
            }
            catch (Exception)
            {
                MessageBox.Show("The file could not be read:");
                return;
            }
            dataGridView2.DataSource = null; // Mono's grid miscounts the rows added to an empty bound table
            using (str)
            {
                String line;
                try
                {
                    while ((line = str.ReadLine().Trim()) != null)
                    {
                        if (line.Trim() == string.Empty)
                            continue;
                        DataRow dr = tabletxt.NewRow();
                        dr[0] = line.Trim();
                        tabletxt.Rows.Add(dr);
                    }
                }
                catch (IOException)
                {
                    MessageBox.Show("Could not read file (IOException). Try Again");

                }
                catch (NullReferenceException)
                {
                }
            }
            dataGridView2.DataSource = tabletxt;
        }
        

        /// <summary>
        /// Copies rows From to To (1-based, from the copy dialog, with To cut to the last row) into
        /// copiedRows and enables Paste. A range with To before From copies nothing.
        /// </summary>
        private void copyRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copiedRows = initializeDataTable();
            copiedRows.Clear();
            int from, to, i;
            using (copyrange cr = new copyrange())
            {
                if (table.Rows.Count > 0)
                {
                    cr.ShowDialog();
                    from = cr.From - 1;
                    if (cr.To < table.Rows.Count)
                        to = cr.To - 1;
                    else
                        to = table.Rows.Count - 1;
                    if (to >= from)
                    {
                        for (i = from; i <= to; i++)
                        {

                            DataRow dr = copiedRows.NewRow();
                            dr[0] = table.Rows[i][0];
                            dr[1] = table.Rows[i][1];
                            dr[2] = table.Rows[i][2];
                            dr[3] = table.Rows[i][3];
                            copiedRows.Rows.Add(dr);
                        }
                        pasteRowsToolStripMenuItem.Enabled = true;
                    }
                }
                else
                    MessageBox.Show("No data ");
            }
        }
        /// <summary>
        /// Inserts the copied rows after a chosen row, shifting their times so the first starts 10
        /// ms after that row's end. It then runs the error check and selects the anchor row if the
        /// check passes.
        /// </summary>
        private void pasteRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (copiedRows.Rows.Count > 0)
            {
                if (table.Rows.Count > 0)
                {
                    int i = dataGridView1.SelectedCells[0].RowIndex;
                    bool at_start = false;
                    bool at_end = false;
                    // On the first row, Yes pastes before it from time zero and No pastes after
                    // it. On the last row, Yes pastes after it and No pastes before it. On any
                    // other row, the rows go in before it, after the previous row.
                    if (i == 0)
                    {
                        DialogResult d = MessageBox.Show("Do you want to paste rows at Start", "Where to paste", MessageBoxButtons.YesNo);
                        if (d == DialogResult.Yes)
                        {
                            at_start = true;
                        }
                    }
                    else if (i == table.Rows.Count - 1)
                    {
                        DialogResult d = MessageBox.Show("Do you want to paste rows at Last", "Where to paste", MessageBoxButtons.YesNo);
                        if (d == DialogResult.Yes)
                        {
                            at_end = true;
                        }
                        else
                            i--;
                    }
                    else if (i > 0 && i < table.Rows.Count)
                        i--;
                    // Example: anchor end 00:00:20,000 and first copied start 00:01:00,000 give
                    // diff -00:00:39,990, so a copied row starting at 00:01:00,000 now starts at
                    // 00:00:20,010.
                    TimeSpan original = at_start ? TimeSpan.Zero : converttotimespan(table.Rows[i][2].ToString());
                    TimeSpan diff = original.Subtract(converttotimespan(copiedRows.Rows[0][1].ToString()));
                    TimeSpan ms = new TimeSpan(0, 0, 0, 0, 10);
                    diff = diff.Add(ms);
                    // The insert position is j + i + srtindex. A value of 1 places the rows after
                    // row i; 0 with i at 0 places them at the top; 2 at the last row is past the
                    // end, where InsertAt appends.
                    int srtindex = 1;
                    if (at_start == true)
                        srtindex = srtindex - 1;
                    if (at_end == true)
                        srtindex = srtindex + 1;

                    for (int j = 0; j < copiedRows.Rows.Count; j++)
                    {
                        String newstart, newend;
                        TimeSpan newtime = converttotimespan(copiedRows.Rows[j][1].ToString());
                        newtime = newtime.Add(diff);
                        newstart = newtime.ToString(@"hh\:mm\:ss\,fff");
                        newtime = converttotimespan(copiedRows.Rows[j][2].ToString());
                        newtime = newtime.Add(diff);
                        newend = newtime.ToString(@"hh\:mm\:ss\,fff");
                        DataRow drn = table.NewRow();
                        // A provisional Num; checkforerror renumbers every row afterwards.
                        drn[0] = j + i + 2;
                        drn[1] = newstart;
                        drn[2] = newend;
                        drn[3] = copiedRows.Rows[j][3];
                        table.Rows.InsertAt(drn, j + i + srtindex);
                    }
                    if (checkforerror())
                    {
                        dataGridView1.Rows[i].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1.SelectedCells[0];
                    }
                }
            }
            else
            {
                MessageBox.Show("No Rows Copied");
            }
        }
    }
}
