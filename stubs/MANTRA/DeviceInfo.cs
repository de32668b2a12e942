// Stand-in for the MFS100 SDK's DeviceInfo: what the stand-in scanner reports about itself once
// it is initialised (the machine has no fingerprint scanner).
namespace MANTRA
{
    public class DeviceInfo
    {
        public string Make { get; internal set; }
        public string Model { get; internal set; }
        public string SerialNo { get; internal set; }
        public int Width { get; internal set; }
        public int Height { get; internal set; }
    }
}
