// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The kinds of a contact's e-mail address, with the contacts provider's values.
namespace Android.Provider
{
    public enum EmailDataKind
    {
        Custom = 0,
        Home = 1,
        Work = 2,
        Other = 3,
        Mobile = 4
    }
}
