/*
 * Named department row with CommonTbl fields; User.DepartmentId refers to it.
 */
namespace DigitalMalkhana.Domain
{
    public class Department : CommonTbl
    {
        public Department()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
