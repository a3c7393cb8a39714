/*
 * Lets managed code call the two abstract members of a Java render-pass-data object through JNI.
 * Each call looks up the Java method ID the first time, keeps it in a static field, and then
 * invokes it on the wrapped handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
    [Register("com/scichart/charting/visuals/renderableSeries/data/SeriesRenderPassData", DoNotGenerateAcw = true)]
    internal class SeriesRenderPassDataInvoker : SeriesRenderPassData
    {
        /// <summary>
        /// Both IDs start at zero. Each is filled on its first use and then shared by all
        /// instances.
        /// </summary>
        private static nint id_updateCoords_I;
        private static nint id_pointsCount;

        public SeriesRenderPassDataInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override Type ThresholdType
        {
            get
            {
                return typeof(SeriesRenderPassDataInvoker);
            }
        }
        [Register("updateCoords", "(I)V", "GetUpdateCoords_IHandler")]
        protected override unsafe void UpdateCoords(int size)
        {
            if (id_updateCoords_I == IntPtr.Zero)
            {
                id_updateCoords_I = JNIEnv.GetMethodID(SeriesRenderPassData.class_ref, "updateCoords", "(I)V");
            }

            // CallVoidMethod takes an argument array, so the single int is packed into a
            // one-element array on the stack.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(size);
            JNIEnv.CallVoidMethod(base.Handle, id_updateCoords_I, args);
        }
        [Register("pointsCount", "()I", "GetPointsCountHandler")]
        public override int PointsCount()
        {
            if (id_pointsCount == IntPtr.Zero)
            {
                id_pointsCount = JNIEnv.GetMethodID(SeriesRenderPassData.class_ref, "pointsCount", "()I");
            }
            return JNIEnv.CallIntMethod(base.Handle, id_pointsCount);
        }
    }
}
