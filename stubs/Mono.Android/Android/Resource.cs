// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The platform's own resource ids (android.R) that the code names, with the values a device gives them.
namespace Android
{
    public partial class Resource : global::Java.Lang.Object
    {
        public partial class Animation : global::Java.Lang.Object
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
        }
        public partial class Attribute : global::Java.Lang.Object
        {
            public const int ListPreferredItemHeight = 16842829;
            public const int StateChecked = 16842912;
            public const int StateFocused = 16842908;
            public const int StatePressed = 16842919;
        }
        public partial class Color : global::Java.Lang.Object
        {
            public const int HoloRedLight = 17170454;
            public const int HoloGreenLight = 17170452;
            public const int HoloOrangeLight = 17170456;
            public const int HoloBlueBright = 17170459;
        }
        public partial class Id : global::Java.Lang.Object
        {
            public const int List = 16908298;
            public const int Text1 = 16908308;
            public const int Text2 = 16908309;
            public const int Home = 16908332;
        }
        public partial class Layout : global::Java.Lang.Object
        {
            public const int SimpleListItem1 = 17367043;
            public const int SimpleListItemChecked = 17367045;
            public const int ListContent = 17367060;
            public const int SimpleListItemActivated1 = 17367062;
        }
        public partial class Style : global::Java.Lang.Object
        {
            public const int ThemeTranslucentNoTitleBar = 16973839;
        }
    }
}
