// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): on the phone the
// message opens in the mail app; here it is kept in Composed (attachments checked to exist), where a run
// can read it.
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class EmailAttachment
    {
        public EmailAttachment(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }

    public class EmailMessage
    {
        public string Subject { get; set; }

        public string Body { get; set; }

        public List<string> To { get; set; } = new List<string>();

        public List<EmailAttachment> Attachments { get; set; } = new List<EmailAttachment>();
    }

    public static class Email
    {
        static readonly List<EmailMessage> composed = new List<EmailMessage>();

        public static IReadOnlyList<EmailMessage> Composed
        {
            get { lock (composed) return composed.ToArray(); }
        }

        public static Task ComposeAsync(EmailMessage message)
        {
            foreach (var attachment in message.Attachments)
            {
                if (!File.Exists(attachment.FullPath))
                    throw new FileNotFoundException("Attachment not found", attachment.FullPath);
            }
            lock (composed)
                composed.Add(message);
            return Task.CompletedTask;
        }
    }
}
