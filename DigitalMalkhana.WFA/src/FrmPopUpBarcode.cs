using System.Drawing.Imaging;

namespace DigitalMalkhana.WFA
{
    /// <summary>
    /// Shows the FIR (or mud) number and the mud number of a looked-up entry as Code 39 barcodes.
    /// </summary>
    public partial class FrmPopUpBarcode : Form
    {
        public FrmPopUpBarcode(string firNoOrMudNo, string mudNo)
        {
            InitializeComponent();
            lblFirstBarcode.Text = firNoOrMudNo;
            lblSecondBarcode.Text = mudNo;
            picFirstBarcode.Image = DrawBarcode(firNoOrMudNo);
            picSecondBarcode.Image = DrawBarcode(mudNo);
        }

        /// <summary>
        /// Draws the text as FrmReportViewer draws barcode labels: the Code 39 font with the '*'
        /// start and stop characters, 32 pixels wide per character and 80 high.
        /// </summary>
        private Bitmap DrawBarcode(string messageCode)
        {
            Bitmap bitMap = new Bitmap(messageCode.Length * 32, 80);
            using (Graphics graphics = Graphics.FromImage(bitMap))
            {
                Font fontBarcode = new Font("IDAutomationHC39M Free Version", 14);
                graphics.FillRectangle(new SolidBrush(Color.White), 0, 0, bitMap.Width, bitMap.Height);
                graphics.DrawString("*" + messageCode + "*", fontBarcode, new SolidBrush(Color.Black), new PointF(2f, 2f));
            }
            return bitMap;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
