using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// The answer of the directions service.
    /// </summary>
    [DataContract]
    public class DirectionsResponse
    {
        /// <summary>
        /// The JSON status string is read by enum name.
        /// </summary>
        [DataMember(Name = "status")]
        internal string StatusStr
        {
            get { return this.Status.ToString(); }
            set { this.Status = (DirectionsStatusCodes)Enum.Parse(typeof(DirectionsStatusCodes), value); }
        }

        public DirectionsStatusCodes Status { get; set; }

        [DataMember(Name = "routes")]
        public List<Route> Routes { get; set; }
    }
}
