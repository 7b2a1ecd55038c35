/*
 * Carries a user's name and authentication flag, set directly or read from an IPrincipal's
 * identity.
 */
using System.Security.Principal;

namespace LiteBlog.Models
{
    public class UserModel
    {
        public UserModel() { }
        public string Name { set; get; }
        public bool Authenticated { get; set; }
        public UserModel(string name,bool authenticated)
        {
            Name = name;
            Authenticated = authenticated;
        }
        /// <summary>
        /// A null principal leaves Name null and Authenticated false.
        /// </summary>
        public UserModel(IPrincipal principal)
        {
            if (principal != null)
            {
                Name = principal.Identity.Name;
                Authenticated = principal.Identity.IsAuthenticated;
            }
        }
    }
}
