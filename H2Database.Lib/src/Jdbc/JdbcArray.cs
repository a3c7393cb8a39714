/*
 * Exposes the Java class org/h2/jdbc/JdbcArray, which implements java.sql.Array, to managed code,
 * and lets Java calls reach managed overrides. Each managed member finds its Java method in the
 * shared static _members table by a key made of the method name and its JNI signature, then passes
 * arguments and results as JNI handles. For calls coming from Java, each Register attribute names
 * a static Get...Handler method. That method builds a delegate to a static n_ method once and
 * caches it; the n_ method finds the managed peer of the Java object and forwards to the virtual
 * member. Map arguments become Java maps whose local references are deleted once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']"
	[global::Android.Runtime.Register ("org/h2/jdbc/JdbcArray", DoNotGenerateAcw=true)]
	public class JdbcArray : global::Org.H2.Message.TraceObject, global::Java.Sql.IArray {
		/// <summary>
		/// Cached callback delegate, null until GetGetArrayHandler first runs; each cb_ field below
		/// plays the same role for its own method.
		/// </summary>
		static Delegate cb_getArray;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Array, so the runtime calls it when binding getArray
		/// for Java callers; later calls reuse the cached delegate.
		/// </summary>
		static Delegate GetGetArrayHandler ()
		{
			if (cb_getArray == null)
				cb_getArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArray);
			return cb_getArray;
		}

		/// <summary>
		/// Entry point when Java invokes getArray on this object. DoNotTransfer is used because the
		/// Java caller keeps ownership of native__this. Reading Array lets a managed override
		/// supply the value, which goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Array);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Object? Array {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getArray' and count(parameter)=0]"
			[Register ("getArray", "()Ljava/lang/Object;", "GetGetArrayHandler")]
			get {
				// The key is the Java method name, a dot and its JNI signature: "()" means no
				// parameters and "Ljava/lang/Object;" means it returns java.lang.Object.
				const string __id = "getArray.()Ljava/lang/Object;";
		// Passing null for the argument pointer matches the empty parameter list in the signature.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// TransferLocalRef hands the returned local reference to the wrapper, so the wrapper
		// releases it and no local reference is left behind.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBaseType;
#pragma warning disable 0169
		static Delegate GetGetBaseTypeHandler ()
		{
			if (cb_getBaseType == null)
				cb_getBaseType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseType);
			return cb_getBaseType;
		}

		/// <summary>
		/// An int crosses JNI by value, so no handle lookup or conversion is needed on the way
		/// back.
		/// </summary>
		static int n_GetBaseType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BaseType;
		}
#pragma warning restore 0169

		public virtual unsafe int BaseType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getBaseType' and count(parameter)=0]"
			[Register ("getBaseType", "()I", "GetGetBaseTypeHandler")]
			get {
				// The trailing "I" in the signature is the JNI code for an int return, which is
				// why the Int32 invoke variant is used.
				const string __id = "getBaseType.()I";
		var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		return __rm;
			}
		}

		static Delegate cb_getBaseTypeName;
#pragma warning disable 0169
		static Delegate GetGetBaseTypeNameHandler ()
		{
			if (cb_getBaseTypeName == null)
				cb_getBaseTypeName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseTypeName);
			return cb_getBaseTypeName;
		}

		static IntPtr n_GetBaseTypeName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString builds a Java string from the managed string so it can be returned to the
			// Java caller as a handle.
			return JNIEnv.NewString (__this.BaseTypeName);
		}
#pragma warning restore 0169

		public virtual unsafe string? BaseTypeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getBaseTypeName' and count(parameter)=0]"
			[Register ("getBaseTypeName", "()Ljava/lang/String;", "GetGetBaseTypeNameHandler")]
			get {
				const string __id = "getBaseTypeName.()Ljava/lang/String;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// GetString copies the Java string into a managed string and, because of TransferLocalRef,
		// also releases the returned local reference.
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getResultSet;
#pragma warning disable 0169
		static Delegate GetGetResultSetHandler ()
		{
			if (cb_getResultSet == null)
				cb_getResultSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResultSet);
			return cb_getResultSet;
		}

		static IntPtr n_GetResultSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result set is turned back into a local handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ResultSet);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Sql.IResultSet? ResultSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getResultSet' and count(parameter)=0]"
			[Register ("getResultSet", "()Ljava/sql/ResultSet;", "GetGetResultSetHandler")]
			get {
				const string __id = "getResultSet.()Ljava/sql/ResultSet;";
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
		// The result is wrapped as the IResultSet interface, not as a plain object, matching the
		// declared Java return type java/sql/ResultSet.
		return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_free;
#pragma warning disable 0169
		static Delegate GetFreeHandler ()
		{
			if (cb_free == null)
				cb_free = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Free);
			return cb_free;
		}

		/// <summary>
		/// Forwards a Java call to free to the virtual managed Free, so a managed override takes
		/// part.
		/// </summary>
		static void n_Free (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Free ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='free' and count(parameter)=0]"
		[Register ("free", "()V", "GetFreeHandler")]
		public virtual unsafe void Free ()
		{
			// "()V" means no parameters and a void return.
			const string __id = "free.()V";
			// There are no argument handles to release here, so the finally block has nothing to
			// clean up; any failure of the Java call propagates to the caller.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_getArray_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetArray_Ljava_util_Map_Handler ()
		{
			if (cb_getArray_Ljava_util_Map_ == null)
				cb_getArray_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetArray_Ljava_util_Map_);
			return cb_getArray_Ljava_util_Map_;
		}

		static IntPtr n_GetArray_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java map is wrapped as a dictionary without taking ownership, because
			// the Java caller still owns native_p0.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetArray (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getArray' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']]"
		[Register ("getArray", "(Ljava/util/Map;)Ljava/lang/Object;", "GetGetArray_Ljava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetArray (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p0)
		{
			const string __id = "getArray.(Ljava/util/Map;)Ljava/lang/Object;";
			// Creates a Java map from the managed dictionary. This method owns the resulting local
			// reference and must delete it in the finally block.
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p0);
			try {
				// One argument slot for the single map parameter, allocated on the stack so
				// nothing needs to be freed afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference here, even when the call throws, keeps local
				// references from building up across repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the Java call has finished, so the collector cannot
				// reclaim the dictionary while Java may still be reading it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getArray_JI;
#pragma warning disable 0169
		static Delegate GetGetArray_JIHandler ()
		{
			if (cb_getArray_JI == null)
				cb_getArray_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_GetArray_JI);
			return cb_getArray_JI;
		}

		/// <summary>
		/// The long and int arrive as JNI primitives and are passed straight through; only the
		/// result needs a handle.
		/// </summary>
		static IntPtr n_GetArray_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetArray (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getArray' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getArray", "(JI)Ljava/lang/Object;", "GetGetArray_JIHandler")]
		public virtual unsafe global::Java.Lang.Object? GetArray (long p0, int p1)
		{
			// In the JNI signature "J" is long and "I" is int. Under the java.sql.Array contract
			// p0 is the starting index and p1 the element count.
			const string __id = "getArray.(JI)Ljava/lang/Object;";
			// The slot order must match the signature: slot 0 holds the long and slot 1 the int.
			// Swapping them would hand Java values of the wrong type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getArray_JILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetArray_JILjava_util_Map_Handler ()
		{
			if (cb_getArray_JILjava_util_Map_ == null)
				cb_getArray_JILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_L) n_GetArray_JILjava_util_Map_);
			return cb_getArray_JILjava_util_Map_;
		}

		static IntPtr n_GetArray_JILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same ownership rule as the one-argument overload: the Java caller keeps native_p2,
			// so the wrapper does not take it.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetArray (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getArray' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']]"
		[Register ("getArray", "(JILjava/util/Map;)Ljava/lang/Object;", "GetGetArray_JILjava_util_Map_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetArray (long p0, int p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p2)
		{
			const string __id = "getArray.(JILjava/util/Map;)Ljava/lang/Object;";
			// The map is converted before the try block, so the finally block only deletes a
			// handle that was actually created.
			var native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p2);
			try {
				// Three slots in signature order: long, int, then the map handle. For example, (1,
				// 3, map) fills slots 0, 1 and 2 in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the map's local reference and keeps p2 alive until after the call, as
				// in the other map overloads.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate cb_getResultSet_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetResultSet_Ljava_util_Map_Handler ()
		{
			if (cb_getResultSet_Ljava_util_Map_ == null)
				cb_getResultSet_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetResultSet_Ljava_util_Map_);
			return cb_getResultSet_Ljava_util_Map_;
		}

		static IntPtr n_GetResultSet_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetResultSet (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getResultSet' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']]"
		[Register ("getResultSet", "(Ljava/util/Map;)Ljava/sql/ResultSet;", "GetGetResultSet_Ljava_util_Map_Handler")]
		public virtual unsafe global::Java.Sql.IResultSet? GetResultSet (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p0)
		{
			// The signature differs from the parameterless getResultSet only in its map parameter,
			// so each overload binds to a different Java method.
			const string __id = "getResultSet.(Ljava/util/Map;)Ljava/sql/ResultSet;";
			var native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getResultSet_JI;
#pragma warning disable 0169
		static Delegate GetGetResultSet_JIHandler ()
		{
			if (cb_getResultSet_JI == null)
				cb_getResultSet_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_GetResultSet_JI);
			return cb_getResultSet_JI;
		}

		static IntPtr n_GetResultSet_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetResultSet (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getResultSet' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("getResultSet", "(JI)Ljava/sql/ResultSet;", "GetGetResultSet_JIHandler")]
		public virtual unsafe global::Java.Sql.IResultSet? GetResultSet (long p0, int p1)
		{
			// Same long-then-int argument layout as GetArray(long, int), but the result is wrapped
			// as IResultSet.
			const string __id = "getResultSet.(JI)Ljava/sql/ResultSet;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getResultSet_JILjava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetResultSet_JILjava_util_Map_Handler ()
		{
			if (cb_getResultSet_JILjava_util_Map_ == null)
				cb_getResultSet_JILjava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJIL_L) n_GetResultSet_JILjava_util_Map_);
			return cb_getResultSet_JILjava_util_Map_;
		}

		static IntPtr n_GetResultSet_JILjava_util_Map_ (IntPtr jnienv, IntPtr native__this, long p0, int p1, IntPtr native_p2)
		{
			global::Org.H2.Jdbc.JdbcArray __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetResultSet (p0, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcArray']/method[@name='getResultSet' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.Class&lt;?&gt;&gt;']]"
		[Register ("getResultSet", "(JILjava/util/Map;)Ljava/sql/ResultSet;", "GetGetResultSet_JILjava_util_Map_Handler")]
		public virtual unsafe global::Java.Sql.IResultSet? GetResultSet (long p0, int p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Class>? p2)
		{
			// Combines the long and int slots with a map handle that is deleted in the finally
			// block, like the three-argument GetArray.
			const string __id = "getResultSet.(JILjava/util/Map;)Ljava/sql/ResultSet;";
			var native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Class>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Handle of the Java class for org/h2/jdbc/JdbcArray. The new modifier hides the base
		/// class's class_ref so this type reports its own class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of
		/// javaReference or only borrows it.
		/// </summary>
		protected JdbcArray (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own _members makes member lookups resolve against
			// org/h2/jdbc/JdbcArray and not the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this marks the class and type whose registered members
			// this peer uses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type from the JNI class name and managed type. Every invoke above and the
		/// class handle properties read from this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/h2/jdbc/JdbcArray", typeof (global::Org.H2.Jdbc.JdbcArray));
	}
}
