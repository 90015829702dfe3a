// Stand-in for the ES-748 timecode event generator, to run and test the editor without the hardware.
// It answers the editor's commands on the device end of a pty pair (es748-port.sh), computing every
// answer from the time code format it is started with and the events the editor has written to it.
// ES748Device <device end of the pty>; the environment variable ES748_FORMAT sets the format
// as its ID code in hex: 20 24 frame (the default), 21 25 frame, 22 30 frame NDF, 23 30 frame DF,
// 2F no time code.
using System;
using System.Collections.Generic;
using System.IO;

namespace ES_748.Stubs
{
    public class ES748Device
    {
        private const byte CMD_SET_MEMORY = 0x00;
        private const byte CMD_MANUAL_OUTPUT_COMMAND = 0x01;
        private const byte CMD_MEMORY_DUMP = 0x03;
        private const byte CMD_REQUEST_ID_CODE = 0x04;
        private const byte END_MARKER = 0xFA;
        private const byte DUMP_END_CHAR = 0xFE;
        private const byte NOT_SET = 255;

        // the format of the time code input, the answer to CMD_REQUEST_ID_CODE
        public byte Format;

        // the 100 events, times as plain values (255 when not set)
        public byte[] Hour = new byte[100];
        public byte[] Minute = new byte[100];
        public byte[] Second = new byte[100];
        public byte[] Frame = new byte[100];
        public byte[] Output = new byte[100];

        // a device that has just started holds no events
        public ES748Device(byte format)
        {
            Format = format;
            for (int i = 0; i < 100; i++)
                Hour[i] = Minute[i] = Second[i] = Frame[i] = NOT_SET;
        }

        public static void Main(string[] args)
        {
            string format = Environment.GetEnvironmentVariable("ES748_FORMAT") ?? "20";
            new ES748Device(Convert.ToByte(format, 16)).Run(args[0]);
        }

        // Executes the commands read from the device end of the port until it closes.
        // Every command is its data bytes, then the command byte, then 0xFA.
        public void Run(string deviceEnd)
        {
            List<byte> command = new List<byte>();
            byte[] buffer = new byte[1024];
            int count;

            // a read and a write stream: Mono's FileStream would write out again what it has read
            using (FileStream input = new FileStream(deviceEnd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream output = new FileStream(deviceEnd, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                try
                {
                    while ((count = input.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            if (buffer[i] != END_MARKER)
                            {
                                command.Add(buffer[i]);
                                continue;
                            }

                            byte[] answer = Execute(command);
                            command.Clear();
                            if (answer != null)
                            {
                                output.Write(answer, 0, answer.Length);
                                output.Flush();
                            }
                        }
                    }
                }
                catch (IOException)
                {
                    // the other end of the port has gone
                }
            }
        }

        // Executes one command, returns the answer to send back or null
        private byte[] Execute(List<byte> command)
        {
            if (command.Count == 0)
                return null;

            byte code = command[command.Count - 1];
            List<byte> data = command.GetRange(0, command.Count - 1);

            switch (code)
            {
                case CMD_REQUEST_ID_CODE:
                    return new byte[] { Format };

                case CMD_SET_MEMORY: // Output, Hour, Minute, Second, Frame, Number
                    if (data.Count == 6 && data[5] < 100)
                    {
                        int number = data[5];
                        Output[number] = data[0];
                        Hour[number] = data[1];
                        Minute[number] = data[2];
                        Second[number] = data[3];
                        Frame[number] = data[4];
                    }
                    return null;

                case CMD_MEMORY_DUMP: // per event Frame, Second, Minute, Hour in BCD and Output, then the end
                    byte[] dump = new byte[501];
                    for (int number = 0, i = 0; number < 100; number++)
                    {
                        dump[i++] = ToBcd(Frame[number]);
                        dump[i++] = ToBcd(Second[number]);
                        dump[i++] = ToBcd(Minute[number]);
                        dump[i++] = ToBcd(Hour[number]);
                        dump[i++] = Output[number];
                    }
                    dump[500] = DUMP_END_CHAR;
                    return dump;

                case CMD_MANUAL_OUTPUT_COMMAND: // the event number
                    if (data.Count == 1 && data[0] < 100)
                        Console.WriteLine("Event {0:D3} fired: output {1:D2}", data[0] + 1, Output[data[0]]);
                    return null;
            }

            return null;
        }

        private static byte ToBcd(byte value)
        {
            if (value == NOT_SET)
                return NOT_SET;
            return (byte)((value / 10) << 4 | value % 10);
        }
    }
}
