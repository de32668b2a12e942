/*
 * Records seized antique items for one entry, with case numbers, item text, totals and audit
 * fields, as settable properties without logic.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class SeizedAntiquesVM
    {
        public int Id { get; set; }
        public int EntryId { get; set; }
        public string FIRNo { get; set; }
        public string MudNo { get; set; }
        public string ItemName { get; set; }
        /// <summary>
        /// Quantity and expected amount are strings while the totals are long, so summing them
        /// needs each text value parsed first.
        /// </summary>
        public string Qty { get; set; }
        public string ExpectedAmt { get; set; }
        public string Description { get; set; }
        public long TotalQy { get; set; }
        public long TotalAmount { get; set; }
        public string Remarks { get; set; }
        public bool IsSync { get; set; }
        public int IsDelete { get; set; }
        public DateTime CreateDate { get; set; }
        public int CreateUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public int ModifyUser { get; set; }
        public string PoliceStation { get; set; }
    }
}
