/*
 * Binds the java.sql.CallableStatement getters from getNString through getTime on the H2 JDBC
 * callable statement, in both directions across JNI. Each Java method has three parts. A public
 * virtual managed method packs its arguments into a stack array of JniArgumentValue and calls the
 * Java method through _members by name and JNI signature. A static n_ callback runs when Java
 * calls that method on this object and forwards to the managed virtual method. A static
 * Get...Handler builds and caches the delegate for that callback, and the Register attribute links
 * the Java name and signature to the handler, so a managed override is reached from Java too.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {

	public partial class JdbcCallableStatement : global::Org.H2.Jdbc.JdbcPreparedStatement, global::Java.Sql.ICallableStatement {

		/// <summary>
		/// Wraps n_GetNString_Ljava_lang_String_ in a delegate on the first call and stores it in
		/// cb_getNString_Ljava_lang_String_, so later calls return the same instance. The Func
		/// shape is JNI environment, Java this, string argument handle, returned string handle.
		/// Every handler below repeats this lazy create-and-cache step for its own callback.
		/// </summary>
		static Delegate GetGetNString_Ljava_lang_String_Handler ()
		{
			if (cb_getNString_Ljava_lang_String_ == null)
				cb_getNString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNString_Ljava_lang_String_);
			return cb_getNString_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls getNString(String) on this object. The peer and the argument are
		/// read with DoNotTransfer because the managed side does not own those references and must
		/// not release them.
		/// </summary>
		static IntPtr n_GetNString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning and performs no run-time check.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetNString, so a managed subclass override runs here. The managed
			// string result is turned back into a new Java string rather than wrapped as an
			// object.
			return JNIEnv.NewString (__this.GetNString (p0));
		}

		/// <summary>
		/// JNI descriptor: one java.lang.String in, java.lang.String out. In the CallableStatement
		/// contract the string is a parameter name.
		/// </summary>
		[Register ("getNString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetNString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetNString (string p0)
		{
			// Creates a local JNI reference to a Java copy of p0. Local references are a limited
			// per-thread resource, so this one is deleted in finally instead of living until
			// control returns to Java.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot per Java parameter. The array lives on the stack for this call only,
				// which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The id is the Java method name, a dot, and its JNI signature. It names the Java
				// method to run. Virtual invocation dispatches to whatever getNString the Java
				// object's runtime class provides.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getNString.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef hands the returned local reference to GetString, which reads
				// the text and takes over releasing the reference, so repeated reads do not pile
				// up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether the Java call returns or throws, so the argument reference is freed
				// on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same lazy caching for getObject(int). The int index passes through the Func unconverted
		/// because a Java int maps directly to Int32.
		/// </summary>
		static Delegate GetGetObject_IHandler ()
		{
			if (cb_getObject_I == null)
				cb_getObject_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetObject_I);
			return cb_getObject_I;
		}

		/// <summary>
		/// Runs when Java calls getObject(int). ToLocalJniHandle turns the managed wrapper returned
		/// by GetObject back into a local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetObject_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0));
		}

		[Register ("getObject", "(I)Ljava/lang/Object;", "GetGetObject_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetObject (int p0)
		{
			const string __id = "getObject.(I)Ljava/lang/Object;";
			// An int is copied straight into its argument slot. No JNI reference is created, so
			// this overload needs no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef makes the new wrapper the owner of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The extra IntPtr in this Func carries the java.util.Map handle between the index and the
		/// result.
		/// </summary>
		static Delegate GetGetObject_ILjava_util_Map_Handler ()
		{
			if (cb_getObject_ILjava_util_Map_ == null)
				cb_getObject_ILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetObject_ILjava_util_Map_);
			return cb_getObject_ILjava_util_Map_;
		}

		static IntPtr n_GetObject_ILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle wraps the Java map as an IDictionary without taking ownership of
			// Java's reference. The nullable type lets Java pass no map.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0, p1));
		}

		/// <summary>
		/// In the CallableStatement contract the map goes from SQL type names to the Java classes
		/// used for custom type mapping of the result.
		/// </summary>
		[Register ("getObject", "(ILjava/util/Map;)Ljava/lang/Object;", "GetGetObject_ILjava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object GetObject (int p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1)
		{
			const string __id = "getObject.(ILjava/util/Map;)Ljava/lang/Object;";
			// Converts the managed dictionary into a local JNI reference to a Java map. The
			// finally block releases it after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the map reference created above, even if the Java call threw.
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p1 reachable until after the Java call returns, so the GC cannot collect
				// or finalize it while Java may still use what it refers to.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler for the name-based getObject. The Func takes env, this, name handle and returns
		/// the object handle.
		/// </summary>
		static Delegate GetGetObject_Ljava_lang_String_Handler ()
		{
			if (cb_getObject_Ljava_lang_String_ == null)
				cb_getObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObject_Ljava_lang_String_);
			return cb_getObject_Ljava_lang_String_;
		}

		static IntPtr n_GetObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Reads the name with DoNotTransfer, then returns the result of the virtual
			// GetObject(string) as a fresh local reference for Java.
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0));
		}

		/// <summary>
		/// Name-based variant of getObject. Here p0 is the parameter name instead of an index.
		/// </summary>
		[Register ("getObject", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetObject_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetObject (string p0)
		{
			const string __id = "getObject.(Ljava/lang/String;)Ljava/lang/Object;";
			// Converted before the try, so if NewString throws, nothing yet needs deleting.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for getObject(String, Map). The Func is env, this, name handle, map handle,
		/// result handle.
		/// </summary>
		static Delegate GetGetObject_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getObject_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getObject_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetObject_Ljava_lang_String_Ljava_util_Map_);
			return cb_getObject_Ljava_lang_String_Ljava_util_Map_;
		}

		static IntPtr n_GetObject_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the map exactly as the index-based overload does. Only the first argument
			// differs.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetObject (p0, p1));
		}

		[Register ("getObject", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;", "GetGetObject_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object GetObject (string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p1)
		{
			const string __id = "getObject.(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/Object;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two local references are created here: the name and the map. Both are deleted in
			// finally, and p1 is kept alive as in the index-based overload.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler for getRef(int), cached in cb_getRef_I after the first call.
		/// </summary>
		static Delegate GetGetRef_IHandler ()
		{
			if (cb_getRef_I == null)
				cb_getRef_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRef_I);
			return cb_getRef_I;
		}

		static IntPtr n_GetRef_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the IRef result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetRef (p0));
		}

		/// <summary>
		/// Descriptor (I)Ljava/sql/Ref;: an index in, a java.sql.Ref out.
		/// </summary>
		[Register ("getRef", "(I)Ljava/sql/Ref;", "GetGetRef_IHandler")]
		public virtual unsafe global::Java.Sql.IRef GetRef (int p0)
		{
			const string __id = "getRef.(I)Ljava/sql/Ref;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the result as the IRef interface binding rather than a concrete class wrapper,
			// with TransferLocalRef giving it the returned reference.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Handler for getRef(String). Same shape as the other name-based handlers.
		/// </summary>
		static Delegate GetGetRef_Ljava_lang_String_Handler ()
		{
			if (cb_getRef_Ljava_lang_String_ == null)
				cb_getRef_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRef_Ljava_lang_String_);
			return cb_getRef_Ljava_lang_String_;
		}

		static IntPtr n_GetRef_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRef (p0));
		}

		[Register ("getRef", "(Ljava/lang/String;)Ljava/sql/Ref;", "GetGetRef_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IRef GetRef (string p0)
		{
			const string __id = "getRef.(Ljava/lang/String;)Ljava/sql/Ref;";
			// The name reference is freed in finally, after the Java call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for getRowId(int).
		/// </summary>
		static Delegate GetGetRowId_IHandler ()
		{
			if (cb_getRowId_I == null)
				cb_getRowId_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetRowId_I);
			return cb_getRowId_I;
		}

		static IntPtr n_GetRowId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed IRowId back into a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetRowId (p0));
		}

		/// <summary>
		/// Descriptor (I)Ljava/sql/RowId;: an index in, a java.sql.RowId out.
		/// </summary>
		[Register ("getRowId", "(I)Ljava/sql/RowId;", "GetGetRowId_IHandler")]
		public virtual unsafe global::Java.Sql.IRowId GetRowId (int p0)
		{
			const string __id = "getRowId.(I)Ljava/sql/RowId;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as the IRowId interface binding.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Handler for getRowId(String).
		/// </summary>
		static Delegate GetGetRowId_Ljava_lang_String_Handler ()
		{
			if (cb_getRowId_Ljava_lang_String_ == null)
				cb_getRowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRowId_Ljava_lang_String_);
			return cb_getRowId_Ljava_lang_String_;
		}

		static IntPtr n_GetRowId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetRowId (p0));
		}

		[Register ("getRowId", "(Ljava/lang/String;)Ljava/sql/RowId;", "GetGetRowId_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IRowId GetRowId (string p0)
		{
			const string __id = "getRowId.(Ljava/lang/String;)Ljava/sql/RowId;";
			// Local reference for the name, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for getSQLXML(int).
		/// </summary>
		static Delegate GetGetSQLXML_IHandler ()
		{
			if (cb_getSQLXML_I == null)
				cb_getSQLXML_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetSQLXML_I);
			return cb_getSQLXML_I;
		}

		static IntPtr n_GetSQLXML_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the SQLXML result to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetSQLXML (p0));
		}

		/// <summary>
		/// Descriptor (I)Ljava/sql/SQLXML;: an index in, a java.sql.SQLXML out.
		/// </summary>
		[Register ("getSQLXML", "(I)Ljava/sql/SQLXML;", "GetGetSQLXML_IHandler")]
		public virtual unsafe global::Java.Sql.ISQLXML GetSQLXML (int p0)
		{
			const string __id = "getSQLXML.(I)Ljava/sql/SQLXML;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as the ISQLXML interface binding.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Handler for getSQLXML(String).
		/// </summary>
		static Delegate GetGetSQLXML_Ljava_lang_String_Handler ()
		{
			if (cb_getSQLXML_Ljava_lang_String_ == null)
				cb_getSQLXML_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSQLXML_Ljava_lang_String_);
			return cb_getSQLXML_Ljava_lang_String_;
		}

		static IntPtr n_GetSQLXML_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetSQLXML (p0));
		}

		[Register ("getSQLXML", "(Ljava/lang/String;)Ljava/sql/SQLXML;", "GetGetSQLXML_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.ISQLXML GetSQLXML (string p0)
		{
			const string __id = "getSQLXML.(Ljava/lang/String;)Ljava/sql/SQLXML;";
			// Name reference, released in finally after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The Func ends in short because getShort returns a Java short, which maps to Int16 and
		/// needs no handle conversion.
		/// </summary>
		static Delegate GetGetShort_IHandler ()
		{
			if (cb_getShort_I == null)
				cb_getShort_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, short>) n_GetShort_I);
			return cb_getShort_I;
		}

		static short n_GetShort_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Primitives cross JNI by value, so the result is returned as is, with no wrapping.
			return __this.GetShort (p0);
		}

		/// <summary>
		/// Descriptor (I)S: an int index in, a Java short out.
		/// </summary>
		[Register ("getShort", "(I)S", "GetGetShort_IHandler")]
		public virtual unsafe short GetShort (int p0)
		{
			const string __id = "getShort.(I)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt16Method yields the value itself, so there is no returned reference
			// to take over or release.
			return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
		}

		/// <summary>
		/// Handler for getShort(String). The Func takes a name handle and returns a short.
		/// </summary>
		static Delegate GetGetShort_Ljava_lang_String_Handler ()
		{
			if (cb_getShort_Ljava_lang_String_ == null)
				cb_getShort_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, short>) n_GetShort_Ljava_lang_String_);
			return cb_getShort_Ljava_lang_String_;
		}

		static short n_GetShort_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetShort (p0);
		}

		[Register ("getShort", "(Ljava/lang/String;)S", "GetGetShort_Ljava_lang_String_Handler")]
		public virtual unsafe short GetShort (string p0)
		{
			const string __id = "getShort.(Ljava/lang/String;)S";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returning from inside try still runs finally, which deletes the name reference
				// after the value has been read.
				return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for getString(int).
		/// </summary>
		static Delegate GetGetString_IHandler ()
		{
			if (cb_getString_I == null)
				cb_getString_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetString_I);
			return cb_getString_I;
		}

		static IntPtr n_GetString_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java gets a new Java string built from the managed result, as in the getNString
			// callback.
			return JNIEnv.NewString (__this.GetString (p0));
		}

		/// <summary>
		/// Descriptor (I)Ljava/lang/String;: an index in, a string out.
		/// </summary>
		[Register ("getString", "(I)Ljava/lang/String;", "GetGetString_IHandler")]
		public virtual unsafe string GetString (int p0)
		{
			const string __id = "getString.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString reads the text and releases the returned local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Handler for getString(String).
		/// </summary>
		static Delegate GetGetString_Ljava_lang_String_Handler ()
		{
			if (cb_getString_Ljava_lang_String_ == null)
				cb_getString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetString_Ljava_lang_String_);
			return cb_getString_Ljava_lang_String_;
		}

		static IntPtr n_GetString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Both directions convert strings: the name in with GetString, the result out with
			// NewString.
			return JNIEnv.NewString (__this.GetString (p0));
		}

		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler")]
		public virtual unsafe string GetString (string p0)
		{
			const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
			// Name reference, freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for getTime(int).
		/// </summary>
		static Delegate GetGetTime_IHandler ()
		{
			if (cb_getTime_I == null)
				cb_getTime_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetTime_I);
			return cb_getTime_I;
		}

		static IntPtr n_GetTime_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Time result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetTime (p0));
		}

		/// <summary>
		/// In the JDBC contract getTime returns null for an SQL NULL parameter, which the nullable
		/// return type allows.
		/// </summary>
		[Register ("getTime", "(I)Ljava/sql/Time;", "GetGetTime_IHandler")]
		public virtual unsafe global::Java.Sql.Time? GetTime (int p0)
		{
			const string __id = "getTime.(I)Ljava/sql/Time;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The Func for getTime(int, Calendar) is env, this, int index, Calendar handle, Time
		/// handle.
		/// </summary>
		static Delegate GetGetTime_ILjava_util_Calendar_Handler ()
		{
			if (cb_getTime_ILjava_util_Calendar_ == null)
				cb_getTime_ILjava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetTime_ILjava_util_Calendar_);
			return cb_getTime_ILjava_util_Calendar_;
		}

		static IntPtr n_GetTime_ILjava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Calendar is a plain Java object, so it is wrapped with the general GetObject
			// rather than a collection helper, and the result may be null.
			global::Java.Util.Calendar? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTime (p0, p1));
		}

		/// <summary>
		/// In the JDBC contract the Calendar supplies the time zone used to build the Time value.
		/// </summary>
		[Register ("getTime", "(ILjava/util/Calendar;)Ljava/sql/Time;", "GetGetTime_ILjava_util_Calendar_Handler")]
		public virtual unsafe global::Java.Sql.Time? GetTime (int p0, global::Java.Util.Calendar? p1)
		{
			const string __id = "getTime.(ILjava/util/Calendar;)Ljava/sql/Time;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Unlike strings and maps, the Calendar is already a Java object. Its existing
				// Handle is passed as is, and a null Calendar becomes a null handle, so no local
				// reference is created or deleted.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The try exists only for this call, which keeps p1 and its handle alive until
				// Java has finished with it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler for getTime(String).
		/// </summary>
		static Delegate GetGetTime_Ljava_lang_String_Handler ()
		{
			if (cb_getTime_Ljava_lang_String_ == null)
				cb_getTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTime_Ljava_lang_String_);
			return cb_getTime_Ljava_lang_String_;
		}

		static IntPtr n_GetTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcCallableStatement __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcCallableStatement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the name with DoNotTransfer before calling the virtual GetTime(string).
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetTime (p0));
		}

		[Register ("getTime", "(Ljava/lang/String;)Ljava/sql/Time;", "GetGetTime_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.Time? GetTime (string? p0)
		{
			const string __id = "getTime.(Ljava/lang/String;)Ljava/sql/Time;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name reference created before the try.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler for getTime(String, Calendar). The Func is env, this, name handle, Calendar
		/// handle, returned Time handle, and the delegate is cached in
		/// cb_getTime_Ljava_lang_String_Ljava_util_Calendar_ after the first call.
		/// </summary>
		static Delegate GetGetTime_Ljava_lang_String_Ljava_util_Calendar_Handler ()
		{
			if (cb_getTime_Ljava_lang_String_Ljava_util_Calendar_ == null)
				cb_getTime_Ljava_lang_String_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTime_Ljava_lang_String_Ljava_util_Calendar_);
			return cb_getTime_Ljava_lang_String_Ljava_util_Calendar_;
		}
	}
}
