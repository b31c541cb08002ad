// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Locations
{
    public partial class Criteria : global::Java.Lang.Object
    {
        public virtual Accuracy Accuracy { get; set; }
    }
}
