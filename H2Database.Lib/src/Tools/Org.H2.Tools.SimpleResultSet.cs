/*
 * Exposes a Java result-set object to .NET by forwarding calls across JNI in both directions. Each
 * public virtual getter packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java method named by its JNI signature. It then wraps or copies the result, and
 * frees any local references it created in a finally block. Each static Get...Handler builds a
 * delegate for its n_ method once and caches it; Java calls back through that delegate. The n_
 * method finds the managed instance for the Java this-pointer, converts the raw arguments, calls
 * the public virtual getter, and turns its result back into a JNI value. The Register attribute on
 * each getter names its handler, so a managed override is reached from Java too.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Tools {
	public partial class SimpleResultSet : global::Java.Lang.Object, global::Java.Sql.IResultSet, global::Java.Sql.IWrapper, global::Java.Sql.IResultSetMetaData {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']"
		[Register ("getObject", "(ILjava/util/Map;)Ljava/lang/Object;", "GetGetObject_ILjava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object GetObject (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1)
		{
			// Converts the dictionary into a local reference to a Java map. The finally block
			// deletes it, so the reference is freed whether the Java call returns or throws.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p1);
			try {
				// The argument block lives on the stack for this call only. Index 0 holds the
				// column number and index 1 the map handle, in the order the signature
				// (ILjava/util/Map;) lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The lookup key joins the Java method name and its JNI signature with a dot. The
				// signature is what picks this overload out of the several getObject methods, so
				// it must match the Register attribute exactly.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.(ILjava/util/Map;)Ljava/lang/Object;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// result needs no separate delete here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the local map reference made above; the caller's dictionary object is
				// left as it was.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the managed dictionary reachable until the Java call has returned, so the
				// garbage collector cannot reclaim it while Java may still use what was made from
				// it.
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetObject(string) below. The delegate is built on
		/// first request and then reused from cb_getObject_Ljava_lang_String_.
		/// </summary>
		static Delegate GetGetObject_Ljava_lang_String_Handler ()
		{
			// A null field means no delegate has been built yet; once it is set, later requests
			// return the cached delegate without rebuilding it.
			if (cb_getObject_Ljava_lang_String_ == null)
				cb_getObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetObject_Ljava_lang_String_);
			return cb_getObject_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls from Java: jnienv is the JNI environment, native__this the Java
		/// object, and native_p0 a reference to the column label string.
		/// </summary>
		static IntPtr n_GetObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the incoming references owned by the Java caller, so this
			// method never deletes native__this or native_p0.
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; the caller's reference stays valid and is
			// not released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls through the virtual method, so a managed override runs. The base
			// implementation calls back into Java's getObject(String).
			global::Java.Lang.Object __ret = __this.GetObject (p0);
			// Hands Java a fresh local reference to the result, which becomes the return value on
			// the Java side.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getObject' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getObject", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetObject (string p0)
		{
			// Copies the column label into a new Java string; this local reference exists only
			// until the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.(Ljava/lang/String;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java method throws, so the string reference does not stay in
				// the local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback delegate for getObject(String, Map), the two-argument
		/// form named in the Register attribute below.
		/// </summary>
		static Delegate GetGetObject_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getObject_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getObject_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetObject_Ljava_lang_String_Ljava_util_Map_);
			return cb_getObject_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Both arguments arrive as borrowed references. The label becomes a .NET string and the
		/// map a dictionary wrapper, and neither takes over the caller's reference.
		/// </summary>
		static IntPtr n_GetObject_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the Java map without owning its reference, so
			// this method does not delete native_p1.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call lets a managed override receive the label and map before Java sees
			// any result.
			global::Java.Lang.Object __ret = __this.GetObject (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']"
		[Register ("getObject", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", "GetGetObject_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object GetObject (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1)
		{
			// Two local references are made here, the label string first and then the map. Both
			// are deleted in the finally block, and p1 is kept alive until the call ends.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getObject.(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string and map references are released one after the other, whether or not
				// the Java method threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps the dictionary reachable until after both deletes, so nothing tied to it
				// is reclaimed while the call is still running.
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate for getPrecision(int) once. Precision is a plain int, so no
		/// references are involved on either side.
		/// </summary>
		static Delegate GetGetPrecision_IHandler ()
		{
			if (cb_getPrecision_I == null)
				cb_getPrecision_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPrecision_I);
			return cb_getPrecision_I;
		}

		/// <summary>
		/// Primitive in, primitive out: the column index and the result cross JNI as raw ints, with
		/// nothing to convert or free.
		/// </summary>
		static int n_GetPrecision_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetPrecision (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getPrecision' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPrecision", "(I)I", "GetGetPrecision_IHandler")]
		public virtual unsafe int GetPrecision (int p0)
		{
			// The key names getPrecision with signature (I)I, one int parameter returning an int.
			const string __id = "getPrecision.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt32Method returns the Java int directly, so no wrapper is made and no
			// handle needs cleanup.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback delegate for getRef(int).
		/// </summary>
		static Delegate GetGetRef_IHandler ()
		{
			if (cb_getRef_I == null)
				cb_getRef_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRef_I);
			return cb_getRef_I;
		}

		/// <summary>
		/// Only the this-pointer needs resolving, because the column index arrives as a plain int.
		/// </summary>
		static IntPtr n_GetRef_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRef? __ret = __this.GetRef (p0);
			// Converts the managed Ref result into a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getRef' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRef", "(I)Ljava/sql/Ref;", "GetGetRef_IHandler")]
		public virtual unsafe global::Java.Sql.IRef GetRef (int p0)
		{
			// This overload needs no try/finally: the column index is a primitive, so no local
			// reference is created for the arguments.
			const string __id = "getRef.(I)Ljava/sql/Ref;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned Ref is wrapped with TransferLocalRef, so the wrapper takes ownership of
			// the reference Java returned.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback delegate for getRef(String), the label form.
		/// </summary>
		static Delegate GetGetRef_Ljava_lang_String_Handler ()
		{
			if (cb_getRef_Ljava_lang_String_ == null)
				cb_getRef_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRef_Ljava_lang_String_);
			return cb_getRef_Ljava_lang_String_;
		}

		/// <summary>
		/// The label is read from a borrowed string reference and passed on to the managed
		/// GetRef(string).
		/// </summary>
		static IntPtr n_GetRef_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRef? __ret = __this.GetRef (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getRef' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRef", "(Ljava/lang/String;)Ljava/sql/Ref;", "GetGetRef_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IRef GetRef (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRef.(Ljava/lang/String;)Ljava/sql/Ref;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getRowId(int), following the same pattern as the getRef
		/// handlers.
		/// </summary>
		static Delegate GetGetRowId_IHandler ()
		{
			if (cb_getRowId_I == null)
				cb_getRowId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetRowId_I);
			return cb_getRowId_I;
		}

		/// <summary>
		/// Turns the managed RowId into a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetRowId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRowId? __ret = __this.GetRowId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getRowId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRowId", "(I)Ljava/sql/RowId;", "GetGetRowId_IHandler")]
		public virtual unsafe global::Java.Sql.IRowId GetRowId (int p0)
		{
			// The signature (I)Ljava/sql/RowId; selects the column-index overload of getRowId.
			const string __id = "getRowId.(I)Ljava/sql/RowId;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getRowId(String).
		/// </summary>
		static Delegate GetGetRowId_Ljava_lang_String_Handler ()
		{
			if (cb_getRowId_Ljava_lang_String_ == null)
				cb_getRowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRowId_Ljava_lang_String_);
			return cb_getRowId_Ljava_lang_String_;
		}

		static IntPtr n_GetRowId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRowId? __ret = __this.GetRowId (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getRowId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRowId", "(Ljava/lang/String;)Ljava/sql/RowId;", "GetGetRowId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IRowId GetRowId (string p0)
		{
			// For the label form, the Java string for p0 lives only for the duration of this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRowId.(Ljava/lang/String;)Ljava/sql/RowId;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getSQLXML(int).
		/// </summary>
		static Delegate GetGetSQLXML_IHandler ()
		{
			if (cb_getSQLXML_I == null)
				cb_getSQLXML_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetSQLXML_I);
			return cb_getSQLXML_I;
		}

		/// <summary>
		/// Returns the managed SQLXML object to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetSQLXML_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.ISQLXML? __ret = __this.GetSQLXML (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getSQLXML' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSQLXML", "(I)Ljava/sql/SQLXML;", "GetGetSQLXML_IHandler")]
		public virtual unsafe global::Java.Sql.ISQLXML GetSQLXML (int p0)
		{
			const string __id = "getSQLXML.(I)Ljava/sql/SQLXML;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getSQLXML(String).
		/// </summary>
		static Delegate GetGetSQLXML_Ljava_lang_String_Handler ()
		{
			if (cb_getSQLXML_Ljava_lang_String_ == null)
				cb_getSQLXML_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSQLXML_Ljava_lang_String_);
			return cb_getSQLXML_Ljava_lang_String_;
		}

		static IntPtr n_GetSQLXML_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.ISQLXML? __ret = __this.GetSQLXML (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getSQLXML' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSQLXML", "(Ljava/lang/String;)Ljava/sql/SQLXML;", "GetGetSQLXML_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.ISQLXML GetSQLXML (string p0)
		{
			// Creates a local reference for the label; the finally block below removes it after
			// the Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSQLXML.(Ljava/lang/String;)Ljava/sql/SQLXML;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// getScale, like getPrecision, maps an int to an int, so its callback needs no handle
		/// conversion.
		/// </summary>
		static Delegate GetGetScale_IHandler ()
		{
			if (cb_getScale_I == null)
				cb_getScale_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetScale_I);
			return cb_getScale_I;
		}

		/// <summary>
		/// The index and the scale value cross JNI unchanged as ints.
		/// </summary>
		static int n_GetScale_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.GetScale (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getScale' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getScale", "(I)I", "GetGetScale_IHandler")]
		public virtual unsafe int GetScale (int p0)
		{
			// Key for getScale with signature (I)I; it must match the Register attribute.
			const string __id = "getScale.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getSchemaName(int), whose result is a string.
		/// </summary>
		static Delegate GetGetSchemaName_IHandler ()
		{
			if (cb_getSchemaName_I == null)
				cb_getSchemaName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetSchemaName_I);
			return cb_getSchemaName_I;
		}

		/// <summary>
		/// The int argument arrives as-is, and the managed string result is marshalled back below.
		/// </summary>
		static IntPtr n_GetSchemaName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.GetSchemaName (p0);
			// A string result goes back as a newly made Java string rather than as a wrapped
			// object handle.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getSchemaName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSchemaName", "(I)Ljava/lang/String;", "GetGetSchemaName_IHandler")]
		public virtual unsafe string GetSchemaName (int p0)
		{
			const string __id = "getSchemaName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString with TransferLocalRef copies the Java string into a .NET string and
			// releases the returned local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getShort(int); this delegate returns a short instead of a
		/// reference.
		/// </summary>
		static Delegate GetGetShort_IHandler ()
		{
			if (cb_getShort_I == null)
				cb_getShort_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_S) n_GetShort_I);
			return cb_getShort_I;
		}

		/// <summary>
		/// Both the index and the short result are primitives, so nothing here is allocated or
		/// freed.
		/// </summary>
		static short n_GetShort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			short __ret = __this.GetShort (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getShort' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getShort", "(I)S", "GetGetShort_IHandler")]
		public virtual unsafe short GetShort (int p0)
		{
			const string __id = "getShort.(I)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt16Method returns the Java short as a C# short, with no widening
			// step.
			var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			return __rm;
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getShort(String).
		/// </summary>
		static Delegate GetGetShort_Ljava_lang_String_Handler ()
		{
			if (cb_getShort_Ljava_lang_String_ == null)
				cb_getShort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_S) n_GetShort_Ljava_lang_String_);
			return cb_getShort_Ljava_lang_String_;
		}

		/// <summary>
		/// The label is copied from a borrowed reference; the short result goes back to Java
		/// unchanged.
		/// </summary>
		static short n_GetShort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			short __ret = __this.GetShort (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getShort' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getShort", "(Ljava/lang/String;)S", "GetGetShort_Ljava_lang_String_Handler")]
		public virtual unsafe short GetShort (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Because the result is a primitive, the only cleanup is the label reference in
				// the finally block.
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method ("getShort.(Ljava/lang/String;)S", this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getString(int).
		/// </summary>
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetString_I);
			return cb_getString_I;
		}

		/// <summary>
		/// Resolves the instance and forwards the column index to the managed GetString.
		/// </summary>
		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.GetString (p0);
			// The managed string is copied into a new Java string, which Java receives as a local
			// reference.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		public virtual unsafe string GetString (int p0)
		{
			// The key pairs getString with (I)Ljava/lang/String;, the column-index overload.
			const string __id = "getString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Copies the returned Java string and releases its reference in the same step.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getString(String).
		/// </summary>
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the label argument and the string result are converted between Java and .NET
		/// strings.
		/// </summary>
		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.GetString (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetString (string p0)
		{
			// The label's Java string is kept only until the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// The result is copied and its local reference released before the label reference
				// is deleted in finally.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getTableName(int).
		/// </summary>
		static Delegate GetGetTableName_IHandler ()
		{
			if (cb_getTableName_I == null)
				cb_getTableName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTableName_I);
			return cb_getTableName_I;
		}

		/// <summary>
		/// Returns the table name as a new Java string reference.
		/// </summary>
		static IntPtr n_GetTableName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string __ret = __this.GetTableName (p0);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTableName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTableName", "(I)Ljava/lang/String;", "GetGetTableName_IHandler")]
		public virtual unsafe string GetTableName (int p0)
		{
			// The key pairs getTableName with (I)Ljava/lang/String;.
			const string __id = "getTableName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getTime(int).
		/// </summary>
		static Delegate GetGetTime_IHandler ()
		{
			if (cb_getTime_I == null)
				cb_getTime_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetTime_I);
			return cb_getTime_I;
		}

		/// <summary>
		/// Returns the managed Time result as a new local reference.
		/// </summary>
		static IntPtr n_GetTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Time? __ret = __this.GetTime (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getTime", "(I)Ljava/sql/Time;", "GetGetTime_IHandler")]
		public virtual unsafe global::Java.Sql.Time GetTime (int p0)
		{
			// The key pairs getTime with (I)Ljava/sql/Time;, the form without a calendar.
			const string __id = "getTime.(I)Ljava/sql/Time;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getTime(int, Calendar).
		/// </summary>
		static Delegate GetGetTime_ILjava_util_Calendar_Handler ()
		{
			if (cb_getTime_ILjava_util_Calendar_ == null)
				cb_getTime_ILjava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetTime_ILjava_util_Calendar_);
			return cb_getTime_ILjava_util_Calendar_;
		}

		/// <summary>
		/// The column index arrives as an int and the calendar as a borrowed object reference.
		/// </summary>
		static IntPtr n_GetTime_ILjava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the calendar without taking its reference; p1 is nullable, and a null
			// reference from Java is passed through as is.
			global::Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.Time? __ret = __this.GetTime (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTime' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("getTime", "(ILjava/util/Calendar;)Ljava/sql/Time;", "GetGetTime_ILjava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Sql.Time GetTime (int p0, global::Java.Util.Calendar? p1)
		{
			// Unlike the label overloads, nothing is allocated here, so the finally block only
			// keeps p1 alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null calendar is passed as IntPtr.Zero, which Java sees as null. Otherwise the
				// calendar's own handle is passed, without making a new reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTime.(ILjava/util/Calendar;)Ljava/sql/Time;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the calendar wrapper reachable until Java is done with the handle taken
				// from it.
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Callback delegate cache for getTime(String).
		/// </summary>
		static Delegate GetGetTime_Ljava_lang_String_Handler ()
		{
			if (cb_getTime_Ljava_lang_String_ == null)
				cb_getTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTime_Ljava_lang_String_);
			return cb_getTime_Ljava_lang_String_;
		}

		/// <summary>
		/// The label is read from a borrowed reference and forwarded to the managed
		/// GetTime(string).
		/// </summary>
		static IntPtr n_GetTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			SimpleResultSet __this = global::Java.Lang.Object.GetObject<SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.Time? __ret = __this.GetTime (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTime", "(Ljava/lang/String;)Ljava/sql/Time;", "GetGetTime_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.Time GetTime (string p0)
		{
			// Creates the label's Java string, which the finally block deletes whether or not the
			// call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTime.(Ljava/lang/String;)Ljava/sql/Time;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback delegate for getTime(String, Calendar), which takes a
		/// column label and a calendar.
		/// </summary>
		static Delegate GetGetTime_Ljava_lang_String_Ljava_util_Calendar_Handler ()
		{
			if (cb_getTime_Ljava_lang_String_Ljava_util_Calendar_ == null)
				cb_getTime_Ljava_lang_String_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetTime_Ljava_lang_String_Ljava_util_Calendar_);
			return cb_getTime_Ljava_lang_String_Ljava_util_Calendar_;
		}
#pragma warning restore 0169
	}
}
