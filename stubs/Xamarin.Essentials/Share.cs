// Stand-in for Xamarin.Essentials (not usable here: the served netstandard build throws): on the phone the
// share sheet opens; here each request is kept in Requests, where a run can read it.
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public string FileName => Path.GetFileName(FullPath);
    }

    public abstract class ShareRequestBase
    {
        public string Title { get; set; }
    }

    public class ShareTextRequest : ShareRequestBase
    {
        public ShareTextRequest() { }

        public ShareTextRequest(string text)
        {
            Text = text;
        }

        public ShareTextRequest(string text, string title) : this(text)
        {
            Title = title;
        }

        public string Text { get; set; }

        public string Uri { get; set; }

        public string Subject { get; set; }
    }

    public class ShareFileRequest : ShareRequestBase
    {
        public ShareFileRequest() { }

        public ShareFileRequest(string title, ShareFile file)
        {
            Title = title;
            File = file;
        }

        public ShareFile File { get; set; }
    }

    public class ShareMultipleFilesRequest : ShareRequestBase
    {
        public ShareMultipleFilesRequest() { }

        public ShareMultipleFilesRequest(string title, IEnumerable<ShareFile> files)
        {
            Title = title;
            Files = new List<ShareFile>(files);
        }

        public List<ShareFile> Files { get; set; } = new List<ShareFile>();
    }

    public static class Share
    {
        static readonly List<ShareRequestBase> requests = new List<ShareRequestBase>();

        public static IReadOnlyList<ShareRequestBase> Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        public static Task RequestAsync(string text) => RequestAsync(new ShareTextRequest(text));

        public static Task RequestAsync(string text, string title) => RequestAsync(new ShareTextRequest(text, title));

        public static Task RequestAsync(ShareTextRequest request) => Keep(request);

        public static Task RequestAsync(ShareFileRequest request)
        {
            if (!System.IO.File.Exists(request.File?.FullPath))
                throw new FileNotFoundException("File to share not found", request.File?.FullPath);
            return Keep(request);
        }

        public static Task RequestAsync(ShareMultipleFilesRequest request)
        {
            foreach (var file in request.Files)
            {
                if (!System.IO.File.Exists(file?.FullPath))
                    throw new FileNotFoundException("File to share not found", file?.FullPath);
            }
            return Keep(request);
        }

        static Task Keep(ShareRequestBase request)
        {
            lock (requests)
                requests.Add(request);
            return Task.CompletedTask;
        }
    }
}
