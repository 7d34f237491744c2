/*
 * Checks that a new main form first asks for a video and, when that is cancelled and the error box
 * is acknowledged, stays visible with its four top menus.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void AsksForTheVideoThenStandsWithItsFourMenus()
        {
            Ui.Run(() =>
            {
                // Cancel answers the Open Video dialog, and OK answers the error box that follows
                // it.
                Ui.Answer(Ui.Press("Cancel"));
                Ui.Answer(Ui.Press("OK"));
                var form = new Form1();
                form.Show();
                Ui.Pump();

                Assert.Equal(new[] { "Open Video", "Can not open File" }, Ui.Messages);
                Assert.True(form.Visible);
                Assert.Equal(new[] { "File", "Edit", "Subtitle", "Help" },
                    Ui.Get<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
            });
        }
    }
}
