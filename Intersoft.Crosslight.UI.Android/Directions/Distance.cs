using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A distance in a directions answer: its value in meters and its text.
    /// </summary>
    [DataContract]
    public class Distance
    {
        [DataMember(Name = "value")]
        public long Value { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }
    }
}
