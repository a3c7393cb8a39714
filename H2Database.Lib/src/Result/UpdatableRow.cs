/*
 * Binds a Java UpdatableRow to .NET. The public constructor creates the Java object from a JDBC
 * connection and a result interface. IsUpdatable, DeleteRow, InsertRow, ReadRow and UpdateRow
 * forward to the Java methods of the same names. Value array arguments are copied into new Java
 * arrays before each call and copied back into the managed arrays afterwards, so element changes
 * made by Java reach the caller. The static n_ callbacks work the other way: Java calls a managed
 * override, and its changes to the arrays are copied back into the Java arrays.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.H2.Result;
using Org.H2.Value;

namespace Org.H2.Result {
// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.result']/class[@name='UpdatableRow']"
[global::Android.Runtime.Register("org/h2/result/UpdatableRow", DoNotGenerateAcw=true)]
public class UpdatableRow : global::Java.Lang.Object {
	/// <summary>
	/// Class binding for org/h2/result/UpdatableRow; the constructor and every method below find
	/// their Java target through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/result/UpdatableRow", typeof (UpdatableRow));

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
	/// Wraps an existing Java object, and transfer says whether this wrapper takes over the given
	/// JNI reference.
	/// </summary>
	protected UpdatableRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.result']/class[@name='UpdatableRow']/constructor[@name='UpdatableRow' and count(parameter)=2 and parameter[1][@type='org.h2.jdbc.JdbcConnection'] and parameter[2][@type='org.h2.result.ResultInterface']]"
	[Register (".ctor", "(Lorg/h2/jdbc/JdbcConnection;Lorg/h2/result/ResultInterface;)V", "")]
	public unsafe UpdatableRow (global::Org.H2.Jdbc.JdbcConnection p0, global::Org.H2.Result.IResultInterface p1)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// JNI constructor signature: a JdbcConnection and a ResultInterface in, and V because
		// constructors return nothing.
		const string __id = "(Lorg/h2/jdbc/JdbcConnection;Lorg/h2/result/ResultInterface;)V";

		// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
		// object is already attached to this instance. Returning early keeps a second Java object
		// from being created for the same wrapper.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null argument goes to Java as a null reference; the Java constructor decides what
			// happens then.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
			// GetType() is passed so that a managed subclass is created as its own type, not just
			// as UpdatableRow. Creation is split into two calls with SetHandle in between, so the
			// wrapper already holds the Java reference when FinishCreateInstance runs; keep this
			// order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// TransferLocalRef makes the wrapper take over the local reference that
			// StartCreateInstance returned.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			// Keeps both argument wrappers reachable, and so their handles valid, until the Java
			// constructor has finished with them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

	/// <summary>
	/// Delegate for Java-to-managed calls of isUpdatable; built on first request and returned
	/// unchanged afterwards.
	/// </summary>
	static Delegate cb_isUpdatable;
	static Delegate GetIsUpdatableHandler ()
	{
		if (cb_isUpdatable == null)
			cb_isUpdatable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsUpdatable));
		return cb_isUpdatable;
	}

	static bool n_IsUpdatable (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed peer without taking over the JNI reference, then reads the virtual
		// IsUpdatable so a managed override gives the answer.
		var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.UpdatableRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.IsUpdatable;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='UpdatableRow']/method[@name='isUpdatable' and count(parameter)=0]"
	public virtual unsafe bool IsUpdatable {
		[Register ("isUpdatable", "()Z", "GetIsUpdatableHandler")]
		get {
			const string __id = "isUpdatable.()Z";
			// Virtual Java call with no arguments; the boolean comes back by value.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
  }

	static Delegate cb_deleteRow_arrayLorg_h2_value_Value_;
	static Delegate GetDeleteRow_arrayLorg_h2_value_Value_Handler ()
	{
		if (cb_deleteRow_arrayLorg_h2_value_Value_ == null)
			cb_deleteRow_arrayLorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeleteRow_arrayLorg_h2_value_Value_));
		return cb_deleteRow_arrayLorg_h2_value_Value_;
	}

	static void n_DeleteRow_arrayLorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.UpdatableRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Builds a managed Value array from the Java array; because of DoNotTransfer, the Java
		// array reference still belongs to the caller.
		var p0 = (global::Org.H2.Value.Value[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
		__this.DeleteRow (p0);
		// After the managed DeleteRow returns, element changes it made are copied back into the
		// Java array so the Java caller sees them. A null array skips the copy.
		if (p0 != null)
			JNIEnv.CopyArray<global::Org.H2.Value.Value> (p0, native_p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='UpdatableRow']/method[@name='deleteRow' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value[]']]"
	[Register ("deleteRow", "([Lorg/h2/value/Value;)V", "GetDeleteRow_arrayLorg_h2_value_Value_Handler")]
	public virtual unsafe void DeleteRow (global::Org.H2.Value.Value[] p0)
	{
		// NewArray copies p0 into a new Java array local reference, and Java works on that copy
		// rather than on p0 itself.
		global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			const string __id = "deleteRow.([Lorg/h2/value/Value;)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// The copy-back sits in finally, so even if the Java call throws, p0 receives what the
			// Java method wrote and the local reference is deleted. For a null p0 both steps are
			// skipped.
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.H2.Value.Value> (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 reachable until the copy-back has finished.
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_insertRow_arrayLorg_h2_value_Value_;
	static Delegate GetInsertRow_arrayLorg_h2_value_Value_Handler ()
	{
		if (cb_insertRow_arrayLorg_h2_value_Value_ == null)
			cb_insertRow_arrayLorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_InsertRow_arrayLorg_h2_value_Value_));
		return cb_insertRow_arrayLorg_h2_value_Value_;
	}

	static void n_InsertRow_arrayLorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.UpdatableRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = (global::Org.H2.Value.Value[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
		__this.InsertRow (p0);
		// Same copy-back as in the DeleteRow callback: changes made by the managed InsertRow reach
		// the Java array.
		if (p0 != null)
			JNIEnv.CopyArray<global::Org.H2.Value.Value> (p0, native_p0);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='UpdatableRow']/method[@name='insertRow' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value[]']]"
	[Register ("insertRow", "([Lorg/h2/value/Value;)V", "GetInsertRow_arrayLorg_h2_value_Value_Handler")]
	public virtual unsafe void InsertRow (global::Org.H2.Value.Value[] p0)
	{
		// Same marshalling as DeleteRow: p0 is copied into a Java array for the call and copied
		// back into p0 in the finally block.
		global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			const string __id = "insertRow.([Lorg/h2/value/Value;)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.H2.Value.Value> (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_readRow_arrayLorg_h2_value_Value_;
	static Delegate GetReadRow_arrayLorg_h2_value_Value_Handler ()
	{
		if (cb_readRow_arrayLorg_h2_value_Value_ == null)
			cb_readRow_arrayLorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ReadRow_arrayLorg_h2_value_Value_));
		return cb_readRow_arrayLorg_h2_value_Value_;
	}

	static IntPtr n_ReadRow_arrayLorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.UpdatableRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = (global::Org.H2.Value.Value[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
		// The managed result is turned into a new Java array, which becomes the return value to
		// Java. This happens before p0's changes are copied back into the argument array.
		IntPtr __ret = JNIEnv.NewArray (__this.ReadRow (p0));
		if (p0 != null)
			JNIEnv.CopyArray<global::Org.H2.Value.Value> (p0, native_p0);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='UpdatableRow']/method[@name='readRow' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value[]']]"
	[Register ("readRow", "([Lorg/h2/value/Value;)[Lorg/h2/value/Value;", "GetReadRow_arrayLorg_h2_value_Value_Handler")]
	public virtual unsafe global::Org.H2.Value.Value[] ReadRow (global::Org.H2.Value.Value[] p0)
	{
		global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			const string __id = "readRow.([Lorg/h2/value/Value;)[Lorg/h2/value/Value;";
			// The returned Java array arrives as a JNI object reference.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray builds a new managed Value array from the Java result and releases the
			// local reference (TransferLocalRef). This array is distinct from p0; p0 is only
			// updated in place by the copy-back below.
			return (global::Org.H2.Value.Value[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Value.Value));
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.H2.Value.Value> (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			global::System.GC.KeepAlive (p0);
		}
	}

	static Delegate cb_updateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_;
	static Delegate GetUpdateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_Handler ()
	{
		if (cb_updateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_ == null)
			cb_updateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_UpdateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_));
		return cb_updateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_;
	}

	/// <summary>
	/// Each Java array is converted on its own. After the managed UpdateRow returns, each non-null
	/// array is copied back into its own Java array.
	/// </summary>
	static void n_UpdateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.UpdatableRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		var p0 = (global::Org.H2.Value.Value[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
		var p1 = (global::Org.H2.Value.Value[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
		__this.UpdateRow (p0, p1);
		if (p0 != null)
			JNIEnv.CopyArray<global::Org.H2.Value.Value> (p0, native_p0);
		if (p1 != null)
			JNIEnv.CopyArray<global::Org.H2.Value.Value> (p1, native_p1);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='UpdatableRow']/method[@name='updateRow' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value[]'] and parameter[2][@type='org.h2.value.Value[]']]"
	[Register ("updateRow", "([Lorg/h2/value/Value;[Lorg/h2/value/Value;)V", "GetUpdateRow_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_Handler")]
	public virtual unsafe void UpdateRow (global::Org.H2.Value.Value[] p0, global::Org.H2.Value.Value[] p1)
	{
		global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
		// Each argument gets its own Java array. If the same managed array is passed as both p0
		// and p1, Java still sees two separate copies.
		global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			const string __id = "updateRow.([Lorg/h2/value/Value;[Lorg/h2/value/Value;)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			if (p0 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.H2.Value.Value> (native_p0, p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			// native_p1 is copied back after native_p0. So when one managed array was passed for
			// both arguments, it ends up holding what Java left in the second array.
			if (p1 != null) {
				global::Android.Runtime.JNIEnv.CopyArray<global::Org.H2.Value.Value> (native_p1, p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps both managed arrays reachable until both copy-backs are done.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
		}
	}

}
}
