// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        // The designer's ids are final in this build: nothing to update.
        public static void UpdateIdValues ()
        {
        }
    }
}
