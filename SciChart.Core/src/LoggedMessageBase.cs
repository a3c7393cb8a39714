/*
 * Abstract managed binding for a Java message base class that extends the plain message base and
 * exposes a log tag constant. A subclass constructed with a sender creates the Java peer and
 * attaches its handle. The IntPtr constructor wraps an existing Java object instead.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility.Messaging {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.messaging']/class[@name='LoggedMessageBase']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/LoggedMessageBase", DoNotGenerateAcw=true)]
	public abstract class LoggedMessageBase : global::SciChart.Core.Utility.Messaging.MessageBase {

		/// <summary>
		/// Register maps this constant to the Java TAG field.
		/// </summary>
		[Register ("TAG")]
		protected const string Tag = "LoggedMessage";

		/// <summary>
		/// Hides the base class's cache so this type keeps its own Java class handle. class_ref
		/// fills it on first access through FindClass's ref parameter and returns it afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/core/utility/messaging/LoggedMessageBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoggedMessageBase); }
		}

		protected LoggedMessageBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_Object_;
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		protected unsafe LoggedMessageBase (global::Java.Lang.Object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, the Java object exists and no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sender);
			// For a managed subclass, a Java instance of that subclass's own registered Java type
			// is created from the constructor signature, so the peer matches the subclass. The
			// other path looks up the (Object) constructor ID on class_ref once and caches it.
			if (GetType () != typeof (LoggedMessageBase)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Object;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Object;)V", __args);
				return;
			}

			if (id_ctor_Ljava_lang_Object_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Object;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Object_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Object_, __args);
		}
	}
}
