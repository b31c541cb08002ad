using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A contact of the device's address book.
    /// </summary>
    public class Contact
    {
        public string Id { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string DisplayName { get; set; }

        public string PhoneNumber { get; set; }

        public string Email { get; set; }
    }
}
