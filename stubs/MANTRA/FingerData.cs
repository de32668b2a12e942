// Stand-in for the MFS100 SDK's FingerData (a device the machine does not have): one image from
// the stand-in scanner with the values read from it and the templates (digests of its pixels).
using System.Drawing;

namespace MANTRA
{
    public class FingerData
    {
        public Bitmap FingerImage { get; internal set; }
        public byte[] ISOTemplate { get; internal set; }
        public byte[] ANSITemplate { get; internal set; }
        public int Quality { get; internal set; }
        public int Nfiq { get; internal set; }
        public int Bpp { get; internal set; }
        public int GrayScale { get; internal set; }
        public double InArea { get; internal set; }
        public double InHeight { get; internal set; }
        public double InWidth { get; internal set; }
        public int Resolution { get; internal set; }
        public int WSQCompressRatio { get; internal set; }
        public string WSQInfo { get; internal set; }
    }
}
