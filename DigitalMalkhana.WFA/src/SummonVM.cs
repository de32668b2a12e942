/*
 * Holds one summons tied to an entry: owner details, the goods registration number, place, two day
 * counts, two message texts, and the summons date and time, with sync and audit fields.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class SummonVM
    {
        public int? Id { get; set; }
        /// <summary>
        /// Most fields here are nullable, so code reading Id, IsSeizedGoods, EntryId or the day
        /// counts must handle null.
        /// </summary>
        public bool? IsSeizedGoods { get; set; }
        public int? EntryId { get; set; }
        public string CCTNSSlNoOrGDNo { get; set; }
        public string UnderSection { get; set; }
        public string StationName { get; set; }
        public string OwnerName { get; set; }
        public string OwnerFatherName { get; set; }
        public string OwnerAddress { get; set; }
        public string GoodsRegistrationNo { get; set; }
        public string Place { get; set; }
        public int? PastDay { get; set; }
        public int? UptoReleaseDay { get; set; }
        public string FirstMessage { get; set; }
        public string SecondMessage { get; set; }
        /// <summary>
        /// SummonDate and SummonTime are each nullable, so either one can be set without the other.
        /// </summary>
        public DateTime? SummonDate { get; set; }
        public TimeSpan? SummonTime { get; set; }
        public bool IsSync { get; set; }
        public bool IsSync2 { get; set; }
        public bool IsSync3 { get; set; }
        public bool IsDelete { get; set; }
        public DateTime? CreateDate { get; set; }
        public int CreateUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int ModifyUser { get; set; }
    }
}
