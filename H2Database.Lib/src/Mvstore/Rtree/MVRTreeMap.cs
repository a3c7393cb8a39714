/*
 * Exposes the Java spatial map org.h2.mvstore.rtree.MVRTreeMap, with its nested Builder and
 * RTreeCursor types, to managed code through JNI peer objects. Each managed member packs its
 * arguments into a stack-allocated JniArgumentValue block and calls the Java method through its
 * type's static _members table, using a "name.signature" key. Any returned reference is then
 * wrapped as a managed object. In the other direction, each static n_ method receives a call from
 * Java, recovers managed peers for the raw handles and calls the matching virtual member, so a
 * managed subclass override can answer Java callers. Each of the three types keeps its own
 * peer-members table and its own lazily built callback delegates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Mvstore.Rtree {
// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']"
[global::Android.Runtime.Register ("org/h2/mvstore/rtree/MVRTreeMap", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
public class MVRTreeMap : global::Org.H2.Mvstore.MVMap {
	// Cached delegate for Java calls to isQuadraticSplit. It stays null until
	// GetIsQuadraticSplitHandler first runs, and the static field then keeps the delegate
	// reachable for as long as Java may call it.
	static Delegate? cb_isQuadraticSplit;
#pragma warning disable 0169
	// Connector named in the Register attribute on the QuadraticSplit getter; the runtime calls it
	// to get the delegate that Java invokes. JNINativeWrapper.CreateDelegate wraps
	// n_IsQuadraticSplit with the runtime's handling for exceptions crossing the JNI boundary.
	static Delegate GetIsQuadraticSplitHandler ()
	{
		// The check is not locked, so two threads racing here may each build a delegate. The last
		// assignment wins, and both delegates wrap the same method.
		if (cb_isQuadraticSplit == null)
			cb_isQuadraticSplit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsQuadraticSplit);
		return cb_isQuadraticSplit;
	}

	// Receives Java calls to isQuadraticSplit. jnienv is the calling thread's JNI environment and
	// native__this is the Java object being called.
	static bool n_IsQuadraticSplit (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves the incoming local reference owned by the JNI frame, so the lookup
		// neither deletes nor keeps it. The ! operator assumes that a managed peer exists for the
		// object Java called.
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Goes through the virtual property, so a managed override of QuadraticSplit supplies the
		// answer that Java receives.
		return __this.QuadraticSplit;
	}
#pragma warning restore 0169

	// Cached delegate for Java calls to setQuadraticSplit; it is built once by the handler below,
	// following the same pattern as the getter.
	static Delegate? cb_setQuadraticSplit_Z;
#pragma warning disable 0169
	static Delegate GetSetQuadraticSplit_ZHandler ()
	{
		if (cb_setQuadraticSplit_Z == null)
			cb_setQuadraticSplit_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetQuadraticSplit_Z);
		return cb_setQuadraticSplit_Z;
	}

	// Java-side setQuadraticSplit entry. The _JniMarshal_PPZ_V shape delivers the JNI boolean as a
	// C# bool, so it is assigned without conversion.
	static void n_SetQuadraticSplit_Z (IntPtr jnienv, IntPtr native__this, bool p0)
	{
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Assigning the virtual property lets a managed override see the value that Java set.
		__this.QuadraticSplit = p0;
	}
#pragma warning restore 0169

	// The flag lives only in the Java object, with no managed field behind it, so every get and
	// every set is a separate JNI call. Getter and setter register separately, each with its own
	// connector.
	public virtual unsafe bool QuadraticSplit {
		[Register ("isQuadraticSplit", "()Z", "GetIsQuadraticSplitHandler")]
		get {
			// The key joins the method name and JNI signature; _members resolves the method ID
			// from it when the key is used, so a mismatched key surfaces as an exception at that
			// call.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isQuadraticSplit.()Z", this, null);
		}
		[Register ("setQuadraticSplit", "(Z)V", "GetSetQuadraticSplit_ZHandler")]
		set {
			// Single-slot argument block on the stack. It lives until the setter returns, which is
			// after the Java call has finished reading it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setQuadraticSplit.(Z)V", this, __args);
		}
	}

	// JNI class handle for org/h2/mvstore/rtree/MVRTreeMap, read from the peer-members table that
	// owns it; callers use it but do not delete it.
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	// Binds the JNI class name to this managed type. Every call on the map goes through this
	// table, and static readonly initialisation creates it before any member can use it.
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/rtree/MVRTreeMap", typeof (MVRTreeMap));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Both threshold members read from _members, so they always name the same Java class and
		// managed type that the calls use.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Wraps an already existing Java object handle without creating a new one. transfer says
	// whether this wrapper takes over the given reference.
	protected MVRTreeMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/constructor[@name='MVRTreeMap' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.h2.mvstore.type.DataType']]"
	[Register (".ctor", "(ILorg/h2/mvstore/type/DataType;)V", "")]
	public unsafe MVRTreeMap (int p0, global::Org.H2.Mvstore.Type.IDataType p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists and this peer is being attached
		// to it. Going on would create a second Java object for the same peer.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The explicit cast requires the IDataType argument to derive from Java.Lang.Object,
			// or it throws InvalidCastException. A null argument becomes IntPtr.Zero and is passed
			// to Java unchecked.
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Passing this.GetType() means a managed subclass gets its own Java class allocated
			// rather than a plain MVRTreeMap.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ILorg/h2/mvstore/type/DataType;)V", this.GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor. This
			// way, any virtual calls that constructor makes back into managed code can already
			// find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ILorg/h2/mvstore/type/DataType;)V", this, __args);
		} finally {
			// Keeps the argument's wrapper reachable until the Java call is done, so a collection
			// cannot release its Java reference while Java still holds the raw handle.
			global::System.GC.KeepAlive (p1);
		}
	}

	// Cached delegate for Java calls to add. It is filled on first use by the handler below.
	static Delegate? cb_add_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetAdd_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_Handler ()
	{
		if (cb_add_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_ == null)
			cb_add_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Add_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_);
		return cb_add_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_;
	}

	// The SpatialKey and the value are unwrapped without taking ownership. The value arrives as a
	// plain Java.Lang.Object because the Java parameter type is the type variable V.
	static void n_Add_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Mvstore.Rtree.SpatialKey? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.SpatialKey> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
		// Dispatches through the virtual Add, so a managed override handles adds that start in
		// Java.
		__this.Add (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/method[@name='add' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.rtree.SpatialKey'] and parameter[2][@type='V']]"
	[Register ("add", "(Lorg/h2/mvstore/rtree/SpatialKey;Ljava/lang/Object;)V", "GetAdd_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_Handler")]
	public virtual unsafe void Add (global::Org.H2.Mvstore.Rtree.SpatialKey? p0, global::Java.Lang.Object? p1)
	{
		// The SpatialKey passes its existing Handle, but the value gets a fresh local reference
		// here. The finally block deletes that reference; otherwise each call would leave one more
		// local reference on the calling thread.
		IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			// InvokeVirtualVoidMethod makes a virtual call when the instance is exactly this peer
			// type, and a non-virtual call to the Java add otherwise. As a result, an override
			// calling base.Add reaches the Java code instead of re-entering itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lorg/h2/mvstore/rtree/SpatialKey;Ljava/lang/Object;)V", this, __args);
		} finally {
			// This cleanup runs even when the Java call throws. The local reference is freed
			// first, then both wrappers are kept alive up to this point.
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	// Cached delegate for Java calls to addNodeKeys.
	static Delegate? cb_addNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_;
#pragma warning disable 0169
	static Delegate GetAddNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_Handler ()
	{
		if (cb_addNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_ == null)
			cb_addNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_);
		return cb_addNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_;
	}

	static void n_AddNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming Java list as a managed IList of SpatialKey without owning its
		// reference. The ! operator assumes the wrapper is non-null.
		global::System.Collections.Generic.IList<global::Org.H2.Mvstore.Rtree.SpatialKey>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Mvstore.Rtree.SpatialKey>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Mvstore.Page? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Page> (native_p1, JniHandleOwnership.DoNotTransfer);
		// Calls the virtual AddNodeKeys, so a managed override receives both the list and the
		// Page.
		__this.AddNodeKeys (p0, p1);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/method[@name='addNodeKeys' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='org.h2.mvstore.Page']]"
	[Register ("addNodeKeys", "(Ljava/util/ArrayList;Lorg/h2/mvstore/Page;)V", "GetAddNodeKeys_Ljava_util_ArrayList_Lorg_h2_mvstore_Page_Handler")]
	public virtual unsafe void AddNodeKeys (global::System.Collections.Generic.IList<global::Org.H2.Mvstore.Rtree.SpatialKey>? p0, global::Org.H2.Mvstore.Page? p1)
	{
		// Produces a local reference to a Java list for the managed list. The finally block
		// deletes it after the call, even if the call throws.
		IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Mvstore.Rtree.SpatialKey>.ToLocalJniHandle (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			// The Page passes its existing handle, so only the list reference needs deleting
			// afterwards.
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("addNodeKeys.(Ljava/util/ArrayList;Lorg/h2/mvstore/Page;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.h2.mvstore.type.DataType']]"
	[Register ("create", "(ILorg/h2/mvstore/type/DataType;)Lorg/h2/mvstore/rtree/MVRTreeMap;", "")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
	public static unsafe global::Org.H2.Mvstore.Rtree.MVRTreeMap? Create (int p0, global::Org.H2.Mvstore.Type.IDataType p1)
	{
		// Calls the static Java factory. With no instance involved, it goes through StaticMethods
		// and there is no virtual or non-virtual choice to make.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// Same precondition as the constructor: the IDataType must derive from
			// Java.Lang.Object for the cast to succeed.
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(ILorg/h2/mvstore/type/DataType;)Lorg/h2/mvstore/rtree/MVRTreeMap;", __args);
			// TransferLocalRef hands the returned local reference to the new wrapper, which then
			// owns and releases it. The result is declared nullable.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p1);
		}
	}

	// Cached delegate for Java calls to findContainedKeys.
	static Delegate? cb_findContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_;
#pragma warning disable 0169
	static Delegate GetFindContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_Handler ()
	{
		if (cb_findContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_ == null)
			cb_findContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_);
		return cb_findContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_;
	}

	static IntPtr n_FindContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Mvstore.Rtree.SpatialKey? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.SpatialKey> (native_p0, JniHandleOwnership.DoNotTransfer);
		// The cursor from the managed override becomes a new local reference that is returned to
		// the JNI caller, so it is not deleted here.
		return JNIEnv.ToLocalJniHandle (__this.FindContainedKeys (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/method[@name='findContainedKeys' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.rtree.SpatialKey']]"
	[Register ("findContainedKeys", "(Lorg/h2/mvstore/rtree/SpatialKey;)Lorg/h2/mvstore/rtree/MVRTreeMap$RTreeCursor;", "GetFindContainedKeys_Lorg_h2_mvstore_rtree_SpatialKey_Handler")]
	public virtual unsafe global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor? FindContainedKeys (global::Org.H2.Mvstore.Rtree.SpatialKey? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The SpatialKey passes its existing handle, so no local reference is created, and
			// KeepAlive covers it for the whole call.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findContainedKeys.(Lorg/h2/mvstore/rtree/SpatialKey;)Lorg/h2/mvstore/rtree/MVRTreeMap$RTreeCursor;", this, __args);
			// Wraps the returned reference as an RTreeCursor, with ownership of the local
			// reference passing to that wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for Java calls to findIntersectingKeys; it follows the same shape as the
	// findContainedKeys callback.
	static Delegate? cb_findIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_;
#pragma warning disable 0169
	static Delegate GetFindIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_Handler ()
	{
		if (cb_findIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_ == null)
			cb_findIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FindIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_);
		return cb_findIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_;
	}

	static IntPtr n_FindIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Mvstore.Rtree.SpatialKey? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.SpatialKey> (native_p0, JniHandleOwnership.DoNotTransfer);
		// Returns the managed cursor to Java as a fresh local reference, which the JNI caller then
		// owns.
		return JNIEnv.ToLocalJniHandle (__this.FindIntersectingKeys (p0));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/method[@name='findIntersectingKeys' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.rtree.SpatialKey']]"
	[Register ("findIntersectingKeys", "(Lorg/h2/mvstore/rtree/SpatialKey;)Lorg/h2/mvstore/rtree/MVRTreeMap$RTreeCursor;", "GetFindIntersectingKeys_Lorg_h2_mvstore_rtree_SpatialKey_Handler")]
	public virtual unsafe global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor? FindIntersectingKeys (global::Org.H2.Mvstore.Rtree.SpatialKey? p0)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same argument handling as FindContainedKeys; only the Java method name in the key
			// differs.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("findIntersectingKeys.(Lorg/h2/mvstore/rtree/SpatialKey;)Lorg/h2/mvstore/rtree/MVRTreeMap$RTreeCursor;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
		}
	}

	// Cached delegate for Java calls to the protected get(Page, Object).
	static Delegate? cb_get_Lorg_h2_mvstore_Page_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetGet_Lorg_h2_mvstore_Page_Ljava_lang_Object_Handler ()
	{
		if (cb_get_Lorg_h2_mvstore_Page_Ljava_lang_Object_ == null)
			cb_get_Lorg_h2_mvstore_Page_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Get_Lorg_h2_mvstore_Page_Ljava_lang_Object_);
		return cb_get_Lorg_h2_mvstore_Page_Ljava_lang_Object_;
	}

	static IntPtr n_Get_Lorg_h2_mvstore_Page_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Mvstore.Page? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Page> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
		// The Object returned by the managed override goes back to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.Get (p0, p1));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/method[@name='get' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.Page'] and parameter[2][@type='java.lang.Object']]"
	[Register ("get", "(Lorg/h2/mvstore/Page;Ljava/lang/Object;)Ljava/lang/Object;", "GetGet_Lorg_h2_mvstore_Page_Ljava_lang_Object_Handler")]
	protected virtual unsafe global::Java.Lang.Object? Get (global::Org.H2.Mvstore.Page? p0, global::Java.Lang.Object? p1)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Both the Page and the key object pass their existing handles. So, unlike Add and
			// Put, this method creates and deletes no local references.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Lorg/h2/mvstore/Page;Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
			// The Java result is wrapped with TransferLocalRef, and the result is declared
			// nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	// Cached delegate for Java calls to put.
	static Delegate? cb_put_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_;
#pragma warning disable 0169
	static Delegate GetPut_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_Handler ()
	{
		if (cb_put_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_ == null)
			cb_put_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Put_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_);
		return cb_put_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_;
	}

	static IntPtr n_Put_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Org.H2.Mvstore.Rtree.MVRTreeMap __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.H2.Mvstore.Rtree.SpatialKey? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.SpatialKey> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
		// Dispatches to the virtual Put and returns its Object result to Java as a new local
		// reference.
		return JNIEnv.ToLocalJniHandle (__this.Put (p0, p1));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap']/method[@name='put' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.rtree.SpatialKey'] and parameter[2][@type='V']]"
	[Register ("put", "(Lorg/h2/mvstore/rtree/SpatialKey;Ljava/lang/Object;)Ljava/lang/Object;", "GetPut_Lorg_h2_mvstore_rtree_SpatialKey_Ljava_lang_Object_Handler")]
	public virtual unsafe global::Java.Lang.Object? Put (global::Org.H2.Mvstore.Rtree.SpatialKey? p0, global::Java.Lang.Object? p1)
	{
		// As in Add, the value gets its own local reference, which the finally block deletes after
		// the call.
		IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("put.(Lorg/h2/mvstore/rtree/SpatialKey;Ljava/lang/Object;)Ljava/lang/Object;", this, __args);
			// Unlike Add, the Java put returns an Object. It is wrapped with TransferLocalRef and
			// the result is declared nullable.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	// Managed peer for MVRTreeMap$Builder, which implements MVMap.IMapBuilder. Dimensions and
	// ValueType each return a Builder peer, which allows chained calls that end with Create.
	[global::Android.Runtime.Register ("org/h2/mvstore/rtree/MVRTreeMap$Builder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V"})]
	public class Builder : global::Java.Lang.Object, global::Org.H2.Mvstore.MVMap.IMapBuilder {
		// Cached delegate for Java calls to create on a builder.
		static Delegate? cb_create;
#pragma warning disable 0169
		static Delegate GetCreateHandler ()
		{
			if (cb_create == null)
				cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
			return cb_create;
		}

		static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The map from the managed Create becomes a new local reference that is returned to
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Create ());
		}
#pragma warning restore 0169

		static Delegate? cb_dimensions_I;
#pragma warning disable 0169
		static Delegate GetDimensions_IHandler ()
		{
			if (cb_dimensions_I == null)
				cb_dimensions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Dimensions_I);
			return cb_dimensions_I;
		}

		// Receives the int dimension count directly as a C# int through the _JniMarshal_PPI_L
		// shape.
		static IntPtr n_Dimensions_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Dimensions (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_valueType_Lorg_h2_mvstore_type_DataType_;
#pragma warning disable 0169
		static Delegate GetValueType_Lorg_h2_mvstore_type_DataType_Handler ()
		{
			if (cb_valueType_Lorg_h2_mvstore_type_DataType_ == null)
				cb_valueType_Lorg_h2_mvstore_type_DataType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ValueType_Lorg_h2_mvstore_type_DataType_);
			return cb_valueType_Lorg_h2_mvstore_type_DataType_;
		}

		static IntPtr n_ValueType_Lorg_h2_mvstore_type_DataType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The IDataType peer is found without taking ownership of the incoming reference.
			global::Org.H2.Mvstore.Type.IDataType? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Type.IDataType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueType (p0));
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// The builder's own table, bound to the $Builder JNI class name; it is separate from the
		// map's _members.
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/rtree/MVRTreeMap$Builder", typeof (Builder));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.Builder']/constructor[@name='MVRTreeMap.Builder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Builder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same existing-handle check as the map constructor. Since there are no arguments,
			// both create calls get null for the argument block.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is set before FinishCreateInstance, so the Java constructor's calls back
			// into managed code find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.Builder']/method[@name='create' and count(parameter)=0]"
		[Register ("create", "()Lorg/h2/mvstore/rtree/MVRTreeMap;", "GetCreateHandler")]
		public virtual unsafe global::Java.Lang.Object Create ()
		{
			// The return type is Java.Lang.Object although the JNI signature returns MVRTreeMap,
			// so callers needing map members must convert the result. The ! operator asserts that
			// Java returned non-null.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("create.()Lorg/h2/mvstore/rtree/MVRTreeMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.Builder']/method[@name='dimensions' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dimensions", "(I)Lorg/h2/mvstore/rtree/MVRTreeMap$Builder;", "GetDimensions_IHandler")]
		public virtual unsafe global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder? Dimensions (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The result is wrapped from a new local reference owned by that wrapper. Whether it
			// is this same builder is up to the Java method, so callers should keep the returned
			// object.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("dimensions.(I)Lorg/h2/mvstore/rtree/MVRTreeMap$Builder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.Builder']/method[@name='valueType' and count(parameter)=1 and parameter[1][@type='org.h2.mvstore.type.DataType']]"
		[Register ("valueType", "(Lorg/h2/mvstore/type/DataType;)Lorg/h2/mvstore/rtree/MVRTreeMap$Builder;", "GetValueType_Lorg_h2_mvstore_type_DataType_Handler")]
		public virtual unsafe global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder? ValueType (global::Org.H2.Mvstore.Type.IDataType? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the IDataType argument to derive from Java.Lang.Object;
				// otherwise it throws InvalidCastException.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("valueType.(Lorg/h2/mvstore/type/DataType;)Lorg/h2/mvstore/rtree/MVRTreeMap$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	// Managed peer for MVRTreeMap$RTreeCursor, a java.util.Iterator returned by FindContainedKeys
	// and FindIntersectingKeys. A managed subclass can use the protected constructor and override
	// the protected Check and FetchNext, and Java reaches those overrides through the n_
	// callbacks.
	[global::Android.Runtime.Register ("org/h2/mvstore/rtree/MVRTreeMap$RTreeCursor", DoNotGenerateAcw=true)]
	public class RTreeCursor : global::Java.Lang.Object, global::Java.Util.IIterator {
		static Delegate? cb_hasNext;
#pragma warning disable 0169
		static Delegate GetHasNextHandler ()
		{
			if (cb_hasNext == null)
				cb_hasNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNext);
			return cb_hasNext;
		}

		/// <summary>
		/// Receives Java calls to hasNext and answers through the virtual HasNext property.
		/// </summary>
		static bool n_HasNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasNext;
		}
#pragma warning restore 0169

		static Delegate? cb_check_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_;
#pragma warning disable 0169
		static Delegate GetCheck_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_Handler ()
		{
			if (cb_check_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_ == null)
				cb_check_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLL_Z) n_Check_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_);
			return cb_check_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_;
		}

		/// <summary>
		/// Forwards the bool and both SpatialKey peers unchanged to the virtual Check. The bool it
		/// returns goes straight back to Java.
		/// </summary>
		static bool n_Check_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Mvstore.Rtree.SpatialKey? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.SpatialKey> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Mvstore.Rtree.SpatialKey? p2 = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.SpatialKey> (native_p2, JniHandleOwnership.DoNotTransfer);
			return __this.Check (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate? cb_fetchNext;
#pragma warning disable 0169
		static Delegate GetFetchNextHandler ()
		{
			if (cb_fetchNext == null)
				cb_fetchNext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FetchNext);
			return cb_fetchNext;
		}

		static void n_FetchNext (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual FetchNext; nothing is returned to Java.
			__this.FetchNext ();
		}
#pragma warning restore 0169

		static Delegate? cb_next;
#pragma warning disable 0169
		static Delegate GetNextHandler ()
		{
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Next);
			return cb_next;
		}

		static IntPtr n_Next (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The object from the managed Next becomes a new local reference returned to the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Next ());
		}
#pragma warning restore 0169

		static Delegate? cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual Remove, so an override decides what removal does for Java
			// callers.
			__this.Remove ();
		}
#pragma warning restore 0169

		static Delegate? cb_skip_J;
#pragma warning disable 0169
		static Delegate GetSkip_JHandler ()
		{
			if (cb_skip_J == null)
				cb_skip_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Skip_J);
			return cb_skip_J;
		}

		/// <summary>
		/// The JNI long arrives as a C# long and is passed to Skip unchanged.
		/// </summary>
		static void n_Skip_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Rtree.MVRTreeMap.RTreeCursor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Skip (p0);
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The cursor's own table, bound to the $RTreeCursor JNI class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/rtree/MVRTreeMap$RTreeCursor", typeof (RTreeCursor));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java cursor handle; a managed caller gets cursors from the find
		/// methods instead.
		/// </summary>
		protected RTreeCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.RTreeCursor']/constructor[@name='MVRTreeMap.RTreeCursor' and count(parameter)=2 and parameter[1][@type='org.h2.mvstore.Page'] and parameter[2][@type='org.h2.mvstore.rtree.SpatialKey']]"
		[Register (".ctor", "(Lorg/h2/mvstore/Page;Lorg/h2/mvstore/rtree/SpatialKey;)V", "")]
		protected unsafe RTreeCursor (global::Org.H2.Mvstore.Page? p0, global::Org.H2.Mvstore.Rtree.SpatialKey? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java cursor already exists and is only being attached to
			// this peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Page and SpatialKey pass existing handles, and both wrappers are kept alive
				// in the finally block until construction ends.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/mvstore/Page;Lorg/h2/mvstore/rtree/SpatialKey;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/mvstore/Page;Lorg/h2/mvstore/rtree/SpatialKey;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		public virtual unsafe bool HasNext {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.RTreeCursor']/method[@name='hasNext' and count(parameter)=0]"
			[Register ("hasNext", "()Z", "GetHasNextHandler")]
			get {
				// Nothing is cached on the managed side, so each read reflects the Java cursor's
				// state at that moment.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNext.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.RTreeCursor']/method[@name='check' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='org.h2.mvstore.rtree.SpatialKey'] and parameter[3][@type='org.h2.mvstore.rtree.SpatialKey']]"
		[Register ("check", "(ZLorg/h2/mvstore/rtree/SpatialKey;Lorg/h2/mvstore/rtree/SpatialKey;)Z", "GetCheck_ZLorg_h2_mvstore_rtree_SpatialKey_Lorg_h2_mvstore_rtree_SpatialKey_Handler")]
		protected virtual unsafe bool Check (bool p0, global::Org.H2.Mvstore.Rtree.SpatialKey? p1, global::Org.H2.Mvstore.Rtree.SpatialKey? p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The bool and both key handles go through the same dispatch choice as the other
				// calls, so an override calling base.Check reaches the Java code.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("check.(ZLorg/h2/mvstore/rtree/SpatialKey;Lorg/h2/mvstore/rtree/SpatialKey;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.RTreeCursor']/method[@name='fetchNext' and count(parameter)=0]"
		[Register ("fetchNext", "()V", "GetFetchNextHandler")]
		protected virtual unsafe void FetchNext ()
		{
			// Takes no arguments and returns nothing, so any effect lands in the Java cursor's own
			// state.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchNext.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.RTreeCursor']/method[@name='next' and count(parameter)=0]"
		[Register ("next", "()Lorg/h2/mvstore/rtree/SpatialKey;", "GetNextHandler")]
		public virtual unsafe global::Java.Lang.Object? Next ()
		{
			// Returns Java.Lang.Object although the JNI signature returns SpatialKey; callers
			// needing SpatialKey members must convert the result.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("next.()Lorg/h2/mvstore/rtree/SpatialKey;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.RTreeCursor']/method[@name='remove' and count(parameter)=0]"
		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			// Forwards to the Java remove with no arguments; any exception the Java side raises
			// comes back through this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore.rtree']/class[@name='MVRTreeMap.RTreeCursor']/method[@name='skip' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("skip", "(J)V", "GetSkip_JHandler")]
		public virtual unsafe void Skip (long p0)
		{
			// The long count is passed through without any managed-side range check, so negative
			// values reach Java unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("skip.(J)V", this, __args);
		}
	}
}
}
