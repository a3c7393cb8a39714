// Stand-in for Xamarin.Forms.Platform.Android's platform services (not usable here): the main
// thread is the phone stand-in's Looper, timers post to it, sizes and theme follow Android's.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>
    /// GetNamedColor answers Color.Default for every name here, where the Android platform services
    /// return its system colors.
    /// </summary>
    sealed class AndroidPlatformServices : IPlatformServices
    {
        static readonly HttpClient s_http = new HttpClient();
        readonly Context _context;
        readonly Handler _main = new Handler(Looper.MainLooper);
        Assembly[] _assemblies;

        public AndroidPlatformServices(Context context)
        {
            _context = context;
        }

        public bool IsInvokeRequired => !Looper.MainLooper.IsCurrentThread;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme =>
            (_context.Resources.Configuration.UiMode & UiMode.NightMask) == UiMode.NightYes ? OSAppTheme.Dark : OSAppTheme.Light;

        public void BeginInvokeOnMainThread(Action action) => _main.Post(action);

        public Ticker CreateTicker() => new AndroidTicker();

        /// <summary>
        /// The app's assemblies: those loaded, plus every assembly the activity's own assembly
        /// references, so DependencyService and the XAML loader see the whole app at once.
        /// </summary>
        public Assembly[] GetAssemblies()
        {
            // The list built on the first call is kept for all later ones, so an assembly loaded
            // afterwards is missing from it, whereas Xamarin.Forms on Android reads the loaded
            // assemblies again on each call.
            if (_assemblies != null)
                return _assemblies;
            var found = new Dictionary<string, Assembly>();
            var pending = new Stack<Assembly>(AppDomain.CurrentDomain.GetAssemblies().Append(_context.GetType().Assembly));
            while (pending.Count > 0)
            {
                var assembly = pending.Pop();
                if (assembly.IsDynamic || found.ContainsKey(assembly.FullName))
                    continue;
                found[assembly.FullName] = assembly;
                foreach (var name in assembly.GetReferencedAssemblies())
                {
                    if (found.ContainsKey(name.FullName))
                        continue;
                    try { pending.Push(Assembly.Load(name)); }
                    catch (FileNotFoundException) { }
                }
            }
            return _assemblies = found.Values.ToArray();
        }

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Default:
                    return typeof(Entry).IsAssignableFrom(targetElementType) || typeof(Editor).IsAssignableFrom(targetElementType) ? 18 : 14;
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Caption: return 12;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                default: throw new ArgumentOutOfRangeException(nameof(size));
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await s_http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
                return null;
            return await response.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorageFile();

        public void OpenUriAction(Uri uri) => _context.StartActivity(new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString())));

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            void Tick()
            {
                if (callback())
                    _main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
            }
            _main.PostDelayed(Tick, (long)interval.TotalMilliseconds);
        }

        public void QuitApplication()
        {
            if (_context is global::Android.App.Activity activity)
                activity.Finish();
        }

        // Nothing is drawn, so native views measure as empty.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
    }
}
