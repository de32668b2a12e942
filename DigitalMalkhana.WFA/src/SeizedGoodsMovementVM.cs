/*
 * Logs one movement of an entry's goods: when it went, who gave it, the RoadCertNo and purpose,
 * and when it came back and who received it. Sync, deletion and audit fields sit alongside.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class SeizedGoodsMovementVM
    {
        public int Id { get; set; }
        public bool IsSeizedGoods { get; set; }
        public int EntryId { get; set; }
        public DateTime MovementDate { get; set; }
        public TimeSpan MovementTime { get; set; }
        public string GivenBy { get; set; }
        public string RoadCertNo { get; set; }
        public string TrackingOfMR { get; set; }
        public string Purpose { get; set; }
        /// <summary>
        /// ReturnDate is nullable but ReturnTime is not, so a record with no return date still
        /// reports a ReturnTime of TimeSpan.Zero.
        /// </summary>
        public DateTime? ReturnDate { get; set; }
        public TimeSpan ReturnTime { get; set; }
        public string ReceivedBy { get; set; }
        public bool IsSync { get; set; }
        public bool IsSync2 { get; set; }
        public bool IsSync3 { get; set; }
        public bool IsDelete { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public int ModifyUser { get; set; }
        public string PoliceStation { get; set; }
    }
}
