/*
 * Exposes the Java class SplineBandRenderPassData to C# through JNI. The public constructor
 * creates the Java object from an IBezierControlPointsProvider and binds its handle to this
 * wrapper. The protected constructor wraps a Java object that already exists.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineBandRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/SplineBandRenderPassData", DoNotGenerateAcw=true)]
	public class SplineBandRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.SplineXyyRenderPassData {
		/// <summary>
		/// Holds the Java class reference. FindClass fills it on the first read of class_ref and
		/// reuses it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/data/SplineBandRenderPassData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SplineBandRenderPassData); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected SplineBandRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineBandRenderPassData']/constructor[@name='SplineBandRenderPassData' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.utility.IBezierControlPointsProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", "")]
		public unsafe SplineBandRenderPassData (global::SciChart.Charting.Utility.IBezierControlPointsProvider bezierControlPointsProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java object is
			// already attached, and creating a second one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bezierControlPointsProvider);
			// A managed subclass is created from its own runtime type's Java class by signature,
			// because the cached method ID below belongs to this exact class only.
			if (GetType () != typeof (SplineBandRenderPassData)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", __args);
				return;
			}

			if (id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_ == IntPtr.Zero)
				id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_, __args);
			// Keeps the provider reachable until the Java constructor has finished using the
			// reference placed in the argument.
			global::System.GC.KeepAlive (bezierControlPointsProvider);
		}

	}
}
