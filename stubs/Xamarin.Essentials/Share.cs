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
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public static class Share
    {
        static readonly List<ShareFileRequest> requests = new List<ShareFileRequest>();

        public static IReadOnlyList<ShareFileRequest> Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        public static Task RequestAsync(ShareFileRequest request)
        {
            if (!System.IO.File.Exists(request.File?.FullPath))
                throw new FileNotFoundException("File to share not found", request.File?.FullPath);
            lock (requests)
                requests.Add(request);
            return Task.CompletedTask;
        }
    }
}
