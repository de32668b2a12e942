/*
 * Holds one seizure record with its number fields, section fields, vehicle identifiers and result,
 * and inherits the active, delete and audit fields from CommonTbl.
 */
using System;

namespace DigitalMalkhana.Domain
{
    public class ARTOSeizure : CommonTbl
    {
        public int Id { get; set; }
        public string? MudNo { get; set; }
        /// <summary>
        /// Not nullable, so a row built without it carries DateTime.MinValue.
        /// </summary>
        public DateTime DateSeizure { get; set; }
        public string? GdNo { get; set; }
        public string? ChallanKarta { get; set; }
        public string? Dhara { get; set; }
        public string? Dhara1 { get; set; }
        public string? Color { get; set; }
        public string? WahanKism { get; set; }
        public string? RegNo { get; set; }
        public string? EngineNo { get; set; }
        public string? ChainNo { get; set; }
        public string? Result { get; set; }
        public string? MudStatus { get; set; }
    }
}
