/*
 * Exposes the Java class org.h2.bnf.Bnf to C#. Each public member packs its arguments into JNI
 * values and calls the Java method of the same name through the shared _members table. It then
 * turns the returned reference back into a managed string, list, dictionary or wrapper. For the
 * overridable instance methods, a static cb_ delegate and an n_ callback form the reverse path:
 * when Java calls the method on an instance of a managed subclass, the call reaches the C#
 * override. String arguments become JNI local references that each method deletes in its finally
 * block, and object arguments are kept reachable with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Bnf {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']"
	[global::Android.Runtime.Register ("org/h2/bnf/Bnf", DoNotGenerateAcw=true)]
	public class Bnf : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class, read from the shared peer members; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object handle that already exists; transfer says whether this wrapper takes
		/// ownership of the reference it is given. This path turns an existing Java reference into
		/// a Bnf and never creates a new Java object.
		/// </summary>
		protected Bnf (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One table of JNI lookups for org/h2/bnf/Bnf, shared by every member; the
		/// "name.signature" __id strings below are the keys it resolves methods by.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/bnf/Bnf", typeof (Bnf));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
		/// this binding stands for, so it can tell an instance of Bnf itself from one of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/constructor[@name='Bnf' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Bnf () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set before this body runs means the Java object exists and this
			// wrapper is being attached to it, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// Passing the runtime type rather than typeof(Bnf) lets a managed subclass
				// construct its own Java counterpart. SetHandle takes ownership of the returned
				// local reference, and FinishCreateInstance completes construction with the
				// no-argument signature ()V.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Created on first request and reused afterwards. The Register attribute on Statements
		/// names GetGetStatementsHandler, which is how the runtime finds this delegate when binding
		/// a managed override to the Java method.
		/// </summary>
		static Delegate cb_getStatements;
		static Delegate GetGetStatementsHandler ()
		{
			if (cb_getStatements == null)
				cb_getStatements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatements);
			return cb_getStatements;
		}

		/// <summary>
		/// Java calls this when getStatements is invoked on a managed subclass. The peer is looked
		/// up without taking ownership of native__this, the managed Statements is read, and the
		/// list goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetStatements (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<Org.H2.Bnf.RuleHead>.ToLocalJniHandle (__this.Statements);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='getStatements' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.H2.Bnf.RuleHead> Statements {
			// The third Register argument names the handler method above; the signature
			// ()Ljava/util/ArrayList; means Java returns an ArrayList, which is exposed here as
			// IList<RuleHead>.
			[global::Android.Runtime.Register ("getStatements", "()Ljava/util/ArrayList;", "GetGetStatementsHandler")]
			get {
				const string __id = "getStatements.()Ljava/util/ArrayList;";
				// The JavaList wrapper takes over the returned local reference, so nothing is left
				// to delete here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<Org.H2.Bnf.RuleHead>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addAlias_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetAddAlias_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addAlias_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addAlias_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddAlias_Ljava_lang_String_Ljava_lang_String_);
			return cb_addAlias_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are copied out without taking their references, which belong to the
		/// caller's JNI frame; a null Java string arrives as null.
		/// </summary>
		static void n_AddAlias_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddAlias (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='addAlias' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addAlias", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddAlias_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void AddAlias (string? p0, string? p1)
		{
			// Each argument becomes a new Java string local reference. Both are released in
			// finally even when the Java call throws, so repeated calls do not fill the JNI local
			// reference table.
			const string __id = "addAlias.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments sit in a stack buffer whose order must match the signature: index 0 is
				// the first String, index 1 the second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='java.io.Reader']]"
		[global::Android.Runtime.Register ("getInstance", "(Ljava/io/Reader;)Lorg/h2/bnf/Bnf;", "")]
		public static unsafe global::Org.H2.Bnf.Bnf? GetInstance (global::Java.IO.Reader? p0)
		{
			// Static call with no instance involved; a null reader is passed to Java as a null
			// reference.
			const string __id = "getInstance.(Ljava/io/Reader;)Lorg/h2/bnf/Bnf;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the result and takes ownership of the returned local reference; a null
				// Java result gives null here.
				return global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the reader wrapper from being collected, and its handle released, while
				// Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getNextTokenList_Ljava_lang_String_;
		static Delegate GetGetNextTokenList_Ljava_lang_String_Handler ()
		{
			if (cb_getNextTokenList_Ljava_lang_String_ == null)
				cb_getNextTokenList_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNextTokenList_Ljava_lang_String_);
			return cb_getNextTokenList_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getNextTokenList on a managed subclass; the dictionary from the managed
		/// override goes back to Java as a new local reference to a map.
		/// </summary>
		static IntPtr n_GetNextTokenList_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.GetNextTokenList (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='getNextTokenList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getNextTokenList", "(Ljava/lang/String;)Ljava/util/HashMap;", "GetGetNextTokenList_Ljava_lang_String_Handler")]
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, string> GetNextTokenList (string? p0)
		{
			// The Java method returns a HashMap, wrapped here as JavaDictionary<string,string>
			// that owns the returned reference, so keys and values are read as strings.
			const string __id = "getNextTokenList.(Ljava/lang/String;)Ljava/util/HashMap;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __r = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getRuleHead_Ljava_lang_String_;
		static Delegate GetGetRuleHead_Ljava_lang_String_Handler ()
		{
			if (cb_getRuleHead_Ljava_lang_String_ == null)
				cb_getRuleHead_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRuleHead_Ljava_lang_String_);
			return cb_getRuleHead_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getRuleHead; the managed result, possibly null, is returned to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetRuleHead_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRuleHead (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='getRuleHead' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getRuleHead", "(Ljava/lang/String;)Lorg/h2/bnf/RuleHead;", "GetGetRuleHead_Ljava_lang_String_Handler")]
		public unsafe virtual global::Org.H2.Bnf.RuleHead? GetRuleHead (string? p0)
		{
			// Passes the string to Java getRuleHead and wraps the returned RuleHead; a null Java
			// result gives null.
			const string __id = "getRuleHead.(Ljava/lang/String;)Lorg/h2/bnf/RuleHead;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				var __r = global::Java.Lang.Object.GetObject<Org.H2.Bnf.RuleHead> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='getRuleMapKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getRuleMapKey", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetRuleMapKey (string? p0)
		{
			// Static. TransferLocalRef makes GetString copy the Java result into a managed string
			// and release its local reference.
			const string __id = "getRuleMapKey.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				var __r = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='getTokenizer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getTokenizer", "(Ljava/lang/String;)Ljava/util/StringTokenizer;", "")]
		public static unsafe global::Java.Util.StringTokenizer? GetTokenizer (string? p0)
		{
			// Static. The returned java.util.StringTokenizer is wrapped, not copied, so reading
			// tokens goes through the wrapper to the Java object.
			const string __id = "getTokenizer.(Ljava/lang/String;)Ljava/util/StringTokenizer;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				var __r = global::Java.Lang.Object.GetObject<Java.Util.StringTokenizer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __r;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_linkStatements;
		static Delegate GetLinkStatementsHandler ()
		{
			if (cb_linkStatements == null)
				cb_linkStatements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LinkStatements);
			return cb_linkStatements;
		}

		/// <summary>
		/// Lets a Java call to linkStatements reach a managed override; there are no arguments to
		/// convert.
		/// </summary>
		static void n_LinkStatements (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LinkStatements ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='linkStatements' and count(parameter)=0]"
		[global::Android.Runtime.Register ("linkStatements", "()V", "GetLinkStatementsHandler")]
		public unsafe virtual void LinkStatements ()
		{
			// No arguments, so a null argument pointer is passed.
			const string __id = "linkStatements.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='startWithSpace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startWithSpace", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool StartWithSpace (string? p0)
		{
			// Static boolean call. Only the string argument needs a local reference; the result is
			// a plain bool with nothing to release.
			const string __id = "startWithSpace.(Ljava/lang/String;)Z";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_updateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_;
		static Delegate GetUpdateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_Handler ()
		{
			if (cb_updateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_ == null)
				cb_updateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_);
			return cb_updateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_;
		}

		/// <summary>
		/// Callback for updateTopic. The string is copied out and the DbContextRule reference is
		/// wrapped without taking ownership before the managed UpdateTopic runs.
		/// </summary>
		static void n_UpdateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Context.DbContextRule> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateTopic (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='updateTopic' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.h2.bnf.context.DbContextRule']]"
		[global::Android.Runtime.Register ("updateTopic", "(Ljava/lang/String;Lorg/h2/bnf/context/DbContextRule;)V", "GetUpdateTopic_Ljava_lang_String_Lorg_h2_bnf_context_DbContextRule_Handler")]
		public unsafe virtual void UpdateTopic (string? p0, global::Org.H2.Bnf.Context.DbContextRule? p1)
		{
			// The string gets a new local reference, deleted in finally. The rule is passed by its
			// existing handle, or a null reference when p1 is null, so it needs only GC.KeepAlive.
			const string __id = "updateTopic.(Ljava/lang/String;Lorg/h2/bnf/context/DbContextRule;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_visit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_;
		static Delegate GetVisit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_Handler ()
		{
			if (cb_visit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_ == null)
				cb_visit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Visit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_);
			return cb_visit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for visit: the visitor reference is wrapped as IBnfVisitor without taking
		/// ownership, and the string is copied out.
		/// </summary>
		static void n_Visit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Bnf.Bnf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Bnf.IBnfVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Visit (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf']/class[@name='Bnf']/method[@name='visit' and count(parameter)=2 and parameter[1][@type='org.h2.bnf.BnfVisitor'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("visit", "(Lorg/h2/bnf/BnfVisitor;Ljava/lang/String;)V", "GetVisit_Lorg_h2_bnf_BnfVisitor_Ljava_lang_String_Handler")]
		public unsafe virtual void Visit (global::Org.H2.Bnf.IBnfVisitor? p0, string? p1)
		{
			const string __id = "visit.(Lorg/h2/bnf/BnfVisitor;Ljava/lang/String;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The visitor is cast to Java.Lang.Object to get its handle, so an IBnfVisitor
				// implementation that is not a Java.Lang.Object throws InvalidCastException here;
				// null becomes a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees p1's local reference and keeps p0 reachable until after the Java call,
				// whether or not it throws.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}
	}
}
