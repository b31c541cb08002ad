namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// How composing a mail ended.
    /// </summary>
    public class ComposeMailResult
    {
        public ComposeMailResult(MailComposeStatus status)
        {
            this.Status = status;
        }

        public MailComposeStatus Status { get; private set; }
    }
}
