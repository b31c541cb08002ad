using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.Android.Models
{
    /// <summary>
    /// A photo of a place.
    /// </summary>
    [DataContract]
    public class GooglePlacesPhotos
    {
        [DataMember(Name = "photo_reference")]
        public string PhotoReference { get; set; }

        [DataMember(Name = "width")]
        public int Width { get; set; }

        [DataMember(Name = "height")]
        public int Height { get; set; }
    }
}
