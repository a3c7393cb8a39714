/*
 * Wraps a Java object that implements the Java event-aggregator interface, so managed code can
 * publish messages, subscribe handlers and unsubscribe through JNI calls. The constructor checks
 * the handle against the Java interface and then keeps a global reference to the object's own
 * runtime class. Each outgoing call looks up its method ID on that class the first time it runs
 * and caches the ID in an instance field. Each n_ method works in the other direction: it turns
 * the JNI handles it receives into managed wrappers and forwards to the managed member of the same
 * name. Dispose releases the class reference that these method lookups depend on.
 */
using System;
using Android.Runtime;

namespace SciChart.Core.Utility.Messaging
{
	/// <summary>
	/// Concrete class that implements the managed interface by forwarding each member over JNI to
	/// the wrapped Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/IEventAggregator", DoNotGenerateAcw=true)]
	internal class IEventAggregatorInvoker : global::Java.Lang.Object, global::SciChart.Core.Utility.Messaging.IEventAggregator {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface. Method IDs
		/// below are looked up on it, and it stays valid across JNI frames until Dispose deletes
		/// it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the Java.Lang.Object base the runtime class captured in the constructor. It is
		/// zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEventAggregatorInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the handle typed as the managed interface. The
		/// transfer value says whether ownership of the handle passes to the returned wrapper.
		/// </summary>
		public static new global::SciChart.Core.Utility.Messaging.IEventAggregator GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IEventAggregator> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor receives the handle. A Java object that does not
		/// implement the interface makes construction throw InvalidCastException, naming both the
		/// actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.core.utility.messaging.IEventAggregator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and zeroes the field, so a second Dispose skips
			// the delete instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventAggregatorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference and the local one is freed at once. For
			// example, a Java class implementing the interface yields that class, and later
			// GetMethodID calls search it.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for calls coming from Java into publish. It is created on first request
		/// by the handler getter below.
		/// </summary>
		static Delegate cb_publish_Lcom_scichart_core_utility_messaging_IMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate around n_Publish on first request and returns the
		/// cached instance afterwards. The Action&lt;IntPtr, IntPtr, IntPtr&gt; shape stands for
		/// the JNI environment, the receiver and the one object argument.
		/// </summary>
		static Delegate GetPublish_Lcom_scichart_core_utility_messaging_IMessage_Handler ()
		{
			if (cb_publish_Lcom_scichart_core_utility_messaging_IMessage_ == null)
				cb_publish_Lcom_scichart_core_utility_messaging_IMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Publish_Lcom_scichart_core_utility_messaging_IMessage_);
			return cb_publish_Lcom_scichart_core_utility_messaging_IMessage_;
		}

		static void n_Publish_Lcom_scichart_core_utility_messaging_IMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// The handles are owned by the Java caller, so DoNotTransfer makes the wrappers borrow
			// them rather than free them. The receiver is resolved as the managed interface and
			// the call is forwarded to its Publish.
			global::SciChart.Core.Utility.Messaging.IEventAggregator __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IEventAggregator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object message = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_message, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Publish (message);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of publish, looked up lazily per instance. Zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_publish_Lcom_scichart_core_utility_messaging_IMessage_;
		public unsafe void Publish (global::Java.Lang.Object message)
		{
			if (id_publish_Lcom_scichart_core_utility_messaging_IMessage_ == IntPtr.Zero)
				id_publish_Lcom_scichart_core_utility_messaging_IMessage_ = JNIEnv.GetMethodID (class_ref, "publish", "(Lcom/scichart/core/utility/messaging/IMessage;)V");
			// ToLocalJniHandle creates a new local reference for the argument, which is why it is
			// deleted right after the call. Without that delete it would stay alive until the
			// thread's JNI frame ends.
			IntPtr native_message = JNIEnv.ToLocalJniHandle (message);
			// The single argument travels in a one-element JValue array on the stack, which lives
			// only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_message);
			JNIEnv.CallVoidMethod  (Handle, id_publish_Lcom_scichart_core_utility_messaging_IMessage_, __args);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static Delegate cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy caching as the publish handler, here for the two-argument subscribe.
		/// The last IntPtr of the Func is the returned token handle.
		/// </summary>
		static Delegate GetSubscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Handler ()
		{
			if (cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ == null)
				cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_);
			return cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_;
		}

		static IntPtr n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageType, IntPtr native_deliveryAction)
		{
			global::SciChart.Core.Utility.Messaging.IEventAggregator __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IEventAggregator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class messageType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_messageType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.IAction1 deliveryAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (native_deliveryAction, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed Subscribe and returns the token as a new local reference,
			// which JNI hands back to the Java caller.
			global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken __ret = __this.Subscribe (messageType, deliveryAction);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_;
		public unsafe global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken Subscribe (global::Java.Lang.Class messageType, global::SciChart.Core.Common.IAction1 deliveryAction)
		{
			if (id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ == IntPtr.Zero)
				id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Ljava/lang/Class;Lcom/scichart/core/common/Action1;)Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;");
			JValue* __args = stackalloc JValue [2];
			// new JValue(object) passes each object's existing handle. Unlike in Publish, no extra
			// local references are created here, so none need deleting.
			__args [0] = new JValue (messageType);
			__args [1] = new JValue (deliveryAction);
			// CallObjectMethod returns a local reference. TransferLocalRef gives it to the new or
			// existing wrapper, which then owns its release.
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken> (JNIEnv.CallObjectMethod  (Handle, id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument subscribe. The bool in the delegate shape carries the JNI
		/// boolean parameter.
		/// </summary>
		static Delegate GetSubscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_ZHandler ()
		{
			if (cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z == null)
				cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z);
			return cb_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z;
		}

		static IntPtr n_Subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_messageType, IntPtr native_deliveryAction, bool useStrongReferences)
		{
			global::SciChart.Core.Utility.Messaging.IEventAggregator __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IEventAggregator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class messageType = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_messageType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Common.IAction1 deliveryAction = global::Java.Lang.Object.GetObject<global::SciChart.Core.Common.IAction1> (native_deliveryAction, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken __ret = __this.Subscribe (messageType, deliveryAction, useStrongReferences);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z;
		/// <summary>
		/// Works like the two-argument overload, with useStrongReferences added as the third JNI
		/// argument. The Z in the signature string is JNI's code for boolean, so the two overloads
		/// resolve to different Java methods.
		/// </summary>
		public unsafe global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken Subscribe (global::Java.Lang.Class messageType, global::SciChart.Core.Common.IAction1 deliveryAction, bool useStrongReferences)
		{
			if (id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z == IntPtr.Zero)
				id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z = JNIEnv.GetMethodID (class_ref, "subscribe", "(Ljava/lang/Class;Lcom/scichart/core/common/Action1;Z)Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (messageType);
			__args [1] = new JValue (deliveryAction);
			__args [2] = new JValue (useStrongReferences);
			return global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken> (JNIEnv.CallObjectMethod  (Handle, id_subscribe_Ljava_lang_Class_Lcom_scichart_core_common_Action1_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_;
#pragma warning disable 0169
		static Delegate GetUnsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_Handler ()
		{
			if (cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_ == null)
				cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_);
			return cb_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_;
		}

		static void n_Unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_ (IntPtr jnienv, IntPtr native__this, IntPtr native_subscriptionToken)
		{
			// Wraps the token handle without taking ownership of it.
			global::SciChart.Core.Utility.Messaging.IEventAggregator __this = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.IEventAggregator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken subscriptionToken = global::Java.Lang.Object.GetObject<global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken> (native_subscriptionToken, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Unsubscribe (subscriptionToken);
		}
#pragma warning restore 0169

		IntPtr id_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_;
		/// <summary>
		/// Calls Java unsubscribe with the token's existing handle. Nothing is returned and no
		/// local reference is created, so nothing is freed.
		/// </summary>
		public unsafe void Unsubscribe (global::SciChart.Core.Utility.Messaging.MessageSubscriptionToken subscriptionToken)
		{
			if (id_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_ == IntPtr.Zero)
				id_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Lcom/scichart/core/utility/messaging/MessageSubscriptionToken;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (subscriptionToken);
			JNIEnv.CallVoidMethod  (Handle, id_unsubscribe_Lcom_scichart_core_utility_messaging_MessageSubscriptionToken_, __args);
		}

		/// <summary>
		/// Static lookup of the Java interface class, done once when the type initialises. Validate
		/// checks every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/scichart/core/utility/messaging/IEventAggregator");
	}
}
