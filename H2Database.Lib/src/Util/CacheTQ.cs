/*
 * Exposes the Java class org.h2.util.CacheTQ to .NET as a managed peer that implements ICache.
 * Each cache operation (lookup by int key, put, update, remove, clear, the memory limit and usage,
 * and the list of changed entries) is a managed member. The member forwards to the Java method
 * through the shared _members table, using a "name.signature" id string, and wraps the returned
 * JNI reference. For each virtual member there is also a lazily created static delegate and an n_
 * callback that Java can call. The callback finds the managed peer for the incoming handle and
 * calls the virtual managed member, so a managed subclass override is reached from Java. The
 * Register attributes tie each member to its Java name, its JNI signature and the getter that
 * supplies its handler.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


using Java.Lang;
using Java.Lang.Annotation;
using Java.Lang.Invoke;
using Java.Lang.Reflect;
using Java.Security;
using Org.Xml.Sax;

namespace Org.H2.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.util']/class[@name='CacheTQ']"
	[global::Android.Runtime.Register ("org/h2/util/CacheTQ", DoNotGenerateAcw=true)]
	public class CacheTQ : global::Java.Lang.Object, global::Org.H2.Util.ICache
	{
		/// <summary>
		/// Cached marshalling delegate for getAllChanged; it stays null until the handler getter
		/// first runs, and later calls reuse it.
		/// </summary>
		static Delegate? cb_getAllChanged;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AllChanged; it builds the JNI-callable delegate once
		/// from n_GetAllChanged and then returns the cached one.
		/// </summary>
		static Delegate GetGetAllChangedHandler ()
		{
			if (cb_getAllChanged == null)
				cb_getAllChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAllChanged);
			return cb_getAllChanged;
		}

		/// <summary>
		/// Entry point when Java calls getAllChanged on an object backed by a managed peer;
		/// DoNotTransfer leaves the incoming reference owned by the caller.
		/// </summary>
		static IntPtr n_GetAllChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the managed list as a Java list and returns a new local reference, which the
			// JNI caller then owns.
			return JavaList<global::Org.H2.Util.CacheObject>.ToLocalJniHandle (__this.AllChanged);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns a java.util.ArrayList, as the signature
		/// "()Ljava/util/ArrayList;" shows, and the getter exposes it as IList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Org.H2.Util.CacheObject> AllChanged {
			[Register ("getAllChanged", "()Ljava/util/ArrayList;", "GetGetAllChangedHandler")]
			get {
				const string __id = "getAllChanged.()Ljava/util/ArrayList;";
				
				// A null argument pointer is passed because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the JavaList wrapper ownership of the local reference
				// returned by the call.
				return global::Android.Runtime.JavaList<global::Org.H2.Util.CacheObject>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// getMaxMemory and setMaxMemory each have their own cached delegate, because Java sees
		/// them as two separate methods.
		/// </summary>
		static Delegate? cb_getMaxMemory;
#pragma warning disable 0169
		static Delegate GetGetMaxMemoryHandler ()
		{
			if (cb_getMaxMemory == null)
				cb_getMaxMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMaxMemory);
			return cb_getMaxMemory;
		}

		/// <summary>
		/// Reads the managed MaxMemory property, which may be overridden, and returns the int to
		/// Java unchanged; no reference conversion is needed.
		/// </summary>
		static int n_GetMaxMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxMemory;
		}

		/// <summary>
		/// Cached delegate for the setter, created on first use by GetSetMaxMemory_IHandler.
		/// </summary>
		static Delegate? cb_setMaxMemory_I;
#pragma warning disable 0169
		static Delegate GetSetMaxMemory_IHandler ()
		{
			if (cb_setMaxMemory_I == null)
				cb_setMaxMemory_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaxMemory_I);
			return cb_setMaxMemory_I;
		}

		/// <summary>
		/// p0 is the int passed by Java to setMaxMemory; it is handed to the managed setter as is.
		/// </summary>
		static void n_SetMaxMemory_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxMemory = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter carry separate Register attributes, so each Java accessor maps
		/// to one side of the property.
		/// </summary>
		public virtual unsafe int MaxMemory {
			[Register ("getMaxMemory", "()I", "GetGetMaxMemoryHandler")]
			get {
				const string __id = "getMaxMemory.()I";
				
				// Primitive results come back directly from InvokeVirtualInt32Method, so there is
				// no handle to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMaxMemory", "(I)V", "GetSetMaxMemory_IHandler")]
			set {
				const string __id = "setMaxMemory.(I)V";
				// A one-slot argument array is allocated on the stack for the int value; it lives
				// only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getMemory;
#pragma warning disable 0169
		static Delegate GetGetMemoryHandler ()
		{
			if (cb_getMemory == null)
				cb_getMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMemory);
			return cb_getMemory;
		}

		static int n_GetMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Memory;
		}
#pragma warning restore 0169

		/// <summary>
		/// Get-only: the binding registers getMemory but no setter, so Memory cannot be assigned
		/// from .NET.
		/// </summary>
		public virtual unsafe int Memory {
			[Register ("getMemory", "()I", "GetGetMemoryHandler")]
			get {
				const string __id = "getMemory.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for clear; it follows the same lazy pattern as the other callbacks.
		/// </summary>
		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments and returns nothing, so only the id string and the peer are passed to
		/// Java.
		/// </summary>
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// find and get share the signature (I)Lorg/h2/util/CacheObject; but have separate
		/// delegates and callbacks.
		/// </summary>
		static Delegate? cb_find_I;
#pragma warning disable 0169
		static Delegate GetFind_IHandler ()
		{
			if (cb_find_I == null)
				cb_find_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Find_I);
			return cb_find_I;
		}

		static IntPtr n_Find_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference for the JNI caller.
			return JNIEnv.ToLocalJniHandle (__this.Find (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the int key p0 to Java find and wraps the returned object.
		/// </summary>
		[Register ("find", "(I)Lorg/h2/util/CacheObject;", "GetFind_IHandler")]
		public virtual unsafe global::Org.H2.Util.CacheObject Find (int p0)
		{
			const string __id = "find.(I)Lorg/h2/util/CacheObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The null-forgiving operator marks the result non-null for the compiler only;
			// GetObject receives whatever handle Java returned, and TransferLocalRef hands that
			// reference to the wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for get; it is built on first request from n_Get_I.
		/// </summary>
		static Delegate? cb_get_I;
#pragma warning disable 0169
		static Delegate GetGet_IHandler ()
		{
			if (cb_get_I == null)
				cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
			return cb_get_I;
		}

		static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the int key p0 to Java get; the Java call and the result conversion are the
		/// same as in Find.
		/// </summary>
		[Register ("get", "(I)Lorg/h2/util/CacheObject;", "GetGet_IHandler")]
		public virtual unsafe global::Org.H2.Util.CacheObject Get (int p0)
		{
			const string __id = "get.(I)Lorg/h2/util/CacheObject;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// The field name encodes the Java signature of put(CacheObject), so it stays distinct from
		/// the other callbacks.
		/// </summary>
		static Delegate? cb_put_Lorg_h2_util_CacheObject_;
#pragma warning disable 0169
		static Delegate GetPut_Lorg_h2_util_CacheObject_Handler ()
		{
			if (cb_put_Lorg_h2_util_CacheObject_ == null)
				cb_put_Lorg_h2_util_CacheObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Put_Lorg_h2_util_CacheObject_);
			return cb_put_Lorg_h2_util_CacheObject_;
		}

		static void n_Put_Lorg_h2_util_CacheObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the CacheObject reference from Java without taking ownership, so the Java
			// caller still owns that reference.
			global::Org.H2.Util.CacheObject p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Put (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// p0 may be null; a null argument is passed to Java as a zero handle, that is, Java null.
		/// </summary>
		[Register ("put", "(Lorg/h2/util/CacheObject;)V", "GetPut_Lorg_h2_util_CacheObject_Handler")]
		public virtual unsafe void Put (global::Org.H2.Util.CacheObject? p0)
		{
			const string __id = "put.(Lorg/h2/util/CacheObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle is read from the managed wrapper; it must stay valid until the JNI
				// call returns.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until after the Java call, so the peer and its handle are not
				// collected while Java is still using the handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for remove; the Java method returns a boolean (signature (I)Z).
		/// </summary>
		static Delegate? cb_remove_I;
#pragma warning disable 0169
		static Delegate GetRemove_IHandler ()
		{
			if (cb_remove_I == null)
				cb_remove_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Remove_I);
			return cb_remove_I;
		}

		static bool n_Remove_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool is returned directly and crosses JNI as a jboolean.
			return __this.Remove (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the int key to Java remove and returns its boolean result.
		/// </summary>
		[Register ("remove", "(I)Z", "GetRemove_IHandler")]
		public virtual unsafe bool Remove (int p0)
		{
			const string __id = "remove.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A primitive result, so no reference needs releasing.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Callback delegate for update(int, CacheObject), which returns a CacheObject.
		/// </summary>
		static Delegate? cb_update_ILorg_h2_util_CacheObject_;
#pragma warning disable 0169
		static Delegate GetUpdate_ILorg_h2_util_CacheObject_Handler ()
		{
			if (cb_update_ILorg_h2_util_CacheObject_ == null)
				cb_update_ILorg_h2_util_CacheObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_Update_ILorg_h2_util_CacheObject_);
			return cb_update_ILorg_h2_util_CacheObject_;
		}

		static IntPtr n_Update_ILorg_h2_util_CacheObject_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Util.CacheTQ __this = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheTQ> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the second Java argument without taking ownership; the int key p0 is passed
			// through unchanged.
			global::Org.H2.Util.CacheObject p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheObject> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Update (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike Find and Get, the result is declared nullable, so a null returned from Java
		/// reaches callers as null.
		/// </summary>
		[Register ("update", "(ILorg/h2/util/CacheObject;)Lorg/h2/util/CacheObject;", "GetUpdate_ILorg_h2_util_CacheObject_Handler")]
		public virtual unsafe global::Org.H2.Util.CacheObject? Update (int p0, global::Org.H2.Util.CacheObject? p1)
		{
			const string __id = "update.(ILorg/h2/util/CacheObject;)Lorg/h2/util/CacheObject;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// A null p1 becomes a zero handle, and Java receives null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// No null-forgiving operator here, which matches the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Util.CacheObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p1 needs KeepAlive; p0 is a value type.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// One shared table per class that maps the id strings to Java method IDs for
		/// org/h2/util/CacheTQ; every forwarding member uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/util/CacheTQ", typeof (global::Org.H2.Util.CacheTQ));

		/// <summary>
		/// Hands the runtime this class's member table, so invocations resolve against
		/// org/h2/util/CacheTQ.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Returns the managed type tied to _members; the runtime uses it together with
		/// ThresholdClass when dispatching calls on this peer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class handle of org/h2/util/CacheTQ, taken from the peer type reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the base class_ref so that code referring to CacheTQ gets this class's JNI handle
		/// rather than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't handle 'value' generic type.")]
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer decides whether the
		/// wrapper owns javaReference.
		/// </summary>
		protected CacheTQ (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
