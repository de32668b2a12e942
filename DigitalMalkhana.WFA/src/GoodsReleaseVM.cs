/*
 * Carries one release of held goods to a receiver: the entry it belongs to, when it happened, who
 * received it and what was released, plus sync, deletion and audit fields. It is a plain settable
 * property bag with no validation of its own.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class GoodsReleaseVM
    {
        public int Id { get; set; }
        public bool IsSeizedGoods { get; set; }
        public int EntryId { get; set; }
        public DateTime ReleaseDate { get; set; }
        /// <summary>
        /// The time of day is kept apart from ReleaseDate, so a full timestamp needs both values
        /// combined.
        /// </summary>
        public TimeSpan ReleaseTime { get; set; }
        public string ReceiverName { get; set; }
        public string ReceiverFatherName { get; set; }
        public string ReceiverAddress { get; set; }
        public string ReceiverMobile { get; set; }
        public string ReleaseItems { get; set; }
        public string IdentityDocumentName { get; set; }
        public string DocumentURL { get; set; }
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
