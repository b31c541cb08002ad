// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android
{
    public partial class Resource : global::Java.Lang.Object
    {
        public partial class Animation : global::Java.Lang.Object
        {
        }
        public partial class Attribute : global::Java.Lang.Object
        {
        }
        public partial class Color : global::Java.Lang.Object
        {
        }
        public partial class Id : global::Java.Lang.Object
        {
        }
        public partial class Layout : global::Java.Lang.Object
        {
        }
        public partial class Style : global::Java.Lang.Object
        {
        }
    }
}
