/*
 * Binds a Java axis object to managed code, so managed callers can read its value type and its
 * visible-range type, and convert between doubles and the axis's comparable data values. The
 * instance is built around an existing Java handle. Each member looks up its Java method ID on
 * first use, caches it in a static field, and then calls that method on Handle through JNI.
 */
using System;
using Android.Runtime;
using SciChart.Charting.Model.DataSeries;

namespace SciChart.Charting.Visuals.Axes
{
    /// <summary>
    /// The base for implementing adapter between Android and managed wrapper for AxisBase basic type.
    /// The intention of implementing it is providing the fromDouble and toDouble methods.
    /// </summary>
    [Register("com/scichart/charting/visuals/axes/AxisBase", DoNotGenerateAcw = true)]
    internal class AxisBaseInvoker : AxisBase
    {
        /// <summary>
        /// Method IDs start as IntPtr.Zero and are looked up on first call; after that they are
        /// shared by every instance.
        /// </summary>
        private static IntPtr id_getType;
        private static IntPtr id_getVisibleRangeType;
        private static IntPtr id_fromDouble_D;
        private static IntPtr id_toDouble_Ljava_lang_Comparable_;

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over ownership
        /// of the handle's reference.
        /// </summary>
        public AxisBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override Type ThresholdType => typeof(AxisBaseInvoker);

        protected override Java.Lang.Class Type
        {
            [Register("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
            get
            {
                if (id_getType == IntPtr.Zero)
                {
                    id_getType = JNIEnv.GetMethodID(class_ref, "getType", "()Ljava/lang/Class;");
                }

                // The JNI call returns a local reference, and TransferLocalRef hands it over to
                // the returned managed wrapper.
                return GetObject<Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_getType), JniHandleOwnership.TransferLocalRef);
            }
        }

        protected override Java.Lang.Class VisibleRangeType
        {
            [Register("getVisibleRangeType", "()Ljava/lang/Class;", "GetGetVisibleRangeTypeHandler")]
            get
            {
                if (id_getVisibleRangeType == IntPtr.Zero)
                {
                    id_getVisibleRangeType = JNIEnv.GetMethodID(class_ref, "getVisibleRangeType", "()Ljava/lang/Class;");
                }

                return GetObject<Java.Lang.Class>(JNIEnv.CallObjectMethod(Handle, id_getVisibleRangeType), JniHandleOwnership.TransferLocalRef);
            }
        }
        
        [Register("fromDouble", "(D)Ljava/lang/Comparable;", "GetFromDouble_DHandler")]
        protected override unsafe Java.Lang.IComparable FromDouble(double doubleValue)
        {
            if (id_fromDouble_D == IntPtr.Zero)
            {
                id_fromDouble_D = JNIEnv.GetMethodID(class_ref, "fromDouble", "(D)Ljava/lang/Comparable;");
            }

            // The one-element argument array lives on the stack and is valid only for the duration
            // of this call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(doubleValue);
            return GetObject<Java.Lang.IComparable>(JNIEnv.CallObjectMethod(Handle, id_fromDouble_D, __args), JniHandleOwnership.TransferLocalRef);
        }

        [Register("toDouble", "(Ljava/lang/Comparable;)D", "GetToDouble_Ljava_lang_Comparable_Handler")]
        protected override unsafe double ToDouble(Java.Lang.IComparable dataValue)
        {
            if (id_toDouble_Ljava_lang_Comparable_ == IntPtr.Zero)
            {
                id_toDouble_Ljava_lang_Comparable_ = JNIEnv.GetMethodID(class_ref, "toDouble", "(Ljava/lang/Comparable;)D");
            }

            JValue* __args = stackalloc JValue[1];
            // The cast to IJavaObject lets JValue carry the object's JNI handle, so a comparable
            // that is not a Java object throws InvalidCastException here.
            __args[0] = new JValue((IJavaObject)dataValue);
            var __rm = JNIEnv.CallDoubleMethod(Handle, id_toDouble_Ljava_lang_Comparable_, __args);
            // Keeps dataValue reachable until the native call returns, so its Java reference stays
            // valid while Java reads it.
            GC.KeepAlive(dataValue);
            return __rm;
        }
    }

}
