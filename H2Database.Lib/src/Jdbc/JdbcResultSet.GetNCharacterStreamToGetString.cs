/*
 * Bridges part of an H2 JDBC result set between .NET and Java in both directions. Each public
 * virtual getter forwards its call through JNI to the Java method named in its Register attribute.
 * Each static n_ method is the entry point Java uses to reach the managed getter, so a managed
 * override can answer Java callers. A static Get...Handler method builds the delegate for its n_
 * method on first request and keeps it in a static cb_ field that all instances share. Outgoing
 * calls turn managed arguments into JNI local references, invoke by a "name.signature" id, take
 * ownership of the returned reference, and delete the argument references they made; incoming
 * calls borrow Java's handles and return a new reference or a primitive.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.H2.Jdbc {

	public partial class JdbcResultSet : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSet {
#pragma warning disable 0169
		/// <summary>
		/// Java lands here when getNCharacterStream(String) runs on an object backed by this
		/// managed instance. It converts the incoming handles, calls the managed virtual method so
		/// any override answers, and returns the resulting reader as a JNI handle.
		/// </summary>
		static IntPtr n_GetNCharacterStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the object handle belongs to the JNI caller's frame.
			// The lookup yields the managed peer and must not release that handle.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the nullable warning and performs no check
			// at runtime.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the reader's peer, and that
			// reference belongs to the JNI caller once this returns.
			return JNIEnv.ToLocalJniHandle (__this.GetNCharacterStream (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getNCharacterStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNCharacterStream", "(Ljava/lang/String;)Ljava/io/Reader;", "GetGetNCharacterStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.Reader GetNCharacterStream (string p0)
		{
			// The managed string is copied into a new Java string. This method owns that local
			// reference, and the finally block releases it even if the Java call throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// The id joins the Java method name and its JNI signature with a dot, and it must
				// match the Register attribute exactly. The signature part selects the
				// String-taking overload here rather than any int-taking one.
				const string __id = "getNCharacterStream.(Ljava/lang/String;)Ljava/io/Reader;";
				// The buffer has one slot per parameter in the signature. stackalloc keeps the
				// buffer on the stack, which is why the method is marked unsafe.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call dispatches virtually on this object's Java peer, so a Java-side
				// override of getNCharacterStream runs. If Java throws, the exception surfaces
				// here and the finally block still deletes the argument string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it. Deleting it here as well would release it twice.
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs only after the result is wrapped, so the argument string stays valid
				// for the whole Java call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the callback delegate for the int-taking getNClob, creating it on first request
		/// and reusing cb_getNClob_I afterwards. Its name matches the third Register argument on
		/// GetNClob(int), which ties the handler to that method.
		/// </summary>
		static Delegate GetGetNClob_IHandler ()
		{
			// The delegate is created only once Java needs this callback. After that, the static
			// field keeps it reachable so native code can go on calling it.
			if (cb_getNClob_I == null)
				cb_getNClob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNClob_I);
			return cb_getNClob_I;
		}

		/// <summary>
		/// The int argument arrives as a plain value, so unlike the string overloads there is no
		/// handle to convert.
		/// </summary>
		static IntPtr n_GetNClob_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The INClob returned by the managed method goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetNClob (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getNClob' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNClob", "(I)Ljava/sql/NClob;", "GetGetNClob_IHandler")]
		public virtual unsafe global::Java.Sql.INClob GetNClob (int p0)
		{
			const string __id = "getNClob.(I)Ljava/sql/NClob;";
			var __args = stackalloc JniArgumentValue [1];
			// An int goes into the argument slot directly. No JNI reference is created, so this
			// method needs no try/finally cleanup.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wrapping the result as INClob takes ownership of the local reference returned by the
			// call.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.INClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// This follows the same lazy pattern as the int variant. The delegate type takes a handle
		/// in place of the int, matching the three IntPtr parameters of
		/// n_GetNClob_Ljava_lang_String_.
		/// </summary>
		static Delegate GetGetNClob_Ljava_lang_String_Handler ()
		{
			if (cb_getNClob_Ljava_lang_String_ == null)
				cb_getNClob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNClob_Ljava_lang_String_);
			return cb_getNClob_Ljava_lang_String_;
		}

		/// <summary>
		/// Both handles are borrowed from Java, and only the managed string made from the second
		/// one is passed on.
		/// </summary>
		static IntPtr n_GetNClob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Overload resolution picks GetNClob(string) by argument type, so Java's String-taking
			// call never reaches the int variant.
			return JNIEnv.ToLocalJniHandle (__this.GetNClob (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getNClob' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNClob", "(Ljava/lang/String;)Ljava/sql/NClob;", "GetGetNClob_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.INClob GetNClob (string p0)
		{
			// The string is created before the try, so the finally block only ever deletes a
			// reference that exists.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getNClob.(Ljava/lang/String;)Ljava/sql/NClob;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in GetNClob(int), the wrapper becomes the owner of the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.INClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls into getNString(int), built on first use.
		/// </summary>
		static Delegate GetGetNString_IHandler ()
		{
			if (cb_getNString_I == null)
				cb_getNString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNString_I);
			return cb_getNString_I;
		}

		/// <summary>
		/// The result is a Java string rather than a wrapped object, so it is produced with
		/// NewString instead of ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetNString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a local reference from the managed result, and the Java caller takes
			// ownership of it on return.
			return JNIEnv.NewString (__this.GetNString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getNString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNString", "(I)Ljava/lang/String;", "GetGetNString_IHandler")]
		public virtual unsafe string? GetNString (int p0)
		{
			const string __id = "getNString.(I)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// With TransferLocalRef, GetString takes ownership of the returned local reference and
			// releases it after reading. The caller gets a managed string and no Java wrapper.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the string-argument counterpart of GetGetNString_IHandler. Its delegate type
		/// takes a handle as the third parameter.
		/// </summary>
		static Delegate GetGetNString_Ljava_lang_String_Handler ()
		{
			if (cb_getNString_Ljava_lang_String_ == null)
				cb_getNString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNString_Ljava_lang_String_);
			return cb_getNString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string, calls the managed GetNString(string), and answers
		/// with a new Java string.
		/// </summary>
		static IntPtr n_GetNString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetNString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getNString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getNString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetNString_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetNString (string p0)
		{
			// The argument must outlive the call, so it is released only in the finally block
			// below.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getNString.(Ljava/lang/String;)Ljava/lang/String;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is read the same way as in GetNString(int), and the returned
				// reference is released along the way.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for Java calls into getObject(int). Each of the four getObject overloads here
		/// has its own handler and cache field, because one delegate cannot serve different
		/// signatures.
		/// </summary>
		static Delegate GetGetObject_IHandler ()
		{
			if (cb_getObject_I == null)
				cb_getObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetObject_I);
			return cb_getObject_I;
		}

		/// <summary>
		/// The peer lookup matches the other callbacks: the object handle is borrowed and is never
		/// released here.
		/// </summary>
		static IntPtr n_GetObject_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Any Java object that the managed method returns travels back as a local reference,
			// with no conversion beyond that.
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getObject' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getObject", "(I)Ljava/lang/Object;", "GetGetObject_IHandler")]
		public virtual unsafe global::Java.Lang.Object? GetObject (int p0)
		{
			const string __id = "getObject.(I)Ljava/lang/Object;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as a general Java.Lang.Object, and callers cast it to a
			// concrete type themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type here has four parameters, matching n_GetObject_ILjava_util_Map_: two
		/// handles, an int, and a map handle.
		/// </summary>
		static Delegate GetGetObject_ILjava_util_Map_Handler ()
		{
			if (cb_getObject_ILjava_util_Map_ == null)
				cb_getObject_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetObject_ILjava_util_Map_);
			return cb_getObject_ILjava_util_Map_;
		}

		/// <summary>
		/// Used when Java calls getObject(int, Map) on this object. The map arrives as a handle and
		/// is handed to the managed method as a dictionary.
		/// </summary>
		static IntPtr n_GetObject_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer presents the borrowed Java map as an
			// IDictionary<string, Class> without taking ownership of its handle. The ! again only
			// silences the nullable warning.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class> p1 = global::Android.Runtime.JavaDictionary<string,global::Java.Lang.Class>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments reach the managed two-parameter GetObject, so an override of that
			// overload answers Java's call.
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']]"
		[Register ("getObject", "(ILjava/util/Map;)Ljava/lang/Object;", "GetGetObject_ILjava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetObject (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1)
		{
			// Turns the managed dictionary into a local reference to a Java map that the call can
			// pass. This method owns that reference and releases it in finally.
			var native_p1 = global::Android.Runtime.JavaDictionary<string,global::Java.Lang.Class>.ToLocalJniHandle (p1);

			try {
				const string __id = "getObject.(ILjava/util/Map;)Ljava/lang/Object;";
				// There are two slots, filled in signature order: the int first, then the map
				// handle, as "(ILjava/util/Map;)" requires.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in the single-argument overloads, the returned local reference becomes owned
				// by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the map reference created above once Java has returned or thrown.
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive holds p1 reachable until this point. This stops the garbage collector
				// from reclaiming the managed dictionary while Java may still use the map made
				// from it during the call.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for Java calls into getObject(String), cached in its own field apart from the
		/// int-taking variant.
		/// </summary>
		static Delegate GetGetObject_Ljava_lang_String_Handler ()
		{
			if (cb_getObject_Ljava_lang_String_ == null)
				cb_getObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObject_Ljava_lang_String_);
			return cb_getObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle to a managed string and returns the managed result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getObject", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetObject (string p0)
		{
			// The string argument is handled like the other string overloads: created here and
			// deleted in finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getObject.(Ljava/lang/String;)Ljava/lang/Object;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type here takes two handles after the environment and object, one for the
		/// string and one for the map.
		/// </summary>
		static Delegate GetGetObject_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getObject_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getObject_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetObject_Ljava_lang_String_Ljava_util_Map_);
			return cb_getObject_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Combines the conversions of its neighbours. The string is read as in the string-only
		/// callback, and the map is wrapped as in the int-and-map callback.
		/// </summary>
		static IntPtr n_GetObject_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The map handle is borrowed, so the dictionary wrapper must not release it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class> p1 = global::Android.Runtime.JavaDictionary<string,global::Java.Lang.Class>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']]"
		[Register ("getObject", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", "GetGetObject_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetObject (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1)
		{
			// Two local references are created before the try, and both must be released in
			// finally whatever the call does.
			var native_p0 = JNIEnv.NewString (p0);
			// Converting the dictionary happens after the string; both references stay live
			// through the Java call.
			var native_p1 = global::Android.Runtime.JavaDictionary<string,global::Java.Lang.Class>.ToLocalJniHandle (p1);

			try {
				const string __id = "getObject.(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The call passes the string handle, then the map handle, matching the order in
				// the id's signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// As in the int-and-map overload, the managed dictionary is kept reachable until
				// both references are released.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for Java calls into getRef(int), created once and kept in cb_getRef_I.
		/// </summary>
		static Delegate GetGetRef_IHandler ()
		{
			if (cb_getRef_I == null)
				cb_getRef_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRef_I);
			return cb_getRef_I;
		}

		/// <summary>
		/// Borrows the object handle and returns the managed IRef as a new local reference.
		/// </summary>
		static IntPtr n_GetRef_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRef (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getRef' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRef", "(I)Ljava/sql/Ref;", "GetGetRef_IHandler")]
		public virtual unsafe global::Java.Sql.IRef GetRef (int p0)
		{
			// The id's return type, Ljava/sql/Ref;, must match the Register attribute or a
			// different method would be looked up.
			const string __id = "getRef.(I)Ljava/sql/Ref;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference becomes owned by the IRef wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getRef(String), paired with the delegate type for a single handle argument.
		/// </summary>
		static Delegate GetGetRef_Ljava_lang_String_Handler ()
		{
			if (cb_getRef_Ljava_lang_String_ == null)
				cb_getRef_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRef_Ljava_lang_String_);
			return cb_getRef_Ljava_lang_String_;
		}

		/// <summary>
		/// Follows the string-argument callback pattern: borrow, convert, call the managed
		/// overload, return a new reference.
		/// </summary>
		static IntPtr n_GetRef_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRef (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getRef' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRef", "(Ljava/lang/String;)Ljava/sql/Ref;", "GetGetRef_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IRef GetRef (string p0)
		{
			// The argument string is owned here and deleted after the call in finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getRef.(Ljava/lang/String;)Ljava/sql/Ref;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for Java calls into getRowId(int), lazily created like the others.
		/// </summary>
		static Delegate GetGetRowId_IHandler ()
		{
			if (cb_getRowId_I == null)
				cb_getRowId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRowId_I);
			return cb_getRowId_I;
		}

		/// <summary>
		/// The int is passed through unchanged to the managed GetRowId(int).
		/// </summary>
		static IntPtr n_GetRowId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetRowId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getRowId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRowId", "(I)Ljava/sql/RowId;", "GetGetRowId_IHandler")]
		public virtual unsafe global::Java.Sql.IRowId GetRowId (int p0)
		{
			// The id selects the int-taking getRowId; only the parameter descriptor differs from
			// the string variant's id.
			const string __id = "getRowId.(I)Ljava/sql/RowId;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getRowId(String), cached separately from the int variant.
		/// </summary>
		static Delegate GetGetRowId_Ljava_lang_String_Handler ()
		{
			if (cb_getRowId_Ljava_lang_String_ == null)
				cb_getRowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRowId_Ljava_lang_String_);
			return cb_getRowId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string, then returns the managed IRowId as a local reference.
		/// </summary>
		static IntPtr n_GetRowId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRowId (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getRowId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRowId", "(Ljava/lang/String;)Ljava/sql/RowId;", "GetGetRowId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IRowId GetRowId (string p0)
		{
			// The same ownership rule applies: this string is created here and released in
			// finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getRowId.(Ljava/lang/String;)Ljava/sql/RowId;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for Java calls into getSQLXML(int).
		/// </summary>
		static Delegate GetGetSQLXML_IHandler ()
		{
			if (cb_getSQLXML_I == null)
				cb_getSQLXML_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetSQLXML_I);
			return cb_getSQLXML_I;
		}

		/// <summary>
		/// The object handle is borrowed, and the ISQLXML result is returned as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetSQLXML_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSQLXML (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getSQLXML' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSQLXML", "(I)Ljava/sql/SQLXML;", "GetGetSQLXML_IHandler")]
		public virtual unsafe global::Java.Sql.ISQLXML GetSQLXML (int p0)
		{
			// The id pairs getSQLXML with the int-taking signature whose result type is
			// java/sql/SQLXML.
			const string __id = "getSQLXML.(I)Ljava/sql/SQLXML;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getSQLXML(String), built on first request.
		/// </summary>
		static Delegate GetGetSQLXML_Ljava_lang_String_Handler ()
		{
			if (cb_getSQLXML_Ljava_lang_String_ == null)
				cb_getSQLXML_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSQLXML_Ljava_lang_String_);
			return cb_getSQLXML_Ljava_lang_String_;
		}

		/// <summary>
		/// The string handle is converted with DoNotTransfer, so Java keeps ownership of it.
		/// </summary>
		static IntPtr n_GetSQLXML_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetSQLXML (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getSQLXML' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSQLXML", "(Ljava/lang/String;)Ljava/sql/SQLXML;", "GetGetSQLXML_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.ISQLXML GetSQLXML (string p0)
		{
			// The argument string must stay valid until the Java call returns, and then the
			// finally block deletes it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getSQLXML.(Ljava/lang/String;)Ljava/sql/SQLXML;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This delegate type returns a short, unlike the handle-returning ones above, because
		/// getShort yields a primitive.
		/// </summary>
		static Delegate GetGetShort_IHandler ()
		{
			if (cb_getShort_I == null)
				cb_getShort_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_S) n_GetShort_I);
			return cb_getShort_I;
		}

		/// <summary>
		/// The short is returned directly. Primitives cross JNI by value, so there is no reference
		/// to create or release.
		/// </summary>
		static short n_GetShort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's value goes to Java unchanged.
			return __this.GetShort (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getShort' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getShort", "(I)S", "GetGetShort_IHandler")]
		public virtual unsafe short GetShort (int p0)
		{
			// The "S" at the end of the signature is the JNI descriptor for a short return, which
			// is why the Int16 invoke method is used below.
			const string __id = "getShort.(I)S";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt16Method returns the Java short as a C# short, with no wrapping or
			// ownership transfer.
			return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getShort(String), using a delegate type that takes a handle and returns a
		/// short.
		/// </summary>
		static Delegate GetGetShort_Ljava_lang_String_Handler ()
		{
			if (cb_getShort_Ljava_lang_String_ == null)
				cb_getShort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_S) n_GetShort_Ljava_lang_String_);
			return cb_getShort_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts only the argument; the return needs no conversion because it is a primitive.
		/// </summary>
		static short n_GetShort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Java receives the short from the managed GetShort(string) directly.
			return __this.GetShort (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getShort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getShort", "(Ljava/lang/String;)S", "GetGetShort_Ljava_lang_String_Handler")]
		public virtual unsafe short GetShort (string p0)
		{
			// The argument string is the only JNI reference in this method, and finally releases
			// it.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getShort.(Ljava/lang/String;)S";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The value is returned from inside try, and the finally block still runs before
				// the method exits.
				return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for Java calls into getString(int), cached in cb_getString_I.
		/// </summary>
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetString_I);
			return cb_getString_I;
		}

		/// <summary>
		/// Returns a new Java string built from the managed GetString(int) result.
		/// </summary>
		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new local reference created here belongs to the Java caller once it is returned.
			return JNIEnv.NewString (__this.GetString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		public virtual unsafe string? GetString (int p0)
		{
			// The id selects the int-taking getString that returns java/lang/String.
			const string __id = "getString.(I)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString reads the returned Java string into a managed one and releases the
			// reference it took ownership of.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getString(String), created on first use and reused afterwards.
		/// </summary>
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows both handles and converts the string before calling the managed overload.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned back into a Java string for the caller.
			return JNIEnv.NewString (__this.GetString (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcResultSet']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetString (string p0)
		{
			// The argument string is created here and deleted in finally after the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is read and its returned reference released in one step, the same as
				// in GetString(int).
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for Java calls into getTime(int), built the same lazy way as
		/// GetGetNClob_IHandler.
		/// </summary>
		static Delegate GetGetTime_IHandler ()
		{
			if (cb_getTime_I == null)
				cb_getTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTime_I);
			return cb_getTime_I;
		}
#pragma warning restore 0169
	}
}
