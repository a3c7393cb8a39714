/*
 * Exposes the Java class org.h2.expression.ExpressionColumn to .NET through JNI, so managed code
 * can create instances and call its members. Calls work in two directions. Managed calls are
 * forwarded to Java through the shared static _members table, using a "name.signature" id. When
 * Java calls a member that a managed subclass overrides, it comes back through a static n_
 * callback. Each callback is built lazily by a Get...Handler method, which the member's Register
 * attribute names as its connector. Every wrapper resolves JNI handles to managed peers, calls the
 * managed member, and turns the result back into a JNI reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression
{
	/// <summary>
	/// Binds this type to the existing Java class name. DoNotGenerateAcw stops the build from
	/// emitting a Java callable wrapper for this type itself, because the Java class already
	/// exists.
	/// </summary>
	[Register ("org/h2/expression/ExpressionColumn", DoNotGenerateAcw=true)]
	public class ExpressionColumn : Expression
	{
		/// <summary>
		/// Holds the JNI class handle and method-id lookups that every constructor and member below
		/// shares. The managed type is passed so that ManagedPeerType reports ExpressionColumn.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/ExpressionColumn", typeof (ExpressionColumn));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared peer members rather than looked
		/// up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so the inherited
		/// helpers resolve methods against the Java ExpressionColumn class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that the base type compares against when it decides how a
		/// call should be dispatched.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. It comes from the same _members instance, so the
		/// two always describe the same class pair.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each cb_ field caches one callback delegate. It is null until its handler method is
		/// first asked for it, and the same instance is returned afterwards. This keeps the
		/// delegate reachable for as long as Java may call through it.
		/// </summary>
		private static Delegate cb_getColumn;

		private static Delegate cb_getCost;

		private static Delegate cb_getDisplaySize;

		private static Delegate cb_getOriginalColumnName;

		private static Delegate cb_getOriginalTableAliasName;

		private static Delegate cb_getPrecision;

		private static Delegate cb_getSQL;

		private static Delegate cb_getScale;

		private static Delegate cb_getTableFilter;

		private static Delegate cb_getType;

		private static Delegate cb_getValue_Lorg_h2_engine_Session_;

		private static Delegate cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;

		private static Delegate cb_mapColumns_Lorg_h2_table_ColumnResolver_I;

		private static Delegate cb_optimize_Lorg_h2_engine_Session_;

		private static Delegate cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;

		private static Delegate cb_updateAggregate_Lorg_h2_engine_Session_;

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the JNI reference or only borrows it.
		/// </summary>
		protected ExpressionColumn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the (Database, String, String, String) constructor.
		/// The three strings become temporary JNI strings.
		/// </summary>
		[Register(".ctor", "(Lorg/h2/engine/Database;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ExpressionColumn (global::Org.H2.Engine.Database p0, string p1, string p2, string p3)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle here means a Java peer is
			// already attached, for example when Java itself started the construction. Returning
			// keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// These local references must be released whatever happens. That is why the deletes
			// sit in the finally block and not after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Arguments live on the stack only for this call. Index order must match the
				// parameter order in the JNI signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument becomes a Java null via IntPtr.Zero. Otherwise the
				// wrapper's existing JNI handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// Allocates the Java object for GetType() instead of a fixed type, so a managed
				// subclass gets an instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// Takes ownership of the local reference and registers this wrapper as its peer.
				// This must happen before FinishCreateInstance, so that any callback made while
				// the Java constructor runs finds this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor body on the allocated object, with the same signature
				// and arguments used to start creation.
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary JNI strings created above. They are only needed while the
				// constructor call runs.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the managed wrapper of p0 from being collected, and its handle released,
				// until the JNI call has finished with it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Creates a new Java object through the (Database, Column) constructor. It uses the same
		/// start, SetHandle, finish sequence as the four-argument constructor, but needs no
		/// temporary strings.
		/// </summary>
		[Register(".ctor", "(Lorg/h2/engine/Database;Lorg/h2/table/Column;)V", "")]
		public unsafe ExpressionColumn (global::Org.H2.Engine.Database p0, global::Org.H2.Table.Column p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as above: if a Java peer already exists, construction stops without
			// allocating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null Column is sent as a Java null, the same way the Database argument is
				// handled.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/table/Column;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;Lorg/h2/table/Column;)V", this, __args);
			} finally {
				// Both wrappers are kept alive until after creation so that their handles stay
				// valid for the whole JNI call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute on Column's getter. It builds the
		/// Java-to-managed delegate once and hands back the cached instance on later requests.
		/// </summary>
		private static Delegate GetGetColumnHandler ()
		{
			if (cb_getColumn == null)
				cb_getColumn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColumn);
			return cb_getColumn;
		}

		/// <summary>
		/// Entry point when Java calls getColumn on an object whose managed class overrides Column.
		/// It borrows the handle (DoNotTransfer), reads the managed property, and returns a new
		/// local reference for Java to own.
		/// </summary>
		private static IntPtr n_GetColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Column);
		}

		/// <summary>
		/// The id is "getColumn.()Lorg/h2/table/Column;": no arguments, returns a Column. The
		/// returned local reference is handed to GetObject with TransferLocalRef, so the wrapper
		/// owns it and releases it.
		/// </summary>
		public virtual unsafe global::Org.H2.Table.Column Column {
			[Register ("getColumn", "()Lorg/h2/table/Column;", "GetGetColumnHandler")]
			get {
				const string __id = "getColumn.()Lorg/h2/table/Column;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this,  null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetCostHandler ()
		{
			if (cb_getCost == null)
				cb_getCost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCost);
			return cb_getCost;
		}

		/// <summary>
		/// Passes the managed override's int straight back to Java. Primitive results need no
		/// handle conversion.
		/// </summary>
		private static int n_GetCost (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Cost;
		}

		/// <summary>
		/// "()I" means no arguments and an int result, so InvokeVirtualInt32Method is used and its
		/// value is returned unchanged.
		/// </summary>
		public override unsafe int Cost {
			[Register ("getCost", "()I", "GetGetCostHandler")]
			get {
				const string __id = "getCost.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this,  null);
				return __rm;
			}
		}

		private static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize == null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Same shape as n_GetCost: the managed DisplaySize int is returned directly to Java.
		/// </summary>
		private static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplaySize;
		}

		/// <summary>
		/// Reads the int from Java's getDisplaySize with the "()I" signature.
		/// </summary>
		public override unsafe int DisplaySize {
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this,  null);
				return __rm;
			}
		}

		private static Delegate GetGetOriginalColumnNameHandler ()
		{
			if (cb_getOriginalColumnName == null)
				cb_getOriginalColumnName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalColumnName);
			return cb_getOriginalColumnName;
		}

		/// <summary>
		/// Managed strings cannot cross JNI as they are. NewString makes a Java string local
		/// reference from the override's value, and Java receives that reference.
		/// </summary>
		private static IntPtr n_GetOriginalColumnName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OriginalColumnName);
		}

		/// <summary>
		/// The JNI string from Java is converted to a .NET string. TransferLocalRef lets GetString
		/// delete the local reference once it is copied.
		/// </summary>
		public virtual unsafe string OriginalColumnName {
			[Register ("getOriginalColumnName", "()Ljava/lang/String;", "GetGetOriginalColumnNameHandler")]
			get {
				const string __id = "getOriginalColumnName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this,  null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetOriginalTableAliasNameHandler ()
		{
			if (cb_getOriginalTableAliasName == null)
				cb_getOriginalTableAliasName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOriginalTableAliasName);
			return cb_getOriginalTableAliasName;
		}

		/// <summary>
		/// Same string conversion as n_GetOriginalColumnName, applied to OriginalTableAliasName.
		/// </summary>
		private static IntPtr n_GetOriginalTableAliasName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OriginalTableAliasName);
		}

		/// <summary>
		/// Reads getOriginalTableAliasName from Java and converts the result to a .NET string,
		/// taking ownership of the local reference.
		/// </summary>
		public virtual unsafe string OriginalTableAliasName {
			[Register ("getOriginalTableAliasName", "()Ljava/lang/String;", "GetGetOriginalTableAliasNameHandler")]
			get {
				const string __id = "getOriginalTableAliasName.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this,  null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision == null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPrecision);
			return cb_getPrecision;
		}

		/// <summary>
		/// Returns the managed override's long unchanged. Precision is the only 64-bit member here.
		/// </summary>
		private static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Precision;
		}

		/// <summary>
		/// Worked example: the id "getPrecision.()J" has empty parentheses, so there are no
		/// arguments, and its return code J means long. That is why InvokeVirtualInt64Method is
		/// chosen and the result type is long, not int.
		/// </summary>
		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this,  null);
				return __rm;
			}
		}

		private static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// Converts the SQL string from the managed override into a Java string for the caller.
		/// </summary>
		private static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SQL);
		}

		/// <summary>
		/// The id's "()Ljava/lang/String;" signature is what selects the object-returning invoke,
		/// followed by string conversion.
		/// </summary>
		public override unsafe string SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this,  null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Returns the managed Scale int to Java without conversion.
		/// </summary>
		private static int n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}

		/// <summary>
		/// Reads getScale as a 32-bit int, as the "()I" return code requires.
		/// </summary>
		public override unsafe int Scale {
			[Register ("getScale", "()I", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this,  null);
				return __rm;
			}
		}

		private static Delegate GetGetTableFilterHandler ()
		{
			if (cb_getTableFilter == null)
				cb_getTableFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTableFilter);
			return cb_getTableFilter;
		}

		/// <summary>
		/// Wraps the managed TableFilter result as a new local JNI reference. ToLocalJniHandle is
		/// used for object results, in the same way as in n_GetColumn.
		/// </summary>
		private static IntPtr n_GetTableFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TableFilter);
		}

		/// <summary>
		/// GetObject maps the returned Java TableFilter to a managed wrapper and takes ownership of
		/// the local reference.
		/// </summary>
		public virtual unsafe global::Org.H2.Table.TableFilter TableFilter {
			[Register ("getTableFilter", "()Lorg/h2/table/TableFilter;", "GetGetTableFilterHandler")]
			get {
				const string __id = "getTableFilter.()Lorg/h2/table/TableFilter;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this,  null);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		private static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the int from the managed Type property to Java. It is unrelated to
		/// System.Object.GetType, despite the similar name.
		/// </summary>
		private static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		/// <summary>
		/// Type here is an int read from Java's getType, not a System.Type.
		/// </summary>
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this,  null);
				return __rm;
			}
		}

		private static Delegate GetGetValue_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getValue_Lorg_h2_engine_Session_ == null)
				cb_getValue_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValue_Lorg_h2_engine_Session_);
			return cb_getValue_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Both the target and the Session argument are borrowed with DoNotTransfer, because Java
		/// still owns those references for the length of the call. The Value result goes back as a
		/// fresh local reference.
		/// </summary>
		private static IntPtr n_GetValue_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}

		/// <summary>
		/// Forwards to Java's getValue with one Session argument and wraps the returned Value.
		/// </summary>
		[Register ("getValue", "(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session is passed to Java as null. What Java does with it decides the
				// outcome.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/engine/Session;)Lorg/h2/value/Value;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the session wrapper alive until Java has returned, so its handle is not
				// released while it is in use.
				GC.KeepAlive (p0);
			}
		}

		private static Delegate GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler ()
		{
			if (cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ == null)
				cb_isEverything_Lorg_h2_expression_ExpressionVisitor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsEverything_Lorg_h2_expression_ExpressionVisitor_);
			return cb_isEverything_Lorg_h2_expression_ExpressionVisitor_;
		}

		/// <summary>
		/// Java boolean results map to bool, so the override's answer is returned as it is, with no
		/// handle work.
		/// </summary>
		private static bool n_IsEverything_Lorg_h2_expression_ExpressionVisitor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Expression.ExpressionVisitor p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionVisitor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsEverything (p0);
		}

		/// <summary>
		/// The signature ends in Z, Java's boolean code, which is why InvokeVirtualBooleanMethod is
		/// used.
		/// </summary>
		[Register ("isEverything", "(Lorg/h2/expression/ExpressionVisitor;)Z", "GetIsEverything_Lorg_h2_expression_ExpressionVisitor_Handler")]
		public override unsafe bool IsEverything (global::Org.H2.Expression.ExpressionVisitor p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEverything.(Lorg/h2/expression/ExpressionVisitor;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static Delegate GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler ()
		{
			if (cb_mapColumns_Lorg_h2_table_ColumnResolver_I == null)
				cb_mapColumns_Lorg_h2_table_ColumnResolver_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_MapColumns_Lorg_h2_table_ColumnResolver_I);
			return cb_mapColumns_Lorg_h2_table_ColumnResolver_I;
		}

		/// <summary>
		/// The resolver is fetched as the IColumnResolver interface wrapper. The int p1 arrives as
		/// a plain value and is passed on as it is.
		/// </summary>
		private static void n_MapColumns_Lorg_h2_table_ColumnResolver_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.IColumnResolver p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.IColumnResolver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MapColumns (p0, p1);
		}

		/// <summary>
		/// The signature takes (ColumnResolver, int) and returns V, meaning void. That is why
		/// InvokeVirtualVoidMethod is used.
		/// </summary>
		[Register ("mapColumns", "(Lorg/h2/table/ColumnResolver;I)V", "GetMapColumns_Lorg_h2_table_ColumnResolver_IHandler")]
		public override unsafe void MapColumns (global::Org.H2.Table.IColumnResolver p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The interface wrapper is cast to Java.Lang.Object to get its handle. Null
				// becomes a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mapColumns.(Lorg/h2/table/ColumnResolver;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static Delegate GetOptimize_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_optimize_Lorg_h2_engine_Session_ == null)
				cb_optimize_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Optimize_Lorg_h2_engine_Session_);
			return cb_optimize_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// The result is declared as the Expression base type. Callers should not assume it is an
		/// ExpressionColumn.
		/// </summary>
		private static IntPtr n_Optimize_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0));
		}

		/// <summary>
		/// Forwards to Java's optimize and wraps whatever Expression object Java returns.
		/// </summary>
		[Register ("optimize", "(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_engine_Session_Handler")]
		public override unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/engine/Session;)Lorg/h2/expression/Expression;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static Delegate GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler ()
		{
			if (cb_setEvaluatable_Lorg_h2_table_TableFilter_Z == null)
				cb_setEvaluatable_Lorg_h2_table_TableFilter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetEvaluatable_Lorg_h2_table_TableFilter_Z);
			return cb_setEvaluatable_Lorg_h2_table_TableFilter_Z;
		}

		/// <summary>
		/// Converts the TableFilter handle to its wrapper. The bool is passed straight through to
		/// the managed SetEvaluatable override.
		/// </summary>
		private static void n_SetEvaluatable_Lorg_h2_table_TableFilter_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.TableFilter p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEvaluatable (p0, p1);
		}

		/// <summary>
		/// Sends a (TableFilter, boolean) pair to Java's setEvaluatable. Nothing is returned, as
		/// the final V in the signature shows.
		/// </summary>
		[Register ("setEvaluatable", "(Lorg/h2/table/TableFilter;Z)V", "GetSetEvaluatable_Lorg_h2_table_TableFilter_ZHandler")]
		public override unsafe void SetEvaluatable (global::Org.H2.Table.TableFilter p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A bool is stored directly in the argument slot as a JNI boolean value, so no
				// handle is involved.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEvaluatable.(Lorg/h2/table/TableFilter;Z)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static Delegate GetUpdateAggregate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_updateAggregate_Lorg_h2_engine_Session_ == null)
				cb_updateAggregate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateAggregate_Lorg_h2_engine_Session_);
			return cb_updateAggregate_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Borrows the session reference and calls the managed UpdateAggregate. There is no result
		/// to convert back.
		/// </summary>
		private static void n_UpdateAggregate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.ExpressionColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Engine.Session p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateAggregate (p0);
		}

		/// <summary>
		/// Forwards to Java's updateAggregate with the session argument, using the void invoke to
		/// match the "V" return code.
		/// </summary>
		[Register ("updateAggregate", "(Lorg/h2/engine/Session;)V", "GetUpdateAggregate_Lorg_h2_engine_Session_Handler")]
		public override unsafe void UpdateAggregate (global::Org.H2.Engine.Session p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateAggregate.(Lorg/h2/engine/Session;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
