/*
 * Records seized gold for one entry per purity (24k, 22k, 18k, 14k and 9k). Each purity has a
 * weight as text, an expected amount as decimal, a type string and remarks, and the class adds
 * overall totals and audit fields. Like the other records, it is a plain property bag.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class SeizedGoldVM
    {
        public int? Id { get; set; }
        public int? EntryId { get; set; }
        public string MudNo { get; set; }
        public string FIRNo { get; set; }
        /// <summary>
        /// Weights are strings while TotalInGrams is a long, so totalling them needs parsing, and a
        /// long total cannot hold fractional grams.
        /// </summary>
        public string Ingm_24k { get; set; }
        public string Ingm_22k { get; set; }
        public string Ingm_18k { get; set; }
        public string Ingm_14k { get; set; }
        public string Ingm_9k { get; set; }
        public decimal ExpectedAmount_24k { get; set; }
        public decimal ExpectedAmount_22k { get; set; }
        public decimal ExpectedAmount_18k { get; set; }
        public decimal ExpectedAmount_14k { get; set; }
        public decimal ExpectedAmount_9k { get; set; }
        public string type_24 { get; set; }
        public string type_22 { get; set; }
        public string type_18 { get; set; }
        public string type_14 { get; set; }
        public string type_9 { get; set; }
        public string Remarks_24k { get; set; }
        public string Remarks_22k { get; set; }
        public string Remarks_18k { get; set; }
        public string Remarks_14k { get; set; }
        public string Remarks_9k { get; set; }
        /// <summary>
        /// The totals are long while the per-purity amounts are decimal, so storing a decimal sum
        /// here needs an explicit conversion.
        /// </summary>
        public long TotalInGrams { get; set; }
        public long TotalAmount { get; set; }
        public string Remarks { get; set; }
        public bool IsSync { get; set; }
        public int IsDelete { get; set; }
        public DateTime? CreateDate { get; set; }
        public int CreateUser { get; set; }
        public DateTime? ModifyDate { get; set; }
        public int ModifyUser { get; set; }
        public string PoliceStation { get; set; }
    }
}
