using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace ES_748.Tests
{
    // The jobs that talk to the ES-748, against the stand-in device on its port.
    [TestFixture]
    public class DeviceTests : FormTest
    {
        [Test]
        public void ConnectShowsTheFormatAndTheTimeColumns()
        {
            StartOnStandIn(true);

            Connect();

            DataGridView grid = Get<DataGridView>("dgv1");
            Assert.AreEqual("Hour", grid.Columns[1].HeaderText);
            Assert.AreEqual("Minute", grid.Columns[2].HeaderText);
            Assert.AreEqual("Second", grid.Columns[3].HeaderText);
            Assert.AreEqual("Frame", grid.Columns[4].HeaderText);
        }

        [Test]
        public void ConnectWithNoDeviceAnsweringReportsNoDeviceOnceTheTimerTicks()
        {
            // With no device thread the port opens but nothing answers, so the failure shows only
            // after the window's own timer.
            StartOnStandIn(false);
            Label format = Get<Label>("labelInputFormat");

            Click("buttonConnect");
            // RunUntil pumps messages so the timer can tick. It gives up after three seconds, and
            // the assertion then reports whatever text is there.
            RunUntil(() => format.Text != "");

            Assert.AreEqual("No ES-748 found on " + StandInPort.Name + ".", format.Text);
        }

        [Test]
        public void UpdateMemorySendsTheTypedEvents()
        {
            StartOnStandIn(true);
            Connect();
            DataGridView grid = Get<DataGridView>("dgv1");
            string[] first = { "12", "34", "56", "07", "42" };
            for (int column = 1; column <= 5; column++)
                grid[column, 0].Value = first[column - 1];
            // Row 1 leaves the frame column untouched. The test expects the whole time of such an
            // event to reach the device as not set (255), while its output 9 is still sent.
            grid[1, 1].Value = "10"; // an event without a frame
            grid[2, 1].Value = "20";
            grid[3, 1].Value = "30";
            grid[5, 1].Value = "09";

            Click("buttonUpdateMemory");
            // Connect here waits until the device has stored every event the update sent.
            Connect();

            Assert.AreEqual(new byte[] { 12, 34, 56, 7, 42 }, Event(0));
            Assert.AreEqual(new byte[] { 255, 255, 255, 255, 9 }, Event(1));
            Assert.AreEqual(new byte[] { 255, 255, 255, 255, 0 }, Event(99));
        }

        [Test]
        public void UpdateMemorySendsAnOutputAbove59AsItsValue()
        {
            StartOnStandIn(true);
            Connect();
            Get<DataGridView>("dgv1")[5, 0].Value = "75";

            Click("buttonUpdateMemory");
            Connect();

            Assert.AreEqual(75, Port.Device.Output[0]);
        }

        [Test]
        public void GetMemoryShowsTheDeviceEventsAndStarsForTimesBeyondTheFormat()
        {
            StartOnStandIn(true);
            // SetEvent writes straight into the device's memory, which the dump then returns in
            // BCD.
            SetEvent(0, 23, 59, 58, 23, 99);
            SetEvent(1, 1, 2, 3, 29, 4); // frame 29 is beyond 24 frame

            Click("buttonGetMemory");

            Assert.AreEqual(new[] { "23", "59", "58", "23", "99" }, Row(0));
            Assert.AreEqual(new[] { "01", "02", "03", "*", "04" }, Row(1));
            Assert.AreEqual(new[] { "*", "*", "*", "*", "00" }, Row(2));
        }

        [Test]
        public void ConnectWaitsForALateAnswerWhileTheTimerRuns()
        {
            // The unit waits 100 ms before answering, so Connect's format check passes only if the
            // window keeps waiting for the late answer.
            StartUnitAnsweringOnlyTheIDCode(100);

            Connect();
        }

        [Test, Timeout(10000)]
        public void GetMemoryGivesUpWhenTheUnitSendsNoDump()
        {
            StartUnitAnsweringOnlyTheIDCode(0);
            Label format = Get<Label>("labelInputFormat");

            Click("buttonGetMemory");
            RunUntil(() => format.Text.StartsWith("No"));

            // dumpAsked shows that the window did send the dump command before it reported no
            // device.
            Assert.IsTrue(dumpAsked);
            Assert.AreEqual("No ES-748 found on " + StandInPort.Name + ".", format.Text);
        }

        [Test]
        public void ClearMemoryClearsTheDeviceAfterYesAndSendsNothingAfterNo()
        {
            StartOnStandIn(true);
            SetEvent(5, 1, 2, 3, 4, 5);

            // After No the device memory must be unchanged, which the dump that follows shows.
            Assert.AreEqual("Clear Memory?", AnswerMessageBox(DialogResult.No, () => Click("buttonClearMemory")));
            Click("buttonGetMemory");
            Assert.AreEqual(new[] { "01", "02", "03", "04", "05" }, Row(5));

            AnswerMessageBox(DialogResult.Yes, () => Click("buttonClearMemory"));
            Assert.AreEqual(new[] { "*", "*", "*", "*", "00" }, Row(5));
            Connect();
            // After Yes both the grid row and the device event hold the cleared values; Connect
            // first makes sure the clearing commands have run.
            Assert.AreEqual(new byte[] { 255, 255, 255, 255, 0 }, Event(5));
        }

        [Test]
        public void ManualOutputFiresOneEventOrAllOfThem()
        {
            StartOnStandIn(true);
            SetEvent(4, 1, 2, 3, 4, 17);
            Get<TabControl>("tabControl1").SelectedIndex = 1;
            ComboBox select = Get<ComboBox>("comboBoxManualSelect");

            // Index 4 selects event 5, since the device prints the number plus one. The test
            // expects index 100, the item after the 100 events, to fire all of them.
            select.SelectedIndex = 4;
            string[] one = Fired();
            select.SelectedIndex = 100;
            string[] all = Fired();

            Assert.AreEqual(new[] { "Event 005 fired: output 17" }, one);
            Assert.AreEqual(100, all.Length);
            Assert.AreEqual("Event 001 fired: output 00", all[0]);
            Assert.AreEqual("Event 100 fired: output 00", all[99]);
        }

        // clicks Output and returns the lines the device printed for it
        private string[] Fired()
        {
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                Click("buttonManualOutput");
                // Connect keeps the redirection in place until the device has run the output
                // command. The finally restores the console even when a click or assertion throws.
                Connect();
            }
            finally
            {
                Console.SetOut(console);
            }
            return printed.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// Set by the unit thread once both streams are open, so no command is written before it
        /// listens.
        /// </summary>
        private readonly ManualResetEvent unitListens = new ManualResetEvent(false);
        private volatile bool dumpAsked;
        private volatile int answerDelay;

        // starts the window on the port with the unit below on its other end, answering after the delay in ms
        private void StartUnitAnsweringOnlyTheIDCode(int delay)
        {
            StartOnStandIn(false);
            // The fixture object is shared between tests, so the event, flag and delay left by an
            // earlier test are reset here.
            unitListens.Reset();
            dumpAsked = false;
            answerDelay = delay;
            Thread unit = new Thread(AnswerOnlyTheIDCode);
            unit.IsBackground = true;
            unit.Start();
            unitListens.WaitOne();
        }

        // a unit that answers the ID code as 24 frame, notes a memory dump request and answers nothing else
        private void AnswerOnlyTheIDCode()
        {
            try
            {
                using (FileStream input = new FileStream(StandInPort.DeviceEnd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (FileStream output = new FileStream(StandInPort.DeviceEnd, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    unitListens.Set();
                    // ReadByte returns -1 when the stream ends, which ends the loop. Any byte
                    // equal to 0x03 counts as a dump request.
                    for (int b = input.ReadByte(); b >= 0; b = input.ReadByte())
                    {
                        if (b == 0x04)
                        {
                            Thread.Sleep(answerDelay);
                            output.WriteByte(0x20);
                            output.Flush();
                        }
                        dumpAsked |= b == 0x03;
                    }
                }
            }
            catch (IOException)
            {
                // the other end of the port has gone, with or without an answer still to write
            }
        }

        private void SetEvent(int number, byte hour, byte minute, byte second, byte frame, byte output)
        {
            Port.Device.Hour[number] = hour;
            Port.Device.Minute[number] = minute;
            Port.Device.Second[number] = second;
            Port.Device.Frame[number] = frame;
            Port.Device.Output[number] = output;
        }

        /// <summary>
        /// Returns the event in grid column order: hour, minute, second, frame, output, matching
        /// Row.
        /// </summary>
        private byte[] Event(int number)
        {
            return new[] { Port.Device.Hour[number], Port.Device.Minute[number], Port.Device.Second[number], Port.Device.Frame[number], Port.Device.Output[number] };
        }

        private string[] Row(int row)
        {
            return new[] { Cell(1, row), Cell(2, row), Cell(3, row), Cell(4, row), Cell(5, row) };
        }
    }
}
