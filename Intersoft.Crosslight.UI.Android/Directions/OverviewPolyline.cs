using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Intersoft.Crosslight.UI.Android.Directions
{
    /// <summary>
    /// A path in a directions answer, written in the encoded polyline format.
    /// </summary>
    [DataContract]
    public class OverviewPolyline
    {
        [DataMember(Name = "points")]
        public string EncodedPoints { get; set; }

        /// <summary>
        /// Gets the points of the path, decoded from the encoded polyline (5 decimals of latitude and longitude).
        /// </summary>
        public List<Location> Points
        {
            get
            {
                List<Location> points = new List<Location>();
                string text = this.EncodedPoints ?? string.Empty;
                int index = 0;
                int latitude = 0;
                int longitude = 0;

                while (index < text.Length)
                {
                    latitude += ReadValue(text, ref index);
                    if (index >= text.Length)
                        break;

                    longitude += ReadValue(text, ref index);
                    points.Add(new Location(latitude / 1e5, longitude / 1e5));
                }

                return points;
            }
        }

        private static int ReadValue(string text, ref int index)
        {
            int result = 0;
            int shift = 0;
            int chunk;
            do
            {
                chunk = text[index++] - 63;
                result |= (chunk & 0x1f) << shift;
                shift += 5;
            }
            while (chunk >= 0x20 && index < text.Length);

            return (result & 1) != 0 ? ~(result >> 1) : result >> 1;
        }
    }
}
