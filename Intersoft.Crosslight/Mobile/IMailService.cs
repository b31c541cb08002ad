using System;
using System.Threading.Tasks;

namespace Intersoft.Crosslight.Mobile
{
    /// <summary>
    /// Composes mails with the device's mail app.
    /// </summary>
    public interface IMailService : IMobileComponentService
    {
        void ComposeMail(string to, string subject, string body, Action<ComposeMailResult> resultCallback);

        void ComposeMail(MailMessage mailMessage, Action<ComposeMailResult> resultCallback);
    }
}
