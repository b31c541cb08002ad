namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A way of sharing content that the social service offers.
    /// </summary>
    public enum ShareActivityType
    {
        PostToFacebook,
        PostToTwitter,
        PostToWeibo,
        Message,
        Mail,
        Print,
        CopyToClipboard,
        AssignToContact,
        SaveToCameraRoll
    }
}
