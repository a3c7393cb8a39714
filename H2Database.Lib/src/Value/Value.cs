/*
 * Exposes the Java class org.h2.value.Value to C# as an abstract peer type, so C# code can call
 * its Java methods and C# subclasses can override them. Outward calls go through the shared
 * _members table, which finds each Java method from a "name.signature" id string, marshals
 * arguments into JniArgumentValue slots and wraps results, taking ownership of returned local
 * references. Inward calls come from Java into the static n_ methods, which are bound through
 * cached delegates returned by the Get...Handler methods named in each Register attribute; they
 * look up the managed peer, read or call the member and hand the result back as a fresh JNI value.
 * Abstract members have no body that calls Java, so a concrete subclass must supply them. Two
 * nested invoker classes wrap Java objects seen only through the nested ValueBlob and ValueClob
 * interfaces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value
{
	[global::Android.Runtime.Register ("org/h2/value/Value", DoNotGenerateAcw=true)]
	public abstract partial class Value : global::Java.Lang.Object {

		/// <summary>
		/// Type codes that mirror the Java static fields named in each Register attribute. C#
		/// inlines a const into every caller, so a different value on the Java side is not picked
		/// up here without editing the number. The codes shown run from -1 (Unknown) to 22
		/// (Geometry).
		/// </summary>
		[global::Android.Runtime.Register ("ARRAY")]
		public const  int Array = (int) 17;

		[global::Android.Runtime.Register ("BLOB")]
		public const  int Blob = (int) 15;

		[global::Android.Runtime.Register ("BYTES")]
		public const  int Bytes = (int) 12;

		[global::Android.Runtime.Register ("CLOB")]
		public const  int Clob = (int) 16;

		[global::Android.Runtime.Register ("DECIMAL")]
		public const  int Decimal = (int) 6;

		[global::Android.Runtime.Register ("GEOMETRY")]
		public const  int Geometry = (int) 22;

		[global::Android.Runtime.Register ("JAVA_OBJECT")]
		public const  int JavaObject = (int) 19;

		/// <summary>
		/// Zero is the code for the Null type. It is distinct from Unknown below, which is
		/// negative.
		/// </summary>
		[global::Android.Runtime.Register ("NULL")]
		public const  int Null = (int) 0;

		[global::Android.Runtime.Register ("STRING_FIXED")]
		public const  int StringFixed = (int) 21;

		[global::Android.Runtime.Register ("STRING_IGNORECASE")]
		public const  int StringIgnorecase = (int) 14;

		/// <summary>
		/// TypeCount is 23, one more than the highest code listed in this class (Geometry, 22).
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_COUNT")]
		public const  int TypeCount = (int) 23;

		/// <summary>
		/// This is the only negative code, so it lies outside the 0 to 22 range of the other
		/// constants.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public const  int Unknown = (int) -1;

		[global::Android.Runtime.Register ("UUID")]
		public const  int Uuid = (int) 20;

		/// <summary>
		/// Peer-member table for the whole class, keyed by the JNI class name and the managed type.
		/// Every outward call below looks up its Java method or constructor here by an id string
		/// such as "getInt.()I".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/Value", typeof (Value));

		/// <summary>
		/// Raw JNI handle of the Java class. It is read from the peer table on each access rather
		/// than kept in a field of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's table, so inherited plumbing resolves
		/// members against org/h2/value/Value instead of a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for. Virtual invokes compare them with an instance's runtime type to
		/// decide whether a call must dispatch through Java or go straight to Value's own Java
		/// method.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the same typeof(Value) the peer table was built with.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller. It is protected, so only subclass
		/// constructors reach it.
		/// </summary>
		protected Value (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object for a managed subclass. The base constructor starts with no
		/// handle, and the three steps below then allocate the Java instance, attach it to this
		/// peer and run its no-argument constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Value () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle at this point means the Java side created the object first and is
			// now building its managed peer. Making a second Java instance would leave two Java
			// objects for one peer, so the method returns instead.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes this object's runtime type rather than typeof(Value), so the Java instance
			// created matches the concrete managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef hands the local reference to this wrapper. The wrapper keeps its
			// own reference and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor only after the handle is set, so any call back into
			// managed code during construction already finds this peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getBigDecimal. It stays null until the
		/// runtime asks for it through the handler method below, and every other cb_ field in this
		/// class works the same way.
		/// </summary>
		static Delegate cb_getBigDecimal;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on the BigDecimal getter. The
		/// runtime calls it when it binds Java native methods for a managed subclass. The null
		/// check builds the wrapper delegate once and then returns the cached one.
		/// </summary>
		static Delegate GetGetBigDecimalHandler ()
		{
			if (cb_getBigDecimal == null)
				cb_getBigDecimal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBigDecimal);
			return cb_getBigDecimal;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for native__this without taking
		/// ownership, because the JNI caller still owns that reference. It then reads the property,
		/// so an override in a subclass runs, and returns a new local reference that Java takes
		/// over; a null result becomes a null reference.
		/// </summary>
		static IntPtr n_GetBigDecimal (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BigDecimal);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getBigDecimal. A C# subclass may override this property, and Java calls then
		/// reach the override through n_GetBigDecimal.
		/// </summary>
		public virtual unsafe global::Java.Math.BigDecimal BigDecimal {
			[Register ("getBigDecimal", "()Ljava/math/BigDecimal;", "GetGetBigDecimalHandler")]
			get {
				const string __id = "getBigDecimal.()Ljava/math/BigDecimal;";
			
				// Virtual invoke. For an instance whose managed type is this binding itself, the
				// call dispatches through Java as usual. For a managed subclass, it goes
				// non-virtually to Value's Java method, so calling base.BigDecimal from an
				// override does not loop back into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and takes ownership of it. A Java null yields
				// a managed null.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBoolean;
#pragma warning disable 0169
		static Delegate GetGetBooleanHandler ()
		{
			if (cb_getBoolean == null)
				cb_getBoolean = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBoolean);
			return cb_getBoolean;
		}

		static IntPtr n_GetBoolean (IntPtr jnienv, IntPtr native__this)
		{
			// Same shape as n_GetBigDecimal, returning the boxed Boolean as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Boolean);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the boxed java.lang.Boolean rather than bool, so a Java null comes back as a
		/// managed null instead of false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean Boolean {
			[Register ("getBoolean", "()Ljava/lang/Boolean;", "GetGetBooleanHandler")]
			get {
				const string __id = "getBoolean.()Ljava/lang/Boolean;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getByte;
#pragma warning disable 0169
		static Delegate GetGetByteHandler ()
		{
			if (cb_getByte == null)
				cb_getByte = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetByte);
			return cb_getByte;
		}

		/// <summary>
		/// Primitive results cross JNI by value, so no reference ownership is involved in either
		/// direction.
		/// </summary>
		static sbyte n_GetByte (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Byte;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java byte is signed, hence sbyte: values range from -128 to 127, and a byte such as 0xFF
		/// arrives as -1.
		/// </summary>
		public virtual unsafe sbyte Byte {
			[Register ("getByte", "()B", "GetGetByteHandler")]
			get {
				const string __id = "getByte.()B";
			
				// Reads the Java byte result directly. There is no wrapper object to create or
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getDataHandler;
#pragma warning disable 0169
		static Delegate GetGetDataHandlerHandler ()
		{
			if (cb_getDataHandler == null)
				cb_getDataHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDataHandler);
			return cb_getDataHandler;
		}

		static IntPtr n_GetDataHandler (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the data handler interface to Java as a new local reference, or null if the
			// override returns null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DataHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses read it. The Java return type is the DataHandler
		/// interface, which is wrapped here as IDataHandler.
		/// </summary>
		protected virtual unsafe global::Org.H2.Store.IDataHandler DataHandler {
			[Register ("getDataHandler", "()Lorg/h2/store/DataHandler;", "GetGetDataHandlerHandler")]
			get {
				const string __id = "getDataHandler.()Lorg/h2/store/DataHandler;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDate;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Date);
		}
#pragma warning restore 0169

		/// <summary>
		/// java.sql.Date is wrapped as its Java binding type. Ownership of the returned reference
		/// passes to the wrapper as in BigDecimal.
		/// </summary>
		public virtual unsafe global::Java.Sql.Date Date {
			[Register ("getDate", "()Ljava/sql/Date;", "GetGetDateHandler")]
			get {
				const string __id = "getDate.()Ljava/sql/Date;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplaySize;
#pragma warning disable 0169
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Reaches the subclass's DisplaySize. The property below is abstract, so a Java call of
		/// getDisplaySize can only be answered by managed code.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplaySize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so no managed call to Java getDisplaySize exists here. Every concrete subclass
		/// supplies its own value.
		/// </summary>
		public abstract int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get;
		}

		static Delegate cb_getDouble;
#pragma warning disable 0169
		static Delegate GetGetDoubleHandler ()
		{
			if (cb_getDouble == null)
				cb_getDouble = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetDouble);
			return cb_getDouble;
		}

		static double n_GetDouble (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Double;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java double by value. n_GetDouble returns it to Java the same way.
		/// </summary>
		public virtual unsafe double Double {
			[Register ("getDouble", "()D", "GetGetDoubleHandler")]
			get {
				const string __id = "getDouble.()D";
			
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getFloat;
#pragma warning disable 0169
		static Delegate GetGetFloatHandler ()
		{
			if (cb_getFloat == null)
				cb_getFloat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFloat);
			return cb_getFloat;
		}

		static float n_GetFloat (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Float;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java float maps to a C# float, so no widening or narrowing takes place.
		/// </summary>
		public virtual unsafe float Float {
			[Register ("getFloat", "()F", "GetGetFloatHandler")]
			get {
				const string __id = "getFloat.()F";
			
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getInputStream;
#pragma warning disable 0169
		static Delegate GetGetInputStreamHandler ()
		{
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInputStream);
			return cb_getInputStream;
		}

		static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
		{
			// A managed override returns a System.IO.Stream. InputStreamAdapter exposes it to Java
			// as a java.io.InputStream local reference.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InputStream);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.IO.Stream InputStream {
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
			get {
				const string __id = "getInputStream.()Ljava/io/InputStream;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// InputStreamInvoker presents the returned Java InputStream as a System.IO.Stream
				// and takes ownership of the local reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInt;
#pragma warning disable 0169
		static Delegate GetGetIntHandler ()
		{
			if (cb_getInt == null)
				cb_getInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInt);
			return cb_getInt;
		}

		static int n_GetInt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Int;
		}
#pragma warning restore 0169

		public virtual unsafe int Int {
			[Register ("getInt", "()I", "GetGetIntHandler")]
			get {
				const string __id = "getInt.()I";
			
				// Reads the Java int result directly. Java int and C# int are both 32 bits, so no
				// conversion happens.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isLinkedToTable;
#pragma warning disable 0169
		static Delegate GetIsLinkedToTableHandler ()
		{
			if (cb_isLinkedToTable == null)
				cb_isLinkedToTable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLinkedToTable);
			return cb_isLinkedToTable;
		}

		/// <summary>
		/// Java boolean crosses as a C# bool by value.
		/// </summary>
		static bool n_IsLinkedToTable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsLinkedToTable;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsLinkedToTable {
			[Register ("isLinkedToTable", "()Z", "GetIsLinkedToTableHandler")]
			get {
				const string __id = "isLinkedToTable.()Z";
			
				// Reads the Java boolean result as a bool. There is no boxing, so unlike Boolean
				// above this property cannot be null.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getLong;
#pragma warning disable 0169
		static Delegate GetGetLongHandler ()
		{
			if (cb_getLong == null)
				cb_getLong = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLong);
			return cb_getLong;
		}

		static long n_GetLong (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Long;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java long is 64 bits, matching C# long.
		/// </summary>
		public virtual unsafe long Long {
			[Register ("getLong", "()J", "GetGetLongHandler")]
			get {
				const string __id = "getLong.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMemory;
#pragma warning disable 0169
		static Delegate GetGetMemoryHandler ()
		{
			if (cb_getMemory == null)
				cb_getMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMemory);
			return cb_getMemory;
		}

		static int n_GetMemory (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Memory;
		}
#pragma warning restore 0169

		public virtual unsafe int Memory {
			[Register ("getMemory", "()I", "GetGetMemoryHandler")]
			get {
				const string __id = "getMemory.()I";
			
				// Reads the int returned by Java getMemory by value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getObject;
#pragma warning disable 0169
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject == null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Object);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. The Java getObject result is typed only as java.lang.Object, and concrete
		/// subclasses decide which object they return.
		/// </summary>
		public abstract global::Java.Lang.Object Object {
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get;
		}

		static Delegate cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Precision;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract long. The same long type is taken by CheckPrecision and ConvertPrecision below.
		/// </summary>
		public abstract long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get;
		}

		static Delegate cb_getReader;
#pragma warning disable 0169
		static Delegate GetGetReaderHandler ()
		{
			if (cb_getReader == null)
				cb_getReader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReader);
			return cb_getReader;
		}

		static IntPtr n_GetReader (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Reader);
		}
#pragma warning restore 0169

		/// <summary>
		/// java.io.Reader is kept as its Java binding type. Unlike InputStream above, it is not
		/// adapted to a .NET TextReader.
		/// </summary>
		public virtual unsafe global::Java.IO.Reader Reader {
			[Register ("getReader", "()Ljava/io/Reader;", "GetGetReaderHandler")]
			get {
				const string __id = "getReader.()Ljava/io/Reader;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ResultSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is wrapped through the IResultSet interface binding. A Java null gives a
		/// managed null.
		/// </summary>
		public virtual unsafe global::Java.Sql.IResultSet ResultSet {
			[Register ("getResultSet", "()Ljava/sql/ResultSet;", "GetGetResultSetHandler")]
			get {
				const string __id = "getResultSet.()Ljava/sql/ResultSet;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			// Strings go back to Java as a new java.lang.String local reference built from the
			// managed string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Java calls of getSQL reach the subclass through n_GetSQL. TraceSQL below is a
		/// separate method that can be overridden.
		/// </summary>
		public abstract string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get;
		}

		static Delegate cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScale);
			return cb_getScale;
		}

		static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Scale;
		}
#pragma warning restore 0169

		public virtual unsafe int Scale {
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
			
				// Reads the int returned by Java getScale by value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getShort;
#pragma warning disable 0169
		static Delegate GetGetShortHandler ()
		{
			if (cb_getShort == null)
				cb_getShort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_S) n_GetShort);
			return cb_getShort;
		}

		static short n_GetShort (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Short;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java short is 16 bits, matching C# short.
		/// </summary>
		public virtual unsafe short Short {
			[Register ("getShort", "()S", "GetGetShortHandler")]
			get {
				const string __id = "getShort.()S";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getSignum;
#pragma warning disable 0169
		static Delegate GetGetSignumHandler ()
		{
			if (cb_getSignum == null)
				cb_getSignum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSignum);
			return cb_getSignum;
		}

		static int n_GetSignum (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Signum;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int result, read by value like Scale and TableId.
		/// </summary>
		public virtual unsafe int Signum {
			[Register ("getSignum", "()I", "GetGetSignumHandler")]
			get {
				const string __id = "getSignum.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getString;
#pragma warning disable 0169
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString == null)
				cb_getString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetString);
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			// Builds a new Java string from the subclass's String value for the JNI caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).String);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. Java getString is answered only by the concrete subclass.
		/// </summary>
		public abstract string String {
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get;
		}

		static Delegate cb_getTableId;
#pragma warning disable 0169
		static Delegate GetGetTableIdHandler ()
		{
			if (cb_getTableId == null)
				cb_getTableId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTableId);
			return cb_getTableId;
		}

		static int n_GetTableId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TableId;
		}
#pragma warning restore 0169

		public virtual unsafe int TableId {
			[Register ("getTableId", "()I", "GetGetTableIdHandler")]
			get {
				const string __id = "getTableId.()I";
			
				// Reads the int returned by Java getTableId by value.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTime);
			return cb_getTime;
		}

		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Time);
		}
#pragma warning restore 0169

		/// <summary>
		/// java.sql.Time is wrapped like Date, taking ownership of the returned reference.
		/// </summary>
		public virtual unsafe global::Java.Sql.Time Time {
			[Register ("getTime", "()Ljava/sql/Time;", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()Ljava/sql/Time;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Time> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Timestamp);
		}
#pragma warning restore 0169

		/// <summary>
		/// java.sql.Timestamp is wrapped like Date and Time.
		/// </summary>
		public virtual unsafe global::Java.Sql.Timestamp Timestamp {
			[Register ("getTimestamp", "()Ljava/sql/Timestamp;", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()Ljava/sql/Timestamp;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.Timestamp> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTraceSQL;
#pragma warning disable 0169
		static Delegate GetGetTraceSQLHandler ()
		{
			if (cb_getTraceSQL == null)
				cb_getTraceSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTraceSQL);
			return cb_getTraceSQL;
		}

		static IntPtr n_GetTraceSQL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TraceSQL);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual rather than abstract, unlike SQL. A subclass may leave it to the Java
		/// implementation.
		/// </summary>
		public virtual unsafe string TraceSQL {
			[Register ("getTraceSQL", "()Ljava/lang/String;", "GetGetTraceSQLHandler")]
			get {
				const string __id = "getTraceSQL.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the local
				// reference. A Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract. It returns an int, the same type as the constants at the top of the class.
		/// </summary>
		public abstract int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get;
		}

		/// <summary>
		/// Handlers for methods with parameters follow the same lazy pattern. The field name spells
		/// out the Java parameter types, so each overload gets its own cache field.
		/// </summary>
		static Delegate cb_add_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetAdd_Lorg_h2_value_Value_Handler ()
		{
			if (cb_add_Lorg_h2_value_Value_ == null)
				cb_add_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Lorg_h2_value_Value_);
			return cb_add_Lorg_h2_value_Value_;
		}

		/// <summary>
		/// Both the receiver and the argument are looked up without taking ownership, because the
		/// JNI caller owns them. A Java null argument gives a null p0.
		/// </summary>
		static IntPtr n_Add_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Add (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java add with another Value and wraps the Value it returns.
		/// </summary>
		[Register ("add", "(Lorg/h2/value/Value;)Lorg/h2/value/Value;", "GetAdd_Lorg_h2_value_Value_Handler")]
		public virtual unsafe global::Org.H2.Value.Value Add (global::Org.H2.Value.Value p0)
		{
			const string __id = "add.(Lorg/h2/value/Value;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A managed null is passed to Java as a null reference. Otherwise the argument's
				// JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's managed wrapper reachable until the Java call has returned.
				// This prevents a collection during the call from releasing the Java reference
				// being passed.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_checkPrecision_J;
#pragma warning disable 0169
		static Delegate GetCheckPrecision_JHandler ()
		{
			if (cb_checkPrecision_J == null)
				cb_checkPrecision_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_Z) n_CheckPrecision_J);
			return cb_checkPrecision_J;
		}

		static bool n_CheckPrecision_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the long straight to the managed override and returns its bool to Java.
			return __this.CheckPrecision (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a single long by value. With no object arguments there is nothing to keep alive,
		/// so there is no try/finally.
		/// </summary>
		[Register ("checkPrecision", "(J)Z", "GetCheckPrecision_JHandler")]
		public virtual unsafe bool CheckPrecision (long p0)
		{
			const string __id = "checkPrecision.(J)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Static. It calls Java Value.clearCache on the class itself with no instance. It is
		/// registered with an empty connector, so managed code cannot override it.
		/// </summary>
		[Register ("clearCache", "()V", "")]
		public static unsafe void ClearCache ()
		{
			const string __id = "clearCache.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		static Delegate cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
#pragma warning disable 0169
		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ == null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_);
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		/// <summary>
		/// Bridges Java calls of compareSecure to the subclass's CompareSecure, wrapping both
		/// object arguments without taking ownership.
		/// </summary>
		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.CompareMode p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.CompareSecure (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected abstract, so every concrete subclass implements it. Java reaches it through
		/// n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_.
		/// </summary>
		[Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected abstract int CompareSecure (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1);

		/// <summary>
		/// Neither virtual nor given a handler name, so subclasses cannot override it and Java has
		/// no n_ bridge into it.
		/// </summary>
		[Register ("compareTo", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "")]
		public unsafe int CompareTo (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
		{
			const string __id = "compareTo.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The non-virtual invoke runs exactly Value's Java compareTo, whatever the runtime
				// class of the object. Both arguments are kept alive in finally, as in Add.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same calling pattern as CompareTo, resolved through its own Java method id.
		/// </summary>
		[Register ("compareTypeSafe", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "")]
		public unsafe int CompareTypeSafe (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
		{
			const string __id = "compareTypeSafe.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The non-virtual call here likewise ignores any Java-side override.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_convertPrecision_JZ;
#pragma warning disable 0169
		static Delegate GetConvertPrecision_JZHandler ()
		{
			if (cb_convertPrecision_JZ == null)
				cb_convertPrecision_JZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJZ_L) n_ConvertPrecision_JZ);
			return cb_convertPrecision_JZ;
		}

		/// <summary>
		/// Primitive arguments arrive as a plain long and bool and are passed straight to the
		/// managed override.
		/// </summary>
		static IntPtr n_ConvertPrecision_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertPrecision (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Two primitive arguments are packed in order into a two-slot array. The slot order
		/// follows the (JZ) signature: long first, then boolean.
		/// </summary>
		[Register ("convertPrecision", "(JZ)Lorg/h2/value/Value;", "GetConvertPrecision_JZHandler")]
		public virtual unsafe global::Org.H2.Value.Value ConvertPrecision (long p0, bool p1)
		{
			const string __id = "convertPrecision.(JZ)Lorg/h2/value/Value;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_convertScale_ZI;
#pragma warning disable 0169
		static Delegate GetConvertScale_ZIHandler ()
		{
			if (cb_convertScale_ZI == null)
				cb_convertScale_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZI_L) n_ConvertScale_ZI);
			return cb_convertScale_ZI;
		}

		/// <summary>
		/// Receives the (ZI) arguments as bool and int in that order.
		/// </summary>
		static IntPtr n_ConvertScale_ZI (IntPtr jnienv, IntPtr native__this, bool p0, int p1)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertScale (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Slot 0 carries the boolean and slot 1 the int, matching the (ZI) signature. Swapping
		/// them would still compile, but JNI would read the values as the wrong types.
		/// </summary>
		[Register ("convertScale", "(ZI)Lorg/h2/value/Value;", "GetConvertScale_ZIHandler")]
		public virtual unsafe global::Org.H2.Value.Value ConvertScale (bool p0, int p1)
		{
			const string __id = "convertScale.(ZI)Lorg/h2/value/Value;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_convertTo_I;
#pragma warning disable 0169
		static Delegate GetConvertTo_IHandler ()
		{
			if (cb_convertTo_I == null)
				cb_convertTo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ConvertTo_I);
			return cb_convertTo_I;
		}

		/// <summary>
		/// Forwards the int to the managed ConvertTo and returns the resulting Value to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_ConvertTo_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ConvertTo (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes one int by value and returns a new wrapper around the Value that Java produces.
		/// </summary>
		[Register ("convertTo", "(I)Lorg/h2/value/Value;", "GetConvertTo_IHandler")]
		public virtual unsafe global::Org.H2.Value.Value ConvertTo (int p0)
		{
			const string __id = "convertTo.(I)Lorg/h2/value/Value;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_copy_Lorg_h2_store_DataHandler_I;
#pragma warning disable 0169
		static Delegate GetCopy_Lorg_h2_store_DataHandler_IHandler ()
		{
			if (cb_copy_Lorg_h2_store_DataHandler_I == null)
				cb_copy_Lorg_h2_store_DataHandler_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Copy_Lorg_h2_store_DataHandler_I);
			return cb_copy_Lorg_h2_store_DataHandler_I;
		}

		static IntPtr n_Copy_Lorg_h2_store_DataHandler_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The DataHandler argument is wrapped through its interface without taking ownership,
			// and the int arrives by value.
			global::Org.H2.Store.IDataHandler p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Store.IDataHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Copy (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Mixes an object argument and a primitive one. The IDataHandler is passed by handle and
		/// kept alive until the call returns; the int is passed by value.
		/// </summary>
		[Register ("copy", "(Lorg/h2/store/DataHandler;I)Lorg/h2/value/Value;", "GetCopy_Lorg_h2_store_DataHandler_IHandler")]
		public virtual unsafe global::Org.H2.Value.Value Copy (global::Org.H2.Store.IDataHandler p0, int p1)
		{
			const string __id = "copy.(Lorg/h2/store/DataHandler;I)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_copyToResult;
#pragma warning disable 0169
		static Delegate GetCopyToResultHandler ()
		{
			if (cb_copyToResult == null)
				cb_copyToResult = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CopyToResult);
			return cb_copyToResult;
		}

		static IntPtr n_CopyToResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CopyToResult ());
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments. The returned Value is wrapped with ownership of its local reference.
		/// </summary>
		[Register ("copyToResult", "()Lorg/h2/value/Value;", "GetCopyToResultHandler")]
		public virtual unsafe global::Org.H2.Value.Value CopyToResult ()
		{
			const string __id = "copyToResult.()Lorg/h2/value/Value;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_copyToTemp;
#pragma warning disable 0169
		static Delegate GetCopyToTempHandler ()
		{
			if (cb_copyToTemp == null)
				cb_copyToTemp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CopyToTemp);
			return cb_copyToTemp;
		}

		static IntPtr n_CopyToTemp (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CopyToTemp ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as CopyToResult, calling Java copyToTemp.
		/// </summary>
		[Register ("copyToTemp", "()Lorg/h2/value/Value;", "GetCopyToTempHandler")]
		public virtual unsafe global::Org.H2.Value.Value CopyToTemp ()
		{
			const string __id = "copyToTemp.()Lorg/h2/value/Value;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_divide_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetDivide_Lorg_h2_value_Value_Handler ()
		{
			if (cb_divide_Lorg_h2_value_Value_ == null)
				cb_divide_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Divide_Lorg_h2_value_Value_);
			return cb_divide_Lorg_h2_value_Value_;
		}

		static IntPtr n_Divide_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same bridge as the one for add, calling the managed Divide.
			return JNIEnv.ToLocalJniHandle (__this.Divide (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the divisor as a JNI handle, or as null. It wraps the Value that Java returns and
		/// keeps p0 alive during the call.
		/// </summary>
		[Register ("divide", "(Lorg/h2/value/Value;)Lorg/h2/value/Value;", "GetDivide_Lorg_h2_value_Value_Handler")]
		public virtual unsafe global::Org.H2.Value.Value Divide (global::Org.H2.Value.Value p0)
		{
			const string __id = "divide.(Lorg/h2/value/Value;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument can be any object, so it is wrapped as plain Java.Lang.Object. It
			// may be null.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract override of Java.Lang.Object.Equals(Java.Lang.Object). Concrete subclasses must
		/// define equality, and Java calls of equals reach it through the handler above.
		/// </summary>
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public abstract override bool Equals (global::Java.Lang.Object p0);

		static Delegate cb_getBytes;
#pragma warning disable 0169
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes == null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBytes);
			return cb_getBytes;
		}

		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			// The managed byte[] is copied into a new Java byte array, whose local reference Java
			// takes over.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetBytes ());
		}
#pragma warning restore 0169

		[Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			const string __id = "getBytes.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray copies the Java byte[] into a new managed array and releases the local
			// reference. Writes to the result do not reach the Java array.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getBytesNoCopy;
#pragma warning disable 0169
		static Delegate GetGetBytesNoCopyHandler ()
		{
			if (cb_getBytesNoCopy == null)
				cb_getBytesNoCopy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBytesNoCopy);
			return cb_getBytesNoCopy;
		}

		static IntPtr n_GetBytesNoCopy (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetBytesNoCopy ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The result here is also a managed copy, made by GetArray below. Editing it leaves the
		/// Java bytes unchanged.
		/// </summary>
		[Register ("getBytesNoCopy", "()[B", "GetGetBytesNoCopyHandler")]
		public virtual unsafe byte[] GetBytesNoCopy ()
		{
			const string __id = "getBytesNoCopy.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Static, taking two ints by value and returning the int result of Java getHigherOrder. It
		/// cannot be overridden.
		/// </summary>
		[Register ("getHigherOrder", "(II)I", "")]
		public static unsafe int GetHigherOrder (int p0, int p1)
		{
			const string __id = "getHigherOrder.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		static Delegate cb_getSmall;
#pragma warning disable 0169
		static Delegate GetGetSmallHandler ()
		{
			if (cb_getSmall == null)
				cb_getSmall = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSmall);
			return cb_getSmall;
		}

		static IntPtr n_GetSmall (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSmall ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the Java byte[] from getSmall, like GetBytes.
		/// </summary>
		[Register ("getSmall", "()[B", "GetGetSmallHandler")]
		public virtual unsafe byte[] GetSmall ()
		{
			const string __id = "getSmall.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		/// <summary>
		/// The handler name follows the C# method GetHashCode, while the field keeps the Java name
		/// hashCode. The Register attribute below links the two.
		/// </summary>
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract override of the C# GetHashCode, registered as Java hashCode. A concrete
		/// subclass has to supply it together with Equals above.
		/// </summary>
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public abstract override int GetHashCode ();

		static Delegate cb_modulus_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetModulus_Lorg_h2_value_Value_Handler ()
		{
			if (cb_modulus_Lorg_h2_value_Value_ == null)
				cb_modulus_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Modulus_Lorg_h2_value_Value_);
			return cb_modulus_Lorg_h2_value_Value_;
		}

		static IntPtr n_Modulus_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Modulus (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument handling as Add: a null p0 becomes a Java null, and p0 is kept alive until
		/// the call returns.
		/// </summary>
		[Register ("modulus", "(Lorg/h2/value/Value;)Lorg/h2/value/Value;", "GetModulus_Lorg_h2_value_Value_Handler")]
		public virtual unsafe global::Org.H2.Value.Value Modulus (global::Org.H2.Value.Value p0)
		{
			const string __id = "modulus.(Lorg/h2/value/Value;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_multiply_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetMultiply_Lorg_h2_value_Value_Handler ()
		{
			if (cb_multiply_Lorg_h2_value_Value_ == null)
				cb_multiply_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Multiply_Lorg_h2_value_Value_);
			return cb_multiply_Lorg_h2_value_Value_;
		}

		static IntPtr n_Multiply_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Multiply (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument handling as Add and Modulus, calling Java multiply.
		/// </summary>
		[Register ("multiply", "(Lorg/h2/value/Value;)Lorg/h2/value/Value;", "GetMultiply_Lorg_h2_value_Value_Handler")]
		public virtual unsafe global::Org.H2.Value.Value Multiply (global::Org.H2.Value.Value p0)
		{
			const string __id = "multiply.(Lorg/h2/value/Value;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_negate;
#pragma warning disable 0169
		static Delegate GetNegateHandler ()
		{
			if (cb_negate == null)
				cb_negate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Negate);
			return cb_negate;
		}

		static IntPtr n_Negate (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Negate ());
		}
#pragma warning restore 0169

		/// <summary>
		/// No arguments. It wraps the Value returned by Java negate.
		/// </summary>
		[Register ("negate", "()Lorg/h2/value/Value;", "GetNegateHandler")]
		public virtual unsafe global::Org.H2.Value.Value Negate ()
		{
			const string __id = "negate.()Lorg/h2/value/Value;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_remove;
#pragma warning disable 0169
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}

		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}
#pragma warning restore 0169

		/// <summary>
		/// A void call with no arguments or result to convert.
		/// </summary>
		[Register ("remove", "()V", "GetRemoveHandler")]
		public virtual unsafe void Remove ()
		{
			const string __id = "remove.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_set_Ljava_sql_PreparedStatement_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I == null)
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Set_Ljava_sql_PreparedStatement_I);
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		/// <summary>
		/// Passes the PreparedStatement wrapper and the int to the subclass's Set. Neither
		/// reference is owned by the managed side.
		/// </summary>
		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IPreparedStatement p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Set (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so only the subclass decides how the value is written to the statement.
		/// </summary>
		[Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public abstract void Set (global::Java.Sql.IPreparedStatement p0, int p1);

		static Delegate cb_subtract_Lorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetSubtract_Lorg_h2_value_Value_Handler ()
		{
			if (cb_subtract_Lorg_h2_value_Value_ == null)
				cb_subtract_Lorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Subtract_Lorg_h2_value_Value_);
			return cb_subtract_Lorg_h2_value_Value_;
		}

		static IntPtr n_Subtract_Lorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Value.Value p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Subtract (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same argument handling as Add, calling Java subtract.
		/// </summary>
		[Register ("subtract", "(Lorg/h2/value/Value;)Lorg/h2/value/Value;", "GetSubtract_Lorg_h2_value_Value_Handler")]
		public virtual unsafe global::Org.H2.Value.Value Subtract (global::Org.H2.Value.Value p0)
		{
			const string __id = "subtract.(Lorg/h2/value/Value;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_throwUnsupportedExceptionForType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetThrowUnsupportedExceptionForType_Ljava_lang_String_Handler ()
		{
			if (cb_throwUnsupportedExceptionForType_Ljava_lang_String_ == null)
				cb_throwUnsupportedExceptionForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ThrowUnsupportedExceptionForType_Ljava_lang_String_);
			return cb_throwUnsupportedExceptionForType_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is copied into a managed string. DoNotTransfer leaves the
		/// reference with the JNI caller.
		/// </summary>
		static IntPtr n_ThrowUnsupportedExceptionForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.Value __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The DbException that the override returns goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.ThrowUnsupportedExceptionForType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the DbException object that Java hands back. The wrapper only returns it and
		/// adds no throw of its own.
		/// </summary>
		[Register ("throwUnsupportedExceptionForType", "(Ljava/lang/String;)Lorg/h2/message/DbException;", "GetThrowUnsupportedExceptionForType_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Org.H2.Message.DbException ThrowUnsupportedExceptionForType (string p0)
		{
			const string __id = "throwUnsupportedExceptionForType.(Ljava/lang/String;)Lorg/h2/message/DbException;";
			// Creates the Java string's local reference before the try block, so the finally block
			// can release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Message.DbException> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference whether the call returns or throws, so
				// repeated calls do not accumulate local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Wraps a Java object that is known only through the nested ValueBlob interface, giving
		/// managed code an IValueBlob for it.
		/// </summary>
		[global::Android.Runtime.Register ("org/h2/value/Value$ValueBlob", DoNotGenerateAcw=true)]
		internal class IValueBlobInvoker : global::Java.Lang.Object, IValueBlob {

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. There is one per
			/// invoker, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The ValueBlob interface class, taken from this invoker's own peer table. Validate
			/// checks handles against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class captured in the constructor rather than the interface
			/// class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the inherited GetObject so that callers get an IValueBlob for a handle.
			/// transfer carries the same ownership meaning as in the constructors.
			/// </summary>
			public static new IValueBlob GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value.IValueBlob> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// ValueBlob is rejected with an InvalidCastException naming its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.h2.value.Value.ValueBlob"));
				return handle;
			}

			/// <summary>
			/// Releases the class global reference and zeroes the field, so a second Dispose finds
			/// zero and skips the delete. The base then releases the object reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first. The body then turns the local class reference from
			/// GetObjectClass into a global one that outlives this call, and deletes the local
			/// reference so it does not stay in the current JNI frame.
			/// </summary>
			public IValueBlobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// This invoker's own peer table for the ValueBlob interface. Inside this class it
			/// hides the outer _members of Value.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/Value$ValueBlob", typeof (IValueBlobInvoker));
		}

		/// <summary>
		/// Same design as IValueBlobInvoker, for objects reached through the nested ValueClob
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("org/h2/value/Value$ValueClob", DoNotGenerateAcw=true)]
		internal class IValueClobInvoker : global::Java.Lang.Object, IValueClob {

			/// <summary>
			/// Global reference to the wrapped object's concrete class. The constructor sets it,
			/// and Dispose clears it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IValueClob GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value.IValueClob> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose object does not implement ValueClob, naming its real Java
			/// class in the InvalidCastException.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "org.h2.value.Value.ValueClob"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once. Zeroing the field makes a repeated
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle, then keeps a global reference to the object's class and drops
			/// the temporary local one.
			/// </summary>
			public IValueClobInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Peer table keyed by the ValueClob interface name. java_class_ref and the
			/// JniPeerMembers property read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/Value$ValueClob", typeof (IValueClobInvoker));
		}
	}
}
