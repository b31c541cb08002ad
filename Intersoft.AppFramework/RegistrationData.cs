using System;
using System.Collections.Generic;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Data collected at sign-up.
    /// </summary>
    public class RegistrationData : IRegistrationData
    {
        public string UserName { get; set; }

        public string Password { get; set; }

        public string VerifyPassword { get; set; }

        public string PasswordHash { get; set; }

        public string Email { get; set; }

        public string FullName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string ImageUrl { get; set; }

        public DateTime? BirthDate { get; set; }

        /// <summary>Gets or sets the external logins, by service id, with the user name at each service.</summary>
        public Dictionary<string, string> UserLogins { get; set; }
    }
}
