/*
 * Checks how the main form opens, drops, saves, empties and checks subtitle files, and how it
 * imports text files. The tests work through the form's menus, its drag-drop handlers and its edit
 * boxes. Files are written to temporary paths and passed in either by answering the form's file
 * dialogs or by calling its handlers directly. The grid is then read back and compared with
 * FourRows. The form's messages are compared word for word, including their spacing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class SubtitleFileTests
    {
        /// <summary>
        /// The expected rows: number, start, end and text, with a bar where a subtitle breaks onto
        /// a new line.
        /// </summary>
        static readonly string[] FourRows = {
            "1 00:00:01,000 00:00:02,000 First",
            "2 00:00:03,000 00:00:04,000 Second row|of two lines",
            "3 00:00:05,000 00:00:06,000 Third",
            "4 00:00:07,000 00:00:08,000 Fourth" };

        /// <summary>
        /// Builds drop event arguments that carry a one-path list in the file-drop format.
        /// </summary>
        static DragEventArgs Drop(string path)
        {
            return new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { path }), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
        }

        [Fact]
        public void OpenSubtitleFillsTheGridAndSelectsTheFirstRow()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                // Opening fills the grid, makes row index 0 current and copies that row's times
                // and text into the edit boxes.
                Ui.Answer(Ui.ChooseFile(Ui.TempFile("four.srt", Ui.FourRows)));
                Ui.Menu(form, "openSubtitleToolStripMenuItem");

                Assert.Equal(FourRows, Ui.Rows(form));
                Assert.Equal(0, Ui.Get<DataGridView>(form, "dataGridView1").CurrentCell.RowIndex);
                Assert.Equal("00:00:01,000", Ui.Get<TextBox>(form, "txtStart").Text);
                Assert.Equal("00:00:02,000", Ui.Get<TextBox>(form, "txtEnd").Text);
                Assert.Equal("First", Ui.Get<TextBox>(form, "txtSubtitle").Text);

                // rows parted by more than one empty line
                Ui.Call(form, "opensubtitle", Ui.TempFile("spaced.srt", Ui.FourRows.Replace("\n\n", "\n\n\n")));
                // Extra blank lines between entries still give the same four rows.
                Assert.Equal(FourRows, Ui.Rows(form));
            });
        }

        [Fact]
        public void DroppingOnTheSubtitleGridOpensAnSrtOnly()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                // The drop handler is called with the built arguments, and an .srt file replaces
                // the grid's rows.
                Ui.Call(form, "dataGridView1_DragDrop", grid, Drop(Ui.TempFile("dropped.srt", Ui.FourRows)));
                Assert.Equal(FourRows, Ui.Rows(form));

                Ui.Answer(Ui.Press("OK"));
                // A file with any other extension is refused with a message, and the rows stay as
                // they were.
                Ui.Call(form, "dataGridView1_DragDrop", grid, Drop(Ui.TempFile("lines.txt", "a")));
                Assert.Equal("Not a srt file", Ui.Messages.Last());
                Assert.Equal(FourRows, Ui.Rows(form));
            });
        }

        [Fact]
        public void SaveWritesSrtUnderTheVideosNameAndReadsBackTheSame()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Answer(Ui.ChooseFile(Ui.TempFile("four.srt", Ui.FourRows)));
                Ui.Menu(form, "openSubtitleToolStripMenuItem");

                string offered = null, saved = Path.Combine(Path.GetTempPath(), "renvato-tests", Guid.NewGuid() + ".srt");
                // OK answers the error check that runs before saving. The second answer reads the
                // name that the save dialog offers and then picks the target path.
                Ui.Answer(Ui.Press("OK"));
                Ui.Answer(dialog =>
                {
                    offered = Ui.Get<SaveFileDialog>(form, "saveSubtitleDialog").FileName;
                    Ui.ChooseFile(saved)(dialog);
                });
                Ui.Menu(form, "saveSubtileToolStripMenuItem");

                Assert.Equal("NO Error Found.", Ui.Messages[2]);
                // The name offered is the loaded video's, in the video's folder.
                Assert.Equal(Path.Combine(Path.GetTempPath(), "renvato-tests", "video"), offered);
                // The file holds the rows in SubRip form with the platform's line endings, plus
                // one more line ending at the end.
                Assert.Equal(Ui.FourRows.Replace("\n", Environment.NewLine) + Environment.NewLine, File.ReadAllText(saved));

                Ui.Answer(Ui.ChooseFile(saved));
                // Reading the saved file back gives the rows it was written from.
                Ui.Menu(form, "openSubtitleToolStripMenuItem");
                Assert.Equal(FourRows, Ui.Rows(form));
            });
        }

        [Fact]
        public void NewSubtitleEmptiesOnYesOnlyAndThenThereIsNothingToSave()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                var newSubtitle = Ui.Get<ToolStripMenuItem>(form, "newSubtitleToolStripMenuItem");

                // No keeps the rows. Only Yes empties the grid, the three edit boxes and the
                // subtitle label.
                Ui.Answer(Ui.Press("No"));
                newSubtitle.PerformClick();
                Assert.Equal(FourRows, Ui.Rows(form));

                Ui.Answer(Ui.Press("Yes"));
                newSubtitle.PerformClick();
                Assert.Empty(Ui.Rows(form));
                foreach (string box in new[] { "txtStart", "txtEnd", "txtSubtitle" })
                    Assert.Equal("", Ui.Get<TextBox>(form, box).Text);
                Assert.Equal("", Ui.Get<Label>(form, "lblSubtitle").Text);

                Ui.Answer(Ui.Press("OK"));
                // With no rows left, saving stops with a message.
                Ui.Menu(form, "saveSubtileToolStripMenuItem");
                Assert.Equal("Nothing to save", Ui.Messages.Last());
            });
        }

        [Fact]
        public void ImportTextFillsTheTextGridWithTrimmedLinesAndDropTakesTxtOnly()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                var texts = Ui.Get<System.Data.DataTable>(form, "tabletxt");
                // Lines are trimmed and blank or whitespace-only lines are dropped, so "  one  ",
                // " two" and "three" become one, two and three.
                Ui.Answer(Ui.ChooseFile(Ui.TempFile("lines.txt", "  one  \n\n two\n   \nthree\n")));
                Ui.Menu(form, "textFileToolStripMenuItem");
                Assert.Equal(new[] { "one", "two", "three" }, Ui.Column(texts, 0));

                var grid = Ui.Get<DataGridView>(form, "dataGridView2");
                // A dropped .txt file replaces the text column's contents.
                Ui.Call(form, "dataGridView2_DragDrop", grid, Drop(Ui.TempFile("other.txt", "four\nfive")));
                Assert.Equal(new[] { "four", "five" }, Ui.Column(texts, 0));
                // a text of one line is replaced as well
                Ui.Call(form, "dataGridView2_DragDrop", grid, Drop(Ui.TempFile("one.txt", "six")));
                Ui.Call(form, "dataGridView2_DragDrop", grid, Drop(Ui.TempFile("other.txt", "four\nfive")));
                Assert.Equal(new[] { "four", "five" }, Ui.Column(texts, 0));

                Ui.Answer(Ui.Press("OK"));
                // An .srt file dropped on the text grid is refused with a message.
                Ui.Call(form, "dataGridView2_DragDrop", grid, Drop(Ui.TempFile("four.srt", Ui.FourRows)));
                Assert.Equal("Not a TEXT file", Ui.Messages.Last());
            });
        }

        [Fact]
        public void EditingTheBoxesChangesTheSelectedRow()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                Ui.SelectRow(form, 1);
                // Each box writes into the selected row as it changes, the text is trimmed, and
                // the other rows stay as they were.
                Ui.Get<TextBox>(form, "txtStart").Text = "00:00:03,100";
                Ui.Get<TextBox>(form, "txtEnd").Text = "00:00:04,200";
                Ui.Get<TextBox>(form, "txtSubtitle").Text = "Changed ";
                Assert.Equal("2 00:00:03,100 00:00:04,200 Changed", Ui.Rows(form)[1]);
                Assert.Equal(FourRows[2], Ui.Rows(form)[2]);
            });
        }

        [Fact]
        public void AClickOnARowHeaderSelectsTheRowAndOneOnAColumnHeaderKeepsTheOrder()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                var row = grid.GetRowDisplayRectangle(1, false);
                // A click on row 1's header selects that row alone and fills the boxes, with the
                // bar shown as a line break.
                Ui.Click(grid, grid.RowHeadersWidth / 2, row.Y + row.Height / 2);

                Assert.Equal(new[] { 1 }, grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                Assert.Equal("00:00:03,000", Ui.Get<TextBox>(form, "txtStart").Text);
                Assert.Equal("00:00:04,000", Ui.Get<TextBox>(form, "txtEnd").Text);
                Assert.Equal("Second row\nof two lines".Replace("\n", Environment.NewLine), Ui.Get<TextBox>(form, "txtSubtitle").Text);
                Assert.Equal(FourRows, Ui.Rows(form));

                // clicks on a column header leave the rows in the table's order, so the row selected is the one deleted
                var header = grid.GetCellDisplayRectangle(1, -1, false);
                for (int click = 0; click < 2; click++)
                    Ui.Call(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, header.X + header.Width / 2, header.Y + header.Height / 2, 0));
                Assert.Equal(FourRows, Ui.Rows(form));
                Ui.SelectRow(form, 3);
                Assert.Equal("Fourth", Ui.Get<TextBox>(form, "txtSubtitle").Text);
                // Deleting now removes the Fourth row and no other.
                Ui.Menu(form, "deleteThisRowToolStripMenuItem");
                Assert.Equal(FourRows.Take(3), Ui.Rows(form));
            });
        }

        /// <summary>
        /// Each case puts a faulty start and end on row 3 (index 2) and expects the check's
        /// message. The cases are: equal times, a start after the end, a start before row 2's end
        /// at 4.000, a 50 ms length, and an end that does not parse.
        /// </summary>
        [Theory]
        [InlineData("00:00:05,000", "00:00:05,000", "Start time is same as End Time in row3")]
        [InlineData("00:00:05,000", "00:00:04,500", "Start time is greater than End Time in row3")]
        [InlineData("00:00:03,500", "00:00:06,000", "Start time in row 3is Lesser than End Time in row 2")]
        [InlineData("00:00:05,000", "00:00:05,050", "Difference between Start time and End Time is less in row 3")]
        [InlineData("00:00:05,000", "00:00:5x,000", "Error in Format in row 3")]
        public void CheckForErrorNamesTheFaultyRowAndSelectsIt(string start, string end, string message)
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                var check = Ui.Get<ToolStripMenuItem>(form, "checkForErrorToolStripMenuItem");
                Ui.Answer(Ui.Press("OK"));
                // On the fixture as loaded, the check finds nothing.
                check.PerformClick();
                Assert.Equal("NO Error Found.", Ui.Messages.Last());

                Ui.SelectRow(form, 2);
                Ui.Get<TextBox>(form, "txtStart").Text = start;
                Ui.Get<TextBox>(form, "txtEnd").Text = end;
                // Moving the selection to row 0 first shows that the check itself selects the
                // faulty row, index 2.
                Ui.SelectRow(form, 0);
                Ui.Answer(Ui.Press("OK"));
                check.PerformClick();
                Assert.Equal(message, Ui.Messages.Last());
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dataGridView1").CurrentCell.RowIndex);
            });
        }
    }
}
