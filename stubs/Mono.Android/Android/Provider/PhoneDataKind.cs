// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The kinds of a contact's phone number, with the contacts provider's values.
namespace Android.Provider
{
    public enum PhoneDataKind
    {
        Custom = 0,
        Home = 1,
        Mobile = 2,
        Work = 3,
        FaxWork = 4,
        FaxHome = 5,
        Pager = 6,
        Other = 7,
        WorkPager = 18
    }
}
