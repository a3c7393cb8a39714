/*
 * Exposes the Java class org.h2.table.SingleColumnResolver to .NET as a wrapper object, and lets
 * Java call back into managed overrides of its members. Each member works in two directions.
 * Managed callers use a property or method that looks up the Java method by a "name.signature" id
 * through the shared _members table and invokes it over JNI. Java callers go through the handler
 * named in that member's Register attribute, which lazily builds a delegate to a static n_ method;
 * that method finds the managed wrapper for the Java object and calls the virtual member. The only
 * shared state is _members and the cached delegates.
 */
using System;
using System.Linq;
using Android;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.H2.Table {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.table']/class[@name='SingleColumnResolver']"
	[global::Android.Runtime.Register ("org/h2/table/SingleColumnResolver", DoNotGenerateAcw=true)]
	public class SingleColumnResolver : global::Java.Lang.Object, global::Org.H2.Table.IColumnResolver {
		/// <summary>
		/// Holds the JNI class binding and method-id cache for every call in this class; the class
		/// path must match the one in the Register attribute, or lookups resolve against a
		/// different Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/table/SingleColumnResolver", typeof (SingleColumnResolver));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the same binding that _members holds.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's binding, so inherited members resolve
			// against org/h2/table/SingleColumnResolver and not a parent class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base type which Java class and managed
			// type this binding belongs to, so it can tell calls on this exact type from calls on
			// a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference. Since no public constructor is declared, instances come from handles that
		/// already exist.
		/// </summary>
		protected SingleColumnResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getRowIdColumn, built on first use and then reused
		/// for later registrations.
		/// </summary>
		static Delegate cb_getRowIdColumn;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate; there is no lock, so concurrent first calls may each build
		/// one, the last assignment wins, and both forward to n_GetRowIdColumn.
		/// </summary>
		static Delegate GetGetRowIdColumnHandler ()
		{
			if (cb_getRowIdColumn == null)
				cb_getRowIdColumn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRowIdColumn);
			return cb_getRowIdColumn;
		}

		/// <summary>
		/// Runs when Java calls getRowIdColumn on an object with a managed peer. The handle is
		/// borrowed (DoNotTransfer) because the Java caller owns it, and the result goes back as a
		/// new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetRowIdColumn (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RowIdColumn);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getRowIdColumn; a managed subclass can override this, and the n_ callback
		/// routes Java calls to that override.
		/// </summary>
		public virtual unsafe global::Org.H2.Table.Column? RowIdColumn {
			[global::Android.Runtime.Register ("getRowIdColumn", "()Lorg/h2/table/Column;", "GetGetRowIdColumnHandler")]
			get {
				// The id is "javaName.jniSignature"; both parts must match the Java method
				// exactly, or the method lookup fails at call time.
				const string __id = "getRowIdColumn.()Lorg/h2/table/Column;";
				try {
					// No arguments are needed, so null is passed for the argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject, which
					// releases it after resolving the wrapper; a null Java result comes back as
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getSchemaName;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as for getRowIdColumn, here for getSchemaName.
		/// </summary>
		static Delegate GetGetSchemaNameHandler ()
		{
			if (cb_getSchemaName == null)
				cb_getSchemaName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchemaName);
			return cb_getSchemaName;
		}

		static IntPtr n_GetSchemaName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is turned into a new Java string for the Java caller to own.
			return JNIEnv.NewString (__this.SchemaName);
		}
#pragma warning restore 0169

		public virtual unsafe string? SchemaName {
			[global::Android.Runtime.Register ("getSchemaName", "()Ljava/lang/String;", "GetGetSchemaNameHandler")]
			get {
				const string __id = "getSchemaName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned Java string into a .NET string and releases the local
					// reference in the same step.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getSelect;
#pragma warning disable 0169
		static Delegate GetGetSelectHandler ()
		{
			if (cb_getSelect == null)
				cb_getSelect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelect);
			return cb_getSelect;
		}

		/// <summary>
		/// Java-side entry for getSelect; the returned Select wrapper's handle is re-exported as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetSelect (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Select);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.H2.Command.Dml.Select? Select {
			[global::Android.Runtime.Register ("getSelect", "()Lorg/h2/command/dml/Select;", "GetGetSelectHandler")]
			get {
				const string __id = "getSelect.()Lorg/h2/command/dml/Select;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the result as org.h2.command.dml.Select, the type named in the
					// signature's return part.
					return global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.Select> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getTableAlias;
#pragma warning disable 0169
		static Delegate GetGetTableAliasHandler ()
		{
			if (cb_getTableAlias == null)
				cb_getTableAlias = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableAlias);
			return cb_getTableAlias;
		}

		static IntPtr n_GetTableAlias (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns TableAlias to Java as a newly created Java string.
			return JNIEnv.NewString (__this.TableAlias);
		}
#pragma warning restore 0169

		public virtual unsafe string? TableAlias {
			[global::Android.Runtime.Register ("getTableAlias", "()Ljava/lang/String;", "GetGetTableAliasHandler")]
			get {
				const string __id = "getTableAlias.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// As with SchemaName, the Java string becomes a managed string and its local
					// reference is released.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getTableFilter;
#pragma warning disable 0169
		static Delegate GetGetTableFilterHandler ()
		{
			if (cb_getTableFilter == null)
				cb_getTableFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableFilter);
			return cb_getTableFilter;
		}

		static IntPtr n_GetTableFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the TableFilter wrapper back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.TableFilter);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.H2.Table.TableFilter? TableFilter {
			[global::Android.Runtime.Register ("getTableFilter", "()Lorg/h2/table/TableFilter;", "GetGetTableFilterHandler")]
			get {
				const string __id = "getTableFilter.()Lorg/h2/table/TableFilter;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		static Delegate cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Column[] from GetColumns into a new Java array for the Java
			// caller.
			return JNIEnv.NewArray (__this.GetColumns ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getColumns", "()[Lorg/h2/table/Column;", "GetGetColumnsHandler")]
		public virtual unsafe global::Org.H2.Table.Column [] GetColumns ()
		{
			const string __id = "getColumns.()[Lorg/h2/table/Column;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The signature's "[L...;" return is a Java object array, so GetArray builds a
				// managed Column[] of wrappers with the element type given explicitly and consumes
				// the local reference.
				return (global::Org.H2.Table.Column[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Table.Column));
			} finally {
			}
		}

		static Delegate cb_getSystemColumns;
#pragma warning disable 0169
		static Delegate GetGetSystemColumnsHandler ()
		{
			if (cb_getSystemColumns == null)
				cb_getSystemColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemColumns);
			return cb_getSystemColumns;
		}

		static IntPtr n_GetSystemColumns (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same array conversion as for getColumns, applied to the system columns.
			return JNIEnv.NewArray (__this.GetSystemColumns ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSystemColumns", "()[Lorg/h2/table/Column;", "GetGetSystemColumnsHandler")]
		public virtual unsafe global::Org.H2.Table.Column [] GetSystemColumns ()
		{
			const string __id = "getSystemColumns.()[Lorg/h2/table/Column;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Turns the Java Column[] into a managed array, as GetColumns does.
				return (global::Org.H2.Table.Column[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Table.Column));
			} finally {
			}
		}

		static Delegate cb_getValue_Lorg_h2_table_Column_;
#pragma warning disable 0169
		static Delegate GetGetValue_Lorg_h2_table_Column_Handler ()
		{
			if (cb_getValue_Lorg_h2_table_Column_ == null)
				cb_getValue_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetValue_Lorg_h2_table_Column_);
			return cb_getValue_Lorg_h2_table_Column_;
		}

		/// <summary>
		/// Java-side entry for getValue; it resolves both the instance and the Column argument from
		/// borrowed handles before calling the managed override.
		/// </summary>
		static IntPtr n_GetValue_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The "!" only silences nullability warnings; a zero handle from Java still resolves
			// to null here.
			global::Org.H2.Table.Column? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetValue (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getValue", "(Lorg/h2/table/Column;)Lorg/h2/value/Value;", "GetGetValue_Lorg_h2_table_Column_Handler")]
		public virtual unsafe global::Org.H2.Value.Value? GetValue (global::Org.H2.Table.Column? p0)
		{
			const string __id = "getValue.(Lorg/h2/table/Column;)Lorg/h2/value/Value;";
			try {
				// One stack slot holds the single JNI argument, and it lives only for the duration
				// of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null column is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so its handle cannot be
				// released by collection while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_;
#pragma warning disable 0169
		static Delegate GetOptimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_Handler ()
		{
			if (cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_ == null)
				cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_);
			return cb_optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_;
		}

		/// <summary>
		/// Java-side entry for optimize; the arguments are resolved in signature order,
		/// ExpressionColumn first and then Column.
		/// </summary>
		static IntPtr n_Optimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Table.SingleColumnResolver __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.SingleColumnResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.ExpressionColumn? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.ExpressionColumn> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.Column? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Optimize (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("optimize", "(Lorg/h2/expression/ExpressionColumn;Lorg/h2/table/Column;)Lorg/h2/expression/Expression;", "GetOptimize_Lorg_h2_expression_ExpressionColumn_Lorg_h2_table_Column_Handler")]
		public virtual unsafe global::Org.H2.Expression.Expression? Optimize (global::Org.H2.Expression.ExpressionColumn? p0, global::Org.H2.Table.Column? p1)
		{
			const string __id = "optimize.(Lorg/h2/expression/ExpressionColumn;Lorg/h2/table/Column;)Lorg/h2/expression/Expression;";
			try {
				// Two argument slots, filled in the order the signature lists: slot 0 is the
				// ExpressionColumn and slot 1 is the Column. Swapping them would pass mismatched
				// types to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the general Expression type from the signature's return
				// part.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument wrappers are kept alive past the Java call, so neither handle is
				// freed while Java reads it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
