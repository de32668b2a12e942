/*
 * Records an employee's leave request with its reason, status, and the approving user and date.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace DigitalMalkhana.Domain
{
    /// <summary>
    /// Values take 0, 1 and 2 in declaration order.
    /// </summary>
    public enum LeaveStatus { Pending, Approved, Resected }
    public class Leave :CommonTbl
    {
        public int Id { get; set; }
        public DateTime ApplyDate { get; set; }
        public int EmployeeId { get; set; }
        public string? LeaveReason { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// LeaveStatusId is an int separate from the LeaveStatus enum; this class does not keep the
        /// two in step.
        /// </summary>
        public int LeaveStatusId { get; set; }
        public int LeaveApprovedById { get; set; }
        public DateTime LeaveApprovedDate { get; set; }

        public LeaveStatus LeaveStatus { get; set; }

        [ForeignKey("EmployeeId")]
        public virtual User Employee { get; set; }

        [ForeignKey("LeaveApprovedById")]
        public virtual User LeaveApprovedBy { get; set; }
    }
}
