// Offers a file to the phone's share sheet (IShareFileService); the share request is kept by the
// share sheet (Xamarin.Essentials Share.Requests).
using System.IO;
using System.Threading.Tasks;
using OnsetApp.UI.Interfaces;
using Xamarin.Essentials;

namespace OnsetApp.UI.Droid.Services
{
    public class ShareFileService : IShareFileService
    {
        public Task ShareFileAsync(string filePath)
        {
            return Share.RequestAsync(new ShareFileRequest
            {
                Title = Path.GetFileName(filePath),
                File = new ShareFile(filePath)
            });
        }
    }
}
