/*
 * Wraps the Java class org/h2/result/SortOrder, a comparator over rows given as arrays of Value,
 * so that .NET code can build, call and subclass it. Each instance method packs its arguments into
 * a stackalloc'd JniArgumentValue buffer and calls the Java method through the shared _members
 * table. Managed arrays and lists become Java references, and those references are released in a
 * finally block. Each overridable method also has a static n_ callback and a lazily cached
 * delegate, named in its Register attribute, so the JVM can call back into a managed override. The
 * constructor must bind the new Java object to this peer before any of these methods work.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Result {
	/// <java-name>
	/// org/h2/result/SortOrder
	/// </java-name>
	[global::Android.Runtime.Register ("org/h2/result/SortOrder", DoNotGenerateAcw=true)]
	public class SortOrder : global::Java.Lang.Object, global::Java.Util.IComparator {
		/// <summary>
		/// Raw JNI class handle for org/h2/result/SortOrder, taken from the shared member table so
		/// every caller in the assembly sees the same class reference.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One member table per class caches method and field lookups by JNI name and signature;
		/// every call in this class routes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/h2/result/SortOrder", typeof (SortOrder));

		/// <java-name>
		/// ASCENDING
		/// </java-name>
		[global::Android.Runtime.Register ("ASCENDING")]
		public const global::System.Int32 Ascending = (int) 0;

		/// <java-name>
		/// DESCENDING
		/// </java-name>
		[global::Android.Runtime.Register ("DESCENDING")]
		public const global::System.Int32 Descending = (int) 1;

		/// <java-name>
		/// NULLS_FIRST
		/// </java-name>
		[global::Android.Runtime.Register ("NULLS_FIRST")]
		public const global::System.Int32 NullsFirst = (int) 2;

		/// <java-name>
		/// NULLS_LAST
		/// </java-name>
		[global::Android.Runtime.Register ("NULLS_LAST")]
		public const global::System.Int32 NullsLast = (int) 4;

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table so base-class calls resolve
		/// against SortOrder rather than a parent type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the runtime type with this class handle and ThresholdType to
		/// choose between virtual and non-virtual JNI dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered with _members; it pairs with ThresholdClass in that dispatch
		/// check.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this peer takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SortOrder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java SortOrder from a Database, two int arrays and a list of SelectOrderBy
		/// entries; the JNI signature fixes the list's Java type to ArrayList.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/h2/engine/Database;[I[ILjava/util/ArrayList;)V", "")]
		public unsafe SortOrder (global::Org.H2.Engine.Database p0, int[] p1, int[] p2, global::System.Collections.Generic.IList<global::Org.H2.Command.Dml.SelectOrderBy> p3)
			: base (
				global::System.IntPtr.Zero,
				global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so creating a
			// second one would orphan it; construction stops here.
			if (Handle != (global::System.IntPtr) 0)
				return;

			// Each int array gets a Java counterpart for the call, and the finally block copies it
			// back and releases it.
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			// The managed list becomes a local JNI reference of a Java list; it is released in
			// finally whether or not construction succeeds.
			global::System.IntPtr native_p3 = global::Android.Runtime.JavaList<global::Org.H2.Command.Dml.SelectOrderBy>.ToLocalJniHandle (p3);
			try {
				// Four slots, one per constructor parameter, in signature order; the buffer lives
				// only for this call frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null Database is passed to Java as a null reference rather than failing on the
				// managed side.
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				// GetType() is passed so that a managed subclass is created as its own Java-side
				// type rather than as plain SortOrder.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;[I[ILjava/util/ArrayList;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;[I[ILjava/util/ArrayList;)V", this, __args);
			} finally {
				// The copy-back is guarded by the null check: when p1 is null, no element copy or
				// release of native_p1 is attempted.
				if (p1 != null) {
					// Copies elements back so any change the Java constructor made to the array
					// shows up in the caller's int[].
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the managed arguments reachable until the native call has returned, so
				// their handles stay valid for the whole call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Lazily built delegate for the JVM-to-managed callback of compare(Value[], Value[]); it
		/// is created once and then reused.
		/// </summary>
		static global::System.Delegate cb_compare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_;
#pragma warning disable 0169
		/// <summary>
		/// Returned as the handler named in the Register attribute on Compare(Value[], Value[]);
		/// the null check builds the delegate on first use only.
		/// </summary>
		static global::System.Delegate GetCompare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_Handler ()
		{
			if (cb_compare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_ == null)
				cb_compare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Compare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_);
			return cb_compare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_;
		}

		/// <summary>
		/// Runs when Java calls compare on an object whose managed type overrides Compare: it
		/// recovers the managed peer, converts both Java arrays and calls the virtual method.
		/// </summary>
		static int n_Compare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
		{
			global::Org.H2.Result.SortOrder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value[]? p0 = (global::Org.H2.Value.Value[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
			global::Org.H2.Value.Value[]? p1 = (global::Org.H2.Value.Value[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Value.Value));
			// The managed override may replace elements; the copies below write those changes back
			// into the Java arrays before the result is returned.
			int __ret = __this.Compare (p0, p1);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value[]'] and parameter[2][@type='org.h2.value.Value[]']]"
		[global::Android.Runtime.Register ("compare", "([Lorg/h2/value/Value;[Lorg/h2/value/Value;)I", "GetCompare_arrayLorg_h2_value_Value_arrayLorg_h2_value_Value_Handler")]
		public virtual unsafe int Compare (global::Org.H2.Value.Value?[]? p0, global::Org.H2.Value.Value?[]? p1)
		{
			// Java arrays are built from the managed Value arrays; a null argument leaves
			// native_p0 or native_p1 unset for the call, and the finally block skips their
			// cleanup.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Org.H2.Value.Value> (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray<global::Org.H2.Value.Value> (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Virtual dispatch is used, so a Java-side override of compare, or a managed
				// override reached through the callback, decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("compare.([Lorg/h2/value/Value;[Lorg/h2/value/Value;)I", this, __args);
				return __rm;
			} finally {
				// After the call the Java contents are copied back into the managed arrays, then
				// the local references are deleted.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='compareNull' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("compareNull", "(ZI)I", "")]
		public static unsafe int CompareNull (bool p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The JNI name and signature string "compareNull.(ZI)I" must match the Java method
			// exactly or the lookup fails at run time.
			var __rm = _members.StaticMethods.InvokeInt32Method ("compareNull.(ZI)I", __args);
			return __rm;
		}

		/// <summary>
		/// Cached callback delegate for getColumn(int, TableFilter), created on first request by
		/// the handler below.
		/// </summary>
		static global::System.Delegate cb_getColumn_ILorg_h2_table_TableFilter_;
#pragma warning disable 0169
		static global::System.Delegate GetGetColumn_ILorg_h2_table_TableFilter_Handler ()
		{
			if (cb_getColumn_ILorg_h2_table_TableFilter_ == null)
				cb_getColumn_ILorg_h2_table_TableFilter_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetColumn_ILorg_h2_table_TableFilter_);
			return cb_getColumn_ILorg_h2_table_TableFilter_;
		}

		/// <summary>
		/// JVM entry point for a managed GetColumn override; the TableFilter handle is wrapped
		/// without taking ownership, and the returned Column is handed back as a new local
		/// reference.
		/// </summary>
		static nint n_GetColumn_ILorg_h2_table_TableFilter_ (nint jnienv, nint native__this, int p0, nint native_p1)
		{
			global::Org.H2.Result.SortOrder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Table.TableFilter? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.TableFilter> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Org.H2.Table.Column __ret = __this.GetColumn (p0, p1);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='getColumn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='org.h2.table.TableFilter']]"
		[global::Android.Runtime.Register ("getColumn", "(ILorg/h2/table/TableFilter;)Lorg/h2/table/Column;", "GetGetColumn_ILorg_h2_table_TableFilter_Handler")]
		public virtual unsafe global::Org.H2.Table.Column GetColumn (int p0, global::Org.H2.Table.TableFilter? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getColumn.(ILorg/h2/table/TableFilter;)Lorg/h2/table/Column;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so it
				// is released when the wrapper is done with it.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Table.Column> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the filter alive until the Java call has finished reading its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for getQueryColumnIndexes(); it takes no arguments beyond the
		/// JNI environment and this.
		/// </summary>
		static global::System.Delegate cb_getQueryColumnIndexes;
#pragma warning disable 0169
		static global::System.Delegate GetGetQueryColumnIndexesHandler ()
		{
			if (cb_getQueryColumnIndexes == null)
				cb_getQueryColumnIndexes = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetQueryColumnIndexes);
			return cb_getQueryColumnIndexes;
		}

		/// <summary>
		/// Converts the int[] from a managed override into a new Java int array and returns that to
		/// the JVM.
		/// </summary>
		static global::System.IntPtr n_GetQueryColumnIndexes (nint jnienv, nint native__this)
		{
			global::Org.H2.Result.SortOrder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetQueryColumnIndexes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='getQueryColumnIndexes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getQueryColumnIndexes", "()[I", "GetGetQueryColumnIndexesHandler")]
		public virtual unsafe int[] GetQueryColumnIndexes ()
		{
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getQueryColumnIndexes.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Cached callback delegate for getSQL(Expression[], int).
		/// </summary>
		static global::System.Delegate cb_getSQL_arrayLorg_h2_expression_Expression_I;
#pragma warning disable 0169
		static global::System.Delegate GetGetSQL_arrayLorg_h2_expression_Expression_IHandler ()
		{
			if (cb_getSQL_arrayLorg_h2_expression_Expression_I == null)
				cb_getSQL_arrayLorg_h2_expression_Expression_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetSQL_arrayLorg_h2_expression_Expression_I);
			return cb_getSQL_arrayLorg_h2_expression_Expression_I;
		}

		/// <summary>
		/// JVM entry point for a managed GetSQL override: converts the Expression array, calls the
		/// override, builds a Java string from its result, and copies the array back before
		/// returning.
		/// </summary>
		static nint n_GetSQL_arrayLorg_h2_expression_Expression_I (nint jnienv, nint native__this, nint native_p0, int p1)
		{
			global::Org.H2.Result.SortOrder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Expression.Expression?[]? p0 = (global::Org.H2.Expression.Expression?[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Expression.Expression));
			nint __ret = global::Android.Runtime.JNIEnv.NewString (__this.GetSQL (p0, p1));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='getSQL' and count(parameter)=2 and parameter[1][@type='org.h2.expression.Expression[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getSQL", "([Lorg/h2/expression/Expression;I)Ljava/lang/String;", "GetGetSQL_arrayLorg_h2_expression_Expression_IHandler")]
		public virtual unsafe string GetSQL (global::Org.H2.Expression.Expression?[]? p0, int p1)
		{
			// A null Expression array leaves native_p0 unset for the call, and the null check in
			// finally skips the copy-back and release.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray<global::Org.H2.Expression.Expression> (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.([Lorg/h2/expression/Expression;I)Ljava/lang/String;", this, __args);
				// The string's local reference is consumed here through TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for getSortTypes().
		/// </summary>
		static global::System.Delegate cb_getSortTypes;
#pragma warning disable 0169
		static global::System.Delegate GetGetSortTypesHandler ()
		{
			if (cb_getSortTypes == null)
				cb_getSortTypes = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSortTypes);
			return cb_getSortTypes;
		}

		/// <summary>
		/// Hands the int[] from a managed GetSortTypes override back to Java as a new Java int
		/// array.
		/// </summary>
		static global::System.IntPtr n_GetSortTypes (nint jnienv, nint native__this)
		{
			global::Org.H2.Result.SortOrder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSortTypes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='getSortTypes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getSortTypes", "()[I", "GetGetSortTypesHandler")]
		public virtual unsafe int[] GetSortTypes ()
		{
			return (int[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSortTypes.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		/// <summary>
		/// Cached callback delegate for the one-argument sort(ArrayList).
		/// </summary>
		static global::System.Delegate cb_sort_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static global::System.Delegate GetSort_Ljava_util_ArrayList_Handler ()
		{
			if (cb_sort_Ljava_util_ArrayList_ == null)
				cb_sort_Ljava_util_ArrayList_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Sort_Ljava_util_ArrayList_);
			return cb_sort_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// JVM entry point for a managed Sort(list) override; the Java list is wrapped as an IList
		/// without taking ownership of its reference.
		/// </summary>
		static void n_Sort_Ljava_util_ArrayList_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Org.H2.Result.SortOrder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.H2.Value.Value[]>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Value.Value[]>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sort (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='sort' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("sort", "(Ljava/util/ArrayList;)V", "GetSort_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void Sort (global::System.Collections.Generic.IList<global::Org.H2.Value.Value[]>? p0)
		{
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Value.Value[]>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A void call: unlike the array methods, nothing is copied back after it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sort.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// The local list reference is deleted even if sort throws, so repeated calls do
				// not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-argument sort(ArrayList, int, int).
		/// </summary>
		static global::System.Delegate cb_sort_Ljava_util_ArrayList_II;
#pragma warning disable 0169
		static global::System.Delegate GetSort_Ljava_util_ArrayList_IIHandler ()
		{
			if (cb_sort_Ljava_util_ArrayList_II == null)
				cb_sort_Ljava_util_ArrayList_II = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Sort_Ljava_util_ArrayList_II);
			return cb_sort_Ljava_util_ArrayList_II;
		}

		/// <summary>
		/// JVM entry point for a managed Sort(list, int, int) override; the two ints arrive as
		/// plain JNI ints and are passed on unchanged.
		/// </summary>
		static void n_Sort_Ljava_util_ArrayList_II (nint jnienv, nint native__this, nint native_p0, int p1, int p2)
		{
			global::Org.H2.Result.SortOrder __this = global::Java.Lang.Object.GetObject<global::Org.H2.Result.SortOrder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Org.H2.Value.Value[]>? p0 = global::Android.Runtime.JavaList<global::Org.H2.Value.Value[]>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Sort (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@name='sort' and count(parameter)=3 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("sort", "(Ljava/util/ArrayList;II)V", "GetSort_Ljava_util_ArrayList_IIHandler")]
		public virtual unsafe void Sort (global::System.Collections.Generic.IList<global::Org.H2.Value.Value[]>? p0, int p1, int p2)
		{
			global::System.IntPtr native_p0 = global::Android.Runtime.JavaList<global::Org.H2.Value.Value[]>.ToLocalJniHandle (p0);
			try {
				// Three argument slots in signature order: list, then the two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("sort.(Ljava/util/ArrayList;II)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.result']/class[@name='SortOrder']/method[@abstract='false' and @visibility='public' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "")]
		public unsafe int Compare (global::Java.Lang.Object? p0, global::Java.Lang.Object? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// A non-virtual call: SortOrder's own Java compare(Object, Object) runs even when
				// a subclass overrides it, and it is not routed through a managed override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("compare.(Ljava/lang/Object;Ljava/lang/Object;)I", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
