/*
 * Holds one imported movement of case property, identified by FIRNo, MudNo and CCTNSSlNo, with its
 * Purpose, RoadCertNo and move and return dates.
 */
using System;
namespace DigitalMalkhana.Domain.DTO
{
    public class ImportedMovement
    {
        public int Id { get; set; }
        public string? FIRNo { get; set; }
        public string? Purpose { get; set; }
        public string? RoadCertNo { get; set; }
        public string? MudNo { get; set; }
        public string? CCTNSSlNo { get; set; }
        public DateTime MoveDate { get; set; } = Convert.ToDateTime("01/01/1800");
        /// <summary>
        /// Stays 1 January 1800 unless assigned.
        /// </summary>
        public DateTime ReturnDate { get; set; } = Convert.ToDateTime("01/01/1800");
    }
}
