/*
 * Pairs a user type id with its name and one sync flag.
 */
namespace DigitalMalkhana.WFA
{
    public class UserTypeVM
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsSync { get; set; }
    }
}
