/*
 * Holds settings as settable properties: two integer ids for barcode size and column, an email id
 * with its app password, and three sync flags.
 */
namespace DigitalMalkhana.WFA
{
    public class SystemConfigurationVM
    {
        public int Id { get; set; }
        public int BarCodeSizeId { get; set; }
        public int BarCodeColumnId { get; set; }
        public string SuperEmailId { get; set; }
        public string EmailAppPassword { get; set; }
        public bool IsSync { get; set; }
        public bool IsSync2 { get; set; }
        public bool IsSync3 { get; set; }
    }
}
