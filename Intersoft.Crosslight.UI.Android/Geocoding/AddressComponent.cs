/*
 * One piece of a geocoded address as mapped by the data contract: a list of type tags from
 * "types", plus the abbreviated and full text from "short_name" and "long_name". GeocodingResult
 * keeps a list of these in AddressComponents.
 */
namespace Intersoft.Crosslight.UI.Android.Geocoding
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    #endregion
    
    [DataContract]
    public class AddressComponent
    {
        private List<string> types;    
        private string shortName, longName;
        
        [DataMember(Name = "types")]
        public List<string> Types
        {
            get { return types; }
            set { types = value; }
        }
        
        [DataMember(Name = "short_name")]
        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
        
        [DataMember(Name = "long_name")]
        public string LongName
        {
            get { return longName; }
            set { longName = value; }
        }
    }
}
