// Part of the stand-in for the MFS100 fingerprint scanner SDK (the machine has no fingerprint
// scanner). FingerSample draws a finger as the sensor would see it: ridges are a cosine of a phase
// made of concentric ellipses around a core, a gentle warp and a few spiral points (each adds one
// ridge, which is where a ridge ends or forks). FingerScan measures such an image (quality, size)
// and takes the minutiae from its pixels for the ISO 19794-2 and ANSI INCITS 378 templates.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;

namespace MANTRA
{
    internal sealed class FingerSample
    {
        readonly int width;
        readonly int height;
        readonly double[] ridge;
        readonly Random noise;

        public FingerSample(int width, int height, int seed)
        {
            this.width = width;
            this.height = height;
            Random random = new Random(seed);
            noise = new Random(random.Next());
            double coreX = width * (0.4 + 0.2 * random.NextDouble());
            double coreY = height * (0.38 + 0.16 * random.NextDouble());
            double stretch = 1.2 + 0.3 * random.NextDouble();
            double period = 8.5 + 2.0 * random.NextDouble();
            double warp = 0.6 + 1.2 * random.NextDouble();
            double warpFx = (0.01 + 0.02 * random.NextDouble()) * (random.Next(2) == 0 ? -1 : 1);
            double warpFy = 0.01 + 0.02 * random.NextDouble();
            double warpPhase = 2 * Math.PI * random.NextDouble();
            int spirals = 12 + random.Next(12);
            double[] sx = new double[spirals];
            double[] sy = new double[spirals];
            int[] sign = new int[spirals];
            for (int i = 0; i < spirals; i++)
            {
                double angle = 2 * Math.PI * random.NextDouble();
                double radius = 0.15 + 0.65 * Math.Sqrt(random.NextDouble());
                sx[i] = width / 2.0 + Math.Cos(angle) * radius * width * 0.38;
                sy[i] = height * 0.52 + Math.Sin(angle) * radius * height * 0.44;
                sign[i] = i % 2 == 0 ? 1 : -1;
            }

            ridge = new double[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double dx = x - coreX;
                    double dy = (y - coreY) / stretch;
                    double phase = 2 * Math.PI * Math.Sqrt(dx * dx + dy * dy) / period
                        + warp * Math.Sin(warpFx * x + warpFy * y + warpPhase);
                    for (int i = 0; i < spirals; i++)
                    {
                        phase += sign[i] * Math.Atan2(y - sy[i], x - sx[i]);
                    }
                    // 1 on a ridge, 0 in a valley.
                    ridge[y * width + x] = (1 + Math.Cos(phase)) / 2;
                }
            }
        }

        /// <summary>
        /// The sensor image (one gray byte per pixel, 255 white) while the finger presses with the
        /// given pressure (0 to 1): a lighter touch covers less of the sensor and shows fainter ridges.
        /// </summary>
        public byte[] Render(double pressure)
        {
            byte[] gray = new byte[width * height];
            double grow = 0.7 + 0.3 * pressure;
            double ax = width * 0.40 * grow;
            double ay = height * 0.46 * grow;
            double cx = width / 2.0;
            double cy = height * 0.52;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double rx = (x - cx) / ax;
                    double ry = (y - cy) / ay;
                    double edge = Math.Max(0, Math.Min(1, (1 - Math.Sqrt(rx * rx + ry * ry)) / 0.08));
                    double value = 245 - 205 * pressure * edge * ridge[y * width + x] + noise.Next(-8, 9);
                    gray[y * width + x] = (byte)Math.Max(0, Math.Min(255, value));
                }
            }
            return gray;
        }
    }

    internal static class FingerScan
    {
        const int Block = 16;
        // A block whose pixels vary less than this shows no ridges (sensor noise only).
        const double ForegroundStdDev = 14;
        // Ridge contrast at which a block counts as fully clear.
        const double FullContrastStdDev = 80;
        // Share of the sensor a well placed finger covers.
        const double FullCoverage = 0.5;
        const int MaxMinutiae = 60;

        /// <summary>The image and the values measured on it (no templates).</summary>
        public static FingerData Measure(byte[] gray, int width, int height, int resolution)
        {
            BlockMap blocks = new BlockMap(gray, width, height);
            int foreground = 0;
            double contrast = 0;
            int minX = int.MaxValue, minY = int.MaxValue, maxX = -1, maxY = -1;
            for (int by = 0; by < blocks.Rows; by++)
            {
                for (int bx = 0; bx < blocks.Cols; bx++)
                {
                    if (!blocks.IsForeground(bx, by))
                    {
                        continue;
                    }
                    foreground++;
                    contrast += blocks.Clarity(bx, by);
                    minX = Math.Min(minX, bx);
                    minY = Math.Min(minY, by);
                    maxX = Math.Max(maxX, bx);
                    maxY = Math.Max(maxY, by);
                }
            }
            int total = blocks.Rows * blocks.Cols;
            int quality = 0;
            double inWidth = 0, inHeight = 0, inArea = 0;
            if (foreground > 0)
            {
                double coverage = Math.Min(1, (double)foreground / total / FullCoverage);
                quality = (int)Math.Round(100 * contrast / foreground * coverage);
                inWidth = Math.Round((maxX - minX + 1) * Block / (double)resolution, 2);
                inHeight = Math.Round((maxY - minY + 1) * Block / (double)resolution, 2);
                inArea = Math.Round(foreground * Block * Block / ((double)resolution * resolution), 2);
            }

            byte[] packed;
            using (MemoryStream stream = new MemoryStream())
            {
                using (DeflateStream deflate = new DeflateStream(stream, CompressionLevel.Optimal, true))
                {
                    deflate.Write(gray, 0, gray.Length);
                }
                packed = stream.ToArray();
            }

            return new FingerData
            {
                FingerImage = ToBitmap(gray, width, height),
                Quality = quality,
                Nfiq = quality >= 80 ? 1 : quality >= 60 ? 2 : quality >= 40 ? 3 : quality >= 20 ? 4 : 5,
                Bpp = 8,
                GrayScale = 256,
                InWidth = inWidth,
                InHeight = inHeight,
                InArea = inArea,
                Resolution = resolution,
                // The stand-in has no WSQ coder; the ratio is that of the raw image deflated.
                WSQCompressRatio = (int)Math.Round((double)gray.Length / packed.Length),
                WSQInfo = "Deflate in place of WSQ: " + gray.Length + " bytes to " + packed.Length + " bytes",
            };
        }

        /// <summary>Adds the ISO and ANSI templates, made from the minutiae found in the image.</summary>
        public static void AddTemplates(FingerData data, byte[] gray, int width, int height, int resolution)
        {
            List<Minutia> minutiae = FindMinutiae(gray, width, height);
            data.ISOTemplate = IsoTemplate(minutiae, width, height, resolution, data.Quality);
            data.ANSITemplate = AnsiTemplate(minutiae, width, height, resolution, data.Quality);
        }

        static Bitmap ToBitmap(byte[] gray, int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            BitmapData bits = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] row = new byte[width * 3];
                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        byte v = gray[y * width + x];
                        row[x * 3] = v;
                        row[x * 3 + 1] = v;
                        row[x * 3 + 2] = v;
                    }
                    Marshal.Copy(row, 0, bits.Scan0 + y * bits.Stride, row.Length);
                }
            }
            finally
            {
                bitmap.UnlockBits(bits);
            }
            return bitmap;
        }

        sealed class BlockMap
        {
            public readonly int Cols;
            public readonly int Rows;
            readonly double[] stdDev;

            public BlockMap(byte[] gray, int width, int height)
            {
                Cols = width / Block;
                Rows = height / Block;
                stdDev = new double[Cols * Rows];
                for (int by = 0; by < Rows; by++)
                {
                    for (int bx = 0; bx < Cols; bx++)
                    {
                        double sum = 0, squares = 0;
                        for (int y = by * Block; y < (by + 1) * Block; y++)
                        {
                            for (int x = bx * Block; x < (bx + 1) * Block; x++)
                            {
                                double v = gray[y * width + x];
                                sum += v;
                                squares += v * v;
                            }
                        }
                        double m = sum / (Block * Block);
                        stdDev[by * Cols + bx] = Math.Sqrt(Math.Max(0, squares / (Block * Block) - m * m));
                    }
                }
            }

            public bool IsForeground(int bx, int by)
            {
                return bx >= 0 && by >= 0 && bx < Cols && by < Rows && stdDev[by * Cols + bx] >= ForegroundStdDev;
            }

            public double Clarity(int bx, int by)
            {
                return Math.Min(1, stdDev[by * Cols + bx] / FullContrastStdDev);
            }
        }

        struct Minutia
        {
            public int X;
            public int Y;
            // 1 ridge ending, 2 ridge bifurcation (the two-bit type of both templates).
            public int Type;
            // Radians, counter-clockwise from the x axis.
            public double Angle;
            public int Quality;
        }

        static List<Minutia> FindMinutiae(byte[] gray, int width, int height)
        {
            BlockMap blocks = new BlockMap(gray, width, height);
            int w = blocks.Cols * Block;
            int h = blocks.Rows * Block;

            // Ridge pixels: darker than the mean of a 17x17 window, in blocks that show ridges.
            long[] integral = new long[(w + 1) * (h + 1)];
            for (int y = 0; y < h; y++)
            {
                long rowSum = 0;
                for (int x = 0; x < w; x++)
                {
                    rowSum += gray[y * width + x];
                    integral[(y + 1) * (w + 1) + x + 1] = integral[y * (w + 1) + x + 1] + rowSum;
                }
            }
            bool[] skeleton = new bool[w * h];
            for (int y = 1; y < h - 1; y++)
            {
                for (int x = 1; x < w - 1; x++)
                {
                    if (!blocks.IsForeground(x / Block, y / Block))
                    {
                        continue;
                    }
                    int x0 = Math.Max(0, x - 8), y0 = Math.Max(0, y - 8);
                    int x1 = Math.Min(w, x + 9), y1 = Math.Min(h, y + 9);
                    long sum = integral[y1 * (w + 1) + x1] - integral[y0 * (w + 1) + x1] - integral[y1 * (w + 1) + x0] + integral[y0 * (w + 1) + x0];
                    double local = (double)sum / ((x1 - x0) * (y1 - y0));
                    skeleton[y * w + x] = gray[y * width + x] < local;
                }
            }
            Thin(skeleton, w, h);

            List<Minutia> found = new List<Minutia>();
            for (int y = 1; y < h - 1; y++)
            {
                for (int x = 1; x < w - 1; x++)
                {
                    if (!skeleton[y * w + x] || !InsideFinger(blocks, x / Block, y / Block))
                    {
                        continue;
                    }
                    List<int> branches = BranchStarts(skeleton, w, x, y);
                    if (branches.Count != 1 && branches.Count != 3)
                    {
                        continue;
                    }
                    // The angle follows the ridge from the minutia: the traced branches summed.
                    double sx = 0, sy = 0;
                    foreach (int start in branches)
                    {
                        int end = Trace(skeleton, w, h, y * w + x, start, 10);
                        double dx = end % w - x, dy = end / w - y;
                        double length = Math.Sqrt(dx * dx + dy * dy);
                        if (length > 0)
                        {
                            sx += dx / length;
                            sy += dy / length;
                        }
                    }
                    found.Add(new Minutia
                    {
                        X = x,
                        Y = y,
                        Type = branches.Count == 1 ? 1 : 2,
                        Angle = (Math.Atan2(-sy, sx) + 2 * Math.PI) % (2 * Math.PI),
                        Quality = (int)Math.Round(100 * blocks.Clarity(x / Block, y / Block)),
                    });
                }
            }

            // Two minutiae closer than a ridge gap are a spur or a break of the thinning: drop both.
            bool[] drop = new bool[found.Count];
            for (int i = 0; i < found.Count; i++)
            {
                for (int j = i + 1; j < found.Count; j++)
                {
                    int dx = found[i].X - found[j].X, dy = found[i].Y - found[j].Y;
                    if (dx * dx + dy * dy < 64)
                    {
                        drop[i] = true;
                        drop[j] = true;
                    }
                }
            }
            List<Minutia> kept = new List<Minutia>();
            for (int i = 0; i < found.Count; i++)
            {
                if (!drop[i])
                {
                    kept.Add(found[i]);
                }
            }
            kept.Sort((a, b) => b.Quality != a.Quality ? b.Quality.CompareTo(a.Quality) : a.Y != b.Y ? a.Y.CompareTo(b.Y) : a.X.CompareTo(b.X));
            if (kept.Count > MaxMinutiae)
            {
                kept.RemoveRange(MaxMinutiae, kept.Count - MaxMinutiae);
            }
            return kept;
        }

        // A minutia near the edge of the print is where the ridges are cut off, not a real one.
        static bool InsideFinger(BlockMap blocks, int bx, int by)
        {
            for (int y = by - 1; y <= by + 1; y++)
            {
                for (int x = bx - 1; x <= bx + 1; x++)
                {
                    if (!blocks.IsForeground(x, y))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        static readonly int[] RingX = { 0, 1, 1, 1, 0, -1, -1, -1 };
        static readonly int[] RingY = { -1, -1, 0, 1, 1, 1, 0, -1 };

        // One neighbour per run of set pixels around (x, y): their count is the crossing number.
        static List<int> BranchStarts(bool[] skeleton, int w, int x, int y)
        {
            List<int> starts = new List<int>();
            for (int i = 0; i < 8; i++)
            {
                int previous = (i + 7) % 8;
                bool on = skeleton[(y + RingY[i]) * w + x + RingX[i]];
                bool before = skeleton[(y + RingY[previous]) * w + x + RingX[previous]];
                if (on && !before)
                {
                    starts.Add((y + RingY[i]) * w + x + RingX[i]);
                }
            }
            return starts;
        }

        static int Trace(bool[] skeleton, int w, int h, int origin, int start, int steps)
        {
            HashSet<int> seen = new HashSet<int> { origin, start };
            int current = start;
            for (int step = 0; step < steps; step++)
            {
                int x = current % w, y = current / w;
                int next = -1;
                for (int i = 0; i < 8 && next < 0; i++)
                {
                    int nx = x + RingX[i], ny = y + RingY[i];
                    int n = ny * w + nx;
                    if (nx >= 0 && ny >= 0 && nx < w && ny < h && skeleton[n] && !seen.Contains(n))
                    {
                        next = n;
                    }
                }
                if (next < 0)
                {
                    break;
                }
                seen.Add(next);
                current = next;
            }
            return current;
        }

        // Zhang-Suen thinning: ridges become one pixel wide lines.
        static void Thin(bool[] image, int w, int h)
        {
            List<int> remove = new List<int>();
            bool changed = true;
            while (changed)
            {
                changed = false;
                for (int pass = 0; pass < 2; pass++)
                {
                    remove.Clear();
                    for (int y = 1; y < h - 1; y++)
                    {
                        for (int x = 1; x < w - 1; x++)
                        {
                            if (!image[y * w + x])
                            {
                                continue;
                            }
                            bool p2 = image[(y - 1) * w + x], p3 = image[(y - 1) * w + x + 1];
                            bool p4 = image[y * w + x + 1], p5 = image[(y + 1) * w + x + 1];
                            bool p6 = image[(y + 1) * w + x], p7 = image[(y + 1) * w + x - 1];
                            bool p8 = image[y * w + x - 1], p9 = image[(y - 1) * w + x - 1];
                            bool[] ring = { p2, p3, p4, p5, p6, p7, p8, p9 };
                            int neighbours = 0, transitions = 0;
                            for (int i = 0; i < 8; i++)
                            {
                                if (ring[i]) neighbours++;
                                if (!ring[i] && ring[(i + 1) % 8]) transitions++;
                            }
                            if (neighbours < 2 || neighbours > 6 || transitions != 1)
                            {
                                continue;
                            }
                            bool keep = pass == 0
                                ? (p2 && p4 && p6) || (p4 && p6 && p8)
                                : (p2 && p4 && p8) || (p2 && p6 && p8);
                            if (!keep)
                            {
                                remove.Add(y * w + x);
                            }
                        }
                    }
                    foreach (int i in remove)
                    {
                        image[i] = false;
                    }
                    changed |= remove.Count > 0;
                }
            }
        }

        // ISO/IEC 19794-2:2005 finger minutiae record, one finger view, no extended data.
        static byte[] IsoTemplate(List<Minutia> minutiae, int width, int height, int resolution, int quality)
        {
            int pixelsPerCm = (int)Math.Round(resolution / 2.54);
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(new byte[] { (byte)'F', (byte)'M', (byte)'R', 0, (byte)' ', (byte)'2', (byte)'0', 0 });
                WriteBig(writer, 30 + 6 * minutiae.Count, 4);
                WriteBig(writer, 0, 2);                 // capture equipment certification and id
                WriteBig(writer, width, 2);
                WriteBig(writer, height, 2);
                WriteBig(writer, pixelsPerCm, 2);
                WriteBig(writer, pixelsPerCm, 2);
                writer.Write((byte)1);                  // finger views
                writer.Write((byte)0);
                WriteView(writer, minutiae, quality, 256);
                WriteBig(writer, 0, 2);                 // extended data length
                writer.Flush();
                return stream.ToArray();
            }
        }

        // ANSI INCITS 378-2004 finger minutiae record, one finger view, no extended data.
        static byte[] AnsiTemplate(List<Minutia> minutiae, int width, int height, int resolution, int quality)
        {
            int pixelsPerCm = (int)Math.Round(resolution / 2.54);
            using (MemoryStream stream = new MemoryStream())
            {
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write(new byte[] { (byte)'F', (byte)'M', (byte)'R', 0, (byte)' ', (byte)'2', (byte)'0', 0 });
                WriteBig(writer, 32 + 6 * minutiae.Count, 2);
                WriteBig(writer, 0, 4);                 // CBEFF product identifier
                WriteBig(writer, 0, 2);                 // capture equipment compliance and id
                WriteBig(writer, width, 2);
                WriteBig(writer, height, 2);
                WriteBig(writer, pixelsPerCm, 2);
                WriteBig(writer, pixelsPerCm, 2);
                writer.Write((byte)1);                  // finger views
                writer.Write((byte)0);
                WriteView(writer, minutiae, quality, 180);
                WriteBig(writer, 0, 2);                 // extended data length
                writer.Flush();
                return stream.ToArray();
            }
        }

        // Finger view header (position unknown, view 0, live-scan plain) and the minutiae; the angle
        // in 1/256 turns (ISO) or 2-degree steps (ANSI).
        static void WriteView(BinaryWriter writer, List<Minutia> minutiae, int quality, int angleSteps)
        {
            writer.Write((byte)0);
            writer.Write((byte)0);
            writer.Write((byte)Math.Max(0, Math.Min(100, quality)));
            writer.Write((byte)minutiae.Count);
            foreach (Minutia m in minutiae)
            {
                WriteBig(writer, (m.Type << 14) | (m.X & 0x3FFF), 2);
                WriteBig(writer, m.Y & 0x3FFF, 2);
                writer.Write((byte)((int)Math.Round(m.Angle / (2 * Math.PI) * angleSteps) % angleSteps));
                writer.Write((byte)m.Quality);
            }
        }

        static void WriteBig(BinaryWriter writer, int value, int bytes)
        {
            for (int i = bytes - 1; i >= 0; i--)
            {
                writer.Write((byte)(value >> (8 * i)));
            }
        }
    }
}
