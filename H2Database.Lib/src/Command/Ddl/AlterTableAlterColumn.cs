/*
 * Exposes a Java schema command object, configured with a table, columns and expressions through
 * setters, as a managed type whose members forward across JNI. Managed calls go through the shared
 * _members table: each setter packs its argument into a stack-allocated argument array and invokes
 * the Java method by name and signature. The opposite path runs through the static n_ callbacks,
 * which Java reaches via the handler getters named in the Register attributes; each resolves the
 * managed wrapper and calls the matching virtual member, so managed overrides take effect. Either
 * constructor must bind a Java instance before Type or any setter runs, since each dispatches on
 * this object's handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Org.H2.Command.Ddl
{
	/// <summary>
	/// Ties this type to the Java class with that JNI name; DoNotGenerateAcw stops a Java wrapper
	/// class being emitted for it, as the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/h2/command/ddl/AlterTableAlterColumn", DoNotGenerateAcw=true)]
	public class AlterTableAlterColumn : global::Org.H2.Command.Ddl.SchemaCommand {
		/// <summary>
		/// One lookup table per type that resolves the Java class and the methods named by the
		/// "name.(signature)" keys used below; every key must match the Java declaration exactly or
		/// the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/AlterTableAlterColumn", typeof (AlterTableAlterColumn));

		/// <summary>
		/// Raw JNI class handle from the same peer table, internal so other bindings in this
		/// assembly can reach the class directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's peer table; hidden from the
		/// debugger and editor completion, as it is plumbing only.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class of this binding itself, taken from the peer table, and pairs with
		/// ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type handed to the peer table when it was built, so it names this
		/// binding even when the runtime object is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// that reference. The callbacks' GetObject calls can surface Java objects through this
		/// path.
		/// </summary>
		protected AlterTableAlterColumn (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", "")]
		public unsafe AlterTableAlterColumn (global::Org.H2.Engine.Session p0, global::Org.H2.Schema.Schema p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the base constructor already bound a Java object, as
			// when Java created the instance first; creating another one would leave two Java
			// objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A null argument becomes IntPtr.Zero, which Java receives as null; non-null
				// wrappers pass their existing handles, so no new references need releasing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
				// Passing the runtime type lets the peer table choose the Java class to allocate
				// when this is a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", ((object) this).GetType (), __args);
				// SetHandle must run between the start and finish steps, so that
				// FinishCreateInstance runs the Java constructor on an object already bound to
				// this wrapper; TransferLocalRef gives the wrapper ownership of the returned local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;)V", this, __args);
			} finally {
				// Keeps both argument wrappers, and thus their Java handles, from being collected
				// until the Java constructor has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate cache for Java-to-managed dispatch of getType, filled on first request.
		/// </summary>
		static Delegate cb_getType;
		/// <summary>
		/// Named in the Register attribute on Type's getter; the runtime asks for it when binding
		/// native methods for a managed subclass, and later requests reuse the cached delegate.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetType));
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed wrapper for the Java receiver without taking ownership
			// of the incoming reference, which Java still owns.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override in a managed subclass supplies the value
			// Java sees.
			return __this.Type;
		}

		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// Invokes getType virtually on the Java object, so a Java-side override decides
				// the result; null means no arguments.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
		}

		/// <summary>
		/// Same cached-delegate callback pattern as getType, here for setAddAfter.
		/// </summary>
		static Delegate cb_setAddAfter_Ljava_lang_String_;
		static Delegate GetSetAddAfter_Ljava_lang_String_Handler ()
		{
			if (cb_setAddAfter_Ljava_lang_String_ == null)
				cb_setAddAfter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAddAfter_Ljava_lang_String_));
			return cb_setAddAfter_Ljava_lang_String_;
		}

		static void n_SetAddAfter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking the reference, which
			// stays owned by the Java caller.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAddAfter (p0);
		}

		[Register ("setAddAfter", "(Ljava/lang/String;)V", "GetSetAddAfter_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAddAfter (string? p0)
		{
			// NewString creates a Java string local reference owned by this method; the finally
			// deletes it even if the Java call throws, so repeated calls do not exhaust the JNI
			// local reference table.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAddAfter.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setAddBefore, built the same way as for setAddAfter.
		/// </summary>
		static Delegate cb_setAddBefore_Ljava_lang_String_;
		static Delegate GetSetAddBefore_Ljava_lang_String_Handler ()
		{
			if (cb_setAddBefore_Ljava_lang_String_ == null)
				cb_setAddBefore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAddBefore_Ljava_lang_String_));
			return cb_setAddBefore_Ljava_lang_String_;
		}

		static void n_SetAddBefore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAddBefore (p0);
		}

		[Register ("setAddBefore", "(Ljava/lang/String;)V", "GetSetAddBefore_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAddBefore (string? p0)
		{
			// Same ownership rule as SetAddAfter: the local string reference is made here and
			// freed in the finally.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAddBefore.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setColumnsToRemove; the incoming list is typed as Column elements.
		/// </summary>
		static Delegate cb_setColumnsToRemove_Ljava_util_ArrayList_;
		static Delegate GetSetColumnsToRemove_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setColumnsToRemove_Ljava_util_ArrayList_ == null)
				cb_setColumnsToRemove_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetColumnsToRemove_Ljava_util_ArrayList_));
			return cb_setColumnsToRemove_Ljava_util_ArrayList_;
		}

		static void n_SetColumnsToRemove_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list handle as a managed IList of Column without taking
			// ownership of the reference.
			var p0 = global::Android.Runtime.JavaList<global::Org.H2.Table.Column>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetColumnsToRemove (p0);
		}

		[Register ("setColumnsToRemove", "(Ljava/util/ArrayList;)V", "GetSetColumnsToRemove_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetColumnsToRemove (global::System.Collections.Generic.IList<global::Org.H2.Table.Column?>? p0)
		{
			// The Java method is declared to take an ArrayList; ToLocalJniHandle yields a local
			// reference for p0 that this method owns and must release.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Table.Column>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setColumnsToRemove.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// Deleting the local list reference in the finally frees it whether or not the
				// Java call throws; KeepAlive holds p0 until the call is over.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setDefaultExpression, resolving the argument as an Expression
		/// wrapper.
		/// </summary>
		static Delegate cb_setDefaultExpression_Lorg_h2_expression_Expression_;
		static Delegate GetSetDefaultExpression_Lorg_h2_expression_Expression_Handler ()
		{
			if (cb_setDefaultExpression_Lorg_h2_expression_Expression_ == null)
				cb_setDefaultExpression_Lorg_h2_expression_Expression_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetDefaultExpression_Lorg_h2_expression_Expression_));
			return cb_setDefaultExpression_Lorg_h2_expression_Expression_;
		}

		static void n_SetDefaultExpression_Lorg_h2_expression_Expression_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed Expression wrapper for the Java argument without taking
			// the reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultExpression (p0);
		}

		[Register ("setDefaultExpression", "(Lorg/h2/expression/Expression;)V", "GetSetDefaultExpression_Lorg_h2_expression_Expression_Handler")]
		public virtual unsafe void SetDefaultExpression (global::Org.H2.Expression.Expression? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the wrapper's existing handle instead of a new local reference, so unlike
				// the string and list setters nothing is deleted afterward.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultExpression.(Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				// Only KeepAlive is needed here: it keeps p0's handle valid until the Java call
				// returns.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setIfNotExists; the boolean arrives as a plain value, so no
		/// wrapper lookup is done for it.
		/// </summary>
		static Delegate cb_setIfNotExists_Z;
		static Delegate GetSetIfNotExists_ZHandler ()
		{
			if (cb_setIfNotExists_Z == null)
				cb_setIfNotExists_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetIfNotExists_Z));
			return cb_setIfNotExists_Z;
		}

		static void n_SetIfNotExists_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetIfNotExists (p0);
		}

		[Register ("setIfNotExists", "(Z)V", "GetSetIfNotExists_ZHandler")]
		public virtual unsafe void SetIfNotExists (bool p0)
		{
			// A bool is passed by value and holds no reference, so this setter needs no
			// try/finally cleanup.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIfNotExists.(Z)V", this, __args);
		}

		/// <summary>
		/// Callback plumbing for setNewColumn, resolving the argument as a Column wrapper.
		/// </summary>
		static Delegate cb_setNewColumn_Lorg_h2_table_Column_;
		static Delegate GetSetNewColumn_Lorg_h2_table_Column_Handler ()
		{
			if (cb_setNewColumn_Lorg_h2_table_Column_ == null)
				cb_setNewColumn_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNewColumn_Lorg_h2_table_Column_));
			return cb_setNewColumn_Lorg_h2_table_Column_;
		}

		static void n_SetNewColumn_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNewColumn (p0);
		}

		[Register ("setNewColumn", "(Lorg/h2/table/Column;)V", "GetSetNewColumn_Lorg_h2_table_Column_Handler")]
		public virtual unsafe void SetNewColumn (global::Org.H2.Table.Column? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null clears the value on the Java side as Java null; otherwise the Column's own
				// handle is passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNewColumn.(Lorg/h2/table/Column;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setNewColumns, marshalled like setColumnsToRemove.
		/// </summary>
		static Delegate cb_setNewColumns_Ljava_util_ArrayList_;
		static Delegate GetSetNewColumns_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setNewColumns_Ljava_util_ArrayList_ == null)
				cb_setNewColumns_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNewColumns_Ljava_util_ArrayList_));
			return cb_setNewColumns_Ljava_util_ArrayList_;
		}

		static void n_SetNewColumns_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaList<global::Org.H2.Table.Column>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetNewColumns (p0);
		}

		[Register ("setNewColumns", "(Ljava/util/ArrayList;)V", "GetSetNewColumns_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetNewColumns (global::System.Collections.Generic.IList<global::Org.H2.Table.Column?>? p0)
		{
			// Same list handling as SetColumnsToRemove: a local list reference owned here and
			// deleted in the finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Table.Column>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setNewColumns.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setOldColumn, resolving the argument as a Column wrapper.
		/// </summary>
		static Delegate cb_setOldColumn_Lorg_h2_table_Column_;
		static Delegate GetSetOldColumn_Lorg_h2_table_Column_Handler ()
		{
			if (cb_setOldColumn_Lorg_h2_table_Column_ == null)
				cb_setOldColumn_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOldColumn_Lorg_h2_table_Column_));
			return cb_setOldColumn_Lorg_h2_table_Column_;
		}

		static void n_SetOldColumn_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOldColumn (p0);
		}

		[Register ("setOldColumn", "(Lorg/h2/table/Column;)V", "GetSetOldColumn_Lorg_h2_table_Column_Handler")]
		public virtual unsafe void SetOldColumn (global::Org.H2.Table.Column? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the existing Column handle or IntPtr.Zero for null; KeepAlive in the
				// finally is the only cleanup.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOldColumn.(Lorg/h2/table/Column;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setSelectivity, resolving the argument as an Expression wrapper.
		/// </summary>
		static Delegate cb_setSelectivity_Lorg_h2_expression_Expression_;
		static Delegate GetSetSelectivity_Lorg_h2_expression_Expression_Handler ()
		{
			if (cb_setSelectivity_Lorg_h2_expression_Expression_ == null)
				cb_setSelectivity_Lorg_h2_expression_Expression_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSelectivity_Lorg_h2_expression_Expression_));
			return cb_setSelectivity_Lorg_h2_expression_Expression_;
		}

		static void n_SetSelectivity_Lorg_h2_expression_Expression_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSelectivity (p0);
		}

		[Register ("setSelectivity", "(Lorg/h2/expression/Expression;)V", "GetSetSelectivity_Lorg_h2_expression_Expression_Handler")]
		public virtual unsafe void SetSelectivity (global::Org.H2.Expression.Expression? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshals the Expression exactly as SetDefaultExpression does, with no local
				// reference to release.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectivity.(Lorg/h2/expression/Expression;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback plumbing for setTable, resolving the argument as a Table wrapper.
		/// </summary>
		static Delegate cb_setTable_Lorg_h2_table_Table_;
		static Delegate GetSetTable_Lorg_h2_table_Table_Handler ()
		{
			if (cb_setTable_Lorg_h2_table_Table_ == null)
				cb_setTable_Lorg_h2_table_Table_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTable_Lorg_h2_table_Table_));
			return cb_setTable_Lorg_h2_table_Table_;
		}

		static void n_SetTable_Lorg_h2_table_Table_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAlterColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTable (p0);
		}

		[Register ("setTable", "(Lorg/h2/table/Table;)V", "GetSetTable_Lorg_h2_table_Table_Handler")]
		public virtual unsafe void SetTable (global::Org.H2.Table.Table? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Table's existing handle, or IntPtr.Zero for null, to setTable on the
				// Java object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTable.(Lorg/h2/table/Table;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
