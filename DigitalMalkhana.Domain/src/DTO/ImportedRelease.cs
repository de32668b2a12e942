using System;
namespace DigitalMalkhana.Domain.DTO
{
    /// <summary>
    /// One imported release row, covering the receiver's details and the release date.
    /// </summary>
    public class ImportedRelease 
    {
        public int Id { get; set; }
        public string? MudNo { get; set; }
        public string? FIRNo { get; set; }
        public string? Status { get; set; }
        public string? ReceiverName { get; set; }
        public string? ReceiverFatherName { get; set; }
        public string? ReceiverAddress { get; set; }
        public string? ReceiverMobile { get; set; }
        /// <summary>
        /// The default is the 1800 placeholder. Releases come from the Access Receiver table and
        /// the import sets no ReleaseDate, so every imported release is saved with this value.
        /// </summary>
        public DateTime ReleaseDate { get; set; } = Convert.ToDateTime("01/01/1800");
    }
}
