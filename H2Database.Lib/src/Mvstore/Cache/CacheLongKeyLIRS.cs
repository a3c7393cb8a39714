/*
 * Exposes a Java cache keyed by long values, and its nested Config type, to .NET by forwarding
 * each property and method over JNI to the Java object held in Handle. A Config is created on the
 * Java side and its properties read and write Java instance fields directly; it is then passed to
 * the cache constructor, which starts creation of the Java cache with the config's handle. Each
 * managed member packs its arguments into JniArgumentValue slots, invokes the Java method by name
 * and signature through the shared _members table, and wraps any returned reference. For calls in
 * the other direction, each Register attribute names a handler that lazily builds and caches a
 * delegate to a static n_ method. That method finds the managed peer for the native pointer and
 * calls the virtual member, so a managed subclass can override what Java sees.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.H2.Mvstore.Cache {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.cache']/class[@name='CacheLongKeyLIRS']"
	[global::Android.Runtime.Register ("org/h2/mvstore/cache/CacheLongKeyLIRS", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
	public class CacheLongKeyLIRS : global::Java.Lang.Object {

		// Shared JNI lookup table for this class. Every instance call, the constructor and the
		// Threshold overrides go through it, so the class path string and the typeof argument must
		// stay paired with the Register attribute above.
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/cache/CacheLongKeyLIRS", typeof (CacheLongKeyLIRS));

		// Hides the base class_ref with the handle of this binding's Java class, taken from
		// _members instead of a separate lookup.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns the same static table, so the base Java.Lang.Object helpers dispatch against
		// this class and not a base class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType hand this binding's Java class handle and managed type
		// to the base object, which compares them against the runtime type of an instance.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java reference. The transfer argument tells the base how to treat that
		// reference; for example, TransferLocalRef lets the wrapper take over a local reference
		// and release it.
		protected CacheLongKeyLIRS (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.cache']/class[@name='CacheLongKeyLIRS']/constructor[@name='CacheLongKeyLIRS' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.cache.CacheLongKeyLIRS.Config']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/mvstore/cache/CacheLongKeyLIRS$Config;)V", "")]
		public unsafe CacheLongKeyLIRS (global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS.Config p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already attached to a Java instance, as when
			// the Java side creates it, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::System.Type type = this.GetType ();
				// One stack slot holds the config handle, or IntPtr.Zero when p0 is null, which is
				// a Java null. The handle is passed as is, without creating a new local reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance is given this runtime type so that a managed subclass gets
				// its own Java peer. The returned local reference is handed to SetHandle with
				// TransferLocalRef, and FinishCreateInstance completes construction. The Java
				// constructor with this signature runs in one of the two steps, so both calls must
				// carry the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/mvstore/cache/CacheLongKeyLIRS$Config;)V", type, __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/mvstore/cache/CacheLongKeyLIRS$Config;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI calls end. Its raw handle went across without a
				// separate reference, so collecting the wrapper early could release the Java
				// config mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}
		// Callback delegate for Java calls to getHits, created on first request and reused
		// afterwards.
		static Delegate cb_getHits;
#pragma warning disable 1591
		// Every read crosses into Java and nothing is stored on the managed side, so two reads can
		// differ if the cache changes in between.
		public virtual unsafe long Hits {
			[global::Android.Runtime.Register ("getHits", "()J", "GetGetHitsHandler")]
			get {
				const string __id = "getHits.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
#pragma warning restore 1591

		// Named by the Register attribute on Hits. Returns the callback through which Java
		// invocations of getHits on a managed subclass reach the overridable property.
		static Delegate GetGetHitsHandler ()
		{
			if (cb_getHits == null)
				cb_getHits = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetHits);
			return cb_getHits;
		}

		// Finds the managed peer for native__this with DoNotTransfer, because the JVM owns that
		// reference for the callback, then reads Hits, which may be a subclass override.
		static long n_GetHits (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Hits;
		}
		static Delegate cb_isEmpty;
#pragma warning disable 1591
		// Read from Java on each access, like the other counters here.
		public virtual unsafe bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}
#pragma warning restore 1591

		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEmpty;
		}
		static Delegate cb_getMap;
#pragma warning disable 1591
		// Returns the Java map wrapped as an IDictionary. TransferLocalRef gives the wrapper
		// ownership of the local reference, and lookups through the wrapper go to the Java map.
		public virtual unsafe global::System.Collections.IDictionary? Map {
			[global::Android.Runtime.Register ("getMap", "()Ljava/util/Map;", "GetGetMapHandler")]
			get {
				const string __id = "getMap.()Ljava/util/Map;";
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 1591

		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMap);
			return cb_getMap;
		}

		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the managed dictionary back into a fresh local reference for the JVM. A
			// dictionary that is not already Java-backed is copied into a new Java map at this
			// point.
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Map);
		}
		// The getter and setter keep separate cached callbacks because Java sees them as two
		// methods, getMaxMemory and setMaxMemory.
		static Delegate cb_getMaxMemory;
		static Delegate cb_setMaxMemory_J;

#pragma warning disable 1591
		public virtual unsafe long MaxMemory {
			[global::Android.Runtime.Register ("getMaxMemory", "()J", "GetGetMaxMemoryHandler")]
			get {
				const string __id = "getMaxMemory.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[global::Android.Runtime.Register ("setMaxMemory", "(J)V", "GetSetMaxMemory_JHandler")]
			set {
				const string __id = "setMaxMemory.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long travels by value in the single slot, so no reference has to be released
				// afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
#pragma warning restore 1591

		static Delegate GetGetMaxMemoryHandler ()
		{
			if (cb_getMaxMemory == null)
				cb_getMaxMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxMemory);
			return cb_getMaxMemory;
		}

		static long n_GetMaxMemory (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxMemory;
		}

		// Handler for the setter. It is registered on the set accessor, so Java's setMaxMemory
		// resolves to this delegate.
		static Delegate GetSetMaxMemory_JHandler ()
		{
			if (cb_setMaxMemory_J == null)
				cb_setMaxMemory_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetMaxMemory_J);
			return cb_setMaxMemory_J;
		}

		// Java's setMaxMemory on a managed subclass arrives here and goes through the property
		// setter, so an overridden setter sees the call.
		static void n_SetMaxMemory_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxMemory = p0;
		}
		static Delegate cb_getMisses;
#pragma warning disable 1591
		// Another counter read straight from Java, with its own cached callback below.
		public virtual unsafe long Misses {
			[global::Android.Runtime.Register ("getMisses", "()J", "GetGetMissesHandler")]
			get {
				const string __id = "getMisses.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
#pragma warning restore 1591

		static Delegate GetGetMissesHandler ()
		{
			if (cb_getMisses == null)
				cb_getMisses = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMisses);
			return cb_getMisses;
		}

		static long n_GetMisses (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Misses;
		}
		static Delegate cb_getUsedMemory;
#pragma warning disable 1591
		// Read from Java on each access. Nothing here keeps it in step with MaxMemory or the other
		// counters.
		public virtual unsafe long UsedMemory {
			[global::Android.Runtime.Register ("getUsedMemory", "()J", "GetGetUsedMemoryHandler")]
			get {
				const string __id = "getUsedMemory.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}
#pragma warning restore 1591

		static Delegate GetGetUsedMemoryHandler ()
		{
			if (cb_getUsedMemory == null)
				cb_getUsedMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetUsedMemory);
			return cb_getUsedMemory;
		}

		static long n_GetUsedMemory (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UsedMemory;
		}
		static Delegate cb_clear;
#pragma warning disable 1591
		// Takes no arguments, so null is passed in place of an argument array.
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 1591

		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		// Routes Java's clear on a managed subclass to the virtual Clear.
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Clear ();
		}
		static Delegate cb_containsKey_J;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("containsKey", "(J)Z", "GetContainsKey_JHandler")]
		public virtual unsafe bool ContainsKey (long p0)
		{
			const string __id = "containsKey.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
#pragma warning restore 1591

		static Delegate GetContainsKey_JHandler ()
		{
			if (cb_containsKey_J == null)
				cb_containsKey_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_ContainsKey_J);
			return cb_containsKey_J;
		}

		static bool n_ContainsKey_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContainsKey (p0);
		}
		static Delegate cb_containsValue_Ljava_lang_Object_;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("containsValue", "(Ljava/lang/Object;)Z", "GetContainsValue_Ljava_lang_Object_Handler")]
		public virtual unsafe bool ContainsValue (global::Java.Lang.Object? p0)
		{
			const string __id = "containsValue.(Ljava/lang/Object;)Z";
			// Borrows p0's existing handle instead of creating a local reference. That is why the
			// finally block keeps p0 alive and deletes nothing.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 1591

		static Delegate GetContainsValue_Ljava_lang_Object_Handler ()
		{
			if (cb_containsValue_Ljava_lang_Object_ == null)
				cb_containsValue_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsValue_Ljava_lang_Object_);
			return cb_containsValue_Ljava_lang_Object_;
		}

		static bool n_ContainsValue_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both references arrive as JVM-owned local references, so they are wrapped with
			// DoNotTransfer and not freed here.
			global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsValue (p0);
		}
		static Delegate cb_entrySet;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("entrySet", "()Ljava/util/Set;", "GetEntrySetHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Util.IMapEntry> EntrySet ()
		{
			const string __id = "entrySet.()Ljava/util/Set;";
			return global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 1591

		static Delegate GetEntrySetHandler ()
		{
			if (cb_entrySet == null)
				cb_entrySet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EntrySet);
			return cb_entrySet;
		}

		static IntPtr n_EntrySet (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed collection back into a local reference handed to the JVM as the
			// callback's result.
			return global::Android.Runtime.JavaSet<global::Java.Util.IMapEntry>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EntrySet ());
		}
		static Delegate cb_get_J;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("get", "(J)Ljava/lang/Object;", "GetGet_JHandler")]
		public virtual unsafe global::Java.Lang.Object? Get (long p0)
		{
			const string __id = "get.(J)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetObject returns the registered managed peer when one exists, otherwise a new
			// wrapper. A Java null result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 1591

		static Delegate GetGet_JHandler ()
		{
			if (cb_get_J == null)
				cb_get_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Get_J);
			return cb_get_J;
		}

		static IntPtr n_Get_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// ToLocalJniHandle gives Java a new local reference to the result, which the JVM
			// releases after the callback returns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get (p0));
		}
		static Delegate cb_getMemory_J;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("getMemory", "(J)I", "GetGetMemory_JHandler")]
		public virtual unsafe int GetMemory (long p0)
		{
			const string __id = "getMemory.(J)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}
#pragma warning restore 1591

		static Delegate GetGetMemory_JHandler ()
		{
			if (cb_getMemory_J == null)
				cb_getMemory_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_I) n_GetMemory_J);
			return cb_getMemory_J;
		}

		static int n_GetMemory_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMemory (p0);
		}
		static Delegate cb_keySet;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("keySet", "()Ljava/util/Set;", "GetKeySetHandler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> KeySet ()
		{
			const string __id = "keySet.()Ljava/util/Set;";
			return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 1591

		static Delegate GetKeySetHandler ()
		{
			if (cb_keySet == null)
				cb_keySet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_KeySet);
			return cb_keySet;
		}

		static IntPtr n_KeySet (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaSet<global::Java.Lang.Long>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).KeySet ());
		}
		static Delegate cb_keys_ZZ;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("keys", "(ZZ)Ljava/util/List;", "GetKeys_ZZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Long> Keys (bool p0, bool p1)
		{
			const string __id = "keys.(ZZ)Ljava/util/List;";
			// Both flags are passed in declaration order, so swapping p0 and p1 changes which Java
			// parameter each one sets.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 1591

		static Delegate GetKeys_ZZHandler ()
		{
			if (cb_keys_ZZ == null)
				cb_keys_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_L) n_Keys_ZZ);
			return cb_keys_ZZ;
		}

		static IntPtr n_Keys_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			// Converts the managed list back into a local reference for Java, as the other
			// collection callbacks do.
			return global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Keys (p0, p1));
		}
		static Delegate cb_peek_J;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("peek", "(J)Ljava/lang/Object;", "GetPeek_JHandler")]
		public virtual unsafe global::Java.Lang.Object? Peek (long p0)
		{
			const string __id = "peek.(J)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 1591

		static Delegate GetPeek_JHandler ()
		{
			if (cb_peek_J == null)
				cb_peek_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Peek_J);
			return cb_peek_J;
		}

		static IntPtr n_Peek_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Peek (p0));
		}
		static Delegate cb_put_JLjava_lang_Object_;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("put", "(JLjava/lang/Object;)Ljava/lang/Object;", "GetPut_JLjava_lang_Object_Handler")]
		public virtual unsafe global::Java.Lang.Object? Put (long p0, global::Java.Lang.Object? p1)
		{
			const string __id = "put.(JLjava/lang/Object;)Ljava/lang/Object;";
			// Unlike ContainsValue, the value is turned into a new local reference, which also
			// lets a managed object that is not a Java peer be converted. The finally block
			// deletes that reference even if the call throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java result is wrapped with ownership of its local reference, and a Java
				// null becomes null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// DeleteLocalRef runs before KeepAlive, so p1 stays reachable until its handle has
				// been released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 1591

		static Delegate GetPut_JLjava_lang_Object_Handler ()
		{
			if (cb_put_JLjava_lang_Object_ == null)
				cb_put_JLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_Put_JLjava_lang_Object_);
			return cb_put_JLjava_lang_Object_;
		}

		static IntPtr n_Put_JLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The value is wrapped without ownership, and the returned object becomes a fresh
			// local reference for the JVM.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
		}
		// The three-argument put has a different JNI signature from the two-argument one, so it
		// needs its own cached delegate and handler.
		static Delegate cb_put_JLjava_lang_Object_I;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("put", "(JLjava/lang/Object;I)Ljava/lang/Object;", "GetPut_JLjava_lang_Object_IHandler")]
		public virtual unsafe global::Java.Lang.Object? Put (long p0, global::Java.Lang.Object? p1, int p2)
		{
			const string __id = "put.(JLjava/lang/Object;I)Ljava/lang/Object;";
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The int goes in the third slot, after the key and the value reference, to match
				// the (JLjava/lang/Object;I) signature.
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p1);
			}
		}
#pragma warning restore 1591

		static Delegate GetPut_JLjava_lang_Object_IHandler ()
		{
			if (cb_put_JLjava_lang_Object_I == null)
				cb_put_JLjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLI_L) n_Put_JLjava_lang_Object_I);
			return cb_put_JLjava_lang_Object_I;
		}

		static IntPtr n_Put_JLjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Put (p0, p1, p2));
		}
		static Delegate cb_putAll_Ljava_util_Map_;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("putAll", "(Ljava/util/Map;)V", "GetPutAll_Ljava_util_Map_Handler")]
		public virtual unsafe void PutAll (global::System.Collections.IDictionary? p0)
		{
			const string __id = "putAll.(Ljava/util/Map;)V";
			// A plain .NET dictionary is copied into a new Java map here. The resulting local
			// reference is deleted in the finally block once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 1591

		static Delegate GetPutAll_Ljava_util_Map_Handler ()
		{
			if (cb_putAll_Ljava_util_Map_ == null)
				cb_putAll_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PutAll_Ljava_util_Map_);
			return cb_putAll_Ljava_util_Map_;
		}

		static void n_PutAll_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming map is wrapped without ownership, because the JVM keeps its reference
			// for the callback.
			global::System.Collections.IDictionary? p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PutAll (p0);
		}
		static Delegate cb_remove_J;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("remove", "(J)Ljava/lang/Object;", "GetRemove_JHandler")]
		public virtual unsafe global::Java.Lang.Object? Remove (long p0)
		{
			const string __id = "remove.(J)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Marshalled like Get: the key goes in by value and the Java result is wrapped, or
			// null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 1591

		static Delegate GetRemove_JHandler ()
		{
			if (cb_remove_J == null)
				cb_remove_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Remove_J);
			return cb_remove_J;
		}

		static IntPtr n_Remove_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Remove (p0));
		}
		static Delegate cb_size;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
		public virtual unsafe int Size ()
		{
			const string __id = "size.()I";
			// The count comes back as a Java int from a single call.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
#pragma warning restore 1591

		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Size ();
		}
		static Delegate cb_sizeHot;
#pragma warning disable 1591
		// SizeHot, SizeMapArray and SizeNonResident are each a separate Java call. Nothing here
		// holds the cache still between them, so reading several in a row is not one snapshot.
		[global::Android.Runtime.Register ("sizeHot", "()I", "GetSizeHotHandler")]
		public virtual unsafe int SizeHot ()
		{
			const string __id = "sizeHot.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
#pragma warning restore 1591

		static Delegate GetSizeHotHandler ()
		{
			if (cb_sizeHot == null)
				cb_sizeHot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SizeHot);
			return cb_sizeHot;
		}

		static int n_SizeHot (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SizeHot ();
		}
		static Delegate cb_sizeMapArray;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("sizeMapArray", "()I", "GetSizeMapArrayHandler")]
		public virtual unsafe int SizeMapArray ()
		{
			const string __id = "sizeMapArray.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
#pragma warning restore 1591

		static Delegate GetSizeMapArrayHandler ()
		{
			if (cb_sizeMapArray == null)
				cb_sizeMapArray = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SizeMapArray);
			return cb_sizeMapArray;
		}

		static int n_SizeMapArray (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SizeMapArray ();
		}
		static Delegate cb_sizeNonResident;
#pragma warning disable 1591
		// A further independent count read from Java, with no caching on the managed side.
		[global::Android.Runtime.Register ("sizeNonResident", "()I", "GetSizeNonResidentHandler")]
		public virtual unsafe int SizeNonResident ()
		{
			const string __id = "sizeNonResident.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
#pragma warning restore 1591

		static Delegate GetSizeNonResidentHandler ()
		{
			if (cb_sizeNonResident == null)
				cb_sizeNonResident = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_SizeNonResident);
			return cb_sizeNonResident;
		}

		static int n_SizeNonResident (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SizeNonResident ();
		}
		static Delegate cb_sizeOf_Ljava_lang_Object_;
#pragma warning disable 1591
		// Protected and virtual, so a managed subclass can override it. Java calls to sizeOf on
		// such a subclass arrive through n_SizeOf_Ljava_lang_Object_.
		[global::Android.Runtime.Register ("sizeOf", "(Ljava/lang/Object;)I", "GetSizeOf_Ljava_lang_Object_Handler")]
		protected virtual unsafe int SizeOf (global::Java.Lang.Object? p0)
		{
			const string __id = "sizeOf.(Ljava/lang/Object;)I";
			// A new local reference is made for p0 and released in the finally block, as in Put.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
#pragma warning restore 1591

		static Delegate GetSizeOf_Ljava_lang_Object_Handler ()
		{
			if (cb_sizeOf_Ljava_lang_Object_ == null)
				cb_sizeOf_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SizeOf_Ljava_lang_Object_);
			return cb_sizeOf_Ljava_lang_Object_;
		}

		static int n_SizeOf_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Cache.CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override of SizeOf supplies the value returned
			// to Java.
			return __this.SizeOf (p0);
		}
		static Delegate cb_values;
#pragma warning disable 1591
		[global::Android.Runtime.Register ("values", "()Ljava/util/List;", "GetValuesHandler")]
		public virtual unsafe global::System.Collections.IList? Values ()
		{
			const string __id = "values.()Ljava/util/List;";
			return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
#pragma warning restore 1591

		static Delegate GetValuesHandler ()
		{
			if (cb_values == null)
				cb_values = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Values);
			return cb_values;
		}

		static IntPtr n_Values (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed list back into a local reference for the JVM.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CacheLongKeyLIRS> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Values ());
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.cache']/class[@name='CacheLongKeyLIRS.Config']"
		[global::Android.Runtime.Register ("org/h2/mvstore/cache/CacheLongKeyLIRS$Config", DoNotGenerateAcw=true)]
		public class Config : global::Java.Lang.Object {
			/// <summary>
			/// Reads and writes go straight to the Java field maxMemory each time. Nothing is
			/// buffered in the managed object.
			/// </summary>
			[global::Android.Runtime.Register ("maxMemory")]
			public long MaxMemory {
				get {
					return _members.InstanceFields.GetInt64Value ("maxMemory.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("maxMemory.J", this, value);
				}
			}

			[global::Android.Runtime.Register ("nonResidentQueueSize")]
			public int NonResidentQueueSize {
				get {
					return _members.InstanceFields.GetInt32Value ("nonResidentQueueSize.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("nonResidentQueueSize.I", this, value);
				}
			}

			/// <summary>
			/// An int field, read and written on the Java object directly.
			/// </summary>
			[global::Android.Runtime.Register ("segmentCount")]
			public int SegmentCount {
				get {
					return _members.InstanceFields.GetInt32Value ("segmentCount.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("segmentCount.I", this, value);
				}
			}

			/// <summary>
			/// An int field with the same direct field access as the others.
			/// </summary>
			[global::Android.Runtime.Register ("stackMoveDistance")]
			public int StackMoveDistance {
				get {
					return _members.InstanceFields.GetInt32Value ("stackMoveDistance.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("stackMoveDistance.I", this, value);
				}
			}

			/// <summary>
			/// This nested _members hides the outer class's field of the same name, so the
			/// accessors above resolve against the Config Java class. Its static initializer runs
			/// before any of them is used, even though it is declared after them.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/cache/CacheLongKeyLIRS$Config", typeof (CacheLongKeyLIRS.Config));

			/// <summary>
			/// Hides the base class_ref with the Config Java class handle taken from the nested
			/// table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the nested table, so base helpers dispatch against Config and not the outer
			/// cache class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports Config's own class handle and managed type, not the outer class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Config reference under the given ownership rule.
			/// </summary>
			protected Config (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.cache']/class[@name='CacheLongKeyLIRS.Config']/constructor[@name='CacheLongKeyLIRS.Config' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Config ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this peer is already attached to a Java instance.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor takes no arguments, so null replaces the argument array in both
				// creation steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}
	}
}

#pragma warning restore 1591
