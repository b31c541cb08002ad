// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
// The instant-messaging protocols of a contact's IM address, with the contacts provider's values.
namespace Android.Provider
{
    public enum IMProtocolDataKind
    {
        Custom = -1,
        Aim = 0,
        Msn = 1,
        Yahoo = 2,
        Skype = 3,
        Qq = 4,
        GoogleTalk = 5,
        Icq = 6,
        Jabber = 7,
        NetMeeting = 8
    }
}
