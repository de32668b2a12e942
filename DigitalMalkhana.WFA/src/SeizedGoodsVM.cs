/*
 * Holds one seized-goods entry as settable properties. It covers case numbers, the seizure date,
 * the people involved, up to three section and case-type pairs, status, court, several dates,
 * location and ownership, along with sync and audit fields.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class SeizedGoodsVM
    {
        public int Id { get; set; }
        public int EntryTypeId { get; set; }
        public string MudNo { get; set; }
        public string FIRNo { get; set; }
        public DateTime? SeizedDate { get; set; }
        public string EntryPerson { get; set; }
        public string IOName { get; set; }
        /// <summary>
        /// Sections and case types come in numbered pairs rather than a list, so supporting a
        /// fourth pair would need new properties.
        /// </summary>
        public string UnderSectionOne { get; set; }
        public string CaseTypeOne { get; set; }
        public string UnderSectionTwo { get; set; }
        public string CaseTypeTwo { get; set; }
        public string UnderSectionThree { get; set; }
        public string CaseTypeThree { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public string Court { get; set; }
        public DateTime? DestOrderDate { get; set; }
        public DateTime? DestDate { get; set; }
        public string CaseProperty { get; set; }
        public string Head { get; set; }
        public string Location { get; set; }
        public string Year { get; set; }
        /// <summary>
        /// Being nullable, this can hold true, false or no value. CaseDecidedDate is nullable on
        /// its own, and nothing in the class keeps the two in step.
        /// </summary>
        public bool? IsCaseDecided { get; set; }
        public DateTime? CaseDecidedDate { get; set; }
        public string Owner { get; set; }
        public string CctnsSlNoOrGDNo { get; set; }
        public string Banam { get; set; }
        public bool IsSync { get; set; }
        public bool IsSync2 { get; set; }
        public bool IsSync3 { get; set; }
        public bool IsDelete { get; set; }
        public DateTime? CreateDate { get; set; }
        /// <summary>
        /// CreateUser and ModifyUser are nullable here, unlike the plain int user ids in the other
        /// records.
        /// </summary>
        public int? CreateUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int? ModifyUser { get; set; }
        public string PoliceStation { get; set; }
        public string cash { get; set; }
        public string Gold { get; set; }
        public string AntiqueItem { get; set; }
    }
}
