// Stand-in for Mono.Android (not available here): java.lang interfaces.
// Bindings of Java interfaces that the parts name or implement.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Comparable", DoNotGenerateAcw = true)]
    public partial interface IComparable : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/lang/Iterable", DoNotGenerateAcw = true)]
    public partial interface IIterable : IJavaObject, IJavaPeerable
    {
    }
}
