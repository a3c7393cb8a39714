/*
 * Wraps a Java object that implements the Java message-subscription interface, so managed code can
 * read the subscription's token and hand it a message to deliver. Construction checks the handle
 * and keeps a global reference to the object's runtime class. The token getter and Deliver each
 * look up their method ID on that class on first use and keep it per instance. The static n_
 * methods carry calls from Java back into a managed implementation, wrapping incoming handles
 * without taking ownership. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility.Messaging
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/IMessageSubscription", DoNotGenerateAcw=true)]
	internal class IMessageSubscriptionInvoker : global::Java.Lang.Object, global::SciChart.Core.Utility.Messaging.IMessageSubscription {
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessageSubscriptionInvoker); }
		}

		public static new global::SciChart.Core.Utility.Messaging.IMessageSubscription GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IMessageSubscription> (handle, transfer);
		}

		/// <summary>
		/// Guards the constructor. A handle whose object is not an instance of the Java interface
		/// makes it throw InvalidCastException with both class names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.messaging.IMessageSubscription"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes it, so a repeated Dispose does not
			// free the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageSubscriptionInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSubscriptionToken;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI delegate for getSubscriptionToken on first request and reuses it
		/// afterwards. The Func takes the JNI environment and the receiver and returns the token
		/// handle.
		/// </summary>
		static Delegate GetGetSubscriptionTokenHandler ()
		{
			if (cb_getSubscriptionToken == null)
				cb_getSubscriptionToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubscriptionToken);
			return cb_getSubscriptionToken;
		}

		static IntPtr n_GetSubscriptionToken (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the token from the managed object and returns a new local reference, which
			// becomes the Java caller's.
			global::SciChart.Core.Utility.Messaging.IMessageSubscription __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IMessageSubscription> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken __ret = __this.SubscriptionToken;
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getSubscriptionToken;
		public global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken SubscriptionToken {
	get {
			if (id_getSubscriptionToken == IntPtr.Zero)
				id_getSubscriptionToken = JNIEnv.GetMethodID (class_ref, "getSubscriptionToken", "()Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;");
			// The returned local reference goes to the wrapper with TransferLocalRef, so no
			// separate delete is needed here.
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken> (JNIEnv.CallObjectMethod  (Handle, id_getSubscriptionToken), JniHandleOwnership.TransferLocalRef);
		}
		}

		static Delegate cb_deliver_Lcom_scichart_core_utility_messaging_IMessage_;
#pragma warning disable 0169
		static Delegate GetDeliver_Lcom_scichart_core_utility_messaging_IMessage_Handler ()
		{
			if (cb_deliver_Lcom_scichart_core_utility_messaging_IMessage_ == null)
				cb_deliver_Lcom_scichart_core_utility_messaging_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Deliver_Lcom_scichart_core_utility_messaging_IMessage_);
			return cb_deliver_Lcom_scichart_core_utility_messaging_IMessage_;
		}

		static void n_Deliver_Lcom_scichart_core_utility_messaging_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// Both handles belong to the Java caller. DoNotTransfer keeps the wrappers from
			// releasing them before the message is forwarded to the managed Deliver.
			global::SciChart.Core.Utility.Messaging.IMessageSubscription __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IMessageSubscription> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Messaging.IMessage message = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IMessage> (native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Deliver (message);
		}
#pragma warning restore 0169

		IntPtr id_deliver_Lcom_scichart_core_utility_messaging_IMessage_;
		/// <summary>
		/// Passes the message's existing handle as the single JNI argument. Unlike the event
		/// aggregator's Publish, no new local reference is made, so nothing is deleted after the
		/// call.
		/// </summary>
		public unsafe void Deliver (global::SciChart.Core.Utility.Messaging.IMessage message)
		{
			if (id_deliver_Lcom_scichart_core_utility_messaging_IMessage_ == IntPtr.Zero)
				id_deliver_Lcom_scichart_core_utility_messaging_IMessage_ = JNIEnv.GetMethodID (class_ref, "deliver", "(Lcom/scichart/core/utility/messaging/IMessage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (message);
			JNIEnv.CallVoidMethod  (Handle, id_deliver_Lcom_scichart_core_utility_messaging_IMessage_, __args);
		}

		/// <summary>
		/// Java class of the interface, found once at type initialisation for Validate's instance
		/// checks.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/scichart/core/utility/messaging/IMessageSubscription");
	}
}
