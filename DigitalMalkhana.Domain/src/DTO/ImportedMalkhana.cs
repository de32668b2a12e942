/*
 * Holds one malkhana row read during an import as flat text and date fields, not linked entities.
 * Up to three section and case-type pairs sit side by side, and every date defaults to 1 January
 * 1800 unless assigned. It does not derive from CommonTbl, so it carries its own IsDelete flag.
 */
using System;
namespace DigitalMalkhana.Domain.DTO
{
    public class ImportedMalkhana
    {
        public int Id { get; set; }
        public string? MudNo { get; set; }
        public string? FIRNo { get; set; }
        public string? IoName { get; set; }
        public string? UnderSectionOne { get; set; }
        public string? CaseTypeOne { get; set; }
        public string? UnderSectionTwo { get; set; }
        public string? CaseTypeTwo { get; set; }
        public string? UnderSectionThree { get; set; }
        public string? CaseTypeThree { get; set; }
        public string? Description { get; set; }
        public string? Status { get; set; }
        public string? Court { get; set; }
        /// <summary>
        /// Day and month are both 01, so Convert.ToDateTime gives the same date whether the current
        /// culture reads day first or month first.
        /// </summary>
        public DateTime SeizureDate { get; set; } = Convert.ToDateTime("01/01/1800");
        public DateTime DestOrderDate { get; set; } = Convert.ToDateTime("01/01/1800");
        public DateTime DestDate { get; set; } = Convert.ToDateTime("01/01/1800");
        public string? PoliceStation { get; set; }
        public string? Head { get; set; }
        public string? Location { get; set; }
        public string? Year { get; set; }
        public bool IsCaseDecided { get; set; }
        public DateTime CaseDecidedDate { get; set; } = Convert.ToDateTime("01/01/1800");
        public string? Owner { get; set; }
        /// <summary>
        /// The import stores this as the CreateDate of the SeizedGoods row.
        /// </summary>
        public DateTime MudDate { get; set; } = Convert.ToDateTime("01/01/1800");
        public string? CCTNSSlNo { get; set; }
        public string? Banam { get; set; }

        public string? EntryPerson { get; set; }
        public string? CaseProperty { get; set; }
        public string? PhotoPath { get; set; }
        public bool IsDelete { get; set; }
        /// <summary>
        /// Cash, Gold and AntiqueItem are text, so any amount they hold is stored unparsed.
        /// </summary>
        public string? Cash { get; set; }
        public string? Gold { get; set; }
        public string? AntiqueItem { get; set; }
    }
}
