/*
 * Pairs a culture code with a display name; carries no CommonTbl fields.
 */
namespace DigitalMalkhana.Domain
{
    public class LocalLanguage
    {
        public int Id { get; set; }
        public string CultureCode { get; set; }
        public string Name { get; set; }
    }
}
