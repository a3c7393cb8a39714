// Opens the phone's mail app with a message and one attached file (IEmailService); the mail app
// keeps the message (Xamarin.Essentials Email.Composed).
using System.Linq;
using System.Threading.Tasks;
using OnsetApp.UI.Services.EmailService;
using Xamarin.Essentials;

namespace OnsetApp.UI.Droid.Services
{
    public class EmailService : IEmailService
    {
        public Task ComposeAndSendEmailWithAttachment(string subject, string body, string attachmentFilePath, string[] recipients)
        {
            var message = new EmailMessage
            {
                Subject = subject,
                Body = body,
                To = (recipients ?? new string[0]).Select(r => r.Trim()).Where(r => r.Length > 0).ToList()
            };
            if (!string.IsNullOrEmpty(attachmentFilePath))
                message.Attachments.Add(new EmailAttachment(attachmentFilePath));
            return Email.ComposeAsync(message);
        }
    }
}
