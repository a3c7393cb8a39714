/*
 * Exposes the Java class SplineMountainRenderPassData to C# through JNI. It builds on
 * SplineLineRenderPassData and adds read and write access to one Java float field, zeroLineCoord.
 * That field is reached by a field ID found on first use and cached in a static.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineMountainRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/SplineMountainRenderPassData", DoNotGenerateAcw=true)]
	public class SplineMountainRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.SplineLineRenderPassData {
		/// <summary>
		/// The cached JNI field ID for zeroLineCoord. It is shared by the getter and the setter, so
		/// whichever runs first performs the lookup.
		/// </summary>
		static IntPtr zeroLineCoord_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineMountainRenderPassData']/field[@name='zeroLineCoord']"
		[Register ("zeroLineCoord")]
		public float ZeroLineCoord {
			// Looks up the field with signature "F" (Java float) on this class's class_ref, then
			// reads the value directly from the Java object behind Handle.
			get {
				if (zeroLineCoord_jfieldId == IntPtr.Zero)
					zeroLineCoord_jfieldId = JNIEnv.GetFieldID (class_ref, "zeroLineCoord", "F");
				return JNIEnv.GetFloatField (Handle, zeroLineCoord_jfieldId);
			}
			// A primitive float is written straight into the Java field, so no local reference
			// needs to be created or freed here.
			set {
				if (zeroLineCoord_jfieldId == IntPtr.Zero)
					zeroLineCoord_jfieldId = JNIEnv.GetFieldID (class_ref, "zeroLineCoord", "F");
				JNIEnv.SetField (Handle, zeroLineCoord_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides SplineLineRenderPassData.class_ref, so the field ID above is looked up against
		/// this subclass.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/data/SplineMountainRenderPassData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SplineMountainRenderPassData); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one. The transfer argument governs
		/// ownership of the passed reference.
		/// </summary>
		protected SplineMountainRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineMountainRenderPassData']/constructor[@name='SplineMountainRenderPassData' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.utility.IBezierControlPointsProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", "")]
		public unsafe SplineMountainRenderPassData (global::SciChart.Charting.Utility.IBezierControlPointsProvider bezierControlPointsProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, which avoids creating a second
			// one.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bezierControlPointsProvider);
			// When GetType is a managed subclass, construction goes by the subclass's Java class
			// and the signature string, not by this class's cached constructor ID.
			if (GetType () != typeof (SplineMountainRenderPassData)) {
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
			global::System.GC.KeepAlive (bezierControlPointsProvider);
		}

	}
}
