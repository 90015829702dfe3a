/*
 * Checks what the window does on start: the 100 numbered event rows, the list of ports, reopening
 * the port stored by the last run, and handing the help page to a viewer. For the help test the
 * viewer is replaced by a shell script that records the URL it receives.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using NUnit.Framework;

namespace ES_748.Tests
{
    [TestFixture]
    public class StartTests : FormTest
    {
        [Test]
        public void StartShowsTheHundredEventsAndThePorts()
        {
            Start();

            DataGridView grid = Get<DataGridView>("dgv1");
            Assert.AreEqual(100, grid.Rows.Count);
            for (int row = 0; row < 100; row++)
                Assert.AreEqual((row + 1).ToString("D3"), grid[0, row].Value);
            // AreEquivalent ignores order, so the combo box only has to hold the same ports that
            // SerialPort reports.
            CollectionAssert.AreEquivalent(SerialPort.GetPortNames(), Get<ComboBox>("cmbSerialPorts").Items);
        }

        [Test]
        public void TheNextStartOpensThePortChosenLast()
        {
            StartOnStandIn(true);
            // The test expects closing as Program does to store the chosen port in SettingsFile,
            // which the next Start reads. TearDown deletes the file afterwards.
            CloseWindow();

            Start();

            Assert.AreEqual(StandInPort.Name, Get<ComboBox>("cmbSerialPorts").SelectedItem);
            Connect();
        }

        [Test]
        public void HelpHandsTheViewerThePageInTheProgramFolder()
        {
            // the program folder is the test runner's here: put the page there as the build puts it beside ES-748.exe
            string page = Path.Combine(Application.StartupPath, "ES-748 Help.htm");
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(frm748).Assembly.Location), "ES-748 Help.htm"), page, true);
            string recorder = Path.Combine(Path.GetTempPath(), "es748-help-viewer");
            string recorded = recorder + ".url";
            File.Delete(recorded);
            File.WriteAllText(recorder, "#!/bin/sh\necho \"$1\" > " + recorded + "\n");
            // The script must be executable to be run as the viewer.
            Process.Start("chmod", "+x " + recorder).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", recorder);
            try
            {
                Start();
                // A null caption means opening help showed no message box.
                Assert.IsNull(AnswerMessageBox(DialogResult.OK, () => Get<ToolStripMenuItem>("helpToolStripMenuItem").PerformClick()));
                // The script runs in a separate process, so the test waits until it has written a
                // non-empty URL.
                RunUntil(() => File.Exists(recorded) && File.ReadAllText(recorded) != "");

                string url = File.ReadAllText(recorded).Trim();
                Assert.AreEqual("file://" + page, url);
                Assert.IsTrue(File.Exists(new Uri(url).LocalPath));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(page);
                File.Delete(recorder);
                File.Delete(recorded);
            }
        }
    }
}
