// Stand-in for Mono.Android (not available here): java.io interfaces.
// Bindings of Java interfaces that the parts name or implement.
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
    [Register("java/io/Closeable", DoNotGenerateAcw = true)]
    public partial interface ICloseable : IJavaObject, IJavaPeerable
    {
    }
}
