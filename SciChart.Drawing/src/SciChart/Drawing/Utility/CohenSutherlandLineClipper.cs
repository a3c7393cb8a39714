/*
 * Binds the Java CohenSutherlandLineClipper class, which is built either from a RectF or from a
 * core Size. Clip hands two PointF objects to the Java clip method and returns its boolean result.
 * ClipBounds reads and writes the Java field of that name directly through JNI, so a change made
 * on either side is seen by the other. Every JNI ID is cached in a static field on first use.
 * Unlike the static helpers in this package, Clip is an instance call on the object's own Handle.
 */
using ASize = Android.Util.Size;
using SciChart.Drawing.Utility;
using System;
using Android.Runtime;
using AndroidPointF = Android.Graphics.PointF;
using AndroidRectF = Android.Graphics.RectF;
using SciChart.Core.Common;

namespace SciChart.Drawing.Utility
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/CohenSutherlandLineClipper", DoNotGenerateAcw = true)]
	public sealed partial class CohenSutherlandLineClipper : global::Java.Lang.Object {
		/// <summary>
		/// Field ID for clipBounds, shared by the getter and setter and looked up by whichever runs
		/// first.
		/// </summary>
		static IntPtr id_clipBounds;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/field[@name='clipBounds']"
		[Register ("clipBounds")]
		public AndroidRectF ClipBounds {
			get {
				if (id_clipBounds == IntPtr.Zero)
					id_clipBounds = JNIEnv.GetFieldID (class_ref, "clipBounds", "Landroid/graphics/RectF;");
				// Each read fetches the current field value and wraps it; TransferLocalRef hands
				// the local reference from GetObjectField to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.GetObjectField (Handle, id_clipBounds), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_clipBounds == IntPtr.Zero)
					id_clipBounds = JNIEnv.GetFieldID (class_ref, "clipBounds", "Landroid/graphics/RectF;");
				// The value exists as a local JNI reference only for the duration of SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_clipBounds, native_value);
				} finally {
					// Deleted even when SetField throws. The Java field holds its own reference to
					// the object, so freeing the local one does not clear it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/drawing/utility/CohenSutherlandLineClipper", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CohenSutherlandLineClipper); }
		}

		/// <summary>
		/// Wraps an existing Java clipper without running any Java constructor.
		/// </summary>
		internal CohenSutherlandLineClipper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_graphics_RectF_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/constructor[@name='CohenSutherlandLineClipper' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/graphics/RectF;)V", "")]
		public unsafe CohenSutherlandLineClipper (AndroidRectF clipBounds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments are packed before the type check, so both construction paths below
				// receive the same clipBounds value.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (clipBounds);
				if (GetType () != typeof (CohenSutherlandLineClipper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/graphics/RectF;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/graphics/RectF;)V", __args);
					return;
				}

				if (id_ctor_Landroid_graphics_RectF_ == IntPtr.Zero)
					id_ctor_Landroid_graphics_RectF_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/graphics/RectF;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_graphics_RectF_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_graphics_RectF_, __args);
			} finally {
				// Runs on every exit, including an early return or an exception, and keeps
				// clipBounds reachable until the Java constructor has used it.
				global::System.GC.KeepAlive (clipBounds);
			}
		}

		static IntPtr id_ctor_Lcom_scichart_core_common_Size_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/constructor[@name='CohenSutherlandLineClipper' and count(parameter)=1 and parameter[1][@type='com.scichart.core.common.Size']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/scichart/core/common/Size;)V", "")]
		public unsafe CohenSutherlandLineClipper (global::SciChart.Core.Common.Size viewportSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// Same pattern as the RectF constructor; only the JNI signature and the argument
				// type differ.
				__args [0] = new JValue (viewportSize);
				if (GetType () != typeof (CohenSutherlandLineClipper)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/scichart/core/common/Size;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/scichart/core/common/Size;)V", __args);
					return;
				}

				if (id_ctor_Lcom_scichart_core_common_Size_ == IntPtr.Zero)
					id_ctor_Lcom_scichart_core_common_Size_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/scichart/core/common/Size;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_scichart_core_common_Size_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_scichart_core_common_Size_, __args);
			} finally {
				global::System.GC.KeepAlive (viewportSize);
			}
		}

		static IntPtr id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='CohenSutherlandLineClipper']/method[@name='clip' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF']]"
		[global::Android.Runtime.Register ("clip", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)Z", "")]
		public unsafe bool Clip (AndroidPointF start, AndroidPointF end)
		{
			// Looked up with GetMethodID, not GetStaticMethodID, because clip is an instance
			// method of the Java object.
			if (id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_ == IntPtr.Zero)
				id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "clip", "(Landroid/graphics/PointF;Landroid/graphics/PointF;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (start);
			__args [1] = new JValue (end);
			// The Java method receives the same PointF objects the caller passed, so any change it
			// makes to them is visible through start and end after the call.
			var __rm = JNIEnv.CallBooleanMethod  (Handle, id_clip_Landroid_graphics_PointF_Landroid_graphics_PointF_, __args);
			global::System.GC.KeepAlive (start);
			global::System.GC.KeepAlive (end);
			return __rm;
		}
	}
}
