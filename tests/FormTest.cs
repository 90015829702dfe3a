using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace ES_748.Tests
{
    // Creates the window as Program does, reaches its controls by the designer's names,
    // and brings up the stand-in's port for the tests that talk to the device.
    public abstract class FormTest
    {
        // where the program keeps the last port used: beside the running program, here the test runner
        protected static readonly string SettingsFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings";

        protected frm748 Form;
        protected StandInPort Port;

        protected void Start()
        {
            Form = new frm748();
            Form.Show();
            // This lets the window handle the events of its showing before the test goes on.
            Application.DoEvents();
        }

        // brings up the stand-in's port, starts the window and chooses that port in it
        protected void StartOnStandIn(bool deviceAnswers)
        {
            Port = new StandInPort(deviceAnswers);
            Start();
            Get<ComboBox>("cmbSerialPorts").SelectedItem = StandInPort.Name;
        }

        protected T Get<T>(string name)
        {
            // The controls are private fields of the designer; a name that does not exist makes
            // GetField give null, and the call then throws.
            return (T)typeof(frm748).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        protected void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        // Connect, which also shows that the device has executed all commands sent before
        protected void Connect()
        {
            Click("buttonConnect");
            Assert.AreEqual("24 Frame Code", Get<Label>("labelInputFormat").Text);
        }

        protected string Cell(int column, int row)
        {
            return Get<DataGridView>("dgv1")[column, row].Value.ToString();
        }

        // types the text into a cell of the grid, answers a warning if one shows and returns its caption
        protected string Type(int column, int row, string text)
        {
            return AnswerMessageBox(DialogResult.OK, () => Get<DataGridView>("dgv1")[column, row].Value = text);
        }

        // Does the action, answers the message box it shows, and returns the box's caption, null if none showed.
        protected string AnswerMessageBox(DialogResult answer, Action action)
        {
            string caption = null;
            // A Forms timer ticks on this thread inside the message box's own loop, while the
            // action is still blocked in it. It stops at the first modal form, so it answers one
            // box only.
            using (Timer timer = new Timer())
            {
                timer.Interval = 20;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal)
                        {
                            timer.Stop();
                            caption = form.Text;
                            form.DialogResult = answer;
                            break;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return caption;
        }

        // lets the window run until the condition holds or some seconds have passed
        protected void RunUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // This returns without failing once 3 s pass; the caller's assert reports the failure.
            while (!condition() && watch.ElapsedMilliseconds < 3000)
                Application.DoEvents();
        }

        // closes the window as Program does when it ends
        protected void CloseWindow()
        {
            Form.Close();
            Form.CloseSerialPort();
            Form.Dispose();
        }

        [TearDown]
        public void CloseForm()
        {
            // NUnit keeps one fixture object for all its tests
            if (Form != null)
                CloseWindow();
            Form = null;
            if (Port != null)
                Port.Dispose();
            Port = null;
            // Deleting a file that is not there does not throw.
            File.Delete(SettingsFile);
        }
    }
}
