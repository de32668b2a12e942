/*
 * Links an employee to a duty place, shift and date, and records which user made the assignment;
 * Shift and DutyPlace pair with ShiftId and DutyPlaceId by name.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DigitalMalkhana.Domain
{
    public class AssignDuty
    {
        public int Id { get; set; }
        public DateTime DutyDate { get; set; }
        public int DutyPlaceId { get; set; }
        public string? Address { get; set; }
        public int EmployeeId { get; set; }
        public int ShiftId { get; set; }
        public int DutyAssignOfficerId { get; set; }
        public string? Remarks { get; set; }

        public virtual Shift Shift { get; set; }
        public virtual DutyPlace DutyPlace { get; set; }

        /// <summary>
        /// Both navigations point to User, so each ForeignKey attribute names the id column that
        /// belongs to it and keeps the two relationships apart.
        /// </summary>
        [ForeignKey("EmployeeId")]
        public virtual User Employee { get; set; }

        [ForeignKey("DutyAssignOfficerId")]
        public virtual User DutyAssignOfficer { get; set; }
    }
}
