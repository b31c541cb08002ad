// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The kinds of a contact's organization, with the contacts provider's values.
namespace Android.Provider
{
    public enum OrganizationDataKind
    {
        Custom = 0,
        Work = 1,
        Other = 2
    }
}
