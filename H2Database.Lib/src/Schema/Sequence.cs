/*
 * Wraps the Java class org/h2/schema/Sequence so managed code can create Sequence objects and call
 * their methods through JNI, and so Java can call back into managed overrides. Each Java method
 * gets two pieces. The first is a public managed member that calls the Java method by its
 * name-and-signature string through the shared _members table. The second is a static n_ callback
 * with a lazily cached delegate, which is what Java reaches when a managed subclass overrides that
 * member. The constructors create the Java object and bind its handle to this wrapper, and the
 * other members call through that handle. Object arguments are passed as raw handles, with
 * GC.KeepAlive holding their wrappers until the call returns, and strings become JNI local
 * references that are deleted afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Schema {
	/// <summary>
	///  A sequence is created using the statement CREATE SEQUENCE
	/// </summary>
	/// <remarks>
	///  A sequence is created using the statement CREATE SEQUENCE
	/// </remarks>
	[global::Android.Runtime.Register("org/h2/schema/Sequence", DoNotGenerateAcw=true)]
	public class Sequence : global::Org.H2.Schema.SchemaObjectBase {
		/// <summary>
		/// <para>The default cache size in numbers.</para>
		/// </summary>
		/// <java-name>
		///  DEFAULT_CACHE_SIZE 
		/// </java-name>
		[Register ("DEFAULT_CACHE_SIZE")]
		public const int DefaultCacheSize = 32;

		/// <summary>
		/// Single member table for this type, built from the Java class name and the managed type.
		/// Every instance call below resolves its method here, using the exact "name.(signature)"
		/// string, so a typo in one of those strings is only found when that member is first
		/// called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/schema/Sequence", typeof (Sequence));

		/// <summary>
		/// Raw JNI handle of the Java Sequence class, read from _members; `new` hides the inherited
		/// class_ref so code that uses this type gets this class and not the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's member table, so base-class code that looks up members through this
		/// property resolves them against org/h2/schema/Sequence and not against the base Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle for this wrapper type to the runtime; it comes from the
		/// same _members table as ThresholdType, so the two describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the CLR type recorded in _members when the table
		/// was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected Sequence (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java Sequence with ten arguments: three of them are Java objects, one is a
		/// string, five are boxed java.lang.Long values and two are booleans. Because the Long
		/// values are objects, any of them may be null, which the primitive-long overload below
		/// cannot express. The base constructor is given a zero handle, so no Java object exists
		/// until the body makes one.
		/// </summary>
		[Register (".ctor", "(Lorg/h2/schema/Schema;ILjava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;ZZ)V", "")]
		public unsafe Sequence (global::Org.H2.Schema.Schema? p0, int p1, string? p2, global::Java.Lang.Long? p3, global::Java.Lang.Long? p4, global::Java.Lang.Long? p5, global::Java.Lang.Long? p6, global::Java.Lang.Long? p7, bool p8, bool p9) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Must match the Java constructor's parameter list exactly, in order, or the
			// constructor lookup fails when this runs.
			const string __id = "(Lorg/h2/schema/Schema;ILjava/lang/String;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;ZZ)V";

			// A handle can already be set here, for example when the runtime is creating this
			// wrapper for an existing Java object. Returning early keeps a second Java object from
			// being created and from replacing the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Made before the try so the finally block can always delete this local reference, on
			// success or on a thrown exception.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Ten stack slots, one for each Java parameter; slot i must hold the value for
				// position i of __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				// A null managed wrapper is passed as a zero handle, which Java sees as null; the
				// same rule applies to each Long argument below.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				__args [7] = new JniArgumentValue ((p7 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				// Passes the actual runtime type of this, not typeof(Sequence), so that a managed
				// subclass is created as its own Java class and not as a plain Sequence.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. If
				// that constructor calls a method overridden in managed code, the n_ callback can
				// then find this wrapper. TransferLocalRef hands the local reference over to the
				// wrapper, which keeps its own reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, with the same argument
				// array.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deletes the string's local reference even if the constructor threw.
				JNIEnv.DeleteLocalRef (native_p2);
				// Each KeepAlive keeps an argument's wrapper reachable until the Java call has
				// used its handle. Without them, the garbage collector could finalize a wrapper
				// and release its Java reference while the call is still running.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
				global::System.GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Five-argument overload that takes two primitive longs (the "JJ" in the signature). These
		/// are passed by value and cannot be null, unlike the Long parameters of the overload
		/// above.
		/// </summary>
		[Register (".ctor", "(Lorg/h2/schema/Schema;ILjava/lang/String;JJ)V", "")]
		public unsafe Sequence (global::Org.H2.Schema.Schema? p0, int p1, string? p2, long p3, long p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lorg/h2/schema/Schema;ILjava/lang/String;JJ)V";

			// Same guard as the ten-argument constructor: if a handle is already bound, no new
			// Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Five slots in the order Schema, int, String, long, long, matching __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				// The runtime type is passed here as well, so a managed subclass is created as its
				// own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the string and the Schema wrapper need cleanup; the int and the two longs
				// were copied into the argument slots.
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getBelongsToTable; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate? cb_getBelongsToTable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls this method when it needs a
		/// native method for a managed override, and the cached delegate is built only the first
		/// time.
		/// </summary>
		static Delegate GetGetBelongsToTableHandler ()
		{
			if (cb_getBelongsToTable == null)
				cb_getBelongsToTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetBelongsToTable);
			return cb_getBelongsToTable;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for native__this and reads the
		/// virtual property, so a managed override runs. DoNotTransfer is used because the
		/// reference belongs to the Java caller and must not be freed here.
		/// </summary>
		static bool n_GetBelongsToTable (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.BelongsToTable;
		}
#pragma warning restore 0169

		static Delegate? cb_setBelongsToTable_Z;
#pragma warning disable 0169
		static Delegate GetSetBelongsToTable_ZHandler ()
		{
			if (cb_setBelongsToTable_Z == null)
				cb_setBelongsToTable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetBelongsToTable_Z);
			return cb_setBelongsToTable_Z;
		}

		/// <summary>
		/// Setter callback from Java; it writes p0 through the virtual property so a managed
		/// override of the setter runs.
		/// </summary>
		static void n_SetBelongsToTable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.BelongsToTable = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getBelongsToTable' and count(parameter)=0]"
		public virtual unsafe bool BelongsToTable {
			// The third Register argument names the handler method above; if that name and the
			// method drift apart, a managed override is no longer reached from Java.
			[Register ("getBelongsToTable", "()Z", "GetGetBelongsToTableHandler")]
			get {
				const string __id = "getBelongsToTable.()Z";
				// Invoked virtually with no arguments. When this is a managed subclass, the call
				// is made non-virtually to this class's Java method, so an override that calls
				// base reaches the Java code and does not loop back through n_GetBelongsToTable.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setBelongsToTable", "(Z)V", "GetSetBelongsToTable_ZHandler")]
			set {
				const string __id = "setBelongsToTable.(Z)V";
				// One slot holding the boolean; it lives on the stack only for the length of this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the getCacheSize callback; same lazy pattern as cb_getBelongsToTable.
		/// </summary>
		static Delegate? cb_getCacheSize;
#pragma warning disable 0169
		static Delegate GetGetCacheSizeHandler ()
		{
			if (cb_getCacheSize == null)
				cb_getCacheSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCacheSize);
			return cb_getCacheSize;
		}

		/// <summary>
		/// Java asks for a jlong; the managed CacheSize value is returned as it is, with no
		/// conversion.
		/// </summary>
		static long n_GetCacheSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.CacheSize;
		}
#pragma warning restore 0169

		static Delegate? cb_setCacheSize_J;
#pragma warning disable 0169
		static Delegate GetSetCacheSize_JHandler ()
		{
			if (cb_setCacheSize_J == null)
				cb_setCacheSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetCacheSize_J);
			return cb_setCacheSize_J;
		}

		/// <summary>
		/// Setter callback for setCacheSize: p0 arrives as a jlong and is written through the
		/// virtual property.
		/// </summary>
		static void n_SetCacheSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CacheSize = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getCacheSize' and count(parameter)=0]"
		public virtual unsafe long CacheSize {
			[Register ("getCacheSize", "()J", "GetGetCacheSizeHandler")]
			get {
				const string __id = "getCacheSize.()J";
				// InvokeVirtualInt64Method matches the J return type in __id; the wrong typed
				// invoke would read the result incorrectly.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
			[Register ("setCacheSize", "(J)V", "GetSetCacheSize_JHandler")]
			set {
				const string __id = "setCacheSize.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long value is copied into the single slot, so no KeepAlive is needed here.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCreateSQL;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLHandler ()
		{
			if (cb_getCreateSQL == null)
				cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
			return cb_getCreateSQL;
		}

		/// <summary>
		/// Builds a new Java string local reference from the managed CreateSQL result and returns
		/// it to the Java caller.
		/// </summary>
		static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateSQL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getCreateSQL' and count(parameter)=0]"
		public override unsafe string? CreateSQL {
			[Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				const string __id = "getCreateSQL.()Ljava/lang/String;";
				// The result is an object reference that still has to be turned into a managed
				// string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed one and deletes the local
				// reference because of TransferLocalRef; a null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Only a getter callback exists for CurrentValue, because the property below has no
		/// setter.
		/// </summary>
		static Delegate? cb_getCurrentValue;
#pragma warning disable 0169
		static Delegate GetGetCurrentValueHandler ()
		{
			if (cb_getCurrentValue == null)
				cb_getCurrentValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetCurrentValue);
			return cb_getCurrentValue;
		}

		static long n_GetCurrentValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reads CurrentValue through the virtual property, so a managed override supplies the
			// value Java receives.
			return __this.CurrentValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getCurrentValue' and count(parameter)=0]"
		public virtual unsafe long CurrentValue {
			[Register ("getCurrentValue", "()J", "GetGetCurrentValueHandler")]
			get {
				const string __id = "getCurrentValue.()J";
				// Read-only: there is no setCurrentValue registration in this type.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getCycle;
#pragma warning disable 0169
		static Delegate GetGetCycleHandler ()
		{
			if (cb_getCycle == null)
				cb_getCycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCycle);
			return cb_getCycle;
		}

		/// <summary>
		/// Getter callback for getCycle; a managed override of Cycle decides the boolean that Java
		/// receives.
		/// </summary>
		static bool n_GetCycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Cycle;
		}
#pragma warning restore 0169

		static Delegate? cb_setCycle_Z;
#pragma warning disable 0169
		static Delegate GetSetCycle_ZHandler ()
		{
			if (cb_setCycle_Z == null)
				cb_setCycle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCycle_Z);
			return cb_setCycle_Z;
		}

		/// <summary>
		/// Setter callback for setCycle; p0 is written through the virtual property.
		/// </summary>
		static void n_SetCycle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Cycle = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getCycle' and count(parameter)=0]"
		public virtual unsafe bool Cycle {
			[Register ("getCycle", "()Z", "GetGetCycleHandler")]
			get {
				const string __id = "getCycle.()Z";
				// Virtual boolean call with no arguments, resolved through the "getCycle.()Z"
				// entry.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			[Register ("setCycle", "(Z)V", "GetSetCycle_ZHandler")]
			set {
				const string __id = "setCycle.(Z)V";
				// One slot for the new Cycle value, matching the single Z parameter in "(Z)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getDropSQL;
#pragma warning disable 0169
		static Delegate GetGetDropSQLHandler ()
		{
			if (cb_getDropSQL == null)
				cb_getDropSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropSQL);
			return cb_getDropSQL;
		}

		/// <summary>
		/// Returns a new local Java string made from the managed DropSQL value, the same way
		/// n_GetCreateSQL does.
		/// </summary>
		static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DropSQL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getDropSQL' and count(parameter)=0]"
		public override unsafe string? DropSQL {
			[Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				const string __id = "getDropSQL.()Ljava/lang/String;";
				// Object result; GetString on the next line converts it and releases the local
				// reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getIncrement;
#pragma warning disable 0169
		static Delegate GetGetIncrementHandler ()
		{
			if (cb_getIncrement == null)
				cb_getIncrement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetIncrement);
			return cb_getIncrement;
		}

		/// <summary>
		/// Getter callback for getIncrement; like CurrentValue, Increment has only a getter here.
		/// </summary>
		static long n_GetIncrement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Increment;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getIncrement' and count(parameter)=0]"
		public virtual unsafe long Increment {
			[Register ("getIncrement", "()J", "GetGetIncrementHandler")]
			get {
				const string __id = "getIncrement.()J";
				// Returns the jlong from Java's getIncrement with no managed processing.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getMaxValue;
#pragma warning disable 0169
		static Delegate GetGetMaxValueHandler ()
		{
			if (cb_getMaxValue == null)
				cb_getMaxValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxValue);
			return cb_getMaxValue;
		}

		/// <summary>
		/// Getter callback for getMaxValue; the value is read through the virtual property.
		/// </summary>
		static long n_GetMaxValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getMaxValue' and count(parameter)=0]"
		public virtual unsafe long MaxValue {
			[Register ("getMaxValue", "()J", "GetGetMaxValueHandler")]
			get {
				const string __id = "getMaxValue.()J";
				// Read-only long, resolved through the "getMaxValue.()J" entry.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getMinValue;
#pragma warning disable 0169
		static Delegate GetGetMinValueHandler ()
		{
			if (cb_getMinValue == null)
				cb_getMinValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMinValue);
			return cb_getMinValue;
		}

		/// <summary>
		/// Getter callback for getMinValue; the value is read through the virtual property.
		/// </summary>
		static long n_GetMinValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.MinValue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getMinValue' and count(parameter)=0]"
		public virtual unsafe long MinValue {
			[Register ("getMinValue", "()J", "GetGetMinValueHandler")]
			get {
				const string __id = "getMinValue.()J";
				// Read-only long, resolved through the "getMinValue.()J" entry.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// Callback for checkRename; it calls the managed method, so an override runs when Java
		/// invokes checkRename.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			const string __id = "checkRename.()V";
			// No arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Callback for close; an override of Close runs when Java invokes close on this object.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			// Forwards to Java's close with no arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_flush_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetFlush_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_flush_Lorg_h2_engine_Session_ == null)
				cb_flush_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Flush_Lorg_h2_engine_Session_);
			return cb_flush_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Callback for flush. The session reference is wrapped without taking ownership, and a
		/// null reference from Java gives a null p0.
		/// </summary>
		static void n_Flush_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Flush (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='flush' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("flush", "(Lorg/h2/engine/Session;)V", "GetFlush_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void Flush (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "flush.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is passed to Java as null; nothing here rejects it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session wrapper alive until Java's flush has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_flushWithoutMargin;
#pragma warning disable 0169
		static Delegate GetFlushWithoutMarginHandler ()
		{
			if (cb_flushWithoutMargin == null)
				cb_flushWithoutMargin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlushWithoutMargin);
			return cb_flushWithoutMargin;
		}

		/// <summary>
		/// Callback for flushWithoutMargin; it calls the managed method so an override runs.
		/// </summary>
		static void n_FlushWithoutMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FlushWithoutMargin ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='flushWithoutMargin' and count(parameter)=0]"
		[Register ("flushWithoutMargin", "()V", "GetFlushWithoutMarginHandler")]
		public virtual unsafe void FlushWithoutMargin ()
		{
			const string __id = "flushWithoutMargin.()V";
			// Forwards to Java's flushWithoutMargin with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler ()
		{
			if (cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ == null)
				cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_);
			return cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getCreateSQLForCopy. Both arguments are wrapped without taking ownership,
		/// and the managed result is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.Table? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullable warnings; a null table or string from Java
			// still reaches the override as null.
			return JNIEnv.NewString (__this.GetCreateSQLForCopy (p0!, p1!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getCreateSQLForCopy' and count(parameter)=2 and parameter[1][@type='org.h2.table.Table'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public override unsafe global::System.String? GetCreateSQLForCopy (global::Org.H2.Table.Table p0, string p1)
		{
			const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
			// Created before the try so the finally block always deletes it.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is converted to a managed string before the finally block runs, so
				// the deletion there affects only p1's reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getNext_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetNext_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getNext_Lorg_h2_engine_Session_ == null)
				cb_getNext_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetNext_Lorg_h2_engine_Session_);
			return cb_getNext_Lorg_h2_engine_Session_;
		}

		static long n_GetNext_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the managed GetNext result to Java as a jlong; the session may be null.
			return __this.GetNext (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='getNext' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("getNext", "(Lorg/h2/engine/Session;)J", "GetGetNext_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe long GetNext (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "getNext.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The value is returned from inside the try, so the KeepAlive in the finally block
				// still runs after Java's getNext has completed.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_modify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_;
#pragma warning disable 0169
		static Delegate GetModify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Handler ()
		{
			if (cb_modify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_ == null)
				cb_modify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Modify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_);
			return cb_modify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_;
		}

		/// <summary>
		/// Callback for modify. Each of the four Long references is wrapped separately, and a null
		/// reference becomes a null argument.
		/// </summary>
		static void n_Modify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Modify (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='modify' and count(parameter)=4 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='java.lang.Long']]"
		[Register ("modify", "(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;)V", "GetModify_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Ljava_lang_Long_Handler")]
		public virtual unsafe void Modify (global::Java.Lang.Long? p0, global::Java.Lang.Long? p1, global::Java.Lang.Long? p2, global::Java.Lang.Long? p3)
		{
			const string __id = "modify.(Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;Ljava/lang/Long;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each null Long is sent as a Java null reference, not as zero, so Java can tell a
				// missing value apart from the number 0.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All four wrappers are kept alive until Java's modify has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		static Delegate? cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_removeChildrenAndResources_Lorg_h2_engine_Session_ == null)
				cb_removeChildrenAndResources_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildrenAndResources_Lorg_h2_engine_Session_);
			return cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Callback for removeChildrenAndResources; it passes the session wrapper, which may be
		/// null, to the managed method.
		/// </summary>
		static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Schema.Sequence __this = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Sequence> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildrenAndResources (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.schema']/class[@name='Sequence']/method[@name='removeChildrenAndResources' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session? p0)
		{
			const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The session handle goes in the single slot, or a zero handle if the session is
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session wrapper reachable until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
