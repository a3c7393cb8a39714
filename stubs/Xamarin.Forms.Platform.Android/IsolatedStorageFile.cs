// Stand-in for Xamarin.Forms.Platform.Android's user store (not usable here): a folder under the
// app's data folder (the setting INTEMPX_DATA, default ./appdata).
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// Every path is combined onto the isolated folder created at construction; each call runs
    /// synchronously and hands back an already completed task.
    /// </summary>
    sealed class IsolatedStorageFile : IIsolatedStorageFile
    {
        readonly string _root;

        public IsolatedStorageFile()
        {
            var data = Environment.GetEnvironmentVariable("INTEMPX_DATA");
            _root = Path.Combine(Path.GetFullPath(string.IsNullOrEmpty(data) ? "appdata" : data), "isolated");
            Directory.CreateDirectory(_root);
        }

        string Full(string path) => Path.Combine(_root, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }
}
