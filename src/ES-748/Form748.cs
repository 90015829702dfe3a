using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Drawing;

namespace ES_748
{
    // The ES-748 series of timecode event generators.
    // This code reads and writes 100 events from the EventMemory object list in the 748 device
    // using a virtual COM port on the host PC. 
    public partial class frm748 : Form
    {

        #region private declarations

        // buttons have two colors, white when not activated 
        // and this light steel blue when activated
        Color SelectedButtonColor = Color.FromArgb(192, 192, 255);
        Color NonSelectedButtonColor = Color.FromArgb(251, 251, 252);

        SerialPort SerPort = null;
        bool Loading = false;

        // When we send a command to the 748 we wait for a response back,
        // A timer is used to allow a period of time before we give up on waiting for 
        // a response from the 748 device
        // When a response is received, we process the response with ProcessReceivedBytes():

        // commands sent to the 748
        private const byte CMD_SET_MEMORY = 0x00;
        private const byte CMD_MANUAL_OUTPUT_COMMAND = 0x01;
        private const byte CMD_SET_TIME = 0x02;
        private const byte CMD_MEMORY_DUMP = 0x03;
        private const byte CMD_REQUEST_ID_CODE = 0x04;

        // 24 Frame, 25 Frame, 30 Frame NDF, 30 Frame DF, No Time Code Present
        private const byte TWENTY_FOUR_FRAME = 0x20;
        private const byte TWENTY_FIVE_FRAME = 0x21;
        private const byte THIRTY_FRAME_NDF = 0x22;
        private const byte THIRTY_FRAME_DF = 0x23;
        private const byte NO_TIME_CODE_INFO = 0x2F;

        private const byte DUMP_END_CHAR = 0xFE;

        private const int MEMORY_BUFFER_LENGTH = 500;
        private int ReceivePtr = 0;
        public byte[] ReceiveBuffer = new byte[MEMORY_BUFFER_LENGTH + 1];

        // we use a number of different settings internally, namely the event memory
        // which contains the stored output events. Each event has a output byte,
        // the Hours, Minutes, Seconds, and Frames where the output should be enabled
        // and the event number from 0 to 99.
        public Event[] EventMemory = new Event[100];

        // these variables are used to display information in the table
        public DataGridViewTextBoxColumn colIndex = new DataGridViewTextBoxColumn();
        public DataGridViewTextBoxColumn colHours = new DataGridViewTextBoxColumn();
        public DataGridViewTextBoxColumn colMinutes = new DataGridViewTextBoxColumn();
        public DataGridViewTextBoxColumn colSeconds = new DataGridViewTextBoxColumn();
        public DataGridViewTextBoxColumn colFrames = new DataGridViewTextBoxColumn();
        public DataGridViewTextBoxColumn colOutput = new DataGridViewTextBoxColumn();

        bool ReadingSettings = false;
        bool ReadingMemory = false;
        bool CellValueChanged = false;

        // we use a id_code to determine the frame rate of the incoming time code signal
        // 24, 25, 30 ndf, 30 df, no time info
        byte IDCode = 0xFF;
        #endregion

        #region public functions

        public frm748()
        {

            InitializeComponent();

            SerPort = new SerialPort();
            PopulatePorts();
            InitializeSerialPort();
            Loading = true;
            TryToOpenLastComportUsed();
            InitializeProperties();
            PopulateGrid();
            Loading = false;
        }

        void InitializeSerialPort()
        {
            // Set the serial port parameters
            SerPort.BaudRate = 9600;
            SerPort.Parity = Parity.None;
            SerPort.StopBits = StopBits.One;
            try
            {
                SerPort.ReceivedBytesThreshold = 1;
            }
            catch (NotImplementedException)
            {
                // Mono's SerialPort has no ReceivedBytesThreshold, BytesToRead is polled instead
            }
        }

        // Get available virtual COM ports, sorted
        public string[] GetSerialPorts()
        {
            string[] comports;
            comports = SerialPort.GetPortNames();
            Array.Sort(comports);

            return comports;
        }

        // Open a Serial port based on the Port Name
        public bool OpenPort(string PortName)
        {
            try
            {
                // Close the port if it is open
                // Otherwise we cant change the port name
                if (SerPort.IsOpen == true)
                    SerPort.Close();

                // Set the port name
                SerPort.PortName = PortName;
            }
            catch (ArgumentNullException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            try
            {
                // Open the port
                SerPort.Open();
                InitializeSerialPort();
                SerPort.DiscardInBuffer();
            }
            catch (System.IO.IOException)
            {
                return false;
            }
            catch (InvalidOperationException)
            {
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            return true; // indicate that the port is open
        }

        // Writes a command with its data to the serial port
        // Input: byte command, data bytes and the number of data bytes to send.
        public void SendCommand(byte Command, byte[] Data, int DataLength)
        {
            // We always send the Command, so 
            // we need a byte array with enough space for all data, 
            // including the Command and the end marker
            int TempDataLength = DataLength + 2;
            byte[] TempData = new byte[TempDataLength];

            // copy Data into the beginning of the array
            if (DataLength > 0)
                Array.Copy(Data, 0, TempData, 0, DataLength);

            // add the Command after the data
            TempData[TempDataLength - 2] = Command;

            // add the end marker at the end of the array
            TempData[TempDataLength - 1] = 0xFA;

            try
            {
                SerPort.DiscardInBuffer();
            }
            catch (System.IO.IOException)
            {
                return;
            }
            catch (InvalidOperationException)
            {
                return;
            }

            try
            {
                // write the whole array to the serial port
                SerPort.Write(TempData, 0, TempDataLength);
            }
            catch (ArgumentNullException)
            {
            }
            catch (InvalidOperationException)
            {
            }
            catch (ArgumentOutOfRangeException)
            {
            }
            catch (ArgumentException)
            {
            }
            // more general errors - device is busy (?), or not open, or unavailable (?)
            catch (UnauthorizedAccessException)
            {
            }
        }

        // Closes a port, occurs when form is closed
        public void CloseSerialPort()
        {
            if (SerPort.IsOpen == true)
                SerPort.Close();
        }

        #endregion

        #region private functions
        // populates the available serial ports in the ComboBox

        private void PopulatePorts()
        {
            // get the sorted list of available serial ports
            string[] AllPossibleSerialPorts = GetSerialPorts();

            // insert them into the dropdown listbox of serial ports
            if (AllPossibleSerialPorts.GetLength(0) > 0)
            {
                foreach (string s in AllPossibleSerialPorts)
                {
                    cmbSerialPorts.Items.Add(s);
                }
            }
        }

        private void TryToOpenLastComportUsed()
        {
            // read the text file in the same folder as the program
            // open the port specified in that file

            string tempPort = GetLastComportUsed();

            // once we have the last com port used, 
            // find it in the combobox listing of available com ports

            // if a 748 isn't connected to the port, the program will still run
            // but useless. Allow the user to open a port with no device connected.

            for (int counter = 0; counter < cmbSerialPorts.Items.Count; counter++)
            {
                if (tempPort != null)
                {
                    if (tempPort.ToUpper() == cmbSerialPorts.Items[counter].ToString().ToUpper())
                    {
                        // get the saved setting from last close of this app
                        cmbSerialPorts.SelectedIndex = counter;

                        // connect to this port (if it exists, the 748 may not be connected,
                        // but allow the user to open the port w/ no 748 hardware
                        ConnectToUnit(tempPort);

                        return;
                    }
                }
            }
        }

        // Try to find the last com port used.
        // If the file doesn't exist or can't be read, return null.
        private string GetLastComportUsed()
        {
            // if file doesn't exist, or an error is 
            // encountered, then return null 
            StreamReader fileReader;
            string temp;
            string CommTxtFile = Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings";

            try
            {
                fileReader = File.OpenText(CommTxtFile);
                temp = fileReader.ReadLine();
                fileReader.Close();
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
            catch (ArgumentException)
            {
                return null;
            }
            catch (PathTooLongException)
            {
                return null;
            }
            catch (DirectoryNotFoundException)
            {
                return null;
            }
            catch (FileNotFoundException)
            {
                return null;
            }
            catch (NotSupportedException)
            {
                return null;
            }
            catch (OutOfMemoryException)
            {
                return null;
            }
            catch (IOException)
            {
                return null;
            }

            return temp; // file was found, temp holds the text in the file
        }

        private void ConnectToUnit(string Comport)
        {
            // try to connect to the selected COM port
            // if the port opens, remember it for the next start
            if (OpenPort(Comport))
            {
                SaveLastUsedComport(cmbSerialPorts.SelectedItem.ToString());

            }
            else
            {
                // device isn't connected
                labelInputFormat.Text = "No ES-748 found on " + Comport + ".";
            }
        }

        // allow the program to load the last used com port in the future
        private void SaveLastUsedComport(string Comport)
        {
            // OVERWRITE current text file
            try
            {
                StreamWriter fileWriter = File.CreateText(Path.GetDirectoryName(Application.ExecutablePath) + @"\Settings");
                fileWriter.WriteLine(Comport);
                fileWriter.Close();
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (ArgumentException)
            {
            }
            catch (PathTooLongException)
            {
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (NotSupportedException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (IOException)
            {
            }
        }

        private void InitializeProperties()
        {
            // initialize the new EventMemory structure
            for (int i = 0; i < 100; i++)
            {
                EventMemory[i] = new Event();
                EventMemory[i].Number = (byte)i;
            }

            // select the first entry in manual output
            comboBoxManualSelect.SelectedIndex = 0;

            // setup the data grid view
            dgv1.Columns.Add(colIndex);
            dgv1.Columns[0].HeaderText = @"#";
            dgv1.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1.Columns[0].Width = (int)(dgv1.Width * .1);
            dgv1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1.Columns[0].SortMode = DataGridViewColumnSortMode.Automatic;

            dgv1.Columns.Add(colHours);
            dgv1.Columns[1].HeaderText = "";
            dgv1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1.Columns[1].Width = (int)(dgv1.Width * .17);
            
            dgv1.Columns.Add(colMinutes);
            dgv1.Columns[2].HeaderText = "";
            dgv1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1.Columns[2].Width = (int)(dgv1.Width * .17);

            dgv1.Columns.Add(colSeconds);
            dgv1.Columns[3].HeaderText = "";
            dgv1.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1.Columns[3].Width = (int)(dgv1.Width * .17);

            dgv1.Columns.Add(colFrames);
            dgv1.Columns[4].HeaderText = "";
            dgv1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1.Columns[4].Width = (int)(dgv1.Width * .17);

            dgv1.Columns.Add(colOutput);
            dgv1.Columns[5].HeaderText = "Output";
            dgv1.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgv1.Columns[5].Width = (int)(dgv1.Width * .17);
            dgv1.Columns[5].SortMode = DataGridViewColumnSortMode.Automatic;

            for (int i = 0; i < 100; i++)
            {
                string number = (dgv1.Rows.Count + 1).ToString("D3"); // zero padded, i.e. "001"

                string[] valuesArray = { number, "", "", "", "", "00" };
                dgv1.Rows.Add(valuesArray);
                dgv1.Rows[dgv1.Rows.Count - 1].Cells[0].ReadOnly = true;
                dgv1.FirstDisplayedScrollingRowIndex = dgv1.Rows.Count - 1;
                dgv1.Rows[dgv1.Rows.Count - 1].Selected = true;
                dgv1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
        }

        // Connection timeout: if no valid ID code has been received,
        // report that no device was found and stop waiting.
        private void tmrConnection_Tick(object sender, EventArgs e)
        {
            if (IDCode == 0xFF)
            {
                try
                {
                    labelInputFormat.Text = "No ES-748 found on " + cmbSerialPorts.SelectedItem.ToString() + ".";
                }
                catch (NullReferenceException)
                {
                    return;
                }
            }

            // disable timeout timer
            ReadingSettings = false;
            ReadingMemory = false;
            tmrConnection.Enabled = false;
        }

        private void ReadSettingsfromUnit()
        {
            byte[] tempBuf = new byte[1];
            DateTime GiveUpTime = DateTime.UtcNow.AddMilliseconds(tmrConnection.Interval);
            int ProcessedBytes = 0;

            while (ReadingSettings) // ReadingSettings == true for timer duration
            {
                try
                {
                    ProcessedBytes = SerPort.BytesToRead;
                    if (ProcessedBytes > 0)
                    {
                        if (ProcessedBytes > tempBuf.Length)
                            tempBuf = new byte[ProcessedBytes];

                        try
                        {
                            SerPort.Read(tempBuf, 0, ProcessedBytes);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (ArgumentNullException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (InvalidOperationException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (ArgumentException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (TimeoutException)
                        {
                            IDCode = 0xFF;
                            return;
                        }

                        if (ProcessReceivedBytes(tempBuf, ProcessedBytes) == true)
                             break;
                    }
                    if (DateTime.UtcNow > GiveUpTime)
                    {
                        ReadingSettings = false;
                        IDCode = 0xFF;
                    }
                }

                catch (UnauthorizedAccessException)
                {
                    IDCode = 0xFF;
                    return;
                }
                catch (System.IO.IOException)
                {
                    IDCode = 0xFF;
                    return;
                }
                catch (InvalidOperationException)
                {
                    IDCode = 0xFF;
                    return;
                }
            }
        }

        // parse bytes when the com port receives the settings from the device
        // return true (stop receiving data) when first byte is one of:
        // 24, 25, 30 NDF, 30 DF, No Time Signal and flag as valid unit.
        private bool ProcessReceivedBytes(byte[] Buf, int NumBytes)
        {
            bool ret = false;
            Loading = true;

            for (int i = 0; i < NumBytes; i++)
            {
                byte ReceivedByte = Buf[i];

                switch (ReceivedByte)
                {
                    case TWENTY_FOUR_FRAME: // 24 Frame Code
                        {
                            // indicates the device is powered up-working

                            labelInputFormat.Text = "24 Frame Code";
                            IDCode = TWENTY_FOUR_FRAME;
                            dgv1.Columns[1].HeaderText = "Hour";
                            dgv1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[1].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[2].HeaderText = "Minute";
                            dgv1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[2].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[3].HeaderText = "Second";
                            dgv1.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[3].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[4].HeaderText = "Frame";
                            dgv1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[4].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[4].SortMode = DataGridViewColumnSortMode.Automatic;

                            ret = true;
                            Loading = false;
                            return ret;
                        }

                    case TWENTY_FIVE_FRAME: // 25 Frame Code
                        {
                            // indicates the device is powered up-working

                            labelInputFormat.Text = "25 Frame Code";
                            IDCode = TWENTY_FIVE_FRAME;
                            dgv1.Columns[1].HeaderText = "Hour";
                            dgv1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[1].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[2].HeaderText = "Minute";
                            dgv1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[2].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[3].HeaderText = "Second";
                            dgv1.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[3].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[4].HeaderText = "Frame";
                            dgv1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[4].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[4].SortMode = DataGridViewColumnSortMode.Automatic;

                            ret = true;
                            Loading = false;
                            return ret;
                        }

                    case THIRTY_FRAME_NDF: // 30 Frame NDF Code
                        {
                            // indicates the device is powered up-working

                            labelInputFormat.Text = "30 Frame NDF Code";
                            IDCode = THIRTY_FRAME_NDF;
                            dgv1.Columns[1].HeaderText = "Hour";
                            dgv1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[1].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[2].HeaderText = "Minute";
                            dgv1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[2].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[3].HeaderText = "Second";
                            dgv1.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[3].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[4].HeaderText = "Frame";
                            dgv1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[4].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[4].SortMode = DataGridViewColumnSortMode.Automatic;

                            ret = true;
                            Loading = false;
                            return ret;
                        }

                    case THIRTY_FRAME_DF: // 30 Frame DF Code
                        {
                            // indicates the device is powered up-working
                            labelInputFormat.Text = "30 Frame DF Code";
                            IDCode = THIRTY_FRAME_DF;
                            dgv1.Columns[1].HeaderText = "Hour";
                            dgv1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[1].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[2].HeaderText = "Minute";
                            dgv1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[2].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[3].HeaderText = "Second";
                            dgv1.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[3].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[4].HeaderText = "Frame";
                            dgv1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[4].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[4].SortMode = DataGridViewColumnSortMode.Automatic;

                            ret = true;
                            Loading = false;
                            return ret;
                        }

                    case NO_TIME_CODE_INFO: // No Time Code Present
                        {
                            // indicates the device is powered up-working
                            labelInputFormat.Text = "No Time Code Present";
                            IDCode = NO_TIME_CODE_INFO;
                            dgv1.Columns[1].HeaderText = "Hour";
                            dgv1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[1].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[2].HeaderText = "Minute";
                            dgv1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[2].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[3].HeaderText = "Second";
                            dgv1.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[3].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;

                            dgv1.Columns[4].HeaderText = "Frame";
                            dgv1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                            dgv1.Columns[4].Width = (int)(dgv1.Width * .17);
                            dgv1.Columns[4].SortMode = DataGridViewColumnSortMode.Automatic;

                            ret = true;
                            Loading = false;
                            return ret;
                        }

                    default:
                        {
                            // indicates the device has power but isn't initialized yet.
                            IDCode = 0xFF;

                            ReceiveBuffer[ReceivePtr] = ReceivedByte;
                            if (ReceivePtr >= MEMORY_BUFFER_LENGTH)
                                ReceivePtr = 0;
                            else
                                ReceivePtr++;

                            Loading = false;
                            break;
                         }
                }

            }

            Loading = false;
            return ret;
        }

        // Read the memory dump from the unit until it is complete,
        // the timer's interval has passed or an error occurs.
        // The timer can't tick while this loop holds the form, so the loop watches the time itself.
        private void ReadMemoryFromUnit()
        {
            byte[] tempBuf = new byte[MEMORY_BUFFER_LENGTH + 1];
            ReceivePtr = 0;
            DateTime GiveUpTime = DateTime.UtcNow.AddMilliseconds(tmrConnection.Interval);

            int ProcessedBytes = 0;

            while (ReadingMemory)
            {
                try
                {
                    ProcessedBytes = SerPort.BytesToRead;

                    if (ProcessedBytes > 0)
                    {
                        try
                        {
                            SerPort.Read(tempBuf, 0, ProcessedBytes);
                        }
                        catch (UnauthorizedAccessException)
                        {
                            return;
                        }
                        catch (ArgumentNullException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (InvalidOperationException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (ArgumentException)
                        {
                            IDCode = 0xFF;
                            return;
                        }
                        catch (TimeoutException)
                        {
                            IDCode = 0xFF;
                            return;
                        }

                        if (ProcessMemoryBytes(tempBuf, ProcessedBytes) == true)
                        {
                            break;
                        }
                    }
                    if (DateTime.UtcNow > GiveUpTime)
                    {
                        ReadingMemory = false;
                        IDCode = 0xFF;
                    }
                }
                catch (System.IO.IOException)
                {
                    break;
                }
                catch (InvalidOperationException)
                {
                    break;
                }
            }
        }

        // process the memory buffer to get at the events inside
        // Return true when a complete memory buffer pipe has been received.
        private bool ProcessMemoryBytes(byte[] Buf, int NumBytes)
        {
            bool ret = false;

            for (int i = 0; i < NumBytes; i++)
            {
                byte ReceivedByte = Buf[i];

                // may receive an extra null if we receive the null just before we stop looking for
                // memory bytes
                if (ReceivePtr == MEMORY_BUFFER_LENGTH)
                {
                    ParseMemory(ReceiveBuffer, true);
                    ReceivePtr = 0;
                    ReadingMemory = false;
                    ret = true;
                    break;
                }
                else
                {
                    ReceiveBuffer[ReceivePtr] = ReceivedByte;
                    if (ReceivePtr >= MEMORY_BUFFER_LENGTH)
                        ReceivePtr = 0;
                    else
                        ReceivePtr++;
                }
            }

            return ret;
        }

        // take the bytes received from the unit and save them as settings
        // times from the device are converted from BCD to decimal
        private void ParseMemory(byte[] Indat, bool SettingsFromUnit)
        {
            for (int EventIndex = 0, ByteIndex = 0; EventIndex < 100; EventIndex++)
            {
                EventMemory[EventIndex].Frame = Bcd_To_Decimal(Indat[ByteIndex++]);

                EventMemory[EventIndex].Second = Bcd_To_Decimal(Indat[ByteIndex++]);

                EventMemory[EventIndex].Minute = Bcd_To_Decimal(Indat[ByteIndex++]);

                EventMemory[EventIndex].Hour = Bcd_To_Decimal(Indat[ByteIndex++]);

                EventMemory[EventIndex].Output = Indat[ByteIndex++];
            }
        }

        #endregion

        // if the combobox changes, allow the user 
        // to change COM ports w/o having to close the program
        private void cmbSerialPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Loading == false)
            {
                // connect to this port if the selected item changes
                ConnectToUnit(cmbSerialPorts.SelectedItem.ToString());
            }
        }

        // allow the user to output a specific event right now
        private void buttonManualOutput_Click(object sender, EventArgs e)
        {
            byte[] Data = new byte[1];

            if (comboBoxManualSelect.SelectedIndex == 100) // we clicked in the 101st position, all relays
            {
                for (int i = 0; i < 100; i++)
                {
                    Data[0] = (byte)i;
                    SendCommand(CMD_MANUAL_OUTPUT_COMMAND, Data, 1);
                }
            }
            else
            {
                // 0 - 99 from combobox is all we can choose, send the 748 one event
                Data[0] = (byte)comboBoxManualSelect.SelectedIndex;
                SendCommand(CMD_MANUAL_OUTPUT_COMMAND, Data, 1);
            }
        }

        // delete 100 events from the 748 box, then show the cleared settings
        private void buttonClearMemory_Click(object sender, EventArgs e)
        {
            byte[] tempData = new byte[6];

            DialogResult result = MessageBox.Show(@"Are you sure you want to clear the memory?", @"Clear Memory?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                for (int i = 0; i < 100; i++)
                {
                    EventMemory[i].Output = 0;
                    EventMemory[i].Hour = 255;
                    EventMemory[i].Minute = 255;
                    EventMemory[i].Second = 255;
                    EventMemory[i].Frame = 255;
                }

                // send to device now, Number from 0 - 99
                for (int i = 0; i < 100; i++)
                {
                    tempData[0] = EventMemory[i].Output;
                    tempData[2] = EventMemory[i].Hour;
                    tempData[3] = EventMemory[i].Minute;
                    tempData[4] = EventMemory[i].Second;
                    tempData[1] = EventMemory[i].Frame;
                    tempData[5] = EventMemory[i].Number;
                    SendCommand(CMD_SET_MEMORY, tempData, tempData.Length);
                }

                PopulateGrid();
            }
        }

        // reset the connection and the form
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            labelInputFormat.Text = "";

            // clear the event memory:
            for (int i = 0; i < 100; i++)
            {
                EventMemory[i].Output = 0;
                EventMemory[i].Hour = 255;
                EventMemory[i].Minute = 255;
                EventMemory[i].Second = 255;
                EventMemory[i].Frame = 255;
            }

            PopulateGrid();

            SendCommand(CMD_REQUEST_ID_CODE, null, 0);
            tmrConnection.Enabled = false;
            tmrConnection.Enabled = true;
            ReadingSettings = true;
            ReadSettingsfromUnit();
        }

        // send all data from the datagridview to the 748
        private void buttonUpdateMemory_Click(object sender, EventArgs e)
        {
            UpdateHour();
            UpdateMinute();
            UpdateSecond();
            UpdateFrame();
            UpdateOutput();

            byte[] TempData = new byte[6];

            // send to device now, Number from 0 - 99
            for (int i = 0; i < 100; i++)
            {
                TempData[0] = EventMemory[i].Output;
                TempData[1] = EventMemory[i].Hour;
                TempData[2] = EventMemory[i].Minute;
                TempData[3] = EventMemory[i].Second;
                TempData[4] = EventMemory[i].Frame;
                TempData[5] = EventMemory[i].Number;

                SendCommand(CMD_SET_MEMORY, TempData, TempData.Length);
            }

            PopulateGrid();
        }

        // get all the data saved in the 748 and put it through the datagridview
        private void buttonGetMemory_Click(object sender, EventArgs e)
        {
            // first request the ID code to check that the unit is connected.
            // Only with a valid ID code is the memory requested and processed.
            SendCommand(CMD_REQUEST_ID_CODE, null, 0);
            tmrConnection.Enabled = true;
            ReadingSettings = true;
            ReadSettingsfromUnit();

            if (IDCode == 0xFF)
            {
                return;
            }
            else
            {
                SendCommand(CMD_MEMORY_DUMP, null, 0);
                tmrConnection.Enabled = true;
                ReadingMemory = true;
                ReadMemoryFromUnit();
                
                // WE HAVE A VALID ID (settings): WE ARE GOING TO PROCESS THE MEMORY WE RECEIVE FROM THE UNIT
                switch (IDCode)
                {
                    case TWENTY_FOUR_FRAME: // 24 Frame Code
                        for (int i = 0; i < 100; i++)
                        {
                            if (EventMemory[i].Hour > 23)
                            {
                                EventMemory[i].Hour = 255;
                            }
                            if (EventMemory[i].Minute > 59)
                            {
                                EventMemory[i].Minute = 255;
                            }
                            if (EventMemory[i].Second > 59)
                            {
                                EventMemory[i].Second = 255;
                            }
                            if (EventMemory[i].Frame > 23)
                            {
                                EventMemory[i].Frame = 255;
                            }
                        }
                        break;

                    case TWENTY_FIVE_FRAME: // 25 Frame Code
                        for (int i = 0; i < 100; i++)
                        {
                            if (EventMemory[i].Hour > 23)
                            {
                                EventMemory[i].Hour = 255;
                            }
                            if (EventMemory[i].Minute > 59)
                            {
                                EventMemory[i].Minute = 255;
                            }
                            if (EventMemory[i].Second > 59)
                            {
                                EventMemory[i].Second = 255;
                            }
                            if (EventMemory[i].Frame > 24)
                            {
                                EventMemory[i].Frame = 255;
                            }
                        }
                        break;

                    case THIRTY_FRAME_NDF: // 30 Frame NDF Code
                        for (int i = 0; i < 100; i++)
                        {
                            if (EventMemory[i].Hour > 23)
                            {
                                EventMemory[i].Hour = 255;
                            }
                            if (EventMemory[i].Minute > 59)
                            {
                                EventMemory[i].Minute = 255;
                            }
                            if (EventMemory[i].Second > 59)
                            {
                                EventMemory[i].Second = 255;
                            }
                            if (EventMemory[i].Frame > 29)
                            {
                                EventMemory[i].Frame = 255;
                            }
                        }
                        break;

                    case THIRTY_FRAME_DF: // 30 Frame DF Code
                        for (int i = 0; i < 100; i++)
                        {
                            if (EventMemory[i].Hour > 23)
                            {
                                EventMemory[i].Hour = 255;
                            }
                            if (EventMemory[i].Minute > 59)
                            {
                                EventMemory[i].Minute = 255;
                            }
                            if (EventMemory[i].Second > 59)
                            {
                                EventMemory[i].Second = 255;
                            }
                            if (EventMemory[i].Frame > 29)
                            {
                                EventMemory[i].Frame = 255;
                            }
                        }
                        break;

                    case NO_TIME_CODE_INFO: // No Time Code Present
                        for (int i = 0; i < 100; i++)
                        {
                            if (EventMemory[i].Hour > 23)
                            {
                                EventMemory[i].Hour = 255;
                            }
                            if (EventMemory[i].Minute > 59)
                            {
                                EventMemory[i].Minute = 255;
                            }
                            if (EventMemory[i].Second > 59)
                            {
                                EventMemory[i].Second = 255;
                            }
                            if (EventMemory[i].Frame > 29)
                            {
                                EventMemory[i].Frame = 255;
                            }
                        }
                        break;
                }

                PopulateGrid();
            }
        }

        // updates the grid when the memory contents change
        // doesn't change the contents of the arrays, this is just
        // for display of the 100 events in table form
        // The table has a different index compared to the 
        // Event struct index; so we find the event # in each row
        // and use it to find the event in the Event array.
        // this is because the rows inside the table move around
        private void PopulateGrid()
        {
            Loading = true;

            int hour = 255;
            int minute = 255;
            int second = 255;
            int frame = 255;
            int output = 0;
            int EventNumber = 0;

            for (int Row = 0; Row < 100; Row++)
            {
                EventNumber = GetEventNumber(Row); // find the event number from 0 to 99 in the first column
                for (int col = 1; col < 6; col++)
                {
                    if (col == 1) // hour
                    {
                        hour = EventMemory[EventNumber].Hour;

                        // print * if the hour is not set
                        if (hour == 255)
                        {
                            dgv1.Rows[Row].Cells[1].Value = "*";
                        }
                        else
                        {
                            dgv1.Rows[Row].Cells[1].Value = hour.ToString(@"D2");
                        }
                    }

                    if (col == 2) // minute
                    {
                        minute = EventMemory[EventNumber].Minute;

                        // print * if the minute is not set
                        if (minute == 255)
                        {
                            dgv1.Rows[Row].Cells[2].Value = "*";
                        }
                        else
                        {
                            dgv1.Rows[Row].Cells[2].Value = minute.ToString(@"D2");
                        }
                    }

                    if (col == 3) // second
                    {
                        second = EventMemory[EventNumber].Second;

                        // print * if the second is not set
                        if (second == 255)
                        {
                            dgv1.Rows[Row].Cells[3].Value = "*";
                        }
                        else
                        {
                            dgv1.Rows[Row].Cells[3].Value = second.ToString(@"D2");
                        }
                    }

                    if (col == 4) // frame
                    {
                        frame = EventMemory[EventNumber].Frame;

                        // print * if the frame is not set
                        if (frame == 255)
                        {
                            dgv1.Rows[Row].Cells[4].Value = "*";
                        }
                        else
                        {
                            dgv1.Rows[Row].Cells[4].Value=frame.ToString(@"D2");
                        }
                    }

                    if (col == 5) // output
                    {
                        output = EventMemory[EventNumber].Output;
                        dgv1.Rows[Row].Cells[5].Value = output.ToString(@"D2");
                    }

                }
            }

            dgv1.CurrentCell = dgv1[1, 0];
            Loading = false;
        }

        // convert the BCD number received from the 748 into a decimal number 
        private byte Bcd_To_Decimal(byte val)
        {
            int Val = val;

            if (0 <= Val && Val <= 9)
            {
                return (byte)Val;
            }
            else if (16 <= Val && Val <= 25)
            {
                Val -= 6;
                return (byte)Val;
            }
            else if (32 <= Val && Val <= 41)
            {
                Val -= 12;
                return (byte)Val;
            }
            else if (48 <= Val && Val <= 57)
            {
                Val -= 18;
                return (byte)Val;
            }
            else if (64 <= Val && Val <= 73)
            {
                Val -= 24;
                return (byte)Val;
            }
            else if (80 <= Val && Val <= 89)
            {
                Val -= 30;
                return (byte)Val;
            }
            else if (96 <= Val && Val <= 105)
            {
                Val -= 36;
                return (byte)Val;
            }
            else if (112 <= Val && Val <= 121)
            {
                Val -= 42;
                return (byte)Val;
            }
            else if (128 <= Val && Val <= 137)
            {
                Val -= 48;
                return (byte)Val;
            }
            else if (144 <= Val && Val <= 153)
            {
                Val -= 54;
                return (byte)Val;
            }
            else
                return (byte)Val;
        }

        // take the data in the grid and set it to the values in the array of 100 Event structs
        private void UpdateHour()
        {
            int EventNumber = 0;
            for (int row = 0; row < 100; row++)
            {
                EventNumber = GetEventNumber(row); // find the row with Number = 0 to 99 in the first column
                EventMemory[EventNumber].Hour = GetByteFromCell(row, 1);
            }
        }

        // take the data in the grid and set it to the values in the array of 100 Event structs
        private void UpdateMinute()
        {
            int EventNumber = 0;
            for (int row = 0; row < 100; row++)
            {
                EventNumber = GetEventNumber(row);
                EventMemory[EventNumber].Minute = GetByteFromCell(row, 2);
            }

            for (int EventNum = 0; EventNum < 100; EventNum++)
            {
                if (EventMemory[EventNum].Minute == 255)
                    EventMemory[EventNum].Hour = 255;
            }
        }

        // take the data in the grid and set it to the values in the array of 100 Event structs
        private void UpdateSecond()
        {
            int EventNumber = 0;
            for (int row = 0; row < 100; row++)
            {
                EventNumber = GetEventNumber(row);
                EventMemory[EventNumber].Second = GetByteFromCell(row, 3);
            }

            for (int EventNum = 0; EventNum < 100; EventNum++)
            {
                if (EventMemory[EventNum].Second == 255)
                {
                    EventMemory[EventNum].Hour = 255;
                    EventMemory[EventNum].Minute = 255;
                }
            }
        }

        // take the data in the grid and set it to the values in the array of 100 Event structs
        private void UpdateFrame()
        {
            int EventNumber = 0;
            for (int row = 0; row < 100; row++)
            {
                EventNumber = GetEventNumber(row);
                EventMemory[EventNumber].Frame = GetByteFromCell(row, 4);
            }

            for (int EventNum = 0; EventNum < 100; EventNum++)
            {
                if (EventMemory[EventNum].Frame == 255)
                {
                    EventMemory[EventNum].Hour = 255;
                    EventMemory[EventNum].Minute = 255;
                    EventMemory[EventNum].Second = 255;
                }
            }
        }

        // take the data in the grid and set it to the values in the array of 100 Event structs
        private void UpdateOutput()
        {
            int EventNumber = 0;
            for (int row = 0; row < 100; row++)
            {
                EventNumber = GetEventNumber(row);
                EventMemory[EventNumber].Output = GetByteFromCell(row, 5);
            }
        }

        // get the contents of a table cell and convert it to a byte
        private byte GetByteFromCell(int row, int cell)
        {
            string text = "";

            text = dgv1.Rows[row].Cells[cell].Value.ToString();

            if (text == "00")
                return 0x00;
            else if (text == "01")
                return 0x01;
            else if (text == "02")
                return 0x02;
            else if (text == "03")
                return 0x03;
            else if (text == "04")
                return 0x04;
            else if (text == "05")
                return 0x05;
            else if (text == "06")
                return 0x06;
            else if (text == "07")
                return 0x07;
            else if (text == "08")
                return 0x08;
            else if (text == "09")
                return 0x09;
            else if (text == "10")
                return 0x0A;
            else if (text == "11")
                return 0x0B;
            else if (text == "12")
                return 0x0C;
            else if (text == "13")
                return 0x0D;
            else if (text == "14")
                return 0x0E;
            else if (text == "15")
                return 0x0F;
            else if (text == "16")
                return 0x10;
            else if (text == "17")
                return 0x11;
            else if (text == "18")
                return 0x12;
            else if (text == "19")
                return 0x13;
            else if (text == "20")
                return 0x14;
            else if (text == "21")
                return 0x15;
            else if (text == "22")
                return 0x16;
            else if (text == "23")
                return 0x17;
            else if (text == "24")
                return 0x18;
            else if (text == "25")
                return 0x19;
            else if (text == "26")
                return 0x1A;
            else if (text == "27")
                return 0x1B;
            else if (text == "28")
                return 0x1C;
            else if (text == "29")
                return 0x1D;
            else if (text == "30")
                return 0x1E;
            else if (text == "31")
                return 0x1F;
            else if (text == "32")
                return 0x20;
            else if (text == "33")
                return 0x21;
            else if (text == "34")
                return 0x22;
            else if (text == "35")
                return 0x23;
            else if (text == "36")
                return 0x24;
            else if (text == "37")
                return 0x25;
            else if (text == "38")
                return 0x26;
            else if (text == "39")
                return 0x27;
            else if (text == "40")
                return 0x28;
            else if (text == "41")
                return 0x29;
            else if (text == "42")
                return 0x2A;
            else if (text == "43")
                return 0x2B;
            else if (text == "44")
                return 0x2C;
            else if (text == "45")
                return 0x2D;
            else if (text == "46")
                return 0x2E;
            else if (text == "47")
                return 0x2F;
            else if (text == "48")
                return 0x30;
            else if (text == "49")
                return 0x31;
            else if (text == "50")
                return 0x32;
            else if (text == "51")
                return 0x33;
            else if (text == "52")
                return 0x34;
            else if (text == "53")
                return 0x35;
            else if (text == "54")
                return 0x36;
            else if (text == "55")
                return 0x37;
            else if (text == "56")
                return 0x38;
            else if (text == "57")
                return 0x39;
            else if (text == "58")
                return 0x3A;
            else if (text == "59")
                return 0x3B;
            else if (cell == 5 && text.Length == 2 && text.All(char.IsDigit)) // output 60 - 99
                return byte.Parse(text);
            else
                return 0xFF;
        }

        // get the event number (0 to 99) shown in the first column of a grid row,
        // the rows may be sorted so the row index is not the event index
        private int GetEventNumber(int row)
        {
            string text = "";

            text = dgv1.Rows[row].Cells[0].Value.ToString();


            if (text == "001")
                return 0;
            else if (text == "002")
                return 1;
            else if (text == "003")
                return 2;
            else if (text == "004")
                return 3;
            else if (text == "005")
                return 4;
            else if (text == "006")
                return 5;
            else if (text == "007")
                return 6;
            else if (text == "008")
                return 7;
            else if (text == "009")
                return 8;
            else if (text == "010")
                return 9;
            else if (text == "011")
                return 10;
            else if (text == "012")
                return 11;
            else if (text == "013")
                return 12;
            else if (text == "014")
                return 13;
            else if (text == "015")
                return 14;
            else if (text == "016")
                return 15;
            else if (text == "017")
                return 16;
            else if (text == "018")
                return 17;
            else if (text == "019")
                return 18;
            else if (text == "020")
                return 19;
            else if (text == "021")
                return 20;
            else if (text == "022")
                return 21;
            else if (text == "023")
                return 22;
            else if (text == "024")
                return 23;
            else if (text == "025")
                return 24;
            else if (text == "026")
                return 25;
            else if (text == "027")
                return 26;
            else if (text == "028")
                return 27;
            else if (text == "029")
                return 28;
            else if (text == "030")
                return 29;
            else if (text == "031")
                return 30;
            else if (text == "032")
                return 31;
            else if (text == "033")
                return 32;
            else if (text == "034")
                return 33;
            else if (text == "035")
                return 34;
            else if (text == "036")
                return 35;
            else if (text == "037")
                return 36;
            else if (text == "038")
                return 37;
            else if (text == "039")
                return 38;
            else if (text == "040")
                return 39;
            else if (text == "041")
                return 40;
            else if (text == "042")
                return 41;
            else if (text == "043")
                return 42;
            else if (text == "044")
                return 43;
            else if (text == "045")
                return 44;
            else if (text == "046")
                return 45;
            else if (text == "047")
                return 46;
            else if (text == "048")
                return 47;
            else if (text == "049")
                return 48;
            else if (text == "050")
                return 49;
            else if (text == "051")
                return 50;
            else if (text == "052")
                return 51;
            else if (text == "053")
                return 52;
            else if (text == "054")
                return 53;
            else if (text == "055")
                return 54;
            else if (text == "056")
                return 55;
            else if (text == "057")
                return 56;
            else if (text == "058")
                return 57;
            else if (text == "059")
                return 58;
            else if (text == "060")
                return 59;
            else if (text == "061")
                return 60;
            else if (text == "062")
                return 61;
            else if (text == "063")
                return 62;
            else if (text == "064")
                return 63;
            else if (text == "065")
                return 64;
            else if (text == "066")
                return 65;
            else if (text == "067")
                return 66;
            else if (text == "068")
                return 67;
            else if (text == "069")
                return 68;
            else if (text == "070")
                return 69;
            else if (text == "071")
                return 70;
            else if (text == "072")
                return 71;
            else if (text == "073")
                return 72;
            else if (text == "074")
                return 73;
            else if (text == "075")
                return 74;
            else if (text == "076")
                return 75;
            else if (text == "077")
                return 76;
            else if (text == "078")
                return 77;
            else if (text == "079")
                return 78;
            else if (text == "080")
                return 79;
            else if (text == "081")
                return 80;
            else if (text == "082")
                return 81;
            else if (text == "083")
                return 82;
            else if (text == "084")
                return 83;
            else if (text == "085")
                return 84;
            else if (text == "086")
                return 85;
            else if (text == "087")
                return 86;
            else if (text == "088")
                return 87;
            else if (text == "089")
                return 88;
            else if (text == "090")
                return 89;
            else if (text == "091")
                return 90;
            else if (text == "092")
                return 91;
            else if (text == "093")
                return 92;
            else if (text == "094")
                return 93;
            else if (text == "095")
                return 94;
            else if (text == "096")
                return 95;
            else if (text == "097")
                return 96;
            else if (text == "098")
                return 97;
            else if (text == "099")
                return 98;
            else if (text == "100")
                return 99;
            else
                return 0;
        }

        // opens the help file in the program folder
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Help.ShowHelp(this, @"file://" + Application.StartupPath + @"\ES-748 Help.htm");
            }
            catch (ArgumentException)
            {
                MessageBox.Show(@"Help file not found.");
            }
        }

        // check an edited cell against the range allowed for its column and the frame rate
        private void dgv1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (Loading == false)
            {
                string text = "";

                switch (IDCode)
                {
                    case TWENTY_FOUR_FRAME: // 24 Frame Code
                        try
                        {
                            try
                            {
                                text = dgv1[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                text = "*";
                            }

                            if (CellValueChanged == false)
                            {
                                if (e.ColumnIndex == 1) // hour
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 23 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 2) // minute
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 3) // second
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 4) // frame
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 23 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 5) // output
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59" ||
                                        text == "60" || text == "61" || text == "62" || text == "63" || text == "64" ||
                                        text == "65" || text == "66" || text == "67" || text == "68" || text == "69" ||
                                        text == "70" || text == "71" || text == "72" || text == "73" || text == "74" ||
                                        text == "75" || text == "76" || text == "77" || text == "78" || text == "79" ||
                                        text == "80" || text == "81" || text == "82" || text == "83" || text == "84" ||
                                        text == "85" || text == "86" || text == "87" || text == "88" || text == "89" ||
                                        text == "90" || text == "91" || text == "92" || text == "93" || text == "94" ||
                                        text == "95" || text == "96" || text == "97" || text == "98" || text == "99")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 99.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                }
                            }
                            else
                            {
                                CellValueChanged = false;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            break;
                        }
                        break;

                    case TWENTY_FIVE_FRAME: // 25 Frame Code
                        try
                        {
                            try
                            {
                                text = dgv1[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                text = "*";
                            }

                            if (CellValueChanged == false)
                            {
                                if (e.ColumnIndex == 1) // hour
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 23 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 2) // minute
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 3) // second
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 4) // frame
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 24 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 5) // output
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59" ||
                                        text == "60" || text == "61" || text == "62" || text == "63" || text == "64" ||
                                        text == "65" || text == "66" || text == "67" || text == "68" || text == "69" ||
                                        text == "70" || text == "71" || text == "72" || text == "73" || text == "74" ||
                                        text == "75" || text == "76" || text == "77" || text == "78" || text == "79" ||
                                        text == "80" || text == "81" || text == "82" || text == "83" || text == "84" ||
                                        text == "85" || text == "86" || text == "87" || text == "88" || text == "89" ||
                                        text == "90" || text == "91" || text == "92" || text == "93" || text == "94" ||
                                        text == "95" || text == "96" || text == "97" || text == "98" || text == "99")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 99.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                }
                            }
                            else
                            {
                                CellValueChanged = false;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            break;
                        }
                        break;

                    case THIRTY_FRAME_NDF: // 30 Frame NDF Code
                        try
                        {
                            try
                            {
                                text = dgv1[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                text = "*";
                            }

                            if (CellValueChanged == false)
                            {
                                if (e.ColumnIndex == 1) // hour
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 23 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 2) // minute
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 3) // second
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 4) // frame
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 29 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 5) // output
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59" ||
                                        text == "60" || text == "61" || text == "62" || text == "63" || text == "64" ||
                                        text == "65" || text == "66" || text == "67" || text == "68" || text == "69" ||
                                        text == "70" || text == "71" || text == "72" || text == "73" || text == "74" ||
                                        text == "75" || text == "76" || text == "77" || text == "78" || text == "79" ||
                                        text == "80" || text == "81" || text == "82" || text == "83" || text == "84" ||
                                        text == "85" || text == "86" || text == "87" || text == "88" || text == "89" ||
                                        text == "90" || text == "91" || text == "92" || text == "93" || text == "94" ||
                                        text == "95" || text == "96" || text == "97" || text == "98" || text == "99")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 99.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                }
                            }
                            else
                            {
                                CellValueChanged = false;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            break;
                        }
                        break;

                    case THIRTY_FRAME_DF: // 30 Frame DF Code
                        try
                        {
                            try
                            {
                                text = dgv1[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                text = "*";
                            }

                            if (CellValueChanged == false)
                            {
                                if (e.ColumnIndex == 1) // hour
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 23 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 2) // minute
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 3) // second
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 4) // frame
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 29 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 5) // output
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59" ||
                                        text == "60" || text == "61" || text == "62" || text == "63" || text == "64" ||
                                        text == "65" || text == "66" || text == "67" || text == "68" || text == "69" ||
                                        text == "70" || text == "71" || text == "72" || text == "73" || text == "74" ||
                                        text == "75" || text == "76" || text == "77" || text == "78" || text == "79" ||
                                        text == "80" || text == "81" || text == "82" || text == "83" || text == "84" ||
                                        text == "85" || text == "86" || text == "87" || text == "88" || text == "89" ||
                                        text == "90" || text == "91" || text == "92" || text == "93" || text == "94" ||
                                        text == "95" || text == "96" || text == "97" || text == "98" || text == "99")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 99.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                }
                            }
                            else
                            {
                                CellValueChanged = false;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            break;
                        }
                        break;

                    // Check the input range of the no time code datagridview
                    case NO_TIME_CODE_INFO: // No Time Code Present
                        try
                        {
                            try
                            {
                                text = dgv1[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                text = "*";
                            }

                            if (CellValueChanged == false)
                            {
                                if (e.ColumnIndex == 1) // hour
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 23 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 2) // minute
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 3) // second
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 59 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 4) // frame
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 29 or *.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 5) // output
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59" ||
                                        text == "60" || text == "61" || text == "62" || text == "63" || text == "64" ||
                                        text == "65" || text == "66" || text == "67" || text == "68" || text == "69" ||
                                        text == "70" || text == "71" || text == "72" || text == "73" || text == "74" ||
                                        text == "75" || text == "76" || text == "77" || text == "78" || text == "79" ||
                                        text == "80" || text == "81" || text == "82" || text == "83" || text == "84" ||
                                        text == "85" || text == "86" || text == "87" || text == "88" || text == "89" ||
                                        text == "90" || text == "91" || text == "92" || text == "93" || text == "94" ||
                                        text == "95" || text == "96" || text == "97" || text == "98" || text == "99")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 99.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                }
                            }
                            else
                            {
                                CellValueChanged = false;
                            }
                        }

                        catch (ArgumentOutOfRangeException)
                        {
                            break;
                        }
                        break;

                    default: // no valid ID code received yet, only the output may be changed
                        try
                        {
                            try
                            {
                                text = dgv1[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                            catch (NullReferenceException)
                            {
                                text = "*";
                            }

                            if (CellValueChanged == false)
                            {
                                if (e.ColumnIndex == 1) // hour
                                {
                                    if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"This column may not be changed.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 2) // minute
                                {
                                    if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"This column may not be changed.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 3) // second
                                {
                                    if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"This column may not be changed.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 4) // frame
                                {
                                    if (text == "*")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"This column may not be changed.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "*";
                                    }
                                }
                                else if (e.ColumnIndex == 5) // output
                                {
                                    // service the 0-9 column contents
                                    if (text == "0")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                    else if (text == "1")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "01";
                                    }
                                    else if (text == "2")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "02";
                                    }
                                    else if (text == "3")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "03";
                                    }
                                    else if (text == "4")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "04";
                                    }
                                    else if (text == "5")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "05";
                                    }
                                    else if (text == "6")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "06";
                                    }
                                    else if (text == "7")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "07";
                                    }
                                    else if (text == "8")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "08";
                                    }
                                    else if (text == "9")
                                    {
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "09";
                                    }
                                    else if (text == "00" || text == "01" || text == "02" || text == "03" || text == "04" ||
                                        text == "05" || text == "06" || text == "07" || text == "08" || text == "09" ||
                                        text == "10" || text == "11" || text == "12" || text == "13" || text == "14" ||
                                        text == "15" || text == "16" || text == "17" || text == "18" || text == "19" ||
                                        text == "20" || text == "21" || text == "22" || text == "23" || text == "24" ||
                                        text == "25" || text == "26" || text == "27" || text == "28" || text == "29" ||
                                        text == "30" || text == "31" || text == "32" || text == "33" || text == "34" ||
                                        text == "35" || text == "36" || text == "37" || text == "38" || text == "39" ||
                                        text == "40" || text == "41" || text == "42" || text == "43" || text == "44" ||
                                        text == "45" || text == "46" || text == "47" || text == "48" || text == "49" ||
                                        text == "50" || text == "51" || text == "52" || text == "53" || text == "54" ||
                                        text == "55" || text == "56" || text == "57" || text == "58" || text == "59" ||
                                        text == "60" || text == "61" || text == "62" || text == "63" || text == "64" ||
                                        text == "65" || text == "66" || text == "67" || text == "68" || text == "69" ||
                                        text == "70" || text == "71" || text == "72" || text == "73" || text == "74" ||
                                        text == "75" || text == "76" || text == "77" || text == "78" || text == "79" ||
                                        text == "80" || text == "81" || text == "82" || text == "83" || text == "84" ||
                                        text == "85" || text == "86" || text == "87" || text == "88" || text == "89" ||
                                        text == "90" || text == "91" || text == "92" || text == "93" || text == "94" ||
                                        text == "95" || text == "96" || text == "97" || text == "98" || text == "99")
                                    {
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = text;
                                    }
                                    else
                                    {
                                        MessageBox.Show(@"Enter a number from 0 - 99.", @"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        CellValueChanged = true;
                                        dgv1[e.ColumnIndex, e.RowIndex].Value = "00";
                                    }
                                }
                            }
                            else
                            {
                                CellValueChanged = false;
                            }
                        }
                        catch (ArgumentOutOfRangeException)
                        {
                            break;
                        }
                        break;
                }
            }
        }

        private void frm748_Load(object sender, EventArgs e)
        {
        }
    }
}
