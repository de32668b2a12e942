/*
 * Plain mutable record of one backup, holding its id, when it ran, the creating user's id and
 * three separate sync flags.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class BackupInfoVM
    {
        public int Id { get; set; }
        public DateTime BackupDate { get; set; }
        public int CreateUser { get; set; }
        public bool IsSync { get; set; }
        public bool IsSync2 { get; set; }
        public bool IsSync3 { get; set; }
    }
}
