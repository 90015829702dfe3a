namespace ES_748
{
    // One of the 100 events in the memory of the 748 device.
    // Number is the event number from 0 to 99, Hour, Minute, Second and Frame
    // hold the time when the Output should be enabled, 255 when not set.
    public class Event
    {
        public byte Number;
        public byte Hour = 255;
        public byte Minute = 255;
        public byte Second = 255;
        public byte Frame = 255;
        public byte Output = 0;
    }
}
