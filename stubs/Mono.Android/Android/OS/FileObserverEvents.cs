// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.OS
{
    [global::System.Flags]
    public enum FileObserverEvents
    {
        Access = 1,
        Modify = 2,
        Attrib = 4,
        CloseWrite = 8,
        CloseNowrite = 16,
        Open = 32,
        MovedFrom = 64,
        MovedTo = 128,
        Create = 256,
        Delete = 512,
        DeleteSelf = 1024,
        MoveSelf = 2048,
        AllEvents = 4095
    }
}
