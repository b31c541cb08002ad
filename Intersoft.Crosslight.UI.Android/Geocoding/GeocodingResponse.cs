/*
 * Top-level geocoding reply holding a status and a list of GeocodingResult entries. The status
 * arrives as text through StatusStr, which parses it into GeocodingStatusCodes, so Status is only
 * filled by way of that string.
 */
namespace Intersoft.Crosslight.UI.Android.Geocoding
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    #endregion
    
    [DataContract]
    public class GeocodingResponse
    {
        [DataMember(Name = "status")]
        internal string StatusStr
        {
            get { return this.Status.ToString(); }
            set { this.Status = (GeocodingStatusCodes)Enum.Parse(typeof(GeocodingStatusCodes), value); }
        }
        
        private GeocodingStatusCodes status;
        public GeocodingStatusCodes Status
        {
            get { return status; }
            set { status = value; }
        }
        
        private List<GeocodingResult> results;
        [DataMember(Name = "results")]
        public List<GeocodingResult> Results
        {
            get { return results; }
            set { results = value; }
        }
        
        /// <summary>
        /// A null Results list is reported as a count of 0 rather than throwing.
        /// </summary>
        public override string ToString()
        {
            return string.Format("GeocodingResponse - Status: {0}, Results count: {1}", Status, Results != null ? Results.Count() : 0);
        }
    }
}
