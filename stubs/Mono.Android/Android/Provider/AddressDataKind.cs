// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The kinds of a contact's postal address, with the contacts provider's values.
namespace Android.Provider
{
    public enum AddressDataKind
    {
        Custom = 0,
        Home = 1,
        Work = 2,
        Other = 3
    }
}
