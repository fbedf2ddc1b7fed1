using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MelmeLix.Tests
{
    /// <summary>
    /// Opens Form1 as Program.Main does and works it through its own controls. Modal dialogs that a
    /// step opens are answered from a timer, so no test waits on one.
    /// </summary>
    internal sealed class Driver : IDisposable
    {
        public readonly Form1 Form = new Form1();

        /// <summary>Opens the form after sending the commands to the controller, and waits for the first poll.</summary>
        public static Driver Open(params string[] commands)
        {
            Driver driver = new Driver();
            foreach (string command in commands)
                driver.Ask(command);
            IntPtr handle = driver.Form.Handle;
            driver.Form.Show();
            driver.Until(() => driver.Get<Label>("lab_MotionStatus_X").Text.Trim() != "");
            return driver;
        }

        public Galil.Galil Controller
        {
            get { return Get<Galil.Galil>("DMC_1"); }
        }

        public string Ask(string command)
        {
            return Controller.command(command);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Clicks a button as a user does; a check box or radio button takes the click as its own.</summary>
        public void Click(string control)
        {
            Button button = Get<Control>(control) as Button;
            if (button != null)
                button.PerformClick();
            else
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { EventArgs.Empty });
        }

        public void Set(string box, string text)
        {
            Get<Control>(box).Text = text;
        }

        /// <summary>Pumps the form's messages until the condition holds; fails after five seconds.</summary>
        public void Until(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(5))
                    throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs the step, answers each message box it opens with the answer and each file dialog
        /// with the path, and returns the message boxes' texts.
        /// </summary>
        public List<string> Dialogs(Action step, DialogResult answer = DialogResult.OK, string path = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    List<Form> open = new List<Form>();
                    foreach (Form form in Application.OpenForms)
                        open.Add(form);
                    foreach (Form form in open)
                        if (form.Visible && form.Modal && answered.Add(form))
                            Answer(form, answer, path, texts);
                };
                timer.Start();
                step();
            }
            return texts;
        }

        private void Answer(Form dialog, DialogResult answer, string path, List<string> texts)
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            if (dialog.GetType().Name == "MessageBoxForm")
            {
                texts.Add((string)dialog.GetType().GetField("msgbox_text", Private).GetValue(dialog));
                dialog.DialogResult = answer;
                return;
            }
            // A file dialog: type the path and press its Open or Save button, as a user would.
            foreach (string field in new[] { "openFileDialog1", "saveFileDialog1" })
            {
                FileDialog file = Get<FileDialog>(field);
                if (typeof(FileDialog).GetField("form", Private).GetValue(file) == dialog)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(file)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(file)).PerformClick();
                }
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
