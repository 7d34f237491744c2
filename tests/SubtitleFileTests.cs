using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class SubtitleFileTests
    {
        [Fact]
        public void OpenSubtitleFillsTheGridAndSelectsTheFirstRow()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                Ui.Answer(Ui.ChooseFile(Ui.TempFile("four.srt", Ui.FourRows)));
                Ui.Get<ToolStripMenuItem>(form, "openSubtitleToolStripMenuItem").PerformClick();
                Ui.Pump();

                Assert.Equal(new[] {
                    "1 00:00:01,000 00:00:02,000 First",
                    "2 00:00:03,000 00:00:04,000 Second row|of two lines",
                    "3 00:00:05,000 00:00:06,000 Third",
                    "4 00:00:07,000 00:00:08,000 Fourth" }, Ui.Rows(form));
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                Assert.Equal(0, grid.CurrentCell.RowIndex);
                Assert.Equal("00:00:01,000", Ui.Get<TextBox>(form, "txtStart").Text);
                Assert.Equal("00:00:02,000", Ui.Get<TextBox>(form, "txtEnd").Text);
                Assert.Equal("First", Ui.Get<TextBox>(form, "txtSubtitle").Text);
            });
        }
    }
}
