/*
 * Holds one named entry type with an active flag and three sync flags, all as settable properties
 * with no logic.
 */
namespace DigitalMalkhana.WFA
{
    public class EntryTypeVM
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActivate { get; set; }
        public bool IsSync { get; set; }
        public bool IsSync2 { get; set; }
        public bool IsSync3 { get; set; }
    }
}
