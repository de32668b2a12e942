namespace DigitalMalkhana.Domain
{
    /// <summary>
    /// Lookup of police stations referenced by PoliceStationId.
    /// </summary>
    public class PoliceStation : CommonTbl
    {
        public PoliceStation()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
