/*
 * Exposes the Java class org/h2/command/dml/SelectListColumnResolver to .NET as a peer type that
 * implements IColumnResolver, so each Java method can be called in both directions. Managed calls
 * go through the public virtual members. Each one invokes the Java method by a "name.signature"
 * key on the shared static _members table and wraps the returned local reference as a managed
 * object. Calls from Java into a managed override arrive at a static n_ callback. The handler
 * named in each Register attribute supplies that callback as a delegate, created on first use and
 * cached in a cb_ field. The callback finds the managed peer for the Java this, calls the public
 * member, and turns its result back into a JNI handle.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.H2.Command.Dml;
using Org.H2.Expression;
using Org.H2.Table;
using Org.H2.Value;

namespace Org.H2.Command.Dml
{
    /// <summary>
    /// The Register attribute ties this type to its Java class name. DoNotGenerateAcw=true means no
    /// Java wrapper class is produced for it, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.Register ("org/h2/command/dml/SelectListColumnResolver", DoNotGenerateAcw=true)]
	public class SelectListColumnResolver : global::Java.Lang.Object, global::Org.H2.Table.IColumnResolver {
		/// <summary>
		/// Holds one cached marshalling delegate per Java method that can call back into managed
		/// code. Each stays null until its Get...Handler first runs and is then reused from that
		/// static field.
		/// </summary>
		static Delegate? cb_getRowIdColumn;
		static Delegate? cb_getSchemaName;
		static Delegate? cb_getSelect;
		static Delegate? cb_getTableAlias;
		static Delegate? cb_getTableFilter;
		static Delegate? cb_getColumns;
		static Delegate? cb_getSystemColumns;
		static Delegate? cb_getValue_Lorg_h2_table_Column_;
		static Delegate? cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_;
		/// <summary>
		/// Raw JNI handle of the bound Java class, read from _members for use by other binding code
		/// in this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Returns the shared member table, so the base class resolves methods and fields against
		/// this Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that this binding
		/// stands for. The base class compares them with the instance to tell a plain peer from a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this peer takes over the given
		/// reference. This type offers no way to create a new Java instance from managed code.
		/// </summary>
		protected SelectListColumnResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds the n_GetRowIdColumn delegate on the first call and returns the same cached
		/// delegate on later calls.
		/// </summary>
		private static  Delegate GetGetRowIdColumnHandler ()
		{
			if (cb_getRowIdColumn == null)
				cb_getRowIdColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRowIdColumn);
			return cb_getRowIdColumn;
		}

		/// <summary>
		/// Entry point for Java calls to getRowIdColumn. DoNotTransfer is used because the caller
		/// still owns native__this. The managed RowIdColumn result goes back as a new local JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetRowIdColumn (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RowIdColumn);
		}

		public virtual unsafe global::Org.H2.Table.Column RowIdColumn {
			[global::Android.Runtime.Register ("getRowIdColumn", "()Lorg/h2/table/Column;", "GetGetRowIdColumnHandler")]
			get {
				// Calls the Java getter virtually with no arguments. TransferLocalRef hands the
				// local reference returned by JNI over to the wrapper, and the ! only silences the
				// nullable warning.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRowIdColumn.()Lorg/h2/table/Column;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		private static  Delegate GetGetSchemaNameHandler ()
		{
			if (cb_getSchemaName == null)
				cb_getSchemaName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemaName);
			return cb_getSchemaName;
		}

		static IntPtr n_GetSchemaName (IntPtr jnienv, IntPtr native__this)
		{
			// JNIEnv.NewString copies the managed string into a new Java string handle for the
			// Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SchemaName);
		}

		public virtual unsafe string SchemaName {
			[global::Android.Runtime.Register ("getSchemaName", "()Ljava/lang/String;", "GetGetSchemaNameHandler")]
			get {
				// GetString converts the Java string result to a managed string and takes over the
				// local reference it came in.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSchemaName.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		private static  Delegate GetGetSelectHandler ()
		{
			if (cb_getSelect == null)
				cb_getSelect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelect);
			return cb_getSelect;
		}

		static IntPtr n_GetSelect (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Select);
		}

		public virtual unsafe global::Org.H2.Command.Dml.Select Select {
			[global::Android.Runtime.Register ("getSelect", "()Lorg/h2/command/dml/Select;", "GetGetSelectHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.Select> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelect.()Lorg/h2/command/dml/Select;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		private static  Delegate GetGetTableAliasHandler ()
		{
			if (cb_getTableAlias == null)
				cb_getTableAlias = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableAlias);
			return cb_getTableAlias;
		}

		static IntPtr n_GetTableAlias (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TableAlias);
		}

		public virtual unsafe string TableAlias {
			[global::Android.Runtime.Register ("getTableAlias", "()Ljava/lang/String;", "GetGetTableAliasHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTableAlias.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		private static  Delegate GetGetTableFilterHandler ()
		{
			if (cb_getTableFilter == null)
				cb_getTableFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableFilter);
			return cb_getTableFilter;
		}

		static IntPtr n_GetTableFilter (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.TableFilter);
		}

		public virtual unsafe global::Org.H2.Table.TableFilter TableFilter {
			[global::Android.Runtime.Register ("getTableFilter", "()Lorg/h2/table/TableFilter;", "GetGetTableFilterHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTableFilter.()Lorg/h2/table/TableFilter;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		private static  Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			// NewArray builds a Java Column[] from the managed array so the Java caller receives a
			// Java array.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetColumns ());
		}

		[global::Android.Runtime.Register ("getColumns", "()[Lorg/h2/table/Column;", "GetGetColumnsHandler")]
		public virtual unsafe global::Org.H2.Table.Column[] GetColumns ()
		{
			// GetArray turns the Java Column[] into a managed array, with typeof(Column) choosing
			// the element type. The cast is needed because GetArray returns a general
			// System.Array.
			return (global::Org.H2.Table.Column[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getColumns.()[Lorg/h2/table/Column;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Table.Column));
		}

		private static  Delegate GetGetSystemColumnsHandler ()
		{
			if (cb_getSystemColumns == null)
				cb_getSystemColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemColumns);
			return cb_getSystemColumns;
		}

		static IntPtr n_GetSystemColumns (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSystemColumns ());
		}

		[global::Android.Runtime.Register ("getSystemColumns", "()[Lorg/h2/table/Column;", "GetGetSystemColumnsHandler")]
		public virtual unsafe global::Org.H2.Table.Column[] GetSystemColumns ()
		{
			return (global::Org.H2.Table.Column[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSystemColumns.()[Lorg/h2/table/Column;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Table.Column));
		}

		private static  Delegate GetGetValue_Lorg_h2_table_Column_Handler ()
		{
			if (cb_getValue_Lorg_h2_table_Column_ == null)
				cb_getValue_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_table_Column_);
			return cb_getValue_Lorg_h2_table_Column_;
		}

		/// <summary>
		/// Callback for Java's getValue. Both this and the Column argument are looked up without
		/// taking ownership, since those references belong to the JNI caller.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Dml.SelectListColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// p0 is null when Java passes null, and it is handed on unchanged.
			global::Org.H2.Table.Column? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetValue (p0));
		}

		/// <summary>
		/// Forwards to Java getValue with one object argument and wraps the Value it returns.
		/// </summary>
		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/table/Column;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_table_Column_Handler")]
		public virtual unsafe global::Org.H2.Value.Value GetValue (global::Org.H2.Table.Column? p0)
		{
			try {
				// stackalloc keeps the JNI argument array on the stack. Its size of one matches
				// the single parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Column becomes IntPtr.Zero, which JNI reads as a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getValue.(Lorg/h2/table/Column;)Lorg/h2/value/Value;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs in finally, so p0 stays reachable until the Java call returns or throws.
				// This keeps the handle stored in __args from being finalized mid-call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same lazy cache as the other handlers, but it uses the marshaller type for two object
		/// arguments and an object result.
		/// </summary>
		private static  Delegate GetOptimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_Handler ()
		{
			if (cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_ == null)
				cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_);
			return cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_;
		}

		/// <summary>
		/// Java's optimize arrives here with two object arguments, each looked up without
		/// ownership. The managed Optimize result is returned as a local reference.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Command.Dml.SelectListColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectListColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionColumn? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.Column? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Optimize (p0, p1));
		}

		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/expression/ExpressionColumn;Lorg/h2/table/Column;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_Handler")]
		public virtual unsafe global::Org.H2.Expression.Expression Optimize (global::Org.H2.Expression.ExpressionColumn? p0, global::Org.H2.Table.Column? p1)
		{
			try {
				// The two slots follow the order of the Java signature, the ExpressionColumn first
				// and then the Column. Swapping them would pass Java arguments of the wrong types.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("optimize.(Lorg/h2/expression/ExpressionColumn;Lorg/h2/table/Column;)Lorg/h2/expression/Expression;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments are kept alive until the Java call has finished, even when it
				// throws.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared JNI lookup table keyed by the Java class name, against which the "name.signature"
		/// ids above are resolved. It is declared last, but members read it only when called, after
		/// static initialization has set it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/dml/SelectListColumnResolver", typeof (SelectListColumnResolver));
	}
}
