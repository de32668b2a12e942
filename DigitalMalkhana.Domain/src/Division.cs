namespace DigitalMalkhana.Domain
{
    /// <summary>
    /// A division of a State, held in State.Divisions.
    /// </summary>
    public class Division : CommonTbl
    {
        public Division()
        {
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public int StateId { get; set; }
        public virtual State State { get; set; }
    }
}
