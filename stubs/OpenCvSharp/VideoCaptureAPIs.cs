// Stand-in for OpenCvSharp's VideoCaptureAPIs (capture back-end preference). The stand-in camera
// has a single back-end, so only the value the callers pass is declared.
namespace OpenCvSharp
{
    public enum VideoCaptureAPIs
    {
        ANY = 0,
    }
}
