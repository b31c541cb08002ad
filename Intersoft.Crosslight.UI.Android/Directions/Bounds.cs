/*
 * Data-contract holder for a bounding box read under the name "bounds", with "northeast" and
 * "southwest" members each mapped to a Location; both properties only get and set their backing
 * fields.
 */
namespace Intersoft.Crosslight.UI.Android.Directions
{
    #region Using Directives

    #endregion
    using System.Runtime.Serialization;

    [DataContract(Name = "bounds")]
    public class Bounds
    {
        private Location northeast;
        private Location southwest;
        
        [DataMember(Name = "northeast")]
        public Location NorthEast
        {
            get { return northeast; }
            set { northeast = value; }
        }
        
        [DataMember(Name = "southwest")]
        public Location SouthWest
        {
            get { return southwest; }
            set { southwest = value; }
        }
    }
}
