// Stand-in for Microsoft.Reporting.WinForms.LocalReport: loads the RDLC named by
// ReportEmbeddedResource from the assembly that set it, refuses parameter and data-source names
// the RDLC does not declare, and renders a plain PDF: the parameters, then for each row of each
// data source the values of the fields its data set declares, in the RDLC's order.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        private string _reportEmbeddedResource;
        private Assembly _reportAssembly;
        private XElement _definition;
        private readonly Dictionary<string, string> _parameterValues = new Dictionary<string, string>();

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public bool EnableExternalImages { get; set; }

        public string ReportEmbeddedResource
        {
            get => _reportEmbeddedResource;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _reportAssembly = Assembly.GetCallingAssembly();
                _reportEmbeddedResource = value;
                _definition = null;
                _parameterValues.Clear();
            }
        }

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            List<string> declared = Children(Definition(), "ReportParameters", "ReportParameter").Select(p => (string)p.Attribute("Name")).ToList();
            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                    throw new ArgumentException($"An attempt was made to set the report parameter '{parameter.Name}', which report '{_reportEmbeddedResource}' does not declare.");
                _parameterValues[parameter.Name] = parameter.Value;
            }
        }

        public byte[] Render(string format)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException($"The rendering format '{format}' is not supported; this stand-in renders PDF only.");
            Validate();

            XElement definition = Definition();
            var pdf = new PdfWriter();
            foreach (XElement parameter in Children(definition, "ReportParameters", "ReportParameter"))
            {
                string name = (string)parameter.Attribute("Name");
                _parameterValues.TryGetValue(name, out string value);
                pdf.Text(name + " = " + value);
            }

            // Fields an Image of the layout shows from the data (Source Database) are drawn as images.
            var imageFields = new HashSet<string>(definition.Descendants()
                .Where(e => e.Name.LocalName == "Image" && Children(e, "Source").Any(s => s.Value == "Database"))
                .SelectMany(e => Regex.Matches(string.Concat(Children(e, "Value").Select(v => v.Value)), @"Fields!(\w+)\.Value").Cast<Match>())
                .Select(m => m.Groups[1].Value));

            foreach (ReportDataSource dataSource in DataSources)
            {
                XElement dataSet = DataSet(dataSource.Name);
                List<XElement> fields = Children(dataSet, "Fields", "Field").ToList();
                if (!(dataSource.Value is DataTable table)) continue;
                foreach (DataRow row in table.Rows)
                {
                    pdf.Text(string.Empty);
                    foreach (XElement field in fields)
                    {
                        string name = (string)field.Attribute("Name");
                        string column = Children(field, "DataField").Select(d => d.Value).FirstOrDefault() ?? name;
                        object value = table.Columns.Contains(column) ? row[column] : null;
                        byte[] jpeg = null;
                        Size size = Size.Empty;
                        if (imageFields.Contains(name) && TryJpeg(value, out jpeg, out size))
                        {
                            pdf.Text(name + ":");
                            pdf.Image(jpeg, size.Width, size.Height);
                        }
                        else
                        {
                            pdf.Text(name + " = " + Convert.ToString(value));
                        }
                    }
                }
            }
            return pdf.ToBytes();
        }

        // What Render and ReportViewer.RefreshReport check before showing the report.
        internal void Validate()
        {
            Definition();
            foreach (ReportDataSource dataSource in DataSources)
                DataSet(dataSource.Name);
        }

        private XElement DataSet(string name)
        {
            XElement dataSet = Children(Definition(), "DataSets", "DataSet").FirstOrDefault(d => (string)d.Attribute("Name") == name);
            if (dataSet == null)
                throw new InvalidOperationException($"The data source '{name}' does not match any data set of report '{_reportEmbeddedResource}'.");
            return dataSet;
        }

        private XElement Definition()
        {
            if (_definition != null) return _definition;
            if (string.IsNullOrEmpty(_reportEmbeddedResource))
                throw new InvalidOperationException("The report definition has not been specified (ReportEmbeddedResource is empty).");
            using (Stream stream = _reportAssembly.GetManifestResourceStream(_reportEmbeddedResource))
            {
                if (stream == null)
                    throw new InvalidOperationException($"The report definition '{_reportEmbeddedResource}' is not an embedded resource of assembly '{_reportAssembly.GetName().Name}'.");
                _definition = XDocument.Load(stream).Root;
            }
            return _definition;
        }

        // Child elements by local name, path step by step, whatever RDL namespace the file uses.
        private static IEnumerable<XElement> Children(XElement element, params string[] path)
        {
            IEnumerable<XElement> current = new[] { element };
            foreach (string step in path)
                current = current.SelectMany(e => e.Elements().Where(c => c.Name.LocalName == step)).ToList();
            return current;
        }

        // The image a field holds (bytes, or Base64 text as the layouts' Convert.FromBase64String
        // takes it), as JPEG on white for the PDF; false when there is none or it is no image.
        private static bool TryJpeg(object value, out byte[] jpeg, out Size size)
        {
            jpeg = null;
            size = Size.Empty;
            try
            {
                byte[] data = value as byte[] ?? Convert.FromBase64String(Convert.ToString(value));
                if (data.Length == 0) return false;
                using (var input = new MemoryStream(data))
                using (Image image = Image.FromStream(input))
                using (var bitmap = new Bitmap(image.Width, image.Height, PixelFormat.Format24bppRgb))
                using (var output = new MemoryStream())
                {
                    using (Graphics graphics = Graphics.FromImage(bitmap))
                    {
                        graphics.Clear(Color.White);
                        graphics.DrawImage(image, 0, 0, image.Width, image.Height);
                    }
                    bitmap.Save(output, ImageFormat.Jpeg);
                    jpeg = output.ToArray();
                    size = bitmap.Size;
                    return true;
                }
            }
            catch (Exception ex) when (ex is FormatException || ex is ArgumentException)
            {
                return false;
            }
        }
    }
}
