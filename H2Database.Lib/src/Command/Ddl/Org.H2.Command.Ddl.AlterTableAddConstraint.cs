/*
 * Lets .NET code create and drive a Java AlterTableAddConstraint object (org/h2/command/ddl)
 * through JNI, so C# can configure a command that adds a constraint to a table. Each public member
 * packs its arguments into JNI argument values and calls the Java method through the shared static
 * _members table, keyed by a name-plus-signature string. The paired static n_ methods handle the
 * reverse direction: when Java calls one of these methods on an object whose managed type
 * overrides it, the handler named in the Register attribute supplies a cached delegate that finds
 * the managed peer and calls the C# member. Every call passes this object's handle, so the object
 * must first be built by the public constructor or wrapped from an existing reference by the
 * protected one.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using System.Runtime.CompilerServices;

namespace Org.H2.Command.Ddl
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']"
	[global::Android.Runtime.Register ("org/h2/command/ddl/AlterTableAddConstraint", DoNotGenerateAcw=true)]
	public class AlterTableAddConstraint : global::Org.H2.Command.Ddl.SchemaCommand {
		/// <summary>
		/// Raw JNI class handle, taken from the peer type that _members resolved for the registered
		/// class name rather than looked up separately.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static member table to the base class, so inherited members resolve
		/// methods against this Java class rather than the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses this class handle and the managed type below to decide whether a
		/// call reaches exactly this type or a managed subclass of it.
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
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected AlterTableAddConstraint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/constructor[@name='AlterTableAddConstraint' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Session'] and parameter[2][@type='org.h2.schema.Schema'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;Z)V", "")]
		public unsafe AlterTableAddConstraint (global::Org.H2.Engine.Session p0, global::Org.H2.Schema.Schema p1, bool p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature taking a session, a schema and a boolean; the same string
			// is passed to both the start and the finish step below, so they resolve the same
			// constructor.
			const string __id = "(Lorg/h2/engine/Session;Lorg/h2/schema/Schema;Z)V";

			// The base constructor was given IntPtr.Zero, so a non-zero handle here means a Java
			// object is already bound to this peer, and creating a second one would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Three slots, one per Java parameter, allocated on the stack for the length of
				// the call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument becomes a zero handle, which the Java side receives as
				// null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The boolean is passed by value, so unlike the two object arguments it needs no
				// keep-alive below.
				__args [2] = new JniArgumentValue (p2);
				// Passing the runtime type lets a managed subclass get its own Java class instead
				// of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes ownership of the new local reference, so this peer, not the caller, is
				// responsible for releasing it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only in this second step, after the handle is set, so
				// any callback it makes into managed code can already find this peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles went into the argument array, so both objects are kept
				// reachable until the JNI call has returned; without this the collector could
				// finalize them mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate, created lazily the first time the runtime asks for the getType
		/// handler.
		/// </summary>
		private static Delegate cb_getType;

		/// <summary>
		/// Named in the Register attribute on Type; the runtime calls it to obtain the delegate it
		/// binds to the Java method, and the null check means later calls reuse the same delegate.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Entry point for Java calling getType on an object that has a managed peer; the result is
		/// the managed Type property, which a subclass may override.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling Java frame; this only
			// looks up or wraps the peer.
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}

		/// <summary>
		/// Reads the command type code from the Java object; the int is returned unchanged, with no
		/// managed mapping.
		/// </summary>
		public override unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
			
				// No arguments, so null is passed in place of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		private static Delegate cb_getIndexColumns;

		static Delegate GetGetIndexColumnsHandler ()
		{
			if (cb_getIndexColumns == null)
				cb_getIndexColumns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndexColumns);
			return cb_getIndexColumns;
		}

		/// <summary>
		/// Returns a new Java array built from the managed result, so a managed override of
		/// GetIndexColumns can answer a Java caller.
		/// </summary>
		static IntPtr n_GetIndexColumns (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetIndexColumns ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='getIndexColumns' and count(parameter)=0]"
		[Register ("getIndexColumns", "()[Lorg/h2/table/IndexColumn;", "GetGetIndexColumnsHandler")]
		public virtual unsafe global::Org.H2.Table.IndexColumn[] GetIndexColumns ()
		{
			// The signature string ends in the array type, and the lookup must match it exactly or
			// the method cannot be resolved.
			const string __id = "getIndexColumns.()[Lorg/h2/table/IndexColumn;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the returned Java array into a managed IndexColumn array and, with
			// TransferLocalRef, releases the local reference afterwards, so repeated calls do not
			// accumulate references.
			return (global::Org.H2.Table.IndexColumn[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Table.IndexColumn));
		}

		private static Delegate cb_setCheckExisting_Z;

		static Delegate GetSetCheckExisting_ZHandler ()
		{
			if (cb_setCheckExisting_Z == null)
				cb_setCheckExisting_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCheckExisting_Z);
			return cb_setCheckExisting_Z;
		}

		/// <summary>
		/// Boolean arrives already as a managed value, so only the target peer has to be resolved
		/// before forwarding.
		/// </summary>
		static void n_SetCheckExisting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCheckExisting (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setCheckExisting' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setCheckExisting", "(Z)V", "GetSetCheckExisting_ZHandler")]
		public virtual unsafe void SetCheckExisting (bool p0)
		{
			const string __id = "setCheckExisting.(Z)V";
			
			// One argument slot holding the flag by value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		private static Delegate cb_setCheckExpression_Lorg_h2_expression_Expression_;

		static Delegate GetSetCheckExpression_Lorg_h2_expression_Expression_Handler ()
		{
			if (cb_setCheckExpression_Lorg_h2_expression_Expression_ == null)
				cb_setCheckExpression_Lorg_h2_expression_Expression_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCheckExpression_Lorg_h2_expression_Expression_);
			return cb_setCheckExpression_Lorg_h2_expression_Expression_;
		}

		/// <summary>
		/// Both the target and the expression argument are looked up as managed peers before the
		/// managed override is called.
		/// </summary>
		static void n_SetCheckExpression_Lorg_h2_expression_Expression_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer keeps the Java caller's reference intact; a zero handle here yields a
			// null expression.
			global::Org.H2.Expression.Expression p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCheckExpression (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setCheckExpression' and count(parameter)=1 and parameter[1][@type='org.h2.expression.Expression']]"
		[Register ("setCheckExpression", "(Lorg/h2/expression/Expression;)V", "GetSetCheckExpression_Lorg_h2_expression_Expression_Handler")]
		public virtual unsafe void SetCheckExpression (global::Org.H2.Expression.Expression p0)
		{
			const string __id = "setCheckExpression.(Lorg/h2/expression/Expression;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reads the handle of the Java object behind the
				// expression; null is sent as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the expression reachable until the Java call has returned, since only its
				// raw handle was passed.
				GC.KeepAlive (p0);
			}
		}

		private static Delegate cb_setComment_Ljava_lang_String_;

		static Delegate GetSetComment_Ljava_lang_String_Handler ()
		{
			if (cb_setComment_Ljava_lang_String_ == null)
				cb_setComment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetComment_Ljava_lang_String_);
			return cb_setComment_Ljava_lang_String_;
		}

		static void n_SetComment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// caller's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetComment (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setComment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setComment", "(Ljava/lang/String;)V", "GetSetComment_Ljava_lang_String_Handler")]
		public virtual unsafe void SetComment (string p0)
		{
			const string __id = "setComment.(Ljava/lang/String;)V";
			// Creates a Java string holding a copy of the text as a local reference, which has to
			// be released once the call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally releases the local reference even when the Java method
				// throws, so failed calls do not use up local reference slots.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate cb_setConstraintName_Ljava_lang_String_;

		static Delegate GetSetConstraintName_Ljava_lang_String_Handler ()
		{
			if (cb_setConstraintName_Ljava_lang_String_ == null)
				cb_setConstraintName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConstraintName_Ljava_lang_String_);
			return cb_setConstraintName_Ljava_lang_String_;
		}

		static void n_SetConstraintName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetConstraintName (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setConstraintName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setConstraintName", "(Ljava/lang/String;)V", "GetSetConstraintName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetConstraintName (string p0)
		{
			const string __id = "setConstraintName.(Ljava/lang/String;)V";
			// Same string handling as SetComment: a temporary Java copy of the name that lives
			// only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate cb_setDeleteAction_I;

		static Delegate GetSetDeleteAction_IHandler ()
		{
			if (cb_setDeleteAction_I == null)
				cb_setDeleteAction_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDeleteAction_I);
			return cb_setDeleteAction_I;
		}

		static void n_SetDeleteAction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDeleteAction (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setDeleteAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDeleteAction", "(I)V", "GetSetDeleteAction_IHandler")]
		public virtual unsafe void SetDeleteAction (int p0)
		{
			const string __id = "setDeleteAction.(I)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int action code is passed through unchanged; no range check is made on the
			// managed side.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		private static Delegate cb_setIndex_Lorg_h2_index_Index_;

		static Delegate GetSetIndex_Lorg_h2_index_Index_Handler ()
		{
			if (cb_setIndex_Lorg_h2_index_Index_ == null)
				cb_setIndex_Lorg_h2_index_Index_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIndex_Lorg_h2_index_Index_);
			return cb_setIndex_Lorg_h2_index_Index_;
		}

		static void n_SetIndex_Lorg_h2_index_Index_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java index is surfaced through the IIndex interface rather than a concrete
			// class.
			global::Org.H2.Index.IIndex p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetIndex (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setIndex' and count(parameter)=1 and parameter[1][@type='org.h2.index.Index']]"
		[Register ("setIndex", "(Lorg/h2/index/Index;)V", "GetSetIndex_Lorg_h2_index_Index_Handler")]
		public virtual unsafe void SetIndex (global::Org.H2.Index.IIndex p0)
		{
			const string __id = "setIndex.(Lorg/h2/index/Index;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires any non-null IIndex passed here to be a Java.Lang.Object;
				// another implementation makes the cast throw InvalidCastException before the Java
				// call is made.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static Delegate cb_setIndexColumns_arrayLorg_h2_table_IndexColumn_;

		static Delegate GetSetIndexColumns_arrayLorg_h2_table_IndexColumn_Handler ()
		{
			if (cb_setIndexColumns_arrayLorg_h2_table_IndexColumn_ == null)
				cb_setIndexColumns_arrayLorg_h2_table_IndexColumn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetIndexColumns_arrayLorg_h2_table_IndexColumn_);
			return cb_setIndexColumns_arrayLorg_h2_table_IndexColumn_;
		}

		static void n_SetIndexColumns_arrayLorg_h2_table_IndexColumn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed array from the Java array handed in by the Java caller.
			global::Org.H2.Table.IndexColumn[] p0 = (global::Org.H2.Table.IndexColumn[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Table.IndexColumn));
			__this.SetIndexColumns (p0);
			// After the managed override returns, its changes to the array elements are copied
			// back into the Java caller's array, so both sides see the same contents.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setIndexColumns' and count(parameter)=1 and parameter[1][@type='org.h2.table.IndexColumn[]']]"
		[Register ("setIndexColumns", "([Lorg/h2/table/IndexColumn;)V", "GetSetIndexColumns_arrayLorg_h2_table_IndexColumn_Handler")]
		public virtual unsafe void SetIndexColumns (global::Org.H2.Table.IndexColumn[] p0)
		{
			const string __id = "setIndexColumns.([Lorg/h2/table/IndexColumn;)V";
			// Builds a temporary Java array holding the managed elements, because Java cannot read
			// a managed array directly.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// With a null argument, the copy-back and release below are both skipped.
				if (p0 != null) {
					// Copies back changes the Java method made to the array, so for example if it
					// replaced element 0, the caller's p0[0] now holds that new value.
					JNIEnv.CopyArray (native_p0, p0);
					// Released only after the copy-back, since the copy still needs the Java
					// array.
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array and its element peers alive until the JNI work above is
				// complete.
				GC.KeepAlive (p0);
			}
		}

		private static Delegate cb_setPrimaryKeyHash_Z;

		static Delegate GetSetPrimaryKeyHash_ZHandler ()
		{
			if (cb_setPrimaryKeyHash_Z == null)
				cb_setPrimaryKeyHash_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPrimaryKeyHash_Z);
			return cb_setPrimaryKeyHash_Z;
		}

		static void n_SetPrimaryKeyHash_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPrimaryKeyHash (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setPrimaryKeyHash' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPrimaryKeyHash", "(Z)V", "GetSetPrimaryKeyHash_ZHandler")]
		public virtual unsafe void SetPrimaryKeyHash (bool p0)
		{
			const string __id = "setPrimaryKeyHash.(Z)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Flag passed by value through the same one-slot pattern as SetCheckExisting.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		private static Delegate cb_setRefIndex_Lorg_h2_index_Index_;

		static Delegate GetSetRefIndex_Lorg_h2_index_Index_Handler ()
		{
			if (cb_setRefIndex_Lorg_h2_index_Index_ == null)
				cb_setRefIndex_Lorg_h2_index_Index_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRefIndex_Lorg_h2_index_Index_);
			return cb_setRefIndex_Lorg_h2_index_Index_;
		}

		static void n_SetRefIndex_Lorg_h2_index_Index_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the referenced-index argument the same way as SetIndex, as an IIndex peer
			// without taking ownership.
			global::Org.H2.Index.IIndex p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRefIndex (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setRefIndex' and count(parameter)=1 and parameter[1][@type='org.h2.index.Index']]"
		[Register ("setRefIndex", "(Lorg/h2/index/Index;)V", "GetSetRefIndex_Lorg_h2_index_Index_Handler")]
		public virtual unsafe void SetRefIndex (global::Org.H2.Index.IIndex p0)
		{
			const string __id = "setRefIndex.(Lorg/h2/index/Index;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same cast precondition as SetIndex: a non-null argument must be backed by a
				// Java.Lang.Object.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		private static Delegate cb_setRefIndexColumns_arrayLorg_h2_table_IndexColumn_;

		static Delegate GetSetRefIndexColumns_arrayLorg_h2_table_IndexColumn_Handler ()
		{
			if (cb_setRefIndexColumns_arrayLorg_h2_table_IndexColumn_ == null)
				cb_setRefIndexColumns_arrayLorg_h2_table_IndexColumn_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRefIndexColumns_arrayLorg_h2_table_IndexColumn_);
			return cb_setRefIndexColumns_arrayLorg_h2_table_IndexColumn_;
		}

		static void n_SetRefIndexColumns_arrayLorg_h2_table_IndexColumn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same two-way array handling as the index-columns callback, here applied to the
			// referenced columns.
			global::Org.H2.Table.IndexColumn[] p0 = (global::Org.H2.Table.IndexColumn[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Table.IndexColumn));
			__this.SetRefIndexColumns (p0);
			// Copy-back keeps the Java caller's array in step with whatever the managed override
			// changed.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setRefIndexColumns' and count(parameter)=1 and parameter[1][@type='org.h2.table.IndexColumn[]']]"
		[Register ("setRefIndexColumns", "([Lorg/h2/table/IndexColumn;)V", "GetSetRefIndexColumns_arrayLorg_h2_table_IndexColumn_Handler")]
		public virtual unsafe void SetRefIndexColumns (global::Org.H2.Table.IndexColumn[] p0)
		{
			const string __id = "setRefIndexColumns.([Lorg/h2/table/IndexColumn;)V";
			// Temporary Java array copied from the managed referenced columns.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back then release, in that order, and only when an array was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		private static Delegate cb_setRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_;

		static Delegate GetSetRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_Handler ()
		{
			if (cb_setRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_ == null)
				cb_setRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_);
			return cb_setRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_;
		}

		static void n_SetRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both parameters are resolved before the call: the schema as a managed peer and the
			// name as a managed string.
			global::Org.H2.Schema.Schema p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Schema.Schema> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetRefTableName (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setRefTableName' and count(parameter)=2 and parameter[1][@type='org.h2.schema.Schema'] and parameter[2][@type='java.lang.String']]"
		[Register ("setRefTableName", "(Lorg/h2/schema/Schema;Ljava/lang/String;)V", "GetSetRefTableName_Lorg_h2_schema_Schema_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRefTableName (global::Org.H2.Schema.Schema p0, string p1)
		{
			const string __id = "setRefTableName.(Lorg/h2/schema/Schema;Ljava/lang/String;)V";
			// Only the string needs a temporary local reference; the schema already has a handle
			// of its own.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Schema extends the Java object base type directly, so its handle is read without
				// a cast; null becomes a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the temporary name string and then keeps the schema alive until this
				// point, covering the whole Java call.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		private static Delegate cb_setTableName_Ljava_lang_String_;

		static Delegate GetSetTableName_Ljava_lang_String_Handler ()
		{
			if (cb_setTableName_Ljava_lang_String_ == null)
				cb_setTableName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTableName_Ljava_lang_String_);
			return cb_setTableName_Ljava_lang_String_;
		}

		static void n_SetTableName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTableName (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setTableName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTableName", "(Ljava/lang/String;)V", "GetSetTableName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTableName (string p0)
		{
			const string __id = "setTableName.(Ljava/lang/String;)V";
			// Temporary Java copy of the table name, released in the finally block below even when
			// the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		private static Delegate cb_setUpdateAction_I;

		static Delegate GetSetUpdateAction_IHandler ()
		{
			if (cb_setUpdateAction_I == null)
				cb_setUpdateAction_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUpdateAction_I);
			return cb_setUpdateAction_I;
		}

		static void n_SetUpdateAction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Command.Ddl.AlterTableAddConstraint __this = global::Java.Lang.Object.GetObject<global::Org.H2.Command.Ddl.AlterTableAddConstraint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUpdateAction (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.command.ddl']/class[@name='AlterTableAddConstraint']/method[@name='setUpdateAction' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setUpdateAction", "(I)V", "GetSetUpdateAction_IHandler")]
		public virtual unsafe void SetUpdateAction (int p0)
		{
			const string __id = "setUpdateAction.(I)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The update action code goes to Java unchanged, in the same way as SetDeleteAction.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// One member table shared by every instance and member of this class; it binds the JNI
		/// class name to this managed type and caches the method IDs found through the __id
		/// strings, so each lookup is done once and reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/ddl/AlterTableAddConstraint", typeof (AlterTableAddConstraint));
	}
}
