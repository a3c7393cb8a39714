/*
 * Exposes two static Java methods of the AssetManagerUtil class to C#. Each method caches its JNI
 * method ID on first call, packs its arguments into a stack-allocated JValue array, calls the
 * static method on the shared class reference, and wraps the returned local reference as a
 * Java.Lang.Object. The class reference is looked up once through class_ref and shared by the
 * constructor and both methods. Results come back as untyped Java objects, so callers cast them to
 * the type they need.
 */
using System;
using Android.Runtime;
using SciChart.Drawing.Common;
using SciChart.Drawing.Utility;
using AndroidJavaObject = Java.Lang.Object;

namespace SciChart.Drawing.Utility
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']"
	[global::Android.Runtime.Register ("com/scichart/drawing/utility/AssetManagerUtil", DoNotGenerateAcw = true)]
	public sealed partial class AssetManagerUtil : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once FindClass has looked it up; it is zero before the
		/// first access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached value
				// afterwards, so the constructor and both static methods share one class lookup.
				return JNIEnv.FindClass ("com/scichart/drawing/utility/AssetManagerUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this wrapper
		/// binds, so the Java.Lang.Object base knows which pair it stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AssetManagerUtil); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer decides
		/// whether this wrapper takes over the reference it is given.
		/// </summary>
		internal AssetManagerUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/constructor[@name='AssetManagerUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public AssetManagerUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (AssetManagerUtil)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor's method ID is looked up on the first construction and reused
				// afterwards.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The Java object is allocated and its handle attached to this wrapper first; only
				// then is the no-argument Java constructor run on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID of the static tryGetResource method; it is zero until its first call.
		/// </summary>
		static IntPtr id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/method[@name='tryGetResource' and count(parameter)=3 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.drawing.common.ResourceId'] and parameter[3][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("tryGetResource", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;Ljava/lang/Class;)Lcom/scichart/core/framework/IDisposable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TResource extends com.scichart.core.framework.IDisposable"})]
		public static unsafe AndroidJavaObject TryGetResource (global::SciChart.Drawing.Common.IAssetManager2D? assetManager, global::SciChart.Drawing.Common.ResourceId? resourceId, global::Java.Lang.Class? resourceType)
		{
			if (id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_ == IntPtr.Zero)
				id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "tryGetResource", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;Ljava/lang/Class;)Lcom/scichart/core/framework/IDisposable;");
			// Three stack slots, one per Java argument in signature order; they are freed when the
			// method returns.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (assetManager);
			__args [1] = new JValue (resourceId);
			__args [2] = new JValue (resourceType);
			// TransferLocalRef lets the returned wrapper take over the local reference from the
			// call, so the caller is not left to free it.
			var __rm = global::Java.Lang.Object.GetObject<AndroidJavaObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tryGetResource_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the argument wrappers reachable until the Java call has finished, so their
			// Java references cannot be released by collection mid-call.
			global::System.GC.KeepAlive (assetManager);
			global::System.GC.KeepAlive (resourceId);
			global::System.GC.KeepAlive (resourceType);
			return __rm;
		}

		static IntPtr id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.drawing.utility']/class[@name='AssetManagerUtil']/method[@name='tryGetTextureWithSize' and count(parameter)=5 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.drawing.common.ResourceId'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.Class']]"
		[global::Android.Runtime.Register ("tryGetTextureWithSize", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;IILjava/lang/Class;)Lcom/scichart/drawing/common/ITexture2D;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.drawing.common.ITexture2D"})]
		public static unsafe AndroidJavaObject TryGetTextureWithSize (global::SciChart.Drawing.Common.IAssetManager2D assetManager, global::SciChart.Drawing.Common.ResourceId resourceId, int width, int height, global::Java.Lang.Class textureType)
		{
			if (id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_ == IntPtr.Zero)
				id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "tryGetTextureWithSize", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/drawing/common/ResourceId;IILjava/lang/Class;)Lcom/scichart/drawing/common/ITexture2D;");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (assetManager);
			__args [1] = new JValue (resourceId);
			// Width and height travel as plain Java ints, which is why only the three object
			// arguments get a KeepAlive below.
			__args [2] = new JValue (width);
			__args [3] = new JValue (height);
			__args [4] = new JValue (textureType);
			var __rm = global::Java.Lang.Object.GetObject<AndroidJavaObject> (JNIEnv.CallStaticObjectMethod  (class_ref, id_tryGetTextureWithSize_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_drawing_common_ResourceId_IILjava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (assetManager);
			global::System.GC.KeepAlive (resourceId);
			global::System.GC.KeepAlive (textureType);
			return __rm;
		}

	}
}
