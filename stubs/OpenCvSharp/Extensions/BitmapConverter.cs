// Stand-in for OpenCvSharp.Extensions' BitmapConverter (package OpenCvSharp4.Extensions): turns a
// frame of the stand-in camera (8-bit BGR Mat) into a System.Drawing.Bitmap.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace OpenCvSharp.Extensions
{
    public static class BitmapConverter
    {
        public static Bitmap ToBitmap(Mat src)
        {
            if (src == null)
            {
                throw new ArgumentNullException(nameof(src));
            }
            if (src.Empty())
            {
                throw new ArgumentException("The Mat is empty.", nameof(src));
            }
            Bitmap bitmap = new Bitmap(src.Cols, src.Rows, PixelFormat.Format24bppRgb);
            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, src.Cols, src.Rows), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                // Format24bppRgb stores each pixel as blue, green, red: the Mat's order.
                int rowBytes = src.Cols * 3;
                for (int y = 0; y < src.Rows; y++)
                {
                    Marshal.Copy(src.Data, y * rowBytes, bits.Scan0 + y * bits.Stride, rowBytes);
                }
            }
            finally
            {
                bitmap.UnlockBits(bits);
            }
            return bitmap;
        }
    }
}
