/*
 * Wraps a Java nearest-point provider so managed code can construct it and invoke its
 * setNearestPoint2D over JNI, and so Java can reach a managed override of that method. Managed
 * calls marshal a HitTestInfo and three floats (x, y, hitTestRadius) into JValues and call the
 * Java method on the peer's Handle with a cached method ID. Java-originated calls land in the
 * static n_ callback, which wraps the raw handles and calls the managed method virtually. Static
 * class handle, method IDs and delegate are shared and filled on first use.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestHorizontalPointProvider']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestHorizontalPointProvider", DoNotGenerateAcw=true)]
	public partial class NearestHorizontalPointProvider : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestXPointProviderBase {
		/// <summary>
		/// Cached Java class handle, separate from the base class field it hides so this wrapper
		/// resolves the correct class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestHorizontalPointProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NearestHorizontalPointProvider); }
		}

		protected NearestHorizontalPointProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestHorizontalPointProvider']/constructor[@name='NearestHorizontalPointProvider' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NearestHorizontalPointProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the Java object was created first on the Java side, the handle is already set
			// and no new instance is allocated.
			if (Handle != IntPtr.Zero)
				return;

			// Subclasses are created as their own registered Java type, not as class_ref, so
			// Java-side calls reach managed overrides.
			if (GetType () != typeof (NearestHorizontalPointProvider)) {
				// The handle is set after allocation and before the Java constructor runs, so any
				// callback from that constructor finds this peer; the wrapper takes ownership of
				// the local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Cached ID of the no-argument Java constructor for exact-type instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls, held statically so it outlives every call Java can
		/// make.
		/// </summary>
		static Delegate cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
#pragma warning disable 0169
		static Delegate GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler ()
		{
			if (cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF == null)
				cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, float, float, float>) n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF);
			return cb_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
		}

		static void n_SetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF (IntPtr jnienv, IntPtr native__this, IntPtr native_hitTestResult, float x, float y, float hitTestRadius)
		{
			// Receiver and argument references are borrowed from the JNI caller; the receiver must
			// map to a managed peer, the argument may be null.
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestHorizontalPointProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.NearestHorizontalPointProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestResult = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo> (native_hitTestResult, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed subclass can replace the behaviour.
			__this.SetNearestPoint2D (hitTestResult, x, y, hitTestRadius);
		}
#pragma warning restore 0169

		static IntPtr id_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='NearestHorizontalPointProvider']/method[@name='setNearestPoint2D' and count(parameter)=4 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.hitTest.HitTestInfo'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[global::Android.Runtime.Register ("setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V", "GetSetNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFFHandler")]
		public unsafe override void SetNearestPoint2D (global::SciChart.Charting.Visuals.RenderableSeries.HitTest.HitTestInfo? hitTestResult, float x, float y, float hitTestRadius)
		{
			if (id_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF == IntPtr.Zero)
				id_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF = JNIEnv.GetMethodID (class_ref, "setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V");
			// Slot order follows the signature "HitTestInfo;FFF": the object, then x, y and
			// hitTestRadius as JNI floats.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (hitTestResult);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			__args [3] = new JValue (hitTestRadius);
			// A virtual Java call for exact instances; subclasses call this class's Java
			// implementation directly, which prevents a base call from a managed override from
			// looping back into it. The nonvirtual branch looks up its method ID each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setNearestPoint2D_Lcom_scichart_charting_visuals_renderableSeries_hitTest_HitTestInfo_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNearestPoint2D", "(Lcom/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo;FFF)V"), __args);
			// Holds the argument's wrapper until after the Java call so its handle is not released
			// during the call.
			GC.KeepAlive (hitTestResult);
		}
	}
}
