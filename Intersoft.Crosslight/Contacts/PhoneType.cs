namespace Intersoft.Crosslight.Contacts
{
    /// <summary>
    /// The kind of a contact's phone number. It is kept out of the namespaces that the Android
    /// layer's telephony code imports next to Android.Telephony, whose PhoneType that code means.
    /// </summary>
    public enum PhoneType
    {
        Home,
        Work,
        Mobile,
        HomeFax,
        WorkFax,
        Pager,
        Other
    }
}
