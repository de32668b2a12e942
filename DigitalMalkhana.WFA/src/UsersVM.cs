/*
 * Holds one user account, covering contact details, designation, a type id, a byte-array template,
 * password text, police station, last login time and audit fields.
 */
using System;

namespace DigitalMalkhana.WFA
{
    public class UsersVM
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Mobile { get; set; }
        public string EmailId { get; set; }
        public string Address { get; set; }
        public string Designation { get; set; }
        public int UserTyeId { get; set; }
        /// <summary>
        /// As a byte array this is null until assigned, so check it before reading its Length.
        /// </summary>
        public byte[] ISOTemplate { get; set; }
        public int CreateUser { get; set; }
        public bool IsSync { get; set; }
        public bool IsDelete { get; set; }
        public DateTime CreateDate { get; set; }
        public int ModifyUser { get; set; }
        public DateTime ModifyDate { get; set; }
        public string PoliceStation { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// This is not nullable, so it reads DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime LastLoginDate { get; set; }
    }
}
