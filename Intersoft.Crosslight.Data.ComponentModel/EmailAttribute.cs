/*
 * Checks that a property's value matches an email-address regular expression, using a built-in
 * pattern unless another is passed, and reports "{0} is not valid email address."
 */
using System;

namespace Intersoft.Crosslight.Data.ComponentModel
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class EmailAttribute : RegularExpressionAttribute
    {
        public EmailAttribute(String pattern = "^([\\w-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([\\w-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$") : base(pattern)
        {
            ErrorMessage = "{0} is not valid email address.";
        }
    }
}
