// Stand-in for Mono.Android (not available here): java.util interfaces.
// Bindings of Java interfaces that the parts name or implement.
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
    [Register("java/util/Comparator", DoNotGenerateAcw = true)]
    public partial interface IComparator : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/util/EventListener", DoNotGenerateAcw = true)]
    public partial interface IEventListener : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/util/Iterator", DoNotGenerateAcw = true)]
    public partial interface IIterator : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/util/Map$Entry", DoNotGenerateAcw = true)]
    public partial interface IMapEntry : IJavaObject, IJavaPeerable
    {
    }
}
