using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A duration in a directions answer: its value in seconds and its text.
    /// </summary>
    [DataContract]
    public class Duration
    {
        [DataMember(Name = "value")]
        public long Value { get; set; }

        [DataMember(Name = "text")]
        public string Text { get; set; }
    }
}
