/*
 * Runs each test body on one shared STA thread fed by a blocking queue, so the window and every
 * dialog it opens share one message loop. Run posts the body there, pumps messages, checks that
 * every queued answer was used and disposes all open forms. A WinForms timer on that thread calls
 * Watch, which hands the next queued answer to whichever modal form is visible. Answers must be
 * queued before the action that opens their dialog. Reflection helpers reach Form1's non-public
 * fields and methods by name.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalteNex.Tests
{
    // Drives the real window on a UI thread of its own, and answers the modal dialogs
    // (file dialogs, message boxes, the small forms) that it opens, from their own message loop.
    static class Ui
    {
        /// <summary>
        /// Answers in the order their dialogs are expected to open.
        /// </summary>
        static Queue<Action<Form>> answers;
        /// <summary>
        /// While this form stays visible, Watch does nothing, so one dialog never gets two answers.
        /// </summary>
        static Form answering;
        /// <summary>
        /// The text of each answered dialog, in order, for tests to check.
        /// </summary>
        public static List<string> Messages;

        // One UI thread for every test, as the program has one: what the player posts goes to its message loop.
        static readonly BlockingCollection<Action> work = StartUiThread();

        static BlockingCollection<Action> StartUiThread()
        {
            var queue = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                foreach (Action action in queue.GetConsumingEnumerable())
                    action();
            });
            // WinForms and the common dialogs need an STA thread; as a background thread it never
            // keeps the test process alive.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return queue;
        }

        public static void Run(Action body)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            // The body runs on the UI thread while the calling test thread blocks on done.
            work.Add(() =>
            {
                answers = new Queue<Action<Form>>();
                Messages = new List<string>();
                // Tick arrives through this thread's message loop, including the nested loop a
                // modal dialog runs, which is how Watch answers dialogs opened inside body.
                var watcher = new System.Windows.Forms.Timer { Interval = 50 };
                watcher.Tick += Watch;
                watcher.Start();
                try
                {
                    body();
                    Pump();
                    // A leftover answer means an expected dialog never opened; for example, two
                    // queued answers and one dialog shown gives "1 dialog(s) never opened".
                    Assert.True(answers.Count == 0, answers.Count + " dialog(s) never opened");
                }
                catch (Exception e) { error = e; }
                watcher.Dispose();
                // OpenForms is copied to a list first, since disposing a form removes it from the
                // collection being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
                done.Set();
            });
            done.Wait();
            // The error is rethrown on the test thread, with the original as the inner exception
            // so its stack trace is kept.
            if (error != null)
                throw new Exception(error.Message, error);
        }

        // Answers the next modal dialog that opens.
        public static void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        static void Watch(object sender, EventArgs e)
        {
            if (answering != null && answering.Visible)
                return;
            answering = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
            // With no dialog open or no answer waiting, nothing is used up and the next tick tries
            // again.
            if (answering == null || answers.Count == 0)
                return;
            // A form with a private msgbox_text field reports that field; any other form reports
            // its title.
            FieldInfo text = answering.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Messages.Add(text != null ? (string)text.GetValue(answering) : answering.Text);
            answers.Dequeue()(answering);
        }

        public static Action<Form> Press(string button)
        {
            // First throws if no button has exactly this text.
            return dialog => All<Button>(dialog).First(b => b.Text == button).PerformClick();
        }

        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                // The exact-type and DropDown checks pick the editable name box over subclassed or
                // list-only combos; the path is typed there, then Open or Save is pressed.
                All<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All<Button>(dialog).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        // Sets the named NumericUpDowns of one of the program's small forms, then presses OK.
        public static Action<Form> Fill(params object[] nameValues)
        {
            return dialog =>
            {
                // Names and values alternate: Fill("a", 3, "b", true) sets a to 3 and checks b. A
                // CheckBox needs a bool, and any other control is cast to NumericUpDown.
                for (int i = 0; i < nameValues.Length; i += 2)
                {
                    // The search includes nested controls; [0] throws if the name is missing.
                    Control c = dialog.Controls.Find((string)nameValues[i], true)[0];
                    if (c is CheckBox)
                        ((CheckBox)c).Checked = (bool)nameValues[i + 1];
                    else
                        ((NumericUpDown)c).Value = Convert.ToDecimal(nameValues[i + 1]);
                }
                Press("OK")(dialog);
            };
        }

        /// <summary>
        /// Depth-first: each control is yielded before the matches among its children.
        /// </summary>
        static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (T inner in All<T>(c))
                    yield return inner;
            }
        }

        // Lets the message loop run, so that what the player posts arrives.
        public static void Pump(int milliseconds = 100)
        {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            // The loop runs at least once even for zero milliseconds, and the short sleep keeps it
            // from spinning.
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < until);
        }

        // Starts the window as Program does, with a video chosen in its first dialog.
        public static Form1 Start()
        {
            // The answer is queued before the window is created, because Watch answers only while
            // an answer waits. The chosen video file is empty.
            Answer(ChooseFile(TempFile("video.mp4", "")));
            var form = new Form1();
            form.Show();
            Pump();
            return form;
        }

        public static Form1 StartWithFourRows()
        {
            var form = Start();
            Call(form, "opensubtitle", TempFile("four.srt", FourRows));
            return form;
        }

        // A click on a row of the subtitle grid.
        public static void SelectRow(Form1 form, int row)
        {
            var grid = Get<DataGridView>(form, "dataGridView1");
            // The centre of column 1 of that row; with false, the full cell bounds are returned
            // even if the cell is clipped.
            var cell = grid.GetCellDisplayRectangle(1, row, false);
            Click(grid, cell.X + cell.Width / 2, cell.Y + cell.Height / 2);
        }

        // A mouse click at a point of a grid, through the grid's own mouse handling.
        public static void Click(DataGridView grid, int x, int y)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            // The protected handlers are invoked directly, so the grid does its own hit-testing
            // without real mouse input.
            Call(grid, "OnMouseDown", e);
            Call(grid, "OnMouseUp", e);
            Pump();
        }

        public static void Menu(Form1 form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        public static string TempFile(string name, string text)
        {
            // Every test file shares one folder, and a file with the same name is overwritten.
            string path = Path.Combine(Path.GetTempPath(), "renvato-tests", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// Four SRT cues; the second has two text lines.
        /// </summary>
        public const string FourRows = "1\n00:00:01,000 --> 00:00:02,000\nFirst\n\n2\n00:00:03,000 --> 00:00:04,000\nSecond row\nof two lines\n\n"
            + "3\n00:00:05,000 --> 00:00:06,000\nThird\n\n4\n00:00:07,000 --> 00:00:08,000\nFourth\n";

        // The rows of Form1's table, as "start end text" with the text's lines joined by '|'.
        public static string[] Rows(Form1 form)
        {
            return Get<System.Data.DataTable>(form, "table").Rows.Cast<System.Data.DataRow>()
                .Select(r => r[0] + " " + r[1] + " " + r[2] + " " + r[3].ToString().Replace(Environment.NewLine, "|")).ToArray();
        }

        public static string[] Column(System.Data.DataTable table, int column)
        {
            return table.Rows.Cast<System.Data.DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        public static T Get<T>(object owner, string field)
        {
            // Only non-public instance fields visible on the runtime type are found; a missing
            // field gives null and then a NullReferenceException.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            // Invoke wraps any exception thrown by the method in a TargetInvocationException, and
            // overloaded names make GetMethod throw.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
