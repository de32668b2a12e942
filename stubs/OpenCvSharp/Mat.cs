// Stand-in for OpenCvSharp's Mat: an image buffer that VideoCapture.Read fills and
// BitmapConverter.ToBitmap reads. Holds 8-bit BGR pixels, row after row, as a camera frame does.
using System;

namespace OpenCvSharp
{
    public class Mat : IDisposable
    {
        internal int Rows;
        internal int Cols;
        internal byte[] Data;

        public Mat()
        {
        }

        public bool Empty()
        {
            return Data == null || Rows == 0 || Cols == 0;
        }

        internal void Create(int rows, int cols)
        {
            if (Data == null || Rows != rows || Cols != cols)
            {
                Rows = rows;
                Cols = cols;
                Data = new byte[rows * cols * 3];
            }
        }

        internal void Release()
        {
            Data = null;
            Rows = 0;
            Cols = 0;
        }

        public void Dispose()
        {
            Release();
        }
    }
}
