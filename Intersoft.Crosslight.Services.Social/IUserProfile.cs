/*
 * Settable profile fields for a user of a social network; BirthDate and Gender are nullable so an
 * unknown value can be held as null, and the rest are strings.
 */
using System;

namespace Intersoft.Crosslight.Services.Social
{
    public interface IUserProfile
    {
        DateTime? BirthDate
        { get; set; }

        string Email
        { get; set; }

        string FirstName
        { get; set; }

        Gender? Gender
        { get; set; }

        String Id
        { get; set; }

        string ImageUrl
        { get; set; }

        string LastName
        { get; set; }

        string Location
        { get; set; }

        string Name
        { get; set; }

        string Nickname
        { get; set; }
    }
}
