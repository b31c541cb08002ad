namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// How composing a mail ended.
    /// </summary>
    public enum MailComposeStatus
    {
        Succeeded,
        Sent,
        Saved,
        Cancelled,
        Failed
    }
}
