/*
 * Gives C# access to two static createFrom overloads of the Java BitmapUtil class, both returning
 * an Android Bitmap. One overload takes a source bitmap and a RectF region; the other takes a
 * brush style plus a width and height. Each overload looks up its own JNI method ID once, fills a
 * stack array of arguments, calls the static method through the shared class reference, and wraps
 * the returned local reference. The two overloads share a Java name, so only their JNI signatures
 * tell them apart.
 */
using SciChart.Drawing.Common;
using SciChart.Drawing.Utility;
using System;
using Android.Runtime;
using AndroidBitmap = Android.Graphics.Bitmap;
using AndroidRectF = Android.Graphics.RectF;
using AndroidBrushStyle = SciChart.Drawing.Common.BrushStyle;

namespace SciChart.Drawing.Utility
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/BitmapUtil", DoNotGenerateAcw = true)]
	public sealed partial class BitmapUtil : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class reference is looked up once and then reused by both overloads and the
				// constructor.
				return JNIEnv.FindClass ("com/scichart/drawing/utility/BitmapUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BitmapUtil); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether the reference passes
		/// to this wrapper.
		/// </summary>
		internal BitmapUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']/constructor[@name='BitmapUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public BitmapUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached peer means there is nothing left to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BitmapUtil)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Allocating the object and attaching its handle come before the Java constructor
				// call, in the same order as the other wrappers use.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// This cache is separate from the other overload's ID, since each signature resolves to a
		/// different Java method.
		/// </summary>
		static IntPtr id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']/method[@name='createFrom' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register ("createFrom", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap CreateFrom (global::Android.Graphics.Bitmap? bitmap, global::Android.Graphics.RectF? bitmapRegion)
		{
			if (id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ == IntPtr.Zero)
				id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_ = JNIEnv.GetStaticMethodID (class_ref, "createFrom", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (bitmap);
			__args [1] = new JValue (bitmapRegion);
			// The Bitmap wrapper takes over the local reference returned by the static call.
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createFrom_Landroid_graphics_Bitmap_Landroid_graphics_RectF_, __args), JniHandleOwnership.TransferLocalRef);
			// Both argument wrappers stay reachable until after the Java call returns.
			global::System.GC.KeepAlive (bitmap);
			global::System.GC.KeepAlive (bitmapRegion);
			return __rm;
		}

		static IntPtr id_createFrom_Lcom_scichart_drawing_common_BrushStyle_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='BitmapUtil']/method[@name='createFrom' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.BrushStyle'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createFrom", "(Lcom/scichart/drawing/common/BrushStyle;II)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap CreateFrom (global::SciChart.Drawing.Common.BrushStyle? brushStyle, int width, int height)
		{
			if (id_createFrom_Lcom_scichart_drawing_common_BrushStyle_II == IntPtr.Zero)
				id_createFrom_Lcom_scichart_drawing_common_BrushStyle_II = JNIEnv.GetStaticMethodID (class_ref, "createFrom", "(Lcom/scichart/drawing/common/BrushStyle;II)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (brushStyle);
			// Width and height are passed as Java ints, so only brushStyle needs to be kept alive
			// after the call.
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			var __rm = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createFrom_Lcom_scichart_drawing_common_BrushStyle_II, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (brushStyle);
			return __rm;
		}

	}
}
