/*
 * Lets C# code call a Java object that implements org.h2.bnf.BnfVisitor through the IBnfVisitor
 * interface. The constructor checks the Java type, then stores a global reference to the object's
 * own runtime class. Each Visit method resolves its JNI method ID against that class on first use,
 * caches it in a per-instance field, and calls it with JNIEnv.CallVoidMethod. The static cb_
 * delegates and n_ callbacks form the reverse path, letting Java calls reach a managed
 * IBnfVisitor, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.H2.Bnf {
	[global::Android.Runtime.Register ("org/h2/bnf/BnfVisitor", DoNotGenerateAcw=true)]
	internal class IBnfVisitorInvoker : global::Java.Lang.Object, IBnfVisitor {

		/// <summary>
		/// Peer members for the interface type, exposed through JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/bnf/BnfVisitor", typeof (IBnfVisitorInvoker));

		/// <summary>
		/// Handle of the interface class, used only by the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's concrete Java class rather than the interface, the same class the
		/// method IDs are resolved against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// deleted in Dispose; IntPtr.Zero means released. It must be global because it outlives
		/// the JNI frame that produced it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so the existing or new peer comes back typed as IBnfVisitor.
		/// </summary>
		public static new IBnfVisitor? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBnfVisitor> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the wrapper exists. A handle of the wrong
		/// Java type fails with InvalidCastException naming its actual class instead of producing
		/// an unusable wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "org.h2.bnf.BnfVisitor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a second Dispose skip the delete instead of freeing the
			// same global reference twice; base disposal runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBnfVisitorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one for the
			// field, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_;
		static Delegate GetVisitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_Handler ()
		{
			if (cb_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_ == null)
				cb_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_V) n_VisitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_);
			return cb_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_;
		}

		/// <summary>
		/// Java calling visitRuleElement on a managed visitor lands here; the string is copied out
		/// and the rule wrapped without taking either reference.
		/// </summary>
		static void n_VisitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IBnfVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IRule> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.VisitRuleElement (p0, p1, p2);
		}

		/// <summary>
		/// Method ID cache, zero until the first call. It belongs to the instance because it is
		/// resolved against that instance's class_ref.
		/// </summary>
		IntPtr id_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_;
		public unsafe void VisitRuleElement (bool p0, string? p1, global::Org.H2.Bnf.IRule? p2)
		{
			// The lookup happens once per instance; later calls reuse the ID.
			if (id_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_ == IntPtr.Zero)
				id_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_ = JNIEnv.GetMethodID (class_ref, "visitRuleElement", "(ZLjava/lang/String;Lorg/h2/bnf/Rule;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Argument order follows (ZLjava/lang/String;Lorg/h2/bnf/Rule;)V: the bool, then the
			// string's new local reference, then the rule's handle or a null reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_visitRuleElement_ZLjava_lang_String_Lorg_h2_bnf_Rule_, __args);
			// Only the string created here is released; the rule's handle stays with its wrapper.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_visitRuleFixed_I;
		static Delegate GetVisitRuleFixed_IHandler ()
		{
			if (cb_visitRuleFixed_I == null)
				cb_visitRuleFixed_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_VisitRuleFixed_I);
			return cb_visitRuleFixed_I;
		}

		static void n_VisitRuleFixed_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IBnfVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.VisitRuleFixed (p0);
		}

		IntPtr id_visitRuleFixed_I;
		public unsafe void VisitRuleFixed (int p0)
		{
			if (id_visitRuleFixed_I == IntPtr.Zero)
				id_visitRuleFixed_I = JNIEnv.GetMethodID (class_ref, "visitRuleFixed", "(I)V");
			// An int argument needs no reference handling.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_visitRuleFixed_I, __args);
		}

		static Delegate cb_visitRuleList_ZLjava_util_ArrayList_;
		static Delegate GetVisitRuleList_ZLjava_util_ArrayList_Handler ()
		{
			if (cb_visitRuleList_ZLjava_util_ArrayList_ == null)
				cb_visitRuleList_ZLjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_VisitRuleList_ZLjava_util_ArrayList_);
			return cb_visitRuleList_ZLjava_util_ArrayList_;
		}

		static void n_VisitRuleList_ZLjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IBnfVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming ArrayList without owning it, so the list reference stays with
			// Java's call frame.
			global::System.Collections.Generic.IList<Org.H2.Bnf.IRule>? p1 = global::Android.Runtime.JavaList<Org.H2.Bnf.IRule>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VisitRuleList (p0, p1);
		}

		IntPtr id_visitRuleList_ZLjava_util_ArrayList_;
		public unsafe void VisitRuleList (bool p0, global::System.Collections.Generic.IList<global::Org.H2.Bnf.IRule>? p1)
		{
			if (id_visitRuleList_ZLjava_util_ArrayList_ == IntPtr.Zero)
				id_visitRuleList_ZLjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "visitRuleList", "(ZLjava/util/ArrayList;)V");
			// The managed list becomes a Java list local reference, which is deleted once the call
			// returns.
			IntPtr native_p1 = global::Android.Runtime.JavaList<Org.H2.Bnf.IRule>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_visitRuleList_ZLjava_util_ArrayList_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_visitRuleOptional_Lorg_h2_bnf_Rule_;
		static Delegate GetVisitRuleOptional_Lorg_h2_bnf_Rule_Handler ()
		{
			if (cb_visitRuleOptional_Lorg_h2_bnf_Rule_ == null)
				cb_visitRuleOptional_Lorg_h2_bnf_Rule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_VisitRuleOptional_Lorg_h2_bnf_Rule_);
			return cb_visitRuleOptional_Lorg_h2_bnf_Rule_;
		}

		static void n_VisitRuleOptional_Lorg_h2_bnf_Rule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IBnfVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IRule> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VisitRuleOptional (p0);
		}

		IntPtr id_visitRuleOptional_Lorg_h2_bnf_Rule_;
		public unsafe void VisitRuleOptional (global::Org.H2.Bnf.IRule? p0)
		{
			if (id_visitRuleOptional_Lorg_h2_bnf_Rule_ == IntPtr.Zero)
				id_visitRuleOptional_Lorg_h2_bnf_Rule_ = JNIEnv.GetMethodID (class_ref, "visitRuleOptional", "(Lorg/h2/bnf/Rule;)V");
			JValue* __args = stackalloc JValue [1];
			// IRule implementations must be Java.Lang.Object for this cast to succeed; null
			// becomes a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_visitRuleOptional_Lorg_h2_bnf_Rule_, __args);
		}

		static Delegate cb_visitRuleRepeat_ZLorg_h2_bnf_Rule_;
		static Delegate GetVisitRuleRepeat_ZLorg_h2_bnf_Rule_Handler ()
		{
			if (cb_visitRuleRepeat_ZLorg_h2_bnf_Rule_ == null)
				cb_visitRuleRepeat_ZLorg_h2_bnf_Rule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_VisitRuleRepeat_ZLorg_h2_bnf_Rule_);
			return cb_visitRuleRepeat_ZLorg_h2_bnf_Rule_;
		}

		static void n_VisitRuleRepeat_ZLorg_h2_bnf_Rule_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IBnfVisitor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IRule> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.VisitRuleRepeat (p0, p1);
		}

		IntPtr id_visitRuleRepeat_ZLorg_h2_bnf_Rule_;
		public unsafe void VisitRuleRepeat (bool p0, global::Org.H2.Bnf.IRule? p1)
		{
			if (id_visitRuleRepeat_ZLorg_h2_bnf_Rule_ == IntPtr.Zero)
				id_visitRuleRepeat_ZLorg_h2_bnf_Rule_ = JNIEnv.GetMethodID (class_ref, "visitRuleRepeat", "(ZLorg/h2/bnf/Rule;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// Same handle rule as VisitRuleOptional, with the flag placed first as the signature
			// requires.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_visitRuleRepeat_ZLorg_h2_bnf_Rule_, __args);
		}

	}
}
