/*
 * Abstract managed binding for a Java message class that carries a sender, implementing the
 * managed message interface. The Sender getter calls the Java getSender through a method ID that
 * is looked up once on the class and cached in a static field. The sender constructor creates the
 * Java peer. When it runs for a derived class, it uses that subclass's own Java type.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility.Messaging {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.core.utility.messaging']/class[@name='MessageBase']"
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/MessageBase", DoNotGenerateAcw=true)]
	public abstract class MessageBase : global::Java.Lang.Object, global::SciChart.Core.Utility.Messaging.IMessage {

		/// <summary>
		/// Cache filled on first access of class_ref through FindClass's ref parameter, so the
		/// class lookup happens once for this type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/scichart/core/utility/messaging/MessageBase", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MessageBase); }
		}

		protected MessageBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getSender;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.core.utility.messaging']/class[@name='MessageBase']/method[@name='getSender' and count(parameter)=0]"
		public global::Java.Lang.Object Sender {
			[Register ("getSender", "()Ljava/lang/Object;", "")]
			get {
				// The method ID is static here because it is looked up on the declared Java class.
				// The invokers instead look it up per instance on the object's runtime class.
				if (id_getSender == IntPtr.Zero)
					id_getSender = JNIEnv.GetMethodID (class_ref, "getSender", "()Ljava/lang/Object;");
				// The returned local reference is transferred to the resulting wrapper, which
				// takes over its release.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSender), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_ctor_Ljava_lang_Object_;
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		protected unsafe MessageBase (global::Java.Lang.Object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means the Java object exists, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sender);
			// For a derived managed type, StartCreateInstance allocates a Java object of that
			// type. SetHandle then attaches it and takes ownership of the local reference, and
			// FinishCreateInstance runs the (Object) constructor with the sender.
			if (GetType () != typeof (MessageBase)) {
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
