using System.Threading.Tasks;

namespace OnsetApp.UI.Services.EmailService
{
    /// <summary>
    /// Opens the phone's mail app with a message and one attached file.
    /// </summary>
    public interface IEmailService
    {
        Task ComposeAndSendEmailWithAttachment(string subject, string body, string attachmentFilePath, string[] recipients);
    }
}
