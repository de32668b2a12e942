/*
 * Records one seized vehicle entry with its case numbers, seizure date and a single section and
 * case-type pair. It also holds the vehicle's colour, type, registration, engine and chassis
 * numbers, its owner, result and status, plus sync and audit fields.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class SeizedVehicleVM
    {
        public int Id { get; set; }
        public int EntryTypeId { get; set; }
        public string MudNo { get; set; }
        public string FIRNo { get; set; }
        public string CCTNSSlNoOrGDNo { get; set; }
        /// <summary>
        /// SeizedDate and the audit dates are nullable, but CreateUser and ModifyUser are plain
        /// ints that read 0 when never set.
        /// </summary>
        public DateTime? SeizedDate { get; set; }
        public string UnderSectionOne { get; set; }
        public string CaseTypeOne { get; set; }
        public string VehicleColor { get; set; }
        public string VehicleType { get; set; }
        public string VehicleRegistrationNo { get; set; }
        public string VehicleEngineNo { get; set; }
        public string VehicleChasisNo { get; set; }
        public string Banam { get; set; }
        public string Vivechak { get; set; }
        public string VehicleOwner { get; set; }
        public string Result { get; set; }
        public string Status { get; set; }
        public bool IsSync { get; set; }
        public bool IsSync2 { get; set; }
        public bool IsSync3 { get; set; }
        public bool IsDelete { get; set; }
        public DateTime? CreateDate { get; set; }
        public int CreateUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int ModifyUser { get; set; }
        public string PoliceStation { get; set; }
    }
}
