using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class SmallFormsTests
    {
        static Form1 StartWithFourRows()
        {
            var form = Ui.Start();
            Ui.Call(form, "opensubtitle", Ui.TempFile("four.srt", Ui.FourRows));
            return form;
        }

        static void Click(Form1 form, string item)
        {
            Ui.Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        [Fact]
        public void DelayAllRowsMovesEveryStartAndEnd()
        {
            Ui.Run(() =>
            {
                var form = StartWithFourRows();
                Ui.Answer(Ui.Fill("checkBox_All", true, "numericUpDown_delay", 1000));
                Click(form, "delayToolStripMenuItem");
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
                var form = StartWithFourRows();
                Ui.Answer(Ui.Fill("checkBox_All", false, "numericUpDown_from", 2, "numericUpDown_to", 3, "numericUpDown_delay", -500));
                Click(form, "delayToolStripMenuItem");
                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:02,500 00:00:03,500 Second row|of two lines",
                    "3 00:00:04,500 00:00:05,500 Third",
                    "4 00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form));

                Ui.Answer(Ui.Fill("checkBox_All", false, "numericUpDown_from", 1, "numericUpDown_to", 1, "numericUpDown_delay", -1000));
                Ui.Answer(Ui.Press("OK"));
                Click(form, "delayToolStripMenuItem");
                Assert.Equal("Negetive time in 1row", Ui.Messages.Last());
                Assert.Equal("1 00:00:01,000 00:00:02,000 First", Ui.Rows(form)[0]);
            });
        }

        [Fact]
        public void MergeRowsMakesOneRowOfTheRange()
        {
            Ui.Run(() =>
            {
                var form = StartWithFourRows();
                Ui.Call(form, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(0, 3));
                Ui.Answer(Ui.Fill("numericUpDown_from", 2, "numericUpDown_to", 3));
                Click(form, "mergeRowsToolStripMenuItem");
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
                var form = StartWithFourRows();
                Ui.Answer(Ui.Fill("numericUpDown_from", 1, "numericUpDown_to", 2));
                Click(form, "copyRowsToolStripMenuItem");
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "pasteRowsToolStripMenuItem").Enabled);

                Ui.Call(form, "dataGridView1_CellClick", null, new DataGridViewCellEventArgs(0, 2));
                Ui.Answer(Ui.Press("OK"));
                Click(form, "pasteRowsToolStripMenuItem");
                Assert.Equal(new[] {
                    "00:00:01,000 00:00:02,000 First",
                    "00:00:03,000 00:00:04,000 Second row|of two lines",
                    "00:00:04,010 00:00:05,010 First",
                    "00:00:06,010 00:00:07,010 Second row|of two lines",
                    "00:00:05,000 00:00:06,000 Third",
                    "00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form).Select(r => r.Substring(r.IndexOf(' ') + 1)));
                Assert.Equal("Start time in row 5is Lesser than End Time in row 4", Ui.Messages.Last());
            });
        }

        [Fact]
        public void AboutOpensItsBoxWhichOkCloses()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Answer(Ui.Press("OK"));
                Click(form, "aboutToolStripMenuItem");
                Assert.Equal("About Renvato Subtitle Maker", Ui.Messages.Last());
            });
        }
    }
}
