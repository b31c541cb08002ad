// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Content.PM
{
    public partial class ProviderInfo : global::Java.Lang.Object
    {
        public string Authority { get; set; }
        public bool IsSyncable { get; set; }
    }
}
