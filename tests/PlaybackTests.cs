/*
 * Drives the main form's player against its subtitle grid and checks what the form shows at each
 * step. Each test starts a form, usually with four rows timed 1–2, 3–4, 5–6 and 7–8 s. It then
 * seeks, plays, pauses or clicks, and lets pending events run with Ui.Pump before it asserts.
 * Controls are looked up by their field names, so the tests read the same position, play state,
 * label and grid selection that the form's own handlers change.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DalteNex.Tests
{
    public class PlaybackTests
    {
        static AxWMPLib.AxWindowsMediaPlayer Player(Form1 form)
        {
            return Ui.Get<AxWMPLib.AxWindowsMediaPlayer>(form, "axWindowsMediaPlayer1");
        }

        /// <summary>
        /// This is the grid's current row, which the form moves so that it follows the player.
        /// </summary>
        static int CurrentRow(Form1 form, string grid)
        {
            return Ui.Get<DataGridView>(form, grid).CurrentCell.RowIndex;
        }

        [Fact]
        public void TheSubtitleAtThePlayersTimeShowsOverTheVideo()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                var player = Player(form);
                var label = Ui.Get<Label>(form, "lblSubtitle");
                // 3.2 s lies inside the second row (3–4 s), so the label shows that row's two
                // lines and the grid's current row becomes index 1.
                player.Ctlcontrols.currentPosition = 3.2;
                Ui.Pump();
                Assert.Equal("Second row\nof two lines".Replace("\n", System.Environment.NewLine), label.Text);
                Assert.Equal(1, CurrentRow(form, "dataGridView1"));

                // Playing from 4.9 s for about 300 ms reaches the third row at 5 s. While the
                // player plays, timer1 is enabled and the label and grid keep up with it.
                player.Ctlcontrols.currentPosition = 4.9;
                player.Ctlcontrols.play();
                Ui.Pump(300);
                Assert.True(Ui.Get<Timer>(form, "timer1").Enabled);
                Assert.Equal("Third", label.Text);
                Assert.Equal(2, CurrentRow(form, "dataGridView1"));

                // 2.5 s lies in the gap between the first row (ends at 2 s) and the second (starts
                // at 3 s), so no subtitle is shown.
                player.Ctlcontrols.currentPosition = 2.5;
                Ui.Pump();
                Assert.Equal("", label.Text);

                // Stopping after a seek to 7.5 s, which is inside the last row, still leaves the
                // label empty.
                player.Ctlcontrols.currentPosition = 7.5;
                Ui.Pump();
                player.Ctlcontrols.stop();
                Ui.Pump();
                Assert.Equal("", label.Text);
            });
        }

        [Fact]
        public void AClickOnARowPausesAndADoubleClickPlaysFromItsStart()
        {
            Ui.Run(() =>
            {
                var form = Ui.StartWithFourRows();
                var player = Player(form);
                // While the player plays, one click on a row pauses it and makes that row current.
                player.Ctlcontrols.play();
                Ui.Pump();
                Ui.SelectRow(form, 1);
                Assert.Equal(WMPLib.WMPPlayState.wmppsPaused, player.playState);
                Assert.Equal(1, CurrentRow(form, "dataGridView1"));

                // Mono's grid raises CellDoubleClick after the two clicks of a double-click on a cell
                var grid = Ui.Get<DataGridView>(form, "dataGridView1");
                // Row index 2 starts at 5 s, so after the double-click the player plays from
                // between 5 and 5.5 s.
                Ui.SelectRow(form, 2);
                Ui.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(3, 2));
                Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, player.playState);
                Assert.InRange(player.Ctlcontrols.currentPosition, 5, 5.5);

                // and MouseDoubleClick only, over a row header
                var row = grid.GetRowDisplayRectangle(0, false);
                // A double-click on the first row's header seeks to that row's start at 1 s.
                Ui.Call(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, grid.RowHeadersWidth / 2, row.Y + row.Height / 2, 0));
                Assert.InRange(player.Ctlcontrols.currentPosition, 1, 1.5);
            });
        }

        [Fact]
        public void FastSubtitleMakerAddsTheNextLinesAtEachPause()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                // Five text lines are loaded into the text grid for Fast mode to place as rows.
                Ui.Call(form, "importtextFile", Ui.TempFile("five.txt", "l1\nl2\nl3\nl4\nl5\n"));
                Ui.Get<CheckBox>(form, "checkBox_Fast").Checked = true;
                var player = Player(form);
                // In this test each play-then-pause adds one row from the next two text lines,
                // joined by a bar. Pauses at 2.5, 4.5 and 6.5 s give l1|l2, l3|l4 and l5, and the
                // last pause takes the one line that is left.
                foreach (double pause in new[] { 2.5, 4.5, 6.5 })
                {
                    player.Ctlcontrols.play();
                    Ui.Pump();
                    player.Ctlcontrols.pause();
                    player.Ctlcontrols.currentPosition = pause;
                    Ui.Pump();
                }
                // Each row reads as number, start, end and text, so word 3 is the text, which has
                // no spaces here.
                Assert.Equal(new[] { "l1|l2", "l3|l4", "l5" }, Ui.Rows(form).Select(r => r.Split(' ')[3]));
                // Once the lines run out, Fast mode is turned off, and the text table still holds
                // all five lines.
                Assert.False(Ui.Get<CheckBox>(form, "checkBox_Fast").Checked);
                Assert.Equal(5, Ui.Get<System.Data.DataTable>(form, "tabletxt").Rows.Count);

                // Stopping the player moves the text grid back to its first row.
                player.Ctlcontrols.stop();
                Ui.Pump();
                Assert.Equal(0, CurrentRow(form, "dataGridView2"));
            });
        }

        [Fact]
        public void FullScreenShowsThePlayerAloneAndComesBack()
        {
            Ui.Run(() =>
            {
                var form = Ui.Start();
                var player = Player(form);
                var label = Ui.Get<Label>(form, "lblSubtitle");
                var fullscreen = Ui.Get<Button>(form, "btn_fullscreen");
                // Full screen hides both side panels and stretches the player across panel_main.
                // It also sets the subtitle to 20 points, placed at 8/10 of the player's height.
                fullscreen.PerformClick();
                Ui.Pump();
                Assert.False(Ui.Get<Panel>(form, "panel_controls").Visible);
                Assert.False(Ui.Get<Panel>(form, "panel_text").Visible);
                Assert.Equal(Ui.Get<Panel>(form, "panel_main").Width, player.Width);
                Assert.Equal(20f, label.Font.Size);
                Assert.Equal(player.Height * 8 / 10, label.Top);

                // A second click brings the panels back. The player then spans panel_main less
                // panel_controls and a 5-pixel gap.
                fullscreen.PerformClick();
                Ui.Pump();
                Assert.True(Ui.Get<Panel>(form, "panel_controls").Visible);
                Assert.True(Ui.Get<Panel>(form, "panel_text").Visible);
                Assert.Equal(Ui.Get<Panel>(form, "panel_main").Width - Ui.Get<Panel>(form, "panel_controls").Width - 5, player.Width);

                form.WindowState = FormWindowState.Normal;
                // panel_main takes 660/1024 of the form's width. For 1200 px that is 1200 × 660 /
                // 1024 = 773 in integer arithmetic.
                form.Size = new System.Drawing.Size(1200, 700);
                Assert.Equal(1200 * 660 / 1024, Ui.Get<Panel>(form, "panel_main").Width);
                // A form size below 1024 × 600 is raised to 1024 × 600.
                form.Size = new System.Drawing.Size(800, 500);
                Assert.Equal(new System.Drawing.Size(1024, 600), form.Size);
            });
        }
    }
}
