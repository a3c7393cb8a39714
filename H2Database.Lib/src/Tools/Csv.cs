/*
 * Exposes the Java class org.h2.tools.Csv to .NET code. Each property and method packs its
 * arguments into JNI values, calls the Java method with the matching name and signature through
 * the shared _members table, and converts the Java result back to a managed value. Calls from Java
 * into a managed subclass run the other way: each Register attribute names a handler getter, which
 * creates a delegate to a static n_ method once and caches it, and that method finds the managed
 * peer and calls the virtual member. Strings and arrays cross the boundary as copies held in JNI
 * local references, which the methods release once the call returns. Arrays are copied back
 * afterwards, so element changes made on the far side are kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
namespace Org.H2.Tools {
	/// <summary>
	/// Binds this type to the Java class org/h2/tools/Csv. DoNotGenerateAcw=true stops a Java
	/// wrapper class from being emitted for this type, because the Java class already exists and is
	/// used as it is.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/tools/Csv", DoNotGenerateAcw=true)]
	public class Csv : global::Java.Lang.Object, global::Org.H2.Tools.ISimpleRowSource {
		/// <summary>
		/// Handle of the JNI class object for org/h2/tools/Csv, read from the peer table. The new
		/// modifier hides the class_ref of the base type, so code in this type resolves to the H2
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's own member table, so calls made
		/// through the base resolve against org/h2/tools/Csv.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and managed type this
		/// wrapper stands for. The base uses the pair to decide whether an instance is exactly this
		/// type or a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members, here Csv itself, which is compared against the
		/// runtime type of an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java Csv that already exists, for example one returned
		/// from a Java call. transfer says whether the wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected Csv (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared, lazily filled cache of Java method and constructor IDs for org/h2/tools/Csv.
		/// Every member below looks up its Java method here by an id string of the form
		/// name.signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/h2/tools/Csv", typeof (Csv));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/constructor[@name='Csv' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Csv () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being built on behalf of an existing Java
			// instance. Returning here avoids creating a second Java object for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passes GetType() rather than typeof(Csv), so a managed subclass gets an instance
				// of its own Java-side class rather than a plain Csv. The "()V" signature selects
				// the Java no-argument constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets the wrapper take over the local reference from
				// StartCreateInstance and keep its own lasting reference in its place. Without
				// this, the handle would stop being valid when the current JNI frame ends.
				SetHandle (__o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. Splitting allocation
				// from construction lets the handle be bound before any Java constructor code can
				// call back into managed overrides.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cached for the Java-to-managed callback of getCaseSensitiveColumnNames. It
		/// stays null until the runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getCaseSensitiveColumnNames;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the getter below, and called by name when a managed
		/// subclass overrides that getter. Because the delegate is created only once and then
		/// reused, it stays alive while native code holds it.
		/// </summary>
		static Delegate GetGetCaseSensitiveColumnNamesHandler ()
		{
			if (cb_getCaseSensitiveColumnNames == null)
				cb_getCaseSensitiveColumnNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCaseSensitiveColumnNames);
			return cb_getCaseSensitiveColumnNames;
		}

		/// <summary>
		/// Entry point when Java calls getCaseSensitiveColumnNames on an object whose managed class
		/// overrides it. jnienv is the calling thread's JNI environment, and native__this is the
		/// Java object.
		/// </summary>
		static bool n_GetCaseSensitiveColumnNames (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by Java, which frees it after the call. The
			// null-forgiving operator relies on Java never invoking an instance method with a null
			// receiver.
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CaseSensitiveColumnNames;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setCaseSensitiveColumnNames callback delegate. It follows the same lazy
		/// pattern as cb_getCaseSensitiveColumnNames.
		/// </summary>
		static Delegate? cb_setCaseSensitiveColumnNames_Z;
#pragma warning disable 0169
		static Delegate GetSetCaseSensitiveColumnNames_ZHandler ()
		{
			if (cb_setCaseSensitiveColumnNames_Z == null)
				cb_setCaseSensitiveColumnNames_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCaseSensitiveColumnNames_Z);
			return cb_setCaseSensitiveColumnNames_Z;
		}

		/// <summary>
		/// Receives the Java boolean already turned into a C# bool, and assigns it through the
		/// virtual setter so that any managed override runs.
		/// </summary>
		static void n_SetCaseSensitiveColumnNames_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CaseSensitiveColumnNames = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean setting held by the Java object and not cached on the managed side. Each get and
		/// each set is a separate JNI call, so a value set from Java is seen straight away.
		/// </summary>
		public virtual unsafe bool CaseSensitiveColumnNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getCaseSensitiveColumnNames' and count(parameter)=0]"
			[Register ("getCaseSensitiveColumnNames", "()Z", "GetGetCaseSensitiveColumnNamesHandler")]
			get {
				// In the JNI descriptor "()Z", the empty parentheses mean no arguments and Z means
				// a boolean result.
				const string __id = "getCaseSensitiveColumnNames.()Z";
				try {

					// The call is virtual when the object is exactly Csv. For a managed subclass,
					// JniPeerMembers calls the Csv implementation non-virtually, so an override
					// that calls base reaches Java instead of looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setCaseSensitiveColumnNames' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCaseSensitiveColumnNames", "(Z)V", "GetSetCaseSensitiveColumnNames_ZHandler")]
			set {
				const string __id = "setCaseSensitiveColumnNames.(Z)V";
				try {
					// One JniArgumentValue slot per Java parameter, allocated on the stack. The
					// slot is valid only until this method returns, which is long enough for the
					// synchronous JNI call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored as a JNI jboolean; true becomes 1 and false becomes 0.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getEscapeCharacter, with a "()C" signature: no arguments and a char
		/// result.
		/// </summary>
		static Delegate? cb_getEscapeCharacter;
#pragma warning disable 0169
		static Delegate GetGetEscapeCharacterHandler ()
		{
			if (cb_getEscapeCharacter == null)
				cb_getEscapeCharacter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetEscapeCharacter);
			return cb_getEscapeCharacter;
		}

		/// <summary>
		/// Returns the managed property value to Java. C# char and Java char are both 16-bit UTF-16
		/// units, so no conversion is needed.
		/// </summary>
		static char n_GetEscapeCharacter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.EscapeCharacter;
		}
#pragma warning restore 0169

		static Delegate? cb_setEscapeCharacter_C;
#pragma warning disable 0169
		static Delegate GetSetEscapeCharacter_CHandler ()
		{
			if (cb_setEscapeCharacter_C == null)
				cb_setEscapeCharacter_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetEscapeCharacter_C);
			return cb_setEscapeCharacter_C;
		}

		static void n_SetEscapeCharacter_C (IntPtr jnienv, IntPtr native__this, char p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.EscapeCharacter = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Character setting read from and written to the Java object on every access. A value such
		/// as ';' (0x3B) passes through unchanged in both directions, because both sides use the
		/// same 16-bit char.
		/// </summary>
		public virtual unsafe char EscapeCharacter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getEscapeCharacter' and count(parameter)=0]"
			[Register ("getEscapeCharacter", "()C", "GetGetEscapeCharacterHandler")]
			get {
				const string __id = "getEscapeCharacter.()C";
				try {

					// InvokeVirtualCharMethod returns a C# char directly, so no handle has to be
					// released here, unlike the string getters.
					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setEscapeCharacter' and count(parameter)=1 and parameter[1][@type='char']]"
			[Register ("setEscapeCharacter", "(C)V", "GetSetEscapeCharacter_CHandler")]
			set {
				// "(C)V" means one char argument and no result.
				const string __id = "setEscapeCharacter.(C)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getFieldDelimiter, built the same way as the other char getters.
		/// </summary>
		static Delegate? cb_getFieldDelimiter;
#pragma warning disable 0169
		static Delegate GetGetFieldDelimiterHandler ()
		{
			if (cb_getFieldDelimiter == null)
				cb_getFieldDelimiter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetFieldDelimiter);
			return cb_getFieldDelimiter;
		}

		static char n_GetFieldDelimiter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FieldDelimiter;
		}
#pragma warning restore 0169

		static Delegate? cb_setFieldDelimiter_C;
#pragma warning disable 0169
		static Delegate GetSetFieldDelimiter_CHandler ()
		{
			if (cb_setFieldDelimiter_C == null)
				cb_setFieldDelimiter_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetFieldDelimiter_C);
			return cb_setFieldDelimiter_C;
		}

		/// <summary>
		/// Java-to-managed entry for setFieldDelimiter; the char p0 is assigned through the virtual
		/// setter.
		/// </summary>
		static void n_SetFieldDelimiter_C (IntPtr jnienv, IntPtr native__this, char p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FieldDelimiter = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Stored only on the Java object. This wrapper neither checks nor limits which char is
		/// set.
		/// </summary>
		public virtual unsafe char FieldDelimiter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getFieldDelimiter' and count(parameter)=0]"
			[Register ("getFieldDelimiter", "()C", "GetGetFieldDelimiterHandler")]
			get {
				const string __id = "getFieldDelimiter.()C";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setFieldDelimiter' and count(parameter)=1 and parameter[1][@type='char']]"
			[Register ("setFieldDelimiter", "(C)V", "GetSetFieldDelimiter_CHandler")]
			set {
				const string __id = "setFieldDelimiter.(C)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getFieldSeparatorRead. This is a char setting distinct from the
		/// string FieldSeparatorWrite further down.
		/// </summary>
		static Delegate? cb_getFieldSeparatorRead;
#pragma warning disable 0169
		static Delegate GetGetFieldSeparatorReadHandler ()
		{
			if (cb_getFieldSeparatorRead == null)
				cb_getFieldSeparatorRead = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetFieldSeparatorRead);
			return cb_getFieldSeparatorRead;
		}

		static char n_GetFieldSeparatorRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.FieldSeparatorRead;
		}
#pragma warning restore 0169

		static Delegate? cb_setFieldSeparatorRead_C;
#pragma warning disable 0169
		static Delegate GetSetFieldSeparatorRead_CHandler ()
		{
			if (cb_setFieldSeparatorRead_C == null)
				cb_setFieldSeparatorRead_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetFieldSeparatorRead_C);
			return cb_setFieldSeparatorRead_C;
		}

		static void n_SetFieldSeparatorRead_C (IntPtr jnienv, IntPtr native__this, char p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FieldSeparatorRead = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Char setting kept in the Java object; it is separate from FieldSeparatorWrite, which is
		/// a string.
		/// </summary>
		public virtual unsafe char FieldSeparatorRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getFieldSeparatorRead' and count(parameter)=0]"
			[Register ("getFieldSeparatorRead", "()C", "GetGetFieldSeparatorReadHandler")]
			get {
				const string __id = "getFieldSeparatorRead.()C";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setFieldSeparatorRead' and count(parameter)=1 and parameter[1][@type='char']]"
			[Register ("setFieldSeparatorRead", "(C)V", "GetSetFieldSeparatorRead_CHandler")]
			set {
				const string __id = "setFieldSeparatorRead.(C)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getFieldSeparatorWrite. Its delegate type returns a handle, because
		/// the Java result is a String object.
		/// </summary>
		static Delegate? cb_getFieldSeparatorWrite;
#pragma warning disable 0169
		static Delegate GetGetFieldSeparatorWriteHandler ()
		{
			if (cb_getFieldSeparatorWrite == null)
				cb_getFieldSeparatorWrite = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFieldSeparatorWrite);
			return cb_getFieldSeparatorWrite;
		}

		/// <summary>
		/// Returns a handle instead of a string, because Java needs a jstring reference.
		/// </summary>
		static IntPtr n_GetFieldSeparatorWrite (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a new local reference to a Java copy of the managed string, or
			// returns a zero handle when the value is null. JNI releases that local reference when
			// the native call returns to Java.
			return JNIEnv.NewString (__this.FieldSeparatorWrite);
		}
#pragma warning restore 0169

		static Delegate? cb_setFieldSeparatorWrite_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFieldSeparatorWrite_Ljava_lang_String_Handler ()
		{
			if (cb_setFieldSeparatorWrite_Ljava_lang_String_ == null)
				cb_setFieldSeparatorWrite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFieldSeparatorWrite_Ljava_lang_String_);
			return cb_setFieldSeparatorWrite_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is a Java String handle owned by the caller.
		/// </summary>
		static void n_SetFieldSeparatorWrite_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer copies the characters into a managed string without deleting the
			// caller's reference, which Java still owns. A null Java string gives null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FieldSeparatorWrite = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting that, like the others, lives only in the Java object. A null value maps
		/// to a Java null and back.
		/// </summary>
		public virtual unsafe string? FieldSeparatorWrite {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getFieldSeparatorWrite' and count(parameter)=0]"
			[Register ("getFieldSeparatorWrite", "()Ljava/lang/String;", "GetGetFieldSeparatorWriteHandler")]
			get {
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result; L…;
				// names an object class.
				const string __id = "getFieldSeparatorWrite.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef copies the Java string into a managed string and then
					// deletes the local reference that the call returned. This keeps repeated
					// reads from filling the JNI local reference table.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setFieldSeparatorWrite' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFieldSeparatorWrite", "(Ljava/lang/String;)V", "GetSetFieldSeparatorWrite_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFieldSeparatorWrite.(Ljava/lang/String;)V";
				// Created before the try block so that the finally block always has a handle to
				// release. A null value yields a zero handle, which Java receives as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary Java copy of the string even if the Java setter
					// throws. Deleting a zero handle from a null value has no effect.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getLineCommentCharacter.
		/// </summary>
		static Delegate? cb_getLineCommentCharacter;
#pragma warning disable 0169
		static Delegate GetGetLineCommentCharacterHandler ()
		{
			if (cb_getLineCommentCharacter == null)
				cb_getLineCommentCharacter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_C) n_GetLineCommentCharacter);
			return cb_getLineCommentCharacter;
		}

		static char n_GetLineCommentCharacter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.LineCommentCharacter;
		}
#pragma warning restore 0169

		static Delegate? cb_setLineCommentCharacter_C;
#pragma warning disable 0169
		static Delegate GetSetLineCommentCharacter_CHandler ()
		{
			if (cb_setLineCommentCharacter_C == null)
				cb_setLineCommentCharacter_C = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPC_V) n_SetLineCommentCharacter_C);
			return cb_setLineCommentCharacter_C;
		}

		/// <summary>
		/// Java-to-managed entry for setLineCommentCharacter; the char is forwarded unchanged.
		/// </summary>
		static void n_SetLineCommentCharacter_C (IntPtr jnienv, IntPtr native__this, char p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.LineCommentCharacter = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Char setting on the Java object, read and written on each access with no managed
		/// caching.
		/// </summary>
		public virtual unsafe char LineCommentCharacter {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getLineCommentCharacter' and count(parameter)=0]"
			[Register ("getLineCommentCharacter", "()C", "GetGetLineCommentCharacterHandler")]
			get {
				const string __id = "getLineCommentCharacter.()C";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setLineCommentCharacter' and count(parameter)=1 and parameter[1][@type='char']]"
			[Register ("setLineCommentCharacter", "(C)V", "GetSetLineCommentCharacter_CHandler")]
			set {
				const string __id = "setLineCommentCharacter.(C)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getLineSeparator, which returns a String handle to Java.
		/// </summary>
		static Delegate? cb_getLineSeparator;
#pragma warning disable 0169
		static Delegate GetGetLineSeparatorHandler ()
		{
			if (cb_getLineSeparator == null)
				cb_getLineSeparator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLineSeparator);
			return cb_getLineSeparator;
		}

		static IntPtr n_GetLineSeparator (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LineSeparator);
		}
#pragma warning restore 0169

		static Delegate? cb_setLineSeparator_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLineSeparator_Ljava_lang_String_Handler ()
		{
			if (cb_setLineSeparator_Ljava_lang_String_ == null)
				cb_setLineSeparator_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLineSeparator_Ljava_lang_String_);
			return cb_setLineSeparator_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string into a managed string before calling the setter, leaving
		/// the Java reference with its owner.
		/// </summary>
		static void n_SetLineSeparator_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LineSeparator = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting handled in the same way as FieldSeparatorWrite. The text is copied in
		/// each direction, so changing a returned string does not affect the Java object.
		/// </summary>
		public virtual unsafe string? LineSeparator {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getLineSeparator' and count(parameter)=0]"
			[Register ("getLineSeparator", "()Ljava/lang/String;", "GetGetLineSeparatorHandler")]
			get {
				const string __id = "getLineSeparator.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is released as part of the conversion; a Java
					// null comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setLineSeparator' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setLineSeparator", "(Ljava/lang/String;)V", "GetSetLineSeparator_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLineSeparator.(Ljava/lang/String;)V";
				// A managed null becomes a zero handle, so Java receives a null String.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs whether or not the Java call throws, so the local reference table does
					// not grow with repeated sets.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getNullString.
		/// </summary>
		static Delegate? cb_getNullString;
#pragma warning disable 0169
		static Delegate GetGetNullStringHandler ()
		{
			if (cb_getNullString == null)
				cb_getNullString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNullString);
			return cb_getNullString;
		}

		static IntPtr n_GetNullString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed value as a new Java String, or as a zero handle when the
			// override returns null.
			return JNIEnv.NewString (__this.NullString);
		}
#pragma warning restore 0169

		static Delegate? cb_setNullString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNullString_Ljava_lang_String_Handler ()
		{
			if (cb_setNullString_Ljava_lang_String_ == null)
				cb_setNullString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNullString_Ljava_lang_String_);
			return cb_setNullString_Ljava_lang_String_;
		}

		static void n_SetNullString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NullString = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// String setting kept in the Java object. Setting null passes a Java null rather than an
		/// empty string.
		/// </summary>
		public virtual unsafe string? NullString {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getNullString' and count(parameter)=0]"
			[Register ("getNullString", "()Ljava/lang/String;", "GetGetNullStringHandler")]
			get {
				const string __id = "getNullString.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java result and frees its local reference in one step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setNullString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNullString", "(Ljava/lang/String;)V", "GetSetNullString_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNullString.(Ljava/lang/String;)V";
				// Temporary Java copy of value, freed in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback cache for getPreserveWhitespace, a boolean getter with signature "()Z".
		/// </summary>
		static Delegate? cb_getPreserveWhitespace;
#pragma warning disable 0169
		static Delegate GetGetPreserveWhitespaceHandler ()
		{
			if (cb_getPreserveWhitespace == null)
				cb_getPreserveWhitespace = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetPreserveWhitespace);
			return cb_getPreserveWhitespace;
		}

		static bool n_GetPreserveWhitespace (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.PreserveWhitespace;
		}
#pragma warning restore 0169

		static Delegate? cb_setPreserveWhitespace_Z;
#pragma warning disable 0169
		static Delegate GetSetPreserveWhitespace_ZHandler ()
		{
			if (cb_setPreserveWhitespace_Z == null)
				cb_setPreserveWhitespace_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPreserveWhitespace_Z);
			return cb_setPreserveWhitespace_Z;
		}

		static void n_SetPreserveWhitespace_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.PreserveWhitespace = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean setting on the Java object; each access is one JNI call.
		/// </summary>
		public virtual unsafe bool PreserveWhitespace {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getPreserveWhitespace' and count(parameter)=0]"
			[Register ("getPreserveWhitespace", "()Z", "GetGetPreserveWhitespaceHandler")]
			get {
				const string __id = "getPreserveWhitespace.()Z";
				try {

					// Returns the Java boolean as a C# bool; there is no object handle to free.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setPreserveWhitespace' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setPreserveWhitespace", "(Z)V", "GetSetPreserveWhitespace_ZHandler")]
			set {
				// "(Z)V" means one boolean argument and no result.
				const string __id = "setPreserveWhitespace.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for getWriteColumnHeader.
		/// </summary>
		static Delegate? cb_getWriteColumnHeader;
#pragma warning disable 0169
		static Delegate GetGetWriteColumnHeaderHandler ()
		{
			if (cb_getWriteColumnHeader == null)
				cb_getWriteColumnHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetWriteColumnHeader);
			return cb_getWriteColumnHeader;
		}

		static bool n_GetWriteColumnHeader (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.WriteColumnHeader;
		}
#pragma warning restore 0169

		static Delegate? cb_setWriteColumnHeader_Z;
#pragma warning disable 0169
		static Delegate GetSetWriteColumnHeader_ZHandler ()
		{
			if (cb_setWriteColumnHeader_Z == null)
				cb_setWriteColumnHeader_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetWriteColumnHeader_Z);
			return cb_setWriteColumnHeader_Z;
		}

		static void n_SetWriteColumnHeader_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.WriteColumnHeader = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean setting on the Java object, handled in the same way as PreserveWhitespace.
		/// </summary>
		public virtual unsafe bool WriteColumnHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='getWriteColumnHeader' and count(parameter)=0]"
			[Register ("getWriteColumnHeader", "()Z", "GetGetWriteColumnHeaderHandler")]
			get {
				const string __id = "getWriteColumnHeader.()Z";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setWriteColumnHeader' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setWriteColumnHeader", "(Z)V", "GetSetWriteColumnHeader_ZHandler")]
			set {
				const string __id = "setWriteColumnHeader.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback cache for close. Its delegate takes only the environment and the receiver, and
		/// returns nothing.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Lets Java's close call reach a managed override of Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// "()V" means no arguments and no result; any Java exception from close is raised from
			// this call.
			const string __id = "close.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for read(Reader, String[]), which takes two object arguments and returns
		/// an object.
		/// </summary>
		static Delegate? cb_read_Ljava_io_Reader_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRead_Ljava_io_Reader_arrayLjava_lang_String_Handler ()
		{
			if (cb_read_Ljava_io_Reader_arrayLjava_lang_String_ == null)
				cb_read_Ljava_io_Reader_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Read_Ljava_io_Reader_arrayLjava_lang_String_);
			return cb_read_Ljava_io_Reader_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the two-argument read. The reader and array are wrapped or
		/// copied, Read runs, and its result goes back as a handle.
		/// </summary>
		static IntPtr n_Read_Ljava_io_Reader_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Reader without taking over its reference; a zero handle gives null
			// despite the null-forgiving operator.
			global::Java.IO.Reader? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java String[] into a new managed array, or gives null for a zero handle.
			string[]? p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			// ToLocalJniHandle returns a new local reference to the result's Java object, or a
			// zero handle for null; Java frees it after the return.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Read (p0, p1));
			// Writes the managed array's elements back into the caller's Java array, so a managed
			// override that changes p1 is seen by the Java caller.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='read' and count(parameter)=2 and parameter[1][@type='java.io.Reader'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("read", "(Ljava/io/Reader;[Ljava/lang/String;)Ljava/sql/ResultSet;", "GetRead_Ljava_io_Reader_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IResultSet? Read (global::Java.IO.Reader? p0, string[]? p1)
		{
			// The descriptor records the parameter types: a Reader, then a String array ([ marks
			// an array), returning java.sql.ResultSet.
			const string __id = "read.(Ljava/io/Reader;[Ljava/lang/String;)Ljava/sql/ResultSet;";
			// Copies the managed array into a new Java String[]; for example, a 3-element array
			// becomes a 3-element Java array holding Java copies of the strings. A null array
			// becomes a zero handle.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the Reader's own handle with no copy; null becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java object as an IResultSet and releases the local
				// reference. A Java null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies back only when an array was sent, so Java-side changes to its elements
				// appear in p1 before the local reference is deleted.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p0 and p1 reachable until the Java call has returned, so a finalizer
				// cannot release their handles while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for read(String, String[], String).
		/// </summary>
		static Delegate? cb_read_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRead_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_read_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
				cb_read_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Read_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
			return cb_read_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three-argument variant of n_Read: two strings are copied in, an array is copied in and
		/// back out, and the ResultSet is returned as a local handle.
		/// </summary>
		static IntPtr n_Read_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string[]? p1 = (string[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The result handle is taken before the array is copied back, so both steps operate on
			// the same completed call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Read (p0, p1, p2));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='read' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String']]"
		[Register ("read", "(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Ljava/sql/ResultSet;", "GetRead_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IResultSet? Read (string? p0, string[]? p1, string? p2)
		{
			// Signature: String, String array, String, returning java.sql.ResultSet.
			const string __id = "read.(Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Ljava/sql/ResultSet;";
			// Each argument is converted before the try block so that the finally block can
			// release all three; null strings or a null array become zero handles.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string copies whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// As in the Reader overload, element changes made by Java are copied back into p1
				// before its Java copy is freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				JNIEnv.DeleteLocalRef (native_p2);
				// Only p1 is kept alive, because p0 and p2 were already copied into Java strings
				// and the managed strings are not used after the copy.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for readRow, whose Java result is an Object[].
		/// </summary>
		static Delegate? cb_readRow;
#pragma warning disable 0169
		static Delegate GetReadRowHandler ()
		{
			if (cb_readRow == null)
				cb_readRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadRow);
			return cb_readRow;
		}

		/// <summary>
		/// Returns the managed row to Java as a newly created Java Object[], or as a zero handle
		/// when ReadRow returns null.
		/// </summary>
		static IntPtr n_ReadRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.ReadRow ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='readRow' and count(parameter)=0]"
		[Register ("readRow", "()[Ljava/lang/Object;", "GetReadRowHandler")]
		public virtual unsafe global::Java.Lang.Object[]? ReadRow ()
		{
			// "()[Ljava/lang/Object;" means no arguments and a java.lang.Object array result.
			const string __id = "readRow.()[Ljava/lang/Object;";
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java array into a managed Java.Lang.Object[] and frees the returned
				// local reference. A null result from Java gives null.
				return (global::Java.Lang.Object[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for reset.
		/// </summary>
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Lets Java's reset call reach a managed override of Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			// No arguments and no result; the Java implementation does all the work.
			const string __id = "reset.()V";
			try {

				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for setOptions. This method takes a String and also returns one, unlike
		/// the void setters above.
		/// </summary>
		static Delegate? cb_setOptions_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetOptions_Ljava_lang_String_Handler ()
		{
			if (cb_setOptions_Ljava_lang_String_ == null)
				cb_setOptions_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOptions_Ljava_lang_String_);
			return cb_setOptions_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming Java string, calls SetOptions, and returns the managed result as a
		/// new Java String.
		/// </summary>
		static IntPtr n_SetOptions_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SetOptions (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='setOptions' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setOptions", "(Ljava/lang/String;)Ljava/lang/String;", "GetSetOptions_Ljava_lang_String_Handler")]
		public virtual unsafe string? SetOptions (string? p0)
		{
			// "(Ljava/lang/String;)Ljava/lang/String;" means one String argument and a String
			// result.
			const string __id = "setOptions.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is copied into a managed string and its local reference is
				// freed; a Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java copy of the argument after the call, including when the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback cache for write(Writer, ResultSet), whose result is a Java int.
		/// </summary>
		static Delegate? cb_write_Ljava_io_Writer_Ljava_sql_ResultSet_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_Writer_Ljava_sql_ResultSet_Handler ()
		{
			if (cb_write_Ljava_io_Writer_Ljava_sql_ResultSet_ == null)
				cb_write_Ljava_io_Writer_Ljava_sql_ResultSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Write_Ljava_io_Writer_Ljava_sql_ResultSet_);
			return cb_write_Ljava_io_Writer_Ljava_sql_ResultSet_;
		}

		/// <summary>
		/// Wraps both Java objects without taking over their references, calls the managed Write,
		/// and returns its int to Java.
		/// </summary>
		static int n_Write_Ljava_io_Writer_Ljava_sql_ResultSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.IO.Writer? p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IResultSet? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Write (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='write' and count(parameter)=2 and parameter[1][@type='java.io.Writer'] and parameter[2][@type='java.sql.ResultSet']]"
		[Register ("write", "(Ljava/io/Writer;Ljava/sql/ResultSet;)I", "GetWrite_Ljava_io_Writer_Ljava_sql_ResultSet_Handler")]
		public virtual unsafe int Write (global::Java.IO.Writer? p0, global::Java.Sql.IResultSet? p1)
		{
			const string __id = "write.(Ljava/io/Writer;Ljava/sql/ResultSet;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both objects are passed by their existing handles, so nothing is created here
				// that must be freed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The Java int maps directly to a C# int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the wrappers alive, and so their handles valid, until Java has finished
				// with them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for write(String, ResultSet, String).
		/// </summary>
		static Delegate? cb_write_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_Handler ()
		{
			if (cb_write_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_ == null)
				cb_write_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Write_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_);
			return cb_write_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the two strings and wraps the ResultSet before calling the three-argument
		/// managed Write.
		/// </summary>
		static int n_Write_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IResultSet? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Write (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='write' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.ResultSet'] and parameter[3][@type='java.lang.String']]"
		[Register ("write", "(Ljava/lang/String;Ljava/sql/ResultSet;Ljava/lang/String;)I", "GetWrite_Ljava_lang_String_Ljava_sql_ResultSet_Ljava_lang_String_Handler")]
		public virtual unsafe int Write (string? p0, global::Java.Sql.IResultSet? p1, string? p2)
		{
			// Signature: String, ResultSet, String, returning a Java int.
			const string __id = "write.(Ljava/lang/String;Ljava/sql/ResultSet;Ljava/lang/String;)I";
			// Only the two strings need temporary Java copies; the ResultSet already has a handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Frees the string copies; p1 is kept alive because its own handle was passed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for write(Connection, String, String, String).
		/// </summary>
		static Delegate? cb_write_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_write_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_write_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_Write_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_write_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Wraps the Connection, copies the three strings, and returns the int from the managed
		/// four-argument Write.
		/// </summary>
		static int n_Write_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Tools.Csv __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.Csv> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IConnection? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Write (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='Csv']/method[@name='write' and count(parameter)=4 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("write", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I", "GetWrite_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe int Write (global::Java.Sql.IConnection? p0, string? p1, string? p2, string? p3)
		{
			// Signature: a java.sql.Connection followed by three Strings, returning a Java int.
			const string __id = "write.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)I";
			// The three strings become temporary Java copies, with null passed as a zero handle,
			// and all of them are freed in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The Connection is passed by its existing handle; null becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Only p0 wraps a live Java object whose handle was passed directly, so it alone
				// must stay reachable during the call.
				GC.KeepAlive (p0);
			}
		}

	}
}
