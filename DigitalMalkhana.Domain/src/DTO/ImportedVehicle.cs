using System;
namespace DigitalMalkhana.Domain.DTO
{
    /// <summary>
    /// One imported vehicle row. Unlike the other imports, its dates default to the time the object
    /// is created.
    /// </summary>
    public class ImportedVehicle
    {
        public int Id { get; set; }
        public string? MudNo { get; set; }
        public string? FIRNo { get; set; }
        public string? GdNo { get; set; }
        public string? UnderSectionOne { get; set; }
        public string? CaseTypeOne { get; set; }
        public string? VehicleType { get; set; }
        public string? Colour { get; set; }
        public string? RegistrationNo { get; set; }
        public string? EngineNo { get; set; }
        public string? ChasisNo { get; set; }
        /// <summary>
        /// This goes to a string and back with the current culture. That drops the fraction of a
        /// second, so 10:15:30.750 becomes 10:15:30.
        /// </summary>
        public DateTime SeizureDate { get; set; } = Convert.ToDateTime(DateTime.Now.ToString());
        public string? Banam { get; set; }
        public string? Vivechak { get; set; }
        public string? VehicleOwner { get; set; }
        public string? Result { get; set; }
        public string? PhotoPath { get; set; }
        public string? PoliceStation { get; set; }
        /// <summary>
        /// CreateDate is set separately from SeizureDate and both are cut to whole seconds, so the
        /// two values can differ by one second if they fall on either side of a second.
        /// </summary>
        public DateTime CreateDate { get; set; } = Convert.ToDateTime(DateTime.Now.ToString());
    }
}
