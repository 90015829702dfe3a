using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace ES_748.Tests
{
    // Creates the window as Program does and reaches its controls by the designer's names.
    public abstract class FormTest
    {
        // where the program keeps the last port used: beside the running program, here the test runner
        protected static readonly string SettingsFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings";

        protected frm748 Form;

        protected void Start()
        {
            Form = new frm748();
            Form.Show();
            Application.DoEvents();
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(frm748).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        [TearDown]
        public void CloseForm()
        {
            if (Form != null)
            {
                Form.Close();
                Form.CloseSerialPort();
                Form.Dispose();
            }
            File.Delete(SettingsFile);
        }
    }
}
