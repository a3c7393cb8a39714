/*
 * Exposes the Java class org.h2.result.ResultTempTable to .NET as a wrapper object that implements
 * IResultExternal. Each public method converts its managed arguments to JNI references and calls
 * the Java method of the same name through the shared _members table, keyed by name and JNI
 * signature. It then converts the result back and frees temporary references. Each method also has
 * a static delegate field, a handler getter and an n_ callback, which together let Java reach a
 * managed override: the callback wraps the Java object and arguments, calls the virtual method,
 * and converts its result back to JNI. The one constructor wraps an existing Java reference rather
 * than creating a Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Result {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']"
	[global::Android.Runtime.Register ("org/h2/result/ResultTempTable", DoNotGenerateAcw=true)]
	public class ResultTempTable : global::Java.Lang.Object, global::Org.H2.Result.IResultExternal {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='addRow' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value[]']]"
		[global::Android.Runtime.Register ("addRow", "([Lorg/h2/value/Value;)I", "GetAddRow_arrayLorg_h2_value_Value_Handler")]
		public unsafe virtual int AddRow (global::Org.H2.Value.Value[] p0)
		{
			// The key is the Java method name, a dot and its JNI signature; _members resolves the
			// Java method by it, so it has to keep matching the signature in the Register
			// attribute.
			const string __id = "addRow.([Lorg/h2/value/Value;)I";
			// Copies the managed row into a new Java Value array held as a local reference; Java
			// works on this copy, not on p0 itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// One JNI argument slot on the stack holding the array handle; the buffer lives
				// only for this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Calls Java addRow and returns its int unchanged; for a managed subclass the
				// runtime calls this class's Java implementation non-virtually, so an override
				// that calls base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Java may have written into the array, so its elements are copied back into p0
				// before the local reference is released; with a null row neither step runs.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the Java call and the copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate for the n_ callback, created on first request and then reused.
		/// </summary>
		static Delegate? cb_addRow_arrayLorg_h2_value_Value_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute; the runtime calls it to get the delegate it binds as
		/// the Java native method when a managed subclass overrides AddRow.
		/// </summary>
		static Delegate GetAddRow_arrayLorg_h2_value_Value_Handler ()
		{
			// CreateDelegate wraps the callback so managed exceptions are handled at the JNI
			// boundary instead of unwinding into Java frames.
			if (cb_addRow_arrayLorg_h2_value_Value_ is null)
				cb_addRow_arrayLorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddRow_arrayLorg_h2_value_Value_);
			return cb_addRow_arrayLorg_h2_value_Value_;
		}

		/// <summary>
		/// Entry point from Java: wraps the Java object without taking ownership of its handle,
		/// turns the JNI array into a managed Value array, and calls the virtual AddRow so an
		/// override runs.
		/// </summary>
		static int n_AddRow_arrayLorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value[] p0 = (global::Org.H2.Value.Value[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
			var __ret = __this.AddRow (p0);
			// Reverse of the copy in AddRow: element changes made by the managed override are
			// written back into the caller's Java array.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='addRows' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("addRows", "(Ljava/util/ArrayList;)I", "GetAddRows_Ljava_util_ArrayList_Handler")]
		public unsafe virtual int AddRows (global::System.Collections.Generic.IList<global::Org.H2.Value.Value[]>? p0)
		{
			const string __id = "addRows.(Ljava/util/ArrayList;)I";
			// Converts the managed list into a Java ArrayList local reference for the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Value.Value[]>.ToLocalJniHandle (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Returns the int from Java addRows unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Unlike the array methods, nothing is copied back, and the local reference is
				// released whether or not p0 is null.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_addRows_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetAddRows_Ljava_util_ArrayList_Handler ()
		{
			if (cb_addRows_Ljava_util_ArrayList_ is null)
				cb_addRows_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_AddRows_Ljava_util_ArrayList_);
			return cb_addRows_Ljava_util_ArrayList_;
		}

		static int n_AddRows_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java list handle is wrapped as a managed IList without taking ownership and
			// handed to the override.
			global::System.Collections.Generic.IList<global::Org.H2.Value.Value[]>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Value.Value[]>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.AddRows (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
		public unsafe virtual void Close ()
		{
			const string __id = "close.()V";
				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java object so the managed Close override, if any, runs.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value[]']]"
		[global::Android.Runtime.Register ("contains", "([Lorg/h2/value/Value;)Z", "GetContains_arrayLorg_h2_value_Value_Handler")]
		public unsafe virtual bool Contains (global::Org.H2.Value.Value[] p0)
		{
			const string __id = "contains.([Lorg/h2/value/Value;)Z";
			// Same array handling as AddRow: copy in, call, copy back, release.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Returns the Java boolean result directly.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_contains_arrayLorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetContains_arrayLorg_h2_value_Value_Handler ()
		{
			if (cb_contains_arrayLorg_h2_value_Value_ is null)
				cb_contains_arrayLorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Contains_arrayLorg_h2_value_Value_);
			return cb_contains_arrayLorg_h2_value_Value_;
		}

		static bool n_Contains_arrayLorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value[] p0 = (global::Org.H2.Value.Value[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
			// The override's bool becomes the JNI boolean returned to Java.
			var __ret = __this.Contains (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='createShallowCopy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createShallowCopy", "()Lorg/h2/result/ResultExternal;", "GetCreateShallowCopyHandler")]
		public unsafe virtual global::Org.H2.Result.IResultExternal? CreateShallowCopy ()
		{
			const string __id = "createShallowCopy.()Lorg/h2/result/ResultExternal;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// and frees it; the result is typed as the interface rather than as a concrete class.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Result.IResultExternal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_createShallowCopy;
#pragma warning disable 0169
		static Delegate GetCreateShallowCopyHandler ()
		{
			if (cb_createShallowCopy is null)
				cb_createShallowCopy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateShallowCopy);
			return cb_createShallowCopy;
		}

		static IntPtr n_CreateShallowCopy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The interface result is cast to Java.Lang.Object to reach its JNI handle;
			// ToLocalJniHandle gives Java a local reference as the return value.
			global::Java.Lang.Object? __ret = (global::Java.Lang.Object?) __this.CreateShallowCopy ();
	return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='done' and count(parameter)=0]"
		[global::Android.Runtime.Register ("done", "()V", "GetDoneHandler")]
		public unsafe virtual void Done ()
		{
			const string __id = "done.()V";
				// Void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_done;
#pragma warning disable 0169
		static Delegate GetDoneHandler ()
		{
			if (cb_done is null)
				cb_done = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Done);
			return cb_done;
		}

		static void n_Done (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Done override when Java calls done on a managed subclass.
			__this.Done ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='next' and count(parameter)=0]"
		[global::Android.Runtime.Register ("next", "()[Lorg/h2/value/Value;", "GetNextHandler")]
		public unsafe virtual global::Org.H2.Value.Value[]? Next ()
		{
			const string __id = "next.()[Lorg/h2/value/Value;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetArray builds a new managed Value array from the returned Java array and takes
			// over the local reference, so every call yields a separate managed array.
			return (global::Org.H2.Value.Value[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Org.H2.Value.Value));
		}

		static Delegate? cb_next;
#pragma warning disable 0169
		static Delegate GetNextHandler ()
		{
			if (cb_next is null)
				cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Next);
			return cb_next;
		}

		static IntPtr n_Next (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value[]? __ret = __this.Next ();
	// NewArray builds a Java array from the override's managed result, returned to Java as a local
	// reference.
	return global::Android.Runtime.JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='removeRow' and count(parameter)=1 and parameter[1][@type='org.h2.value.Value[]']]"
		[global::Android.Runtime.Register ("removeRow", "([Lorg/h2/value/Value;)I", "GetRemoveRow_arrayLorg_h2_value_Value_Handler")]
		public unsafe virtual int RemoveRow (global::Org.H2.Value.Value[] p0)
		{
			const string __id = "removeRow.([Lorg/h2/value/Value;)I";
			// Same array handling as AddRow and Contains.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Returns the int from Java removeRow unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_removeRow_arrayLorg_h2_value_Value_;
#pragma warning disable 0169
		static Delegate GetRemoveRow_arrayLorg_h2_value_Value_Handler ()
		{
			if (cb_removeRow_arrayLorg_h2_value_Value_ is null)
				cb_removeRow_arrayLorg_h2_value_Value_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_RemoveRow_arrayLorg_h2_value_Value_);
			return cb_removeRow_arrayLorg_h2_value_Value_;
		}

		static int n_RemoveRow_arrayLorg_h2_value_Value_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java row before calling the override; changes are copied back after it
			// returns.
			global::Org.H2.Value.Value[] p0 = (global::Org.H2.Value.Value[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
			var __ret = __this.RemoveRow (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='ResultTempTable']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public unsafe virtual void Reset ()
		{
			const string __id = "reset.()V";
				// Void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset is null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.ResultTempTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Reset override when Java calls reset on a managed subclass.
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of this class's Java class; new hides the base member of the same name so callers
		/// get ResultTempTable's class, not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Single table for this type, naming the Java class and the managed type; every wrapper
		/// method and callback here resolves its Java method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/result/ResultTempTable", typeof (ResultTempTable));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the table so Java.Lang.Object machinery works with this class's Java
			// members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class the runtime compares against when choosing between virtual and
			// non-virtual calls for managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, used for the same choice.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java ResultTempTable, as GetObject does in the
		/// callbacks; transfer says whether the wrapper takes ownership of javaReference.
		/// </summary>
		protected ResultTempTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
