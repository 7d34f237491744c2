/*
 * Checks how the main form edits subtitle rows from the player's position, from the clipboard and
 * from the row menus. Rows are read back as "number start end text", with a bar where a subtitle
 * breaks onto a new line. PauseAt sets the position that the editing buttons read, and Press
 * clicks a button a given number of times. The expected times below can be traced from the
 * four-row fixture: 1–2, 3–4, 5–6 and 7–8 s.
 */
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class RowEditingTests
    {
        // The player paused at a position, as a person leaves it after a click.
        static AxWMPLib.AxWindowsMediaPlayer PauseAt(Form1 form, double seconds)
        {
            var player = Ui.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1");
            player.Ctlcontrols.pause();
            player.Ctlcontrols.currentPosition = seconds;
            return player;
        }

        /// <summary>
        /// Each press is one click, so times = 6 applies a step six times.
        /// </summary>
        static void Press(Form1 form, string button, int times = 1)
        {
            for (int i = 0; i < times; i++)
                Ui.Get<Button>(form, button).PerformClick();
        }

        [Fact]
        public void AddRowTakesThePlayersTimeAndTheClipboardAndPlaysOn()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                // The clipboard text becomes the new row's subtitle, with its trailing space
                // trimmed.
                Clipboard.SetText("Hello ");
                // 5.1234567 s is written with three millisecond digits, as 00:00:05,123, and the
                // new row's start and end are both set to it.
                PauseAt(form, 5.1234567);
                Press(form, "btnAddRow");
                Assert.Equal(new[] { "1 00:00:05,123 00:00:05,123 Hello" }, Ui.Rows(form));

                Clipboard.SetText("World");
                var player = PauseAt(form, 7.25);
                // Adding at 7.25 s closes the previous row at 7.250 and starts the new row 10 ms
                // later, at 7.260. The player is then playing from that point.
                Press(form, "btnAddRow");
                Assert.Equal(new[] { "1 00:00:05,123 00:00:07,250 Hello", "2 00:00:07,260 00:00:07,260 World" }, Ui.Rows(form));
                Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);
                Assert.InRange(player.Ctlcontrols.currentPosition, 7.26, 8);
            });
        }

        [Fact]
        public void EditStartAndEndTakeThePlayersTime()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                // Row index 1 is the second row, timed 3–4 s.
                Ui.SelectRow(form, 1);
                PauseAt(form, 3.5);
                Press(form, "btneditStart");
                PauseAt(form, 4.75);
                Press(form, "btnEditEnd");
                Assert.Equal("2 00:00:03,500 00:00:04,750 Second row|of two lines", Ui.Rows(form)[1]);

                // At 125 s the start passes the old end, so the end moves up with it. 125 s prints
                // as 00:02:05,000.
                PauseAt(form, 125);
                Press(form, "btneditStart");
                Assert.Equal("2 00:02:05,000 00:02:05,000 Second row|of two lines", Ui.Rows(form)[1]);
            });
        }

        [Fact]
        public void StepsMoveTheTimesAndKeepTheNeighboursInOrder()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                // Row index 2 is Third, timed 5–6 s.
                Ui.SelectRow(form, 2);
                // Six steps of 200 ms move the start from 5.000 to 3.800. The row above's end is
                // pushed to 10 ms before that, 3.790.
                Press(form, "btnPreStart", 6);
                // In the same way the end goes from 6.000 to 7.200, and the next row's start goes
                // to 7.210.
                Press(form, "btnNextEnd", 6);
                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:03,000 00:00:03,790 Second row|of two lines",
                    "3 00:00:03,800 00:00:07,200 Third",
                    "4 00:00:07,210 00:00:08,000 Fourth" }, Ui.Rows(form));

                Ui.SelectRow(form, 0);
                // On the first row the start passes its end at 2.000 and carries the end along:
                // 1.000 + 6 × 0.200 = 2.200 for both.
                Press(form, "btnNextStart", 6);
                Assert.Equal("1 00:00:02,200 00:00:02,200 First", Ui.Rows(form)[0]);
                // Two steps back move the end from 2.200 to 1.800, and the start, now after the
                // end, follows it down.
                Press(form, "btnPreEnd", 2);
                Assert.Equal("1 00:00:01,800 00:00:01,800 First", Ui.Rows(form)[0]);
            });
        }

        [Fact]
        public void AddRowHereInsertsTheClipboardBetweenTheRowAboveAndTheSelectedOne()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                // With Third selected, the new row fills the gap from the row above's end (4.000)
                // to Third's start (5.000). The rows after it are renumbered.
                Ui.SelectRow(form, 2);
                Clipboard.SetText("Here");
                Ui.Menu(form, "addRowHereToolStripMenuItem");
                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:03,000 00:00:04,000 Second row|of two lines",
                    "3 00:00:04,000 00:00:05,000 Here",
                    "4 00:00:05,000 00:00:06,000 Third",
                    "5 00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form));
            });
        }

        [Fact]
        public void DeleteThisRowNumbersTheRestFromOne()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                // Deleting the second row renumbers the rest from 1 and loads the row now in that
                // place, Third, into the edit boxes.
                Ui.SelectRow(form, 1);
                Ui.Menu(form, "deleteThisRowToolStripMenuItem");
                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:05,000 00:00:06,000 Third",
                    "3 00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form));
                Assert.Equal("00:00:05,000", Ui.Get<TextBox>(form, "txtStart").Text);
                Assert.Equal("00:00:06,000", Ui.Get<TextBox>(form, "txtEnd").Text);
                Assert.Equal("Third", Ui.Get<TextBox>(form, "txtSubtitle").Text);
            });
        }

        [Fact]
        public void SplitThisRowMakesARowOfEachLine()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                Ui.SelectRow(form, 1);
                // The split asks for confirmation, and after Yes each line of the row becomes its
                // own row with the same start and end.
                Ui.Answer(Ui.Press("Yes"));
                Ui.Menu(form, "splitThisRowToolStripMenuItem");
                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:03,000 00:00:04,000 Second row",
                    "3 00:00:03,000 00:00:04,000 of two lines",
                    "4 00:00:05,000 00:00:06,000 Third",
                    "5 00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form));
            });
        }

        [Fact]
        public void UndoAndRedoGoBetweenTheBackups()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                var undo = Ui.Get<ToolStripMenuItem>(form, "undoToolStripMenuItem");
                var redo = Ui.Get<ToolStripMenuItem>(form, "redoToolStripMenuItem");
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                // Taking a backup makes undo available.
                Ui.Menu(form, "backupToolStripMenuItem");
                Assert.True(undo.Enabled);
                Ui.SelectRow(form, 0);
                Ui.Menu(form, "deleteThisRowToolStripMenuItem");
                Ui.Menu(form, "backupToolStripMenuItem");

                // Undo goes back to the backup taken before the delete. It restores all four rows
                // in both the table and the grid, and it enables redo.
                undo.PerformClick();
                Assert.Equal(4, Ui.Rows(form).Length);
                Assert.Equal(4, grid.Rows.Count);
                Assert.True(redo.Enabled);

                // Redo returns to the later backup, where the first row is gone, and redo is then
                // disabled.
                redo.PerformClick();
                Assert.Equal("1 00:00:03,000 00:00:04,000 Second row|of two lines", Ui.Rows(form)[0]);
                Assert.Equal(3, grid.Rows.Count);
                Assert.False(redo.Enabled);
            });
        }
    }
}
