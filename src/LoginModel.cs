/*
 * Holds the login name and password for sign-in, both marked required; the parameterless
 * constructor leaves them as empty strings, which Required still rejects.
 */
using System.ComponentModel.DataAnnotations;

namespace LiteBlog.Models
{
    public class LoginModel
    {
        public LoginModel() : this(string.Empty, string.Empty) { }

        public LoginModel(string name, string password)
        {
            Name = name;
            Password = password;
        }

        [Required(ErrorMessage = "Please enter a password")]
        public string Password { get; set; }

        [Required(ErrorMessage = "Please enter a login name")]
        public string Name { get; set; }
    }
}
