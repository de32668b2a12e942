/*
 * Named place belonging to a police station through PoliceStationId, to which AssignDuty rows are
 * tied.
 */
using System.Collections.Generic;

namespace DigitalMalkhana.Domain
{
    public class DutyPlace : CommonTbl
    {
        public DutyPlace()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string? DutyArea { get; set; }
        public int PoliceStationId { get; set; }
        public virtual PoliceStation PoliceStation { get; set; }

        /// <summary>
        /// Holds the AssignDuty rows whose DutyPlaceId matches this Id.
        /// </summary>
        public virtual ICollection<AssignDuty> AssignDuties { get; set; }
    }
}
