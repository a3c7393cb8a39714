// Stand-in for FFImageLoading.Forms.Platform.CachedImageRenderer (not served here; it renders cached
// images on the phone): Init keeps whether the fast renderer was asked for.
namespace FFImageLoading.Forms.Platform
{
    public class CachedImageRenderer
    {
        public static bool IsInitialized { get; private set; }

        public static bool? FastRenderer { get; private set; }

        public static void Init(bool? enableFastRenderer)
        {
            FastRenderer = enableFastRenderer;
            IsInitialized = true;
        }
    }
}
