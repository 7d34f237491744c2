/*
 * Drives the small dialogs opened from the menus: Delay, Merge Rows, Copy Rows and About. Answers
 * are queued with Ui.Answer before the menu click, one per dialog in the order the dialogs open.
 * An answer either fills named fields or presses a button. Ui.Messages then records the boxes the
 * form showed, and each result is checked against the four-row fixture.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class SmallFormsTests
    {
        [Fact]
        public void DelayAllRowsMovesEveryStartAndEnd()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                // With All rows checked, the From and To range is ignored and every start and end
                // moves 1000 ms later.
                Ui.Answer(Ui.Fill("checkBox_All", true, "numericUpDown_delay", 1000));
                Ui.Menu(form, "delayToolStripMenuItem");
                Assert.Equal(new[] {
                    "1 00:00:02,000 00:00:03,000 First",
                    "2 00:00:04,000 00:00:05,000 Second row|of two lines",
                    "3 00:00:06,000 00:00:07,000 Third",
                    "4 00:00:08,000 00:00:09,000 Fourth" }, Ui.Rows(form));
            });
        }

        [Fact]
        public void DelayOfARangeMovesOnlyThoseRowsAndRefusesNegativeTimes()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                // Only rows 2 and 3 move, each 500 ms earlier: 3.000 becomes 2.500 and 5.000
                // becomes 4.500. The range uses the 1-based numbers shown in the grid.
                Ui.Answer(Ui.Fill("checkBox_All", false, "numericUpDown_from", 2, "numericUpDown_to", 3, "numericUpDown_delay", -500));
                Ui.Menu(form, "delayToolStripMenuItem");
                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:02,500 00:00:03,500 Second row|of two lines",
                    "3 00:00:04,500 00:00:05,500 Third",
                    "4 00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form));

                // Moving row 1, which starts at 1.000, back by 1000 ms is refused with a message,
                // and the row keeps its times.
                Ui.Answer(Ui.Fill("checkBox_All", false, "numericUpDown_from", 1, "numericUpDown_to", 1, "numericUpDown_delay", -1000));
                Ui.Answer(Ui.Press("OK"));
                Ui.Menu(form, "delayToolStripMenuItem");
                Assert.Equal("Negetive time in 1row", Ui.Messages.Last());
                Assert.Equal("1 00:00:01,000 00:00:02,000 First", Ui.Rows(form)[0]);
            });
        }

        [Fact]
        public void MergeRowsMakesOneRowOfTheRange()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                Ui.SelectRow(form, 3);
                // Rows 2 to 3 become one row from 3.000 to 6.000, with their texts joined by a
                // bar, and the rows after it are renumbered.
                Ui.Answer(Ui.Fill("numericUpDown_from", 2, "numericUpDown_to", 3));
                Ui.Menu(form, "mergeRowsToolStripMenuItem");
                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:03,000 00:00:06,000 Second row|of two lines|Third",
                    "3 00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form));
            });
        }

        [Fact]
        public void CopiedRowsArePastedAfterTheRowAboveTheSelectedOne()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                // Copying rows 1 to 2 keeps them for pasting and enables Paste Rows.
                Ui.Answer(Ui.Fill("numericUpDown_from", 1, "numericUpDown_to", 2));
                Ui.Menu(form, "copyRowsToolStripMenuItem");
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "pasteRowsToolStripMenuItem").Enabled);

                // Pasted before Third, the first copy starts 10 ms after the row above ends (4.000
                // becomes 4.010), and the copies keep their lengths and the gap between them. The
                // later rows do not move, so the message that follows reports row 5 starting
                // before row 4 ends.
                Ui.SelectRow(form, 2);
                Ui.Answer(Ui.Press("OK"));
                Ui.Menu(form, "pasteRowsToolStripMenuItem");
                Assert.Equal(new[] {
                    "00:00:01,000 00:00:02,000 First",
                    "00:00:03,000 00:00:04,000 Second row|of two lines",
                    "00:00:04,010 00:00:05,010 First",
                    "00:00:06,010 00:00:07,010 Second row|of two lines",
                    "00:00:05,000 00:00:06,000 Third",
                    "00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form).Select(r => r.Substring(r.IndexOf(' ') + 1)));
                Assert.Equal("Start time in row 5is Lesser than End Time in row 4", Ui.Messages.Last());

                // at the start, the rows are timed from the video's start
                Ui.SelectRow(form, 0);
                // With the first row selected, a Yes and then an OK are answered. The copies then
                // start at 0.010 with their spacing kept, ahead of the old first row.
                Ui.Answer(Ui.Press("Yes"));
                Ui.Answer(Ui.Press("OK"));
                Ui.Menu(form, "pasteRowsToolStripMenuItem");
                Assert.Equal(new[] {
                    "00:00:00,010 00:00:01,010 First",
                    "00:00:02,010 00:00:03,010 Second row|of two lines",
                    "00:00:01,000 00:00:02,000 First" }, Ui.Rows(form).Take(3).Select(r => r.Substring(r.IndexOf(' ') + 1)));
            });
        }

        [Fact]
        public void AboutOpensItsBoxWhichOkCloses()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                // The About box is closed with its OK button, and its title is what Messages
                // records.
                Ui.Answer(Ui.Press("OK"));
                Ui.Menu(form, "aboutToolStripMenuItem");
                Assert.Equal("About Renvato Subtitle Maker", Ui.Messages.Last());
            });
        }
    }
}
