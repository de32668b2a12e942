/*
 * Records seized cash for one entry. For each denomination from 2000 down to 1 it keeps a note
 * count, a total, an int field named Type and a serial-number string, and it adds overall totals
 * and audit fields. Every value is a separately settable property, and nothing in the class ties
 * the counts, the per-denomination totals and the overall totals together. Code that fills the
 * object must keep them consistent.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class SeizedCashVM
    {
        /// <summary>
        /// Id and EntryId are nullable, so a record may carry null here. Code should check HasValue
        /// before reading Value.
        /// </summary>
        public int? Id { get; set; }
        public int? EntryId { get; set; }
        public string MudNo { get; set; }
        public string FIRNo { get; set; }
        public int NoOfNotes_2000 { get; set; }
        public int NoOfNotes_500 { get; set; }
        public int NoOfNotes_200 { get; set; }
        public int NoOfNotes_100 { get; set; }
        public int NoOfNotes_50 { get; set; }
        public int NoOfNotes_20 { get; set; }
        public int NoOfNotes_10 { get; set; }
        public int NoOfNotes_5 { get; set; }
        public int NoOfNotes_2 { get; set; }
        public int NoOfNotes_1 { get; set; }
        public int TotalOf_2000 { get; set; }
        public int TotalOf_500 { get; set; }
        public int TotalOf_200 { get; set; }
        public int TotalOf_100 { get; set; }
        public int TotalOf_50 { get; set; }
        public int TotalOf_20 { get; set; }
        public int TotalOf_10 { get; set; }
        public int TotalOf_5 { get; set; }
        public int TotalOf_2 { get; set; }
        public int TotalOf_1 { get; set; }
        public int Type2000 { get; set; }
        public int Type500 { get; set; }
        public int Type200 { get; set; }
        public int Type100 { get; set; }
        public int Type50 { get; set; }
        public int Type20 { get; set; }
        public int Type10 { get; set; }
        public int Type5 { get; set; }
        public int Type2 { get; set; }
        public int Type1 { get; set; }
        public string SerialNo_2000 { get; set; }
        public string SerialNo_500 { get; set; }
        public string SerialNo_200 { get; set; }
        public string SerialNo_100 { get; set; }
        /// <summary>
        /// The serial-number properties list 10 before 50, unlike the other groups, so any code
        /// that maps them by position rather than by name must follow this order.
        /// </summary>
        public string SerialNo_10 { get; set; }
        public string SerialNo_50 { get; set; }
        public string SerialNo_20 { get; set; }
        public string SerialNo_5 { get; set; }
        public string SerialNo_2 { get; set; }
        public string SerialNo_1 { get; set; }
        public int TotalNotes { get; set; }
        public int TotalAmount { get; set; }
        public string Remarks { get; set; }
        public bool IsSync { get; set; }
        public int IsDelete { get; set; }
        /// <summary>
        /// The audit dates are nullable, but CreateUser and ModifyUser are plain ints that read 0
        /// when never set.
        /// </summary>
        public DateTime? CreateDate { get; set; }
        public int CreateUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int ModifyUser { get; set; }
        public string PoliceStation { get; set; }
    }
}
