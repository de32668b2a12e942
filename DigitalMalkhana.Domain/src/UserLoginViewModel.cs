/*
 * Carries an email id and password pair with no other fields.
 */
namespace DigitalMalkhana.Domain
{
    public class UserLoginViewModel
    {
        public string EmailId { get; set; }
        public string Password { get; set; }
    }
}
