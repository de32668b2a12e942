/*
 * Named designation row with CommonTbl fields; User.DesignationId refers to it.
 */
namespace DigitalMalkhana.Domain
{
    public class Designation : CommonTbl
    {
        public Designation()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
