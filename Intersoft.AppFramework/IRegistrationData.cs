/*
 * Carries what a new account registration supplies: the user name, the password with its
 * confirmation and a hash, email, full, first and last names, an image URL, an optional birth date
 * and a string-to-string map of user logins.
 */
using System;
using System.Collections.Generic;

namespace Intersoft.AppFramework
{
    public interface IRegistrationData
    {
        string UserName { get; set; }

        string Password { get; set; }

        string VerifyPassword { get; set; }

        string PasswordHash { get; set; }

        string Email { get; set; }

        string FullName { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        string ImageUrl { get; set; }

        DateTime? BirthDate { get; set; }

        Dictionary<string, string> UserLogins { get; set; }
    }
}
