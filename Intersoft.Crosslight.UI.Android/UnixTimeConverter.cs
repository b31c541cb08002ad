/*
 * Converts a DateTime to whole seconds since the Unix epoch taken in local time; the int cast
 * truncates any fractional second.
 */
namespace Intersoft.Crosslight.UI.Android
{
    #region Using Directives

    using System;

    #endregion
    
    public static class UnixTimeConverter
    {
        private static DateTime UnixStamp = new DateTime (1970, 1, 1);      
        
        public static int DateTimeToUnixTimestamp (DateTime dateTime)
        {
            TimeSpan delta = dateTime - UnixStamp.ToLocalTime();
            return (int)delta.TotalSeconds;
        }        
    }    
}
