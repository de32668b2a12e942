namespace DigitalMalkhana.Domain
{
    /// <summary>
    /// Lookup of shifts referenced by AssignDuty.ShiftId.
    /// </summary>
    public class Shift : CommonTbl
    {
        public Shift()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
