/*
 * Exposes the Java class org/h2/schema/TriggerObject to managed code. Each public member packs its
 * arguments into a JniArgumentValue array and invokes the Java method with the same name and JNI
 * signature through the shared _members table. In the other direction, each static n_ method is a
 * callback that Java can enter. It finds the managed wrapper for the Java object and calls the
 * matching virtual member, so a managed subclass override is the one reached. Each Get...Handler
 * method builds and caches the delegate for one callback, and the third string of that member's
 * Register attribute ties the two together.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Org.H2.Schema {
	/// <summary>
	/// Binds this managed type to the Java class by its JNI name. DoNotGenerateAcw marks that the
	/// Java class already exists, so no separate Java wrapper class is made for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/schema/TriggerObject", DoNotGenerateAcw=true)]
	public class TriggerObject : global::Org.H2.Schema.SchemaObjectBase {

		/// <summary>
		/// Mirrors the Java static field DEFAULT_QUEUE_SIZE. As a C# const, 1024 is copied into
		/// each caller at build time, so callers never read the Java field at run time.
		/// </summary>
		[Register ("DEFAULT_QUEUE_SIZE")]
		public const int DefaultQueueSize = 1024;

		/// <summary>
		/// Per-class JNI lookup table shared by every member below. It resolves and caches Java
		/// method IDs keyed by strings of the form name.signature, such as "isBefore.()Z", so each
		/// method is looked up once rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/schema/TriggerObject", typeof (TriggerObject));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the peer type that _members resolved.
		/// It is not a new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Used when the runtime wraps a Java object that already exists, so no Java constructor
		/// runs. The transfer value says whether this wrapper takes over the passed reference or
		/// only copies it.
		/// </summary>
		protected TriggerObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the constructor whose signature takes a Schema, an
		/// int, a String and a Table and returns void (the trailing V). The base call passes
		/// IntPtr.Zero, so the Java object is made here rather than adopted.
		/// </summary>
		[Register (".ctor", "(Lorg/h2/schema/Schema;ILjava/lang/String;Lorg/h2/table/Table;)V", "")]
		public unsafe TriggerObject (global::Org.H2.Schema.Schema p0, int p1, string p2, global::Org.H2.Table.Table p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/h2/schema/Schema;ILjava/lang/String;Lorg/h2/table/Table;)V";

			// A non-zero handle means the wrapper is already bound to a Java object. Creating a
			// second one here would leave one of the two without a managed owner.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference that must outlive the constructor call. It
			// is created before the try so that finally can release it even if creation throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as a JNI null reference instead of failing in
				// managed code. Any null check is left to the Java constructor.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// Passing the runtime type lets a managed subclass be created as an instance of
				// its own Java class. For that case StartCreateInstance only allocates the object
				// and leaves the constructor call to FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is registered before FinishCreateInstance runs. If the deferred Java
				// constructor calls an overridden method, the callback then finds this wrapper
				// instead of creating another. TransferLocalRef makes this wrapper own the
				// returned local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases only the temporary string reference. If the Java object kept the
				// string, it holds its own reference to it.
				JNIEnv.DeleteLocalRef (native_p2);
				// p0 and p3 were passed as raw handles, which do not keep their wrappers
				// reachable. KeepAlive stops a collection from finalizing them, and so releasing
				// their Java references, before the call has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached callback delegate, built on first request. Holding it in a static field keeps it
		/// from being collected while Java can still call through it.
		/// </summary>
		static Delegate cb_isBefore;
#pragma warning disable 0169
		/// <summary>
		/// Named by the isBefore Register attribute and looked up by that name when Java needs the
		/// callback. CreateDelegate wraps n_IsBefore so that a managed exception thrown in the
		/// callback goes to the runtime's handler instead of unwinding through JNI.
		/// </summary>
		static Delegate GetIsBeforeHandler ()
		{
			if (cb_isBefore == null)
				cb_isBefore = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBefore);
			return cb_isBefore;
		}

		/// <summary>
		/// Java calls this for isBefore when the managed peer overrides Before. DoNotTransfer is
		/// used because the reference belongs to the Java caller and must stay valid after return.
		/// </summary>
		static bool n_IsBefore (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Before;
		}
#pragma warning restore 0169

		static Delegate cb_setBefore_Z;
#pragma warning disable 0169
		static Delegate GetSetBefore_ZHandler ()
		{
			if (cb_setBefore_Z == null)
				cb_setBefore_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBefore_Z);
			return cb_setBefore_Z;
		}

		static void n_SetBefore_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Before = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java isBefore and setBefore. For a managed subclass instance, the call targets
		/// this class's Java implementation rather than dispatching back into the override, which
		/// would recurse through n_IsBefore.
		/// </summary>
		public unsafe virtual bool Before {
			[Register ("isBefore", "()Z", "GetIsBeforeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isBefore.()Z", this, null);
			}
			[Register ("setBefore", "(Z)V", "GetSetBefore_ZHandler")]
			set {
				// One-slot argument block on the stack. The bool travels as a JNI boolean to match
				// the (Z)V signature: Z is boolean and V is void.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBefore.(Z)V", this, __args);
			}
		}

		static Delegate cb_getCreateSQL;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLHandler ()
		{
			if (cb_getCreateSQL == null)
				cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
			return cb_getCreateSQL;
		}

		/// <summary>
		/// NewString makes a fresh local reference that is handed back to Java as the return value.
		/// The Java frame releases it, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CreateSQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base schema-object member, so CreateSQL read through a base-type reference
		/// reaches getCreateSQL on this class.
		/// </summary>
		public unsafe override string CreateSQL {
			[Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				// TransferLocalRef makes GetString delete the returned local reference after
				// copying the text, so repeated reads do not pile up local references.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCreateSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDropSQL;
#pragma warning disable 0169
		static Delegate GetGetDropSQLHandler ()
		{
			if (cb_getDropSQL == null)
				cb_getDropSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropSQL);
			return cb_getDropSQL;
		}

		static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DropSQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on the managed side: only getDropSQL is bound, so there is no setter to
		/// forward.
		/// </summary>
		public unsafe override string DropSQL {
			[Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDropSQL.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isSelectTrigger;
#pragma warning disable 0169
		static Delegate GetIsSelectTriggerHandler ()
		{
			if (cb_isSelectTrigger == null)
				cb_isSelectTrigger = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelectTrigger);
			return cb_isSelectTrigger;
		}

		static bool n_IsSelectTrigger (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelectTrigger;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter is bound, so this value can be read but not changed through this wrapper.
		/// </summary>
		public unsafe virtual bool IsSelectTrigger {
			[Register ("isSelectTrigger", "()Z", "GetIsSelectTriggerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSelectTrigger.()Z", this, null);
			}
		}

		static Delegate cb_isNoWait;
#pragma warning disable 0169
		static Delegate GetIsNoWaitHandler ()
		{
			if (cb_isNoWait == null)
				cb_isNoWait = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNoWait);
			return cb_isNoWait;
		}

		/// <summary>
		/// Like the other boolean callbacks, the result is returned by value, so no reference is
		/// created for Java to release.
		/// </summary>
		static bool n_IsNoWait (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoWait;
		}
#pragma warning restore 0169

		static Delegate cb_setNoWait_Z;
#pragma warning disable 0169
		static Delegate GetSetNoWait_ZHandler ()
		{
			if (cb_setNoWait_Z == null)
				cb_setNoWait_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNoWait_Z);
			return cb_setNoWait_Z;
		}

		static void n_SetNoWait_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NoWait = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors cross JNI on every use. Nothing is cached on the managed side, so a value
		/// set from Java is seen on the next read.
		/// </summary>
		public unsafe virtual bool NoWait {
			[Register ("isNoWait", "()Z", "GetIsNoWaitHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNoWait.()Z", this, null);
			}
			[Register ("setNoWait", "(Z)V", "GetSetNoWait_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNoWait.(Z)V", this, __args);
			}
		}

		static Delegate cb_getQueueSize;
#pragma warning disable 0169
		static Delegate GetGetQueueSizeHandler ()
		{
			if (cb_getQueueSize == null)
				cb_getQueueSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQueueSize);
			return cb_getQueueSize;
		}

		static int n_GetQueueSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueueSize;
		}
#pragma warning restore 0169

		static Delegate cb_setQueueSize_I;
#pragma warning disable 0169
		static Delegate GetSetQueueSize_IHandler ()
		{
			if (cb_setQueueSize_I == null)
				cb_setQueueSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQueueSize_I);
			return cb_setQueueSize_I;
		}

		/// <summary>
		/// The int arrives by value, so the only reference work is finding the wrapper for
		/// native__this.
		/// </summary>
		static void n_SetQueueSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QueueSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to getQueueSize and setQueueSize without any range check on the managed side.
		/// Zero, negative or very large values reach Java unchanged, and DefaultQueueSize is not
		/// applied here.
		/// </summary>
		public unsafe virtual int QueueSize {
			[Register ("getQueueSize", "()I", "GetGetQueueSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getQueueSize.()I", this, null);
			}
			[Register ("setQueueSize", "(I)V", "GetSetQueueSize_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setQueueSize.(I)V", this, __args);
			}
		}

		static Delegate cb_getTable;
#pragma warning disable 0169
		static Delegate GetGetTableHandler ()
		{
			if (cb_getTable == null)
				cb_getTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTable);
			return cb_getTable;
		}

		static IntPtr n_GetTable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the table wrapper's Java object
			// as the result.
			return JNIEnv.ToLocalJniHandle (__this.Table);
		}
#pragma warning restore 0169

		public unsafe virtual global::Org.H2.Table.Table Table {
			[Register ("getTable", "()Lorg/h2/table/Table;", "GetGetTableHandler")]
			get {
				const string __id = "getTable.()Lorg/h2/table/Table;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses the managed wrapper already registered for that Java table when
				// there is one, and otherwise creates one. In both cases it handles the local
				// reference it was given.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTriggerClassName;
#pragma warning disable 0169
		static Delegate GetGetTriggerClassNameHandler ()
		{
			if (cb_getTriggerClassName == null)
				cb_getTriggerClassName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTriggerClassName);
			return cb_getTriggerClassName;
		}

		static IntPtr n_GetTriggerClassName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TriggerClassName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read returns a new managed string copied from Java, so two reads give equal text
		/// but not necessarily the same instance.
		/// </summary>
		public unsafe virtual string TriggerClassName {
			[Register ("getTriggerClassName", "()Ljava/lang/String;", "GetGetTriggerClassNameHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTriggerClassName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTriggerSource;
#pragma warning disable 0169
		static Delegate GetGetTriggerSourceHandler ()
		{
			if (cb_getTriggerSource == null)
				cb_getTriggerSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTriggerSource);
			return cb_getTriggerSource;
		}

		static IntPtr n_GetTriggerSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TriggerSource);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshalled the same way as TriggerClassName, against getTriggerSource.
		/// </summary>
		public unsafe virtual string TriggerSource {
			[Register ("getTriggerSource", "()Ljava/lang/String;", "GetGetTriggerSourceHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTriggerSource.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Type property, not object.GetType(). The two similar names refer
			// to different things here.
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base Type member. The int comes straight from getType without any mapping
		/// on the managed side.
		/// </summary>
		public unsafe override int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		static Delegate cb_getTypeNameList;
#pragma warning disable 0169
		static Delegate GetGetTypeNameListHandler ()
		{
			if (cb_getTypeNameList == null)
				cb_getTypeNameList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeNameList);
			return cb_getTypeNameList;
		}

		static IntPtr n_GetTypeNameList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TypeNameList);
		}
#pragma warning restore 0169

		/// <summary>
		/// A single string built on the Java side; nothing here splits it into separate names.
		/// </summary>
		public unsafe virtual string TypeNameList {
			[Register ("getTypeNameList", "()Ljava/lang/String;", "GetGetTypeNameListHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTypeNameList.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckRename ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes no arguments and returns nothing. Any failure shows up as an exception raised from
		/// the Java call.
		/// </summary>
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public unsafe override void CheckRename ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("checkRename.()V", this, null);
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Only forwards to the Java close. It does not dispose this wrapper or release its Java
		/// reference.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public unsafe virtual void Close ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		static Delegate cb_fire_Lorg_h2_engine_Session_IZ;
#pragma warning disable 0169
		static Delegate GetFire_Lorg_h2_engine_Session_IZHandler ()
		{
			if (cb_fire_Lorg_h2_engine_Session_IZ == null)
				cb_fire_Lorg_h2_engine_Session_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIZ_V) n_Fire_Lorg_h2_engine_Session_IZ);
			return cb_fire_Lorg_h2_engine_Session_IZ;
		}

		static void n_Fire_Lorg_h2_engine_Session_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The session wrapper is fetched without taking ownership. It may be one the runtime
			// already knows or a new one.
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Fire (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a Session, an int and a boolean and returns void, matching
		/// (Lorg/h2/engine/Session;IZ)V. The arguments go into __args in that same order.
		/// </summary>
		[Register ("fire", "(Lorg/h2/engine/Session;IZ)V", "GetFire_Lorg_h2_engine_Session_IZHandler")]
		public unsafe virtual void Fire (global::Org.H2.Engine.Session p0, int p1, bool p2)
		{
			const string __id = "fire.(Lorg/h2/engine/Session;IZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only p0 is a reference. The int and bool are copied by value into __args, so
				// they need no KeepAlive.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_fireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZ;
#pragma warning disable 0169
		static Delegate GetFireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZHandler ()
		{
			if (cb_fireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZ == null)
				cb_fireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZZ_Z) n_FireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZ);
			return cb_fireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZ;
		}

		static bool n_FireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = global::Java.Lang.Object.GetObject<Org.H2.Result.Row> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The bool from the managed override becomes the boolean result that Java receives.
			bool __ret = __this.FireRow (p0, p1, p2, p3, p4);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ends in ZZ)Z: two booleans in and a boolean out. The three reference
		/// arguments are passed as raw handles, so all three are kept alive until the call returns.
		/// </summary>
		[Register ("fireRow", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;Lorg/h2/result/Row;ZZ)Z", "GetFireRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Lorg_h2_result_Row_ZZHandler")]
		public unsafe virtual bool FireRow (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1, global::Org.H2.Result.Row p2, bool p3, bool p4)
		{
			const string __id = "fireRow.(Lorg/h2/engine/Session;Lorg/h2/result/Row;Lorg/h2/result/Row;ZZ)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// finally still runs after the Java call yields its result and before the value
				// reaches the caller.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler ()
		{
			if (cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ == null)
				cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_);
			return cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
		}

		static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The incoming string is read with DoNotTransfer because its reference belongs to the
			// Java caller's frame.
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.GetCreateSQLForCopy (p0, p1);
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base member. Its inputs are a Table and a String, and the string result is
		/// copied into a managed string.
		/// </summary>
		[Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public unsafe override string GetCreateSQLForCopy (global::Org.H2.Table.Table p0, string p1)
		{
			const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is read before finally deletes native_p1, so the argument string
				// stays valid for the whole Java call.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_removeChildrenAndResources_Lorg_h2_engine_Session_ == null)
				cb_removeChildrenAndResources_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildrenAndResources_Lorg_h2_engine_Session_);
			return cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
		}

		static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildrenAndResources (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base member, using the same marshalling as Fire for a single Session
		/// argument.
		/// </summary>
		[Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public unsafe override void RemoveChildrenAndResources (global::Org.H2.Engine.Session p0)
		{
			const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_setInsteadOf_Z;
#pragma warning disable 0169
		static Delegate GetSetInsteadOf_ZHandler ()
		{
			if (cb_setInsteadOf_Z == null)
				cb_setInsteadOf_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInsteadOf_Z);
			return cb_setInsteadOf_Z;
		}

		static void n_SetInsteadOf_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetInsteadOf (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Write-only here: no getter is bound, so the flag cannot be read back through this
		/// wrapper. SetOnRollback and SetRowBased below follow the same pattern.
		/// </summary>
		[Register ("setInsteadOf", "(Z)V", "GetSetInsteadOf_ZHandler")]
		public unsafe virtual void SetInsteadOf (bool p0)
		{
			const string __id = "setInsteadOf.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setOnRollback_Z;
#pragma warning disable 0169
		static Delegate GetSetOnRollback_ZHandler ()
		{
			if (cb_setOnRollback_Z == null)
				cb_setOnRollback_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetOnRollback_Z);
			return cb_setOnRollback_Z;
		}

		static void n_SetOnRollback_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOnRollback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the flag by value straight to setOnRollback. No managed state changes.
		/// </summary>
		[Register ("setOnRollback", "(Z)V", "GetSetOnRollback_ZHandler")]
		public unsafe virtual void SetOnRollback (bool p0)
		{
			const string __id = "setOnRollback.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setRowBased_Z;
#pragma warning disable 0169
		static Delegate GetSetRowBased_ZHandler ()
		{
			if (cb_setRowBased_Z == null)
				cb_setRowBased_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetRowBased_Z);
			return cb_setRowBased_Z;
		}

		static void n_SetRowBased_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRowBased (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the flag by value to setRowBased. Nothing on the managed side records it.
		/// </summary>
		[Register ("setRowBased", "(Z)V", "GetSetRowBased_ZHandler")]
		public unsafe virtual void SetRowBased (bool p0)
		{
			const string __id = "setRowBased.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setTriggerClassName_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetTriggerClassName_Ljava_lang_String_ZHandler ()
		{
			if (cb_setTriggerClassName_Ljava_lang_String_Z == null)
				cb_setTriggerClassName_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetTriggerClassName_Ljava_lang_String_Z);
			return cb_setTriggerClassName_Ljava_lang_String_Z;
		}

		static void n_SetTriggerClassName_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTriggerClassName (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The string is a temporary local reference deleted in finally, and the boolean goes by
		/// value. No KeepAlive is needed because no managed wrapper's handle is passed.
		/// </summary>
		[Register ("setTriggerClassName", "(Ljava/lang/String;Z)V", "GetSetTriggerClassName_Ljava_lang_String_ZHandler")]
		public unsafe virtual void SetTriggerClassName (string p0, bool p1)
		{
			const string __id = "setTriggerClassName.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setTriggerSource_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetTriggerSource_Ljava_lang_String_ZHandler ()
		{
			if (cb_setTriggerSource_Ljava_lang_String_Z == null)
				cb_setTriggerSource_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetTriggerSource_Ljava_lang_String_Z);
			return cb_setTriggerSource_Ljava_lang_String_Z;
		}

		static void n_SetTriggerSource_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTriggerSource (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshalled the same way as SetTriggerClassName, against setTriggerSource.
		/// </summary>
		[Register ("setTriggerSource", "(Ljava/lang/String;Z)V", "GetSetTriggerSource_Ljava_lang_String_ZHandler")]
		public unsafe virtual void SetTriggerSource (string p0, bool p1)
		{
			const string __id = "setTriggerSource.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setTypeMask_I;
#pragma warning disable 0169
		static Delegate GetSetTypeMask_IHandler ()
		{
			if (cb_setTypeMask_I == null)
				cb_setTypeMask_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTypeMask_I);
			return cb_setTypeMask_I;
		}

		static void n_SetTypeMask_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Schema.TriggerObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTypeMask (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the int unchanged. No bits are checked or combined on the managed side.
		/// </summary>
		[Register ("setTypeMask", "(I)V", "GetSetTypeMask_IHandler")]
		public unsafe virtual void SetTypeMask (int p0)
		{
			const string __id = "setTypeMask.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
