using System;
using System.Collections.Generic;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// A file attached to a mail.
    /// </summary>
    public class MailAttachment
    {
        public byte[] Data { get; set; }

        public string FileName { get; set; }

        public string MimeType { get; set; }
    }
}
