// Part of the ReportViewer stand-in (Microsoft.Reporting.WinForms): a minimal PDF writer for
// LocalReport.Render — A4 pages of Helvetica text lines and JPEG images, top to bottom, a new
// page when one is full. Characters outside Latin-1 are written as '?'.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace Microsoft.Reporting.WinForms
{
    internal class PdfWriter
    {
        private const double PageWidth = 595, PageHeight = 842, Margin = 40, FontSize = 10, Leading = 13;
        private const int CharsPerLine = 95;

        private class JpegImage
        {
            public byte[] Data;
            public int Width, Height;
        }

        private class Page
        {
            public StringBuilder Content = new StringBuilder();
            public List<int> Images = new List<int>();
        }

        private static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");
        private readonly List<JpegImage> _images = new List<JpegImage>();
        private readonly List<Page> _pages = new List<Page>();
        private double _y;

        public PdfWriter()
        {
            NewPage();
        }

        public void Text(string text)
        {
            foreach (string line in text.Replace("\r\n", "\n").Split('\n'))
            {
                for (int start = 0; start == 0 || start < line.Length; start += CharsPerLine)
                {
                    string part = line.Length - start > CharsPerLine ? line.Substring(start, CharsPerLine) : line.Substring(start);
                    Room(Leading);
                    _y -= Leading;
                    Current.Content.Append("BT /F1 ").Append(Num(FontSize)).Append(" Tf ").Append(Num(Margin)).Append(' ').Append(Num(_y + 3))
                        .Append(" Td (").Append(Escape(part)).Append(") Tj ET\n");
                }
            }
        }

        // The image at 96 dpi, shrunk to the page width when wider.
        public void Image(byte[] jpeg, int widthPixels, int heightPixels)
        {
            double width = widthPixels * 0.75, height = heightPixels * 0.75;
            double scale = Math.Min(1, (PageWidth - 2 * Margin) / width);
            width *= scale;
            height *= scale;
            Room(height + 4);
            _y -= height + 4;
            _images.Add(new JpegImage { Data = jpeg, Width = widthPixels, Height = heightPixels });
            Current.Images.Add(_images.Count - 1);
            Current.Content.Append("q ").Append(Num(width)).Append(" 0 0 ").Append(Num(height)).Append(' ').Append(Num(Margin)).Append(' ').Append(Num(_y + 2))
                .Append(" cm /Im").Append(_images.Count - 1).Append(" Do Q\n");
        }

        public byte[] ToBytes()
        {
            // Objects: 1 catalog, 2 page tree, 3 font, then the images, then each page and its content.
            int firstImage = 4, firstPage = firstImage + _images.Count;
            var output = new MemoryStream();
            var offsets = new List<long>();

            void Write(string s) { byte[] b = Latin1.GetBytes(s); output.Write(b, 0, b.Length); }
            void Begin() { offsets.Add(output.Position); Write(offsets.Count + " 0 obj\n"); }
            void Stream(string dictionary, byte[] data)
            {
                Write("<< " + dictionary + " /Length " + data.Length + " >>\nstream\n");
                output.Write(data, 0, data.Length);
                Write("\nendstream\nendobj\n");
            }

            Write("%PDF-1.4\n%\u00e2\u00e3\u00cf\u00d3\n");
            Begin(); Write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
            var kids = new StringBuilder();
            for (int i = 0; i < _pages.Count; i++) kids.Append(firstPage + 2 * i).Append(" 0 R ");
            Begin(); Write("<< /Type /Pages /Kids [ " + kids + "] /Count " + _pages.Count + " >>\nendobj\n");
            Begin(); Write("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>\nendobj\n");
            foreach (JpegImage image in _images)
            {
                Begin();
                Stream("/Type /XObject /Subtype /Image /Width " + image.Width + " /Height " + image.Height
                    + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode", image.Data);
            }
            for (int i = 0; i < _pages.Count; i++)
            {
                var xObjects = new StringBuilder();
                foreach (int index in _pages[i].Images) xObjects.Append("/Im").Append(index).Append(' ').Append(firstImage + index).Append(" 0 R ");
                Begin();
                Write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + Num(PageWidth) + " " + Num(PageHeight) + "] /Resources << /Font << /F1 3 0 R >> /XObject << "
                    + xObjects + ">> >> /Contents " + (firstPage + 2 * i + 1) + " 0 R >>\nendobj\n");
                Begin();
                Stream(string.Empty, Latin1.GetBytes(_pages[i].Content.ToString()));
            }

            long xref = output.Position;
            Write("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (long offset in offsets) Write(offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
            Write("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return output.ToArray();
        }

        private Page Current => _pages[_pages.Count - 1];

        private void NewPage()
        {
            _pages.Add(new Page());
            _y = PageHeight - Margin;
        }

        private void Room(double height)
        {
            if (_y - height < Margin && Current.Content.Length > 0) NewPage();
        }

        private static string Num(double value) => value.ToString("0.##", CultureInfo.InvariantCulture);

        private static string Escape(string text)
        {
            var escaped = new StringBuilder();
            foreach (char c in text)
            {
                if (c == '(' || c == ')' || c == '\\') escaped.Append('\\').Append(c);
                else if ((c >= ' ' && c <= '~') || (c >= '\u00a0' && c <= '\u00ff')) escaped.Append(c);
                else if (c == '\t') escaped.Append(' ');
                else escaped.Append('?');
            }
            return escaped.ToString();
        }
    }
}
