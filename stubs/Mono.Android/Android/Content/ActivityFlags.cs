// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content
{
    [global::System.Flags]
    public enum ActivityFlags
    {
        NoHistory = 1073741824,
        SingleTop = 536870912,
        NewTask = 268435456,
        ClearTop = 67108864,
        ReorderToFront = 131072,
        NoAnimation = 65536,
        ClearTask = 32768
    }
}
