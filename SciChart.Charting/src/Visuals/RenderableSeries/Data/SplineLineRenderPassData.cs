/*
 * Exposes the Java class SplineLineRenderPassData to C# through JNI. It takes an
 * IBezierControlPointsProvider when it is created and adds no members beyond those it inherits
 * from SplineXyRenderPassData.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineLineRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/SplineLineRenderPassData", DoNotGenerateAcw=true)]
	public class SplineLineRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.SplineXyRenderPassData {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The new modifier hides the base class_ref, so code in this class resolves to this
		/// class's own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/data/SplineLineRenderPassData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the binding runtime the Java class and managed type that this wrapper level maps
		/// to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SplineLineRenderPassData); }
		}

		protected SplineLineRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A separate cache for each class, because every Java class has its own constructor method
		/// ID. It stays empty until this exact type is first constructed.
		/// </summary>
		static IntPtr id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineLineRenderPassData']/constructor[@name='SplineLineRenderPassData' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.utility.IBezierControlPointsProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", "")]
		public unsafe SplineLineRenderPassData (global::SciChart.Charting.Utility.IBezierControlPointsProvider bezierControlPointsProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Holds the one constructor argument on the stack for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bezierControlPointsProvider);
			if (GetType () != typeof (SplineLineRenderPassData)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", __args);
				return;
			}

			if (id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_ == IntPtr.Zero)
				id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V");
			// Allocation and the Java constructor run in two steps. The handle is attached in
			// between, so the wrapper is bound before the constructor body runs. TransferLocalRef
			// gives the local reference to this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_, __args);
			// Prevents the provider from being collected while the Java constructor still uses it.
			global::System.GC.KeepAlive (bezierControlPointsProvider);
		}

	}
}
