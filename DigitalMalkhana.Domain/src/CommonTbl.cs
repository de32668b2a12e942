/*
 * Base class giving derived entities shared active and delete flags plus EDate, EUserId, MDate and
 * MUserId.
 */
using System;

namespace DigitalMalkhana.Domain
{
    public class CommonTbl
    {
        public bool IsActive { get; set; }
        public bool IsDelete { get; set; }
        public DateTime EDate { get; set; }
        public int EUserId { get; set; }
        public DateTime MDate { get; set; }
        public int MUserId { get; set; }
    }
}
