/*
 * Holds a user account with contact details, dates, password and links to role, district,
 * department, designation and police station, plus the duties and leaves tied to the user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DigitalMalkhana.Domain
{
    public class User : CommonTbl
    {
        public int Id { get; set; }
        public DateTime DOJ { get; set; }
        public string Name { get; set; }
        public string? ContactNo { get; set; }
        public string? AltContactNo { get; set; }
        public string? Email { get; set; }
        public DateTime DOB { get; set; }
        public string Address { get; set; }
        public int DepartmentId { get; set; }
        public int DesignationId { get; set; }
        public int PoliceStationId { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// NotMapped keeps ConfirmPassword out of the stored table; it lives only on the object.
        /// </summary>
        [NotMapped]
        public string? ConfirmPassword { get; set; }

        public int RoleId { get; set; }
        public virtual Role Role { get; set; }
        /// <summary>
        /// Unlike Role, Department, Designation and PoliceStation, District has no matching id
        /// property in this class.
        /// </summary>
        public virtual District District { get; set; }
        public virtual Department Department { get; set; }
        public virtual Designation Designation { get; set; }
        public virtual PoliceStation PoliceStation { get; set; }

        public virtual ICollection<AssignDuty> AssignDuties { get; set; }
        public virtual ICollection<Leave> Leaves { get; set; }
    }
}
