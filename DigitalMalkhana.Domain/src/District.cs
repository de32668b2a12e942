namespace DigitalMalkhana.Domain
{
    /// <summary>
    /// Lookup of districts referenced by User.District.
    /// </summary>
    public class District : CommonTbl
    {
        public District()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
