namespace DigitalMalkhana.WFA
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point: the MDI window hosts every screen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMDI());
        }
    }
}
