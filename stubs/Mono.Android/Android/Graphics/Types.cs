// Stand-in for Mono.Android (not available here): android.graphics classes that the chart bindings name.
// Bindings of Java classes that the parts name; each wraps a Java object of the bridge process.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public partial class Bitmap : Java.Lang.Object
    {
        protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/Point", DoNotGenerateAcw = true)]
    public partial class Point : Java.Lang.Object
    {
        protected Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/PointF", DoNotGenerateAcw = true)]
    public partial class PointF : Java.Lang.Object
    {
        protected PointF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/graphics/RectF", DoNotGenerateAcw = true)]
    public partial class RectF : Java.Lang.Object
    {
        protected RectF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
