namespace DigitalMalkhana.Domain
{
    /// <summary>
    /// Lookup of roles referenced by User.RoleId.
    /// </summary>
    public class Role : CommonTbl
    {
        public Role()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}
