using System.Collections.Generic;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A mail to compose: recipients, subject, body and attachments.
    /// </summary>
    public class MailMessage
    {
        public MailMessage()
        {
            this.ToRecipients = new List<string>();
            this.CcRecipients = new List<string>();
            this.BccRecipients = new List<string>();
            this.Attachments = new List<MailAttachment>();
        }

        public List<string> ToRecipients { get; private set; }

        public List<string> CcRecipients { get; private set; }

        public List<string> BccRecipients { get; private set; }

        public List<MailAttachment> Attachments { get; private set; }

        public string Subject { get; set; }

        public string Body { get; set; }

        /// <summary>Gets or sets whether the body is HTML.</summary>
        public bool IsHTML { get; set; }

        public void AddToRecipient(string address)
        {
            this.ToRecipients.Add(address);
        }

        public void AddAttachment(MailAttachment attachment)
        {
            this.Attachments.Add(attachment);
        }
    }
}
