/*
 * Named state row with CommonTbl fields and a navigation collection of Division rows.
 */
using System.Collections.Generic;

namespace DigitalMalkhana.Domain
{
    public class State : CommonTbl
    {
        public State()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }

        public virtual ICollection<Division> Divisions { get; set; }
    }
}
