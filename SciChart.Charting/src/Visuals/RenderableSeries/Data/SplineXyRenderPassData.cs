/*
 * Exposes the Java class SplineXyRenderPassData to C# through JNI. It is the base of the line and
 * mountain spline types. Each property reads or writes a Java field of the wrapped object: one
 * protected IBezierControlPointsProvider and four FloatValues fields named xaCoords, xbCoords,
 * yaCoords and ybCoords. Every property finds its JNI field ID on first get or set and keeps it in
 * its own static. Object values cross the boundary as local references, and these are released
 * after each write.
 */
using System;
using Android.Runtime;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineXyRenderPassData']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/SplineXyRenderPassData", DoNotGenerateAcw=true)]
	public class SplineXyRenderPassData : global::SciChart.Charting.Visuals.RenderableSeries.Data.XyRenderPassData {
		/// <summary>
		/// The cached field ID for bezierControlPointsProvider. It stays zero until the getter or
		/// setter first runs.
		/// </summary>
		static IntPtr bezierControlPointsProvider_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineXyRenderPassData']/field[@name='bezierControlPointsProvider']"
		[Register ("bezierControlPointsProvider")]
		protected global::SciChart.Charting.Utility.IBezierControlPointsProvider BezierControlPointsProvider {
			get {
				if (bezierControlPointsProvider_jfieldId == IntPtr.Zero)
					bezierControlPointsProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "bezierControlPointsProvider", "Lcom/scichart/charting/utility/IBezierControlPointsProvider;");
				// GetObjectField returns a new local reference. GetObject with TransferLocalRef
				// hands that reference to the returned wrapper, which then manages it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, bezierControlPointsProvider_jfieldId);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Utility.IBezierControlPointsProvider> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bezierControlPointsProvider_jfieldId == IntPtr.Zero)
					bezierControlPointsProvider_jfieldId = JNIEnv.GetFieldID (class_ref, "bezierControlPointsProvider", "Lcom/scichart/charting/utility/IBezierControlPointsProvider;");
				// Makes a local JNI reference for the managed value so it can be stored in the
				// Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bezierControlPointsProvider_jfieldId, native_value);
				} finally {
					// Runs even if SetField throws, so the temporary local reference never leaks.
					// The Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The cached field ID for xaCoords. Each of the four FloatValues properties has its own ID
		/// cache.
		/// </summary>
		static IntPtr xaCoords_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineXyRenderPassData']/field[@name='xaCoords']"
		[Register ("xaCoords")]
		public SciChart.Core.Model.FloatValues XaCoords {
			get {
				if (xaCoords_jfieldId == IntPtr.Zero)
					xaCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "xaCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, xaCoords_jfieldId);
				return global::Java.Lang.Object.GetObject<SciChart.Core.Model.FloatValues> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xaCoords_jfieldId == IntPtr.Zero)
					xaCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "xaCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, xaCoords_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The cached field ID for xbCoords, filled on first access.
		/// </summary>
		static IntPtr xbCoords_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineXyRenderPassData']/field[@name='xbCoords']"
		[Register ("xbCoords")]
		public SciChart.Core.Model.FloatValues XbCoords {
			get {
				if (xbCoords_jfieldId == IntPtr.Zero)
					xbCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "xbCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, xbCoords_jfieldId);
				return global::Java.Lang.Object.GetObject<SciChart.Core.Model.FloatValues> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (xbCoords_jfieldId == IntPtr.Zero)
					xbCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "xbCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, xbCoords_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The cached field ID for yaCoords, filled on first access.
		/// </summary>
		static IntPtr yaCoords_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineXyRenderPassData']/field[@name='yaCoords']"
		[Register ("yaCoords")]
		public SciChart.Core.Model.FloatValues YaCoords {
			get {
				if (yaCoords_jfieldId == IntPtr.Zero)
					yaCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "yaCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, yaCoords_jfieldId);
				return global::Java.Lang.Object.GetObject<SciChart.Core.Model.FloatValues> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (yaCoords_jfieldId == IntPtr.Zero)
					yaCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "yaCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, yaCoords_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The cached field ID for ybCoords, filled on first access.
		/// </summary>
		static IntPtr ybCoords_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineXyRenderPassData']/field[@name='ybCoords']"
		[Register ("ybCoords")]
		public SciChart.Core.Model.FloatValues YbCoords {
			get {
				if (ybCoords_jfieldId == IntPtr.Zero)
					ybCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "ybCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, ybCoords_jfieldId);
				return global::Java.Lang.Object.GetObject<SciChart.Core.Model.FloatValues> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ybCoords_jfieldId == IntPtr.Zero)
					ybCoords_jfieldId = JNIEnv.GetFieldID (class_ref, "ybCoords", "Lcom/scichart/core/model/FloatValues;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, ybCoords_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the XyRenderPassData class_ref. Every field ID in this class is therefore looked
		/// up against SplineXyRenderPassData, where these fields are declared.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/data/SplineXyRenderPassData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding runtime which Java class this wrapper level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SplineXyRenderPassData); }
		}

		/// <summary>
		/// Wraps an existing Java object. Subclasses pass their own handles up through this
		/// constructor.
		/// </summary>
		protected SplineXyRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The constructor method ID for this exact Java class. It is found once and then reused.
		/// </summary>
		static IntPtr id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.data']/class[@name='SplineXyRenderPassData']/constructor[@name='SplineXyRenderPassData' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.utility.IBezierControlPointsProvider']]"
		[Register (".ctor", "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", "")]
		public unsafe SplineXyRenderPassData (global::SciChart.Charting.Utility.IBezierControlPointsProvider bezierControlPointsProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero. A non-zero Handle here means a Java
			// object was already bound, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bezierControlPointsProvider);
			// For subclasses such as SplineLineRenderPassData, the Java object is built from the
			// runtime type by signature. This ensures the Java subclass, not this class, is
			// instantiated.
			if (GetType () != typeof (SplineXyRenderPassData)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V", __args);
				return;
			}

			// The Java constructor is named "<init>" and takes a single
			// IBezierControlPointsProvider argument.
			if (id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_ == IntPtr.Zero)
				id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/scichart/charting/utility/IBezierControlPointsProvider;)V");
			// The handle is set after allocation and before FinishCreateInstance runs the Java
			// constructor with the provider argument.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_scichart_charting_utility_IBezierControlPointsProvider_, __args);
			// Keeps the managed provider alive until the native constructor call has returned.
			global::System.GC.KeepAlive (bezierControlPointsProvider);
		}

	}
}
