/*
 * Wraps a Java object implementing the Java message interface, so its sender can be read from
 * managed code through JNI. The constructor checks the handle and keeps a global reference to the
 * object's runtime class. The getter's method ID is looked up on that class once and cached.
 * n_GetSender serves the opposite direction, answering a call from Java with the value from a
 * managed implementation.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility.Messaging
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/IMessage", DoNotGenerateAcw=true)]
	internal class IMessageInvoker : global::Java.Lang.Object, global::SciChart.Core.Utility.Messaging.IMessage {
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageInvoker); }
		}

		public static new global::SciChart.Core.Utility.Messaging.IMessage GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IMessage> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.messaging.IMessage"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws InvalidCastException before the base stores the handle if the Java
		/// object does not implement the interface. The class reference is then made global so it
		/// outlives this JNI frame.
		/// </summary>
		public IMessageInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSender;
#pragma warning disable 0169
		static Delegate GetGetSenderHandler ()
		{
			if (cb_getSender == null)
				cb_getSender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSender);
			return cb_getSender;
		}

		static IntPtr n_GetSender (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the receiver handle, reads the managed Sender and returns it as a new local
			// reference for the Java caller.
			global::SciChart.Core.Utility.Messaging.IMessage __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IMessage> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __ret = __this.Sender;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getSender;
		public global::Java.Lang.Object Sender {
	get {
			if (id_getSender == IntPtr.Zero)
				id_getSender = JNIEnv.GetMethodID (class_ref, "getSender", "()Ljava/lang/Object;");
			// The sender comes back as a local reference, and TransferLocalRef passes its
			// ownership to the returned managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSender), JniHandleOwnership.TransferLocalRef);
		}
		}

		/// <summary>
		/// Looked up once at type initialisation and used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/scichart/core/utility/messaging/IMessage");
	}
}
