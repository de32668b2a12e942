// Stand-in for OpenCvSharp's VideoCapture (a webcam). The machine has no camera: device 0 is a
// generated camera whose 640x480 frames show a colour gradient that moves with each frame and the
// current date and time; any other device index fails to open.
using System;
using System.Threading;

namespace OpenCvSharp
{
    public class VideoCapture : IDisposable
    {
        const int FrameWidth = 640;
        const int FrameHeight = 480;
        // About 15 frames a second; Read waits for the next frame as a camera does.
        const int FrameIntervalMs = 66;
        // A camera takes a moment to start streaming after it is opened.
        const int StartupMs = 300;

        readonly object sync = new object();
        bool opened;
        long frameNumber;
        DateTime nextFrameAt;

        public VideoCapture()
        {
        }

        public VideoCapture(int index, VideoCaptureAPIs apiPreference = VideoCaptureAPIs.ANY)
        {
            Open(index, apiPreference);
        }

        public static VideoCapture FromCamera(int index, VideoCaptureAPIs apiPreference = VideoCaptureAPIs.ANY)
        {
            return new VideoCapture(index, apiPreference);
        }

        public bool IsDisposed { get; private set; }

        public bool Open(int index, VideoCaptureAPIs apiPreference = VideoCaptureAPIs.ANY)
        {
            ThrowIfDisposed();
            Release();
            if (index != 0)
            {
                return false;
            }
            Thread.Sleep(StartupMs);
            lock (sync)
            {
                if (IsDisposed)
                {
                    return false;
                }
                opened = true;
                frameNumber = 0;
                nextFrameAt = DateTime.UtcNow;
            }
            return true;
        }

        public bool IsOpened()
        {
            lock (sync)
            {
                return opened;
            }
        }

        /// <summary>
        /// Waits for the next frame and writes it into image. A capture that is not open leaves
        /// image empty and returns false.
        /// </summary>
        public bool Read(Mat image)
        {
            if (image == null)
            {
                throw new ArgumentNullException(nameof(image));
            }
            ThrowIfDisposed();
            DateTime due;
            lock (sync)
            {
                if (!opened)
                {
                    image.Release();
                    return false;
                }
                due = nextFrameAt;
                DateTime now = DateTime.UtcNow;
                nextFrameAt = (due > now ? due : now).AddMilliseconds(FrameIntervalMs);
            }
            TimeSpan wait = due - DateTime.UtcNow;
            if (wait > TimeSpan.Zero)
            {
                Thread.Sleep(wait);
            }
            long number;
            lock (sync)
            {
                ThrowIfDisposed();
                if (!opened)
                {
                    image.Release();
                    return false;
                }
                number = frameNumber++;
            }
            image.Create(FrameHeight, FrameWidth);
            DrawFrame(image, number, DateTime.Now);
            return true;
        }

        public void Release()
        {
            lock (sync)
            {
                opened = false;
            }
        }

        public void Dispose()
        {
            lock (sync)
            {
                opened = false;
                IsDisposed = true;
            }
        }

        void ThrowIfDisposed()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(nameof(VideoCapture));
            }
        }

        static void DrawFrame(Mat image, long number, DateTime time)
        {
            byte[] data = image.Data;
            int shift = (int)(number * 8 % FrameWidth);
            for (int y = 0; y < FrameHeight; y++)
            {
                int row = y * FrameWidth * 3;
                byte green = (byte)(y * 255 / (FrameHeight - 1));
                for (int x = 0; x < FrameWidth; x++)
                {
                    int blue = (x + shift) % FrameWidth * 255 / (FrameWidth - 1);
                    int i = row + x * 3;
                    data[i] = (byte)blue;
                    data[i + 1] = green;
                    data[i + 2] = (byte)(255 - (blue + green) / 2);
                }
            }
            FillRect(data, 40, 150, 560, 180, 32, 32, 32);
            DrawText(data, time.ToString("yyyy-MM-dd"), 60, 165);
            DrawText(data, time.ToString("HH:mm:ss.ff"), 60, 250);
        }

        // Seven-segment glyphs: bits a (top), b (top right), c (bottom right), d (bottom),
        // e (bottom left), f (top left), g (middle).
        static readonly int[] DigitSegments = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };
        const int GlyphW = 30;
        const int GlyphH = 60;
        const int Stroke = 6;
        const int Advance = 44;

        static void DrawText(byte[] data, string text, int left, int top)
        {
            int x = left;
            foreach (char c in text)
            {
                if (c >= '0' && c <= '9')
                {
                    DrawSegments(data, DigitSegments[c - '0'], x, top);
                    x += Advance;
                }
                else if (c == '-')
                {
                    DrawSegments(data, 0x40, x, top);
                    x += Advance;
                }
                else if (c == ':')
                {
                    FillRect(data, x, top + GlyphH / 3 - Stroke / 2, Stroke, Stroke, 255, 255, 255);
                    FillRect(data, x, top + GlyphH * 2 / 3 - Stroke / 2, Stroke, Stroke, 255, 255, 255);
                    x += Stroke * 3;
                }
                else if (c == '.')
                {
                    FillRect(data, x, top + GlyphH - Stroke, Stroke, Stroke, 255, 255, 255);
                    x += Stroke * 3;
                }
                else
                {
                    x += Advance;
                }
            }
        }

        static void DrawSegments(byte[] data, int bits, int x, int y)
        {
            int half = GlyphH / 2;
            if ((bits & 0x01) != 0) FillRect(data, x, y, GlyphW, Stroke, 255, 255, 255);
            if ((bits & 0x02) != 0) FillRect(data, x + GlyphW - Stroke, y, Stroke, half, 255, 255, 255);
            if ((bits & 0x04) != 0) FillRect(data, x + GlyphW - Stroke, y + half, Stroke, half, 255, 255, 255);
            if ((bits & 0x08) != 0) FillRect(data, x, y + GlyphH - Stroke, GlyphW, Stroke, 255, 255, 255);
            if ((bits & 0x10) != 0) FillRect(data, x, y + half, Stroke, half, 255, 255, 255);
            if ((bits & 0x20) != 0) FillRect(data, x, y, Stroke, half, 255, 255, 255);
            if ((bits & 0x40) != 0) FillRect(data, x, y + half - Stroke / 2, GlyphW, Stroke, 255, 255, 255);
        }

        static void FillRect(byte[] data, int x, int y, int w, int h, byte r, byte g, byte b)
        {
            for (int yy = Math.Max(0, y); yy < Math.Min(FrameHeight, y + h); yy++)
            {
                for (int xx = Math.Max(0, x); xx < Math.Min(FrameWidth, x + w); xx++)
                {
                    int i = (yy * FrameWidth + xx) * 3;
                    data[i] = b;
                    data[i + 1] = g;
                    data[i + 2] = r;
                }
            }
        }
    }
}
