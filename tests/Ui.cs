using System;
using System.Collections.Generic;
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
        static Queue<Action<Form>> answers;
        static Form answering;
        public static List<string> Messages;

        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                answers = new Queue<Action<Form>>();
                Messages = new List<string>();
                var watcher = new System.Windows.Forms.Timer { Interval = 50 };
                watcher.Tick += Watch;
                watcher.Start();
                try
                {
                    body();
                    Assert.True(answers.Count == 0, answers.Count + " dialog(s) never opened");
                }
                catch (Exception e) { error = e; }
                watcher.Dispose();
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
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
            if (answering == null || answers.Count == 0)
                return;
            FieldInfo text = answering.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Messages.Add(text != null ? (string)text.GetValue(answering) : answering.Text);
            answers.Dequeue()(answering);
        }

        public static Action<Form> Press(string button)
        {
            return dialog => All<Button>(dialog).First(b => b.Text == button).PerformClick();
        }

        public static Action<Form> ChooseFile(string path)
        {
            return dialog =>
            {
                All<ComboBox>(dialog).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                All<Button>(dialog).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        // Sets the named NumericUpDowns of one of the program's small forms, then presses OK.
        public static Action<Form> Fill(params object[] nameValues)
        {
            return dialog =>
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                {
                    Control c = dialog.Controls.Find((string)nameValues[i], true)[0];
                    if (c is CheckBox)
                        ((CheckBox)c).Checked = (bool)nameValues[i + 1];
                    else
                        ((NumericUpDown)c).Value = Convert.ToDecimal(nameValues[i + 1]);
                }
                Press("OK")(dialog);
            };
        }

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
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < until);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }
}
