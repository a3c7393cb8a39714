/*
 * Gives .NET code a typed view of the Java class org/h2/table/Table and lets C# subclasses
 * override its methods. Each Java method appears twice. A virtual C# member looks the method up in
 * _members by name and JNI signature and invokes it on the Java object behind this. A static n_
 * callback, reached through a cached cb_ delegate that a Get…Handler builds, lets Java call into a
 * C# override. Outgoing object arguments travel as raw handles (null becomes IntPtr.Zero), strings
 * and arrays get fresh local references that finally blocks free, and returned references are
 * taken over with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Table {
	// A table, view or other source of rows in a schema. The members that Java declares abstract
	// are virtual here; the call goes to the Java object's own class.
	[global::Android.Runtime.Register ("org/h2/table/Table", DoNotGenerateAcw=true)]
	public class Table : global::Org.H2.Schema.SchemaObjectBase {
		/// <summary>
		/// Static, so one lookup serves every Table wrapper; it ties each __id string in this file
		/// to the Java class org/h2/table/Table, and the method named there is invoked on the Java
		/// object behind this.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/table/Table", typeof (Table));

		/// <summary>
		/// Declared new to hide SchemaObjectBase's class_ref, so code reading Table.class_ref gets
		/// the handle of Table's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// The runtime calls this to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected Table (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate after its first creation; the static field keeps the
		/// delegate reachable for as long as Java may call it.
		/// </summary>
		static Delegate? cb_getDiskSpaceUsed;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DiskSpaceUsed, which is how the runtime finds it when
		/// Java's getDiskSpaceUsed must reach a C# override. The null check takes no lock, so
		/// concurrent first calls may each build a delegate; both wrap the same method and the last
		/// store stays.
		/// </summary>
		static Delegate GetGetDiskSpaceUsedHandler ()
		{
			if (cb_getDiskSpaceUsed == null)
				cb_getDiskSpaceUsed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiskSpaceUsed);
			return cb_getDiskSpaceUsed;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this come from the JNI call, and DoNotTransfer
		/// leaves the reference with that call, so the wrapper must not delete it. Reading the
		/// virtual property lets a subclass override supply Java's long result.
		/// </summary>
		static long n_GetDiskSpaceUsed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DiskSpaceUsed;
		}
#pragma warning restore 0169

		public virtual unsafe long DiskSpaceUsed {
			[Register ("getDiskSpaceUsed", "()J", "GetGetDiskSpaceUsedHandler")]
			get {
				// The signature ()J means no arguments and a Java long, returned unchanged as a C#
				// long; null is passed as the argument pointer because there are no arguments.
				const string __id = "getDiskSpaceUsed.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getIndexes;
#pragma warning disable 0169
		static Delegate GetGetIndexesHandler ()
		{
			if (cb_getIndexes == null)
				cb_getIndexes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIndexes);
			return cb_getIndexes;
		}

		/// <summary>
		/// Turns the managed list into a new local reference to a Java list; JNI frees that
		/// reference when the callback returns to Java.
		/// </summary>
		static IntPtr n_GetIndexes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Org.H2.Index.IIndex>.ToLocalJniHandle (__this.Indexes);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Org.H2.Index.IIndex> Indexes {
			[Register ("getIndexes", "()Ljava/util/ArrayList;", "GetGetIndexesHandler")]
			get {
				// Java declares java.util.ArrayList as the return type, surfaced here as an IList
				// of IIndex.
				const string __id = "getIndexes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the list wrapper, so this
				// getter deletes nothing itself.
				return global::Android.Runtime.JavaList<global::Org.H2.Index.IIndex>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isDeterministic;
#pragma warning disable 0169
		static Delegate GetIsDeterministicHandler ()
		{
			if (cb_isDeterministic == null)
				cb_isDeterministic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDeterministic);
			return cb_isDeterministic;
		}

		static bool n_IsDeterministic (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDeterministic;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsDeterministic {
			[Register ("isDeterministic", "()Z", "GetIsDeterministicHandler")]
			get {
				// ()Z is a Java boolean; InvokeVirtualBooleanMethod returns it as a C# bool.
				const string __id = "isDeterministic.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_isLockedExclusively;
#pragma warning disable 0169
		static Delegate GetIsLockedExclusivelyHandler ()
		{
			if (cb_isLockedExclusively == null)
				cb_isLockedExclusively = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLockedExclusively);
			return cb_isLockedExclusively;
		}

		static bool n_IsLockedExclusively (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same shape as IsDeterministic: no arguments, a boolean result and no references to
			// release.
			return __this.IsLockedExclusively;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsLockedExclusively {
			[Register ("isLockedExclusively", "()Z", "GetIsLockedExclusivelyHandler")]
			get {
				const string __id = "isLockedExclusively.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_getMaxDataModificationId;
#pragma warning disable 0169
		static Delegate GetGetMaxDataModificationIdHandler ()
		{
			if (cb_getMaxDataModificationId == null)
				cb_getMaxDataModificationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetMaxDataModificationId);
			return cb_getMaxDataModificationId;
		}

		static long n_GetMaxDataModificationId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxDataModificationId;
		}
#pragma warning restore 0169

		public virtual unsafe long MaxDataModificationId {
			[Register ("getMaxDataModificationId", "()J", "GetGetMaxDataModificationIdHandler")]
			get {
				// Passed through as a 64-bit signed value, so its range is that of a Java long.
				const string __id = "getMaxDataModificationId.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getRowCountApproximation;
#pragma warning disable 0169
		static Delegate GetGetRowCountApproximationHandler ()
		{
			if (cb_getRowCountApproximation == null)
				cb_getRowCountApproximation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCountApproximation);
			return cb_getRowCountApproximation;
		}

		static long n_GetRowCountApproximation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCountApproximation;
		}
#pragma warning restore 0169

		public virtual unsafe long RowCountApproximation {
			[Register ("getRowCountApproximation", "()J", "GetGetRowCountApproximationHandler")]
			get {
				// Takes no session, unlike GetRowCount, which passes one to Java's getRowCount.
				const string __id = "getRowCountApproximation.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getTableType;
#pragma warning disable 0169
		static Delegate GetGetTableTypeHandler ()
		{
			if (cb_getTableType == null)
				cb_getTableType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableType);
			return cb_getTableType;
		}

		static IntPtr n_GetTableType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a Java string as a local reference from the C# result, and the JNI
			// frame that called n_GetTableType releases it.
			return JNIEnv.NewString (__this.TableType);
		}
#pragma warning restore 0169

		public virtual unsafe string TableType {
			[Register ("getTableType", "()Ljava/lang/String;", "GetGetTableTypeHandler")]
			get {
				const string __id = "getTableType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a C# string and, because of
				// TransferLocalRef, deletes the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getUniqueIndex;
#pragma warning disable 0169
		static Delegate GetGetUniqueIndexHandler ()
		{
			if (cb_getUniqueIndex == null)
				cb_getUniqueIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUniqueIndex);
			return cb_getUniqueIndex;
		}

		static IntPtr n_GetUniqueIndex (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the Java object behind the
			// returned index wrapper.
			return JNIEnv.ToLocalJniHandle (__this.UniqueIndex);
		}
#pragma warning restore 0169

		public virtual unsafe global::Org.H2.Index.IIndex UniqueIndex {
			[Register ("getUniqueIndex", "()Lorg/h2/index/Index;", "GetGetUniqueIndexHandler")]
			get {
				const string __id = "getUniqueIndex.()Lorg/h2/index/Index;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject for the interface IIndex returns a wrapper that implements it, reusing
				// one already bound to that Java object where the runtime has one, and takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The suffix spells out the Java parameter types, keeping this cache apart from any other
		/// addIndex overload.
		/// </summary>
		static Delegate? cb_addIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_Handler ()
		{
			if (cb_addIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_ == null)
				cb_addIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILLZL_L) n_AddIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_);
			return cb_addIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_;
		}

		/// <summary>
		/// Converts each JNI argument for the C# override. Objects and strings are read with
		/// DoNotTransfer because Java still owns them, GetArray reads the IndexColumn array into a
		/// new managed array, and the int p2 and bool p5 arrive as plain values.
		/// </summary>
		static IntPtr n_AddIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4, bool p5, IntPtr native_p6)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p3 = (global::Org.H2.Table.IndexColumn[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (global::Org.H2.Table.IndexColumn));
			var p4 = global::Java.Lang.Object.GetObject<global::Org.H2.Index.IndexType> (native_p4, JniHandleOwnership.DoNotTransfer);
			var p6 = JNIEnv.GetString (native_p6, JniHandleOwnership.DoNotTransfer);
			// The returned index goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AddIndex (p0, p1, p2, p3, p4, p5, p6));
		}
#pragma warning restore 0169

		[Register ("addIndex", "(Lorg/h2/engine/Session;Ljava/lang/String;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLjava/lang/String;)Lorg/h2/index/Index;", "GetAddIndex_Lorg_h2_engine_Session_Ljava_lang_String_IarrayLorg_h2_table_IndexColumn_Lorg_h2_index_IndexType_ZLjava_lang_String_Handler")]
		public virtual unsafe global::Org.H2.Index.IIndex AddIndex (global::Org.H2.Engine.Session p0, string p1, int p2, global::Org.H2.Table.IndexColumn[] p3, global::Org.H2.Index.IndexType p4, bool p5, string p6)
		{
			const string __id = "addIndex.(Lorg/h2/engine/Session;Ljava/lang/String;I[Lorg/h2/table/IndexColumn;Lorg/h2/index/IndexType;ZLjava/lang/String;)Lorg/h2/index/Index;";
			// The two strings and the array are converted before the try block and released in
			// finally, so an exception thrown by Java still frees their local references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p6 = JNIEnv.NewString (p6);
			try {
				// Seven slots on the stack, filled in the order of the Java signature: Session,
				// String, int, IndexColumn array, IndexType, boolean, String. Changing the
				// parameter list means changing the __id signature and this order together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// Only the handle is passed, so p0 must stay reachable until the call ends, which
				// GC.KeepAlive in finally ensures; a null p0 reaches Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// CopyArray writes the Java array's elements back into p3, so changes Java makes
				// to the array show in the caller's array. It has to run before DeleteLocalRef,
				// because the handle is invalid afterwards; a null p3 skips both steps.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				JNIEnv.DeleteLocalRef (native_p6);
				// p1 and p6 need no KeepAlive, because Java received new local references for them
				// rather than handles owned by a wrapper.
				GC.KeepAlive (p0);
				GC.KeepAlive (p4);
			}
		}

		static Delegate? cb_addRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetAddRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_addRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_addRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_addRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		/// <summary>
		/// Both object arguments are borrowed from Java with DoNotTransfer; a null Java reference
		/// gives a null C# argument.
		/// </summary>
		static void n_AddRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddRow (p0, p1);
		}
#pragma warning restore 0169

		[Register ("addRow", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetAddRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public virtual unsafe void AddRow (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			const string __id = "addRow.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				// Two slots in signature order, Session then Row; each null argument is sent as
				// IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive until Java returns, since only their raw handles were
				// placed in __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_canDrop;
#pragma warning disable 0169
		static Delegate GetCanDropHandler ()
		{
			if (cb_canDrop == null)
				cb_canDrop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanDrop);
			return cb_canDrop;
		}

		static bool n_CanDrop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The bool from a C# override becomes Java's boolean result directly.
			return __this.CanDrop ();
		}
#pragma warning restore 0169

		[Register ("canDrop", "()Z", "GetCanDropHandler")]
		public virtual unsafe bool CanDrop ()
		{
			const string __id = "canDrop.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate? cb_canGetRowCount;
#pragma warning disable 0169
		static Delegate GetCanGetRowCountHandler ()
		{
			if (cb_canGetRowCount == null)
				cb_canGetRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CanGetRowCount);
			return cb_canGetRowCount;
		}

		static bool n_CanGetRowCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanGetRowCount ();
		}
#pragma warning restore 0169

		[Register ("canGetRowCount", "()Z", "GetCanGetRowCountHandler")]
		public virtual unsafe bool CanGetRowCount ()
		{
			const string __id = "canGetRowCount.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate? cb_checkSupportAlter;
#pragma warning disable 0169
		static Delegate GetCheckSupportAlterHandler ()
		{
			if (cb_checkSupportAlter == null)
				cb_checkSupportAlter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckSupportAlter);
			return cb_checkSupportAlter;
		}

		static void n_CheckSupportAlter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckSupportAlter ();
		}
#pragma warning restore 0169

		[Register ("checkSupportAlter", "()V", "GetCheckSupportAlterHandler")]
		public virtual unsafe void CheckSupportAlter ()
		{
			const string __id = "checkSupportAlter.()V";
			// The call is void and takes no arguments, so a caller observes only a normal return
			// or the Java method's exception, which InvokeVirtualVoidMethod raises on the managed
			// side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_close_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetClose_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_close_Lorg_h2_engine_Session_ == null)
				cb_close_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Lorg_h2_engine_Session_);
			return cb_close_Lorg_h2_engine_Session_;
		}

		static void n_Close_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Close (p0);
		}
#pragma warning restore 0169

		[Register ("close", "(Lorg/h2/engine/Session;)V", "GetClose_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void Close (global::Org.H2.Engine.Session p0)
		{
			const string __id = "close.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot for the session; the try/finally exists only to keep p0 alive across
				// the call.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getRowCount_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetRowCount_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getRowCount_Lorg_h2_engine_Session_ == null)
				cb_getRowCount_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetRowCount_Lorg_h2_engine_Session_);
			return cb_getRowCount_Lorg_h2_engine_Session_;
		}

		static long n_GetRowCount_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The session is borrowed from Java, and the C# override's long is returned as Java's
			// long.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetRowCount (p0);
		}
#pragma warning restore 0169

		[Register ("getRowCount", "(Lorg/h2/engine/Session;)J", "GetGetRowCount_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe long GetRowCount (global::Org.H2.Engine.Session p0)
		{
			const string __id = "getRowCount.(Lorg/h2/engine/Session;)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returning from inside try still runs the finally, so KeepAlive happens after
				// Java has produced the count.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getScanIndex_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetGetScanIndex_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_getScanIndex_Lorg_h2_engine_Session_ == null)
				cb_getScanIndex_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetScanIndex_Lorg_h2_engine_Session_);
			return cb_getScanIndex_Lorg_h2_engine_Session_;
		}

		static IntPtr n_GetScanIndex_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The scan index from the C# override goes back as a new local reference; a null
			// result reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.GetScanIndex (p0));
		}
#pragma warning restore 0169

		[Register ("getScanIndex", "(Lorg/h2/engine/Session;)Lorg/h2/index/Index;", "GetGetScanIndex_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe global::Org.H2.Index.IIndex GetScanIndex (global::Org.H2.Engine.Session p0)
		{
			const string __id = "getScanIndex.(Lorg/h2/engine/Session;)Lorg/h2/index/Index;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result gives a zero handle, which GetObject turns into a null C#
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Index.IIndex> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_lock_Lorg_h2_engine_Session_ZZ;
#pragma warning disable 0169
		static Delegate GetLock_Lorg_h2_engine_Session_ZZHandler ()
		{
			if (cb_lock_Lorg_h2_engine_Session_ZZ == null)
				cb_lock_Lorg_h2_engine_Session_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_Z) n_Lock_Lorg_h2_engine_Session_ZZ);
			return cb_lock_Lorg_h2_engine_Session_ZZ;
		}

		static bool n_Lock_Lorg_h2_engine_Session_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The two Java booleans arrive as the C# bools p1 and p2 and are passed on unchanged,
			// together with the session.
			return __this.Lock (p0, p1, p2);
		}
#pragma warning restore 0169

		[Register ("lock", "(Lorg/h2/engine/Session;ZZ)Z", "GetLock_Lorg_h2_engine_Session_ZZHandler")]
		public virtual unsafe bool Lock (global::Org.H2.Engine.Session p0, bool p1, bool p2)
		{
			const string __id = "lock.(Lorg/h2/engine/Session;ZZ)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// p1 and p2 fill slots 1 and 2 in the order (Session, boolean, boolean). If they
				// were swapped, each flag would reach the other Java parameter without any error,
				// since both are boolean.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_removeRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
#pragma warning disable 0169
		static Delegate GetRemoveRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler ()
		{
			if (cb_removeRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_ == null)
				cb_removeRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_);
			return cb_removeRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_;
		}

		static void n_RemoveRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Result.Row> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Mirrors n_AddRow: the same borrowed session and row, with only the virtual method
			// called being different.
			__this.RemoveRow (p0, p1);
		}
#pragma warning restore 0169

		[Register ("removeRow", "(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V", "GetRemoveRow_Lorg_h2_engine_Session_Lorg_h2_result_Row_Handler")]
		public virtual unsafe void RemoveRow (global::Org.H2.Engine.Session p0, global::Org.H2.Result.Row p1)
		{
			const string __id = "removeRow.(Lorg/h2/engine/Session;Lorg/h2/result/Row;)V";
			try {
				// Same two-slot layout as AddRow; only the method ID differs, so each method must
				// keep its own __id string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_truncate_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetTruncate_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_truncate_Lorg_h2_engine_Session_ == null)
				cb_truncate_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Truncate_Lorg_h2_engine_Session_);
			return cb_truncate_Lorg_h2_engine_Session_;
		}

		static void n_Truncate_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Borrowed session and no result: after the C# override returns, nothing is sent back
			// to Java.
			__this.Truncate (p0);
		}
#pragma warning restore 0169

		[Register ("truncate", "(Lorg/h2/engine/Session;)V", "GetTruncate_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void Truncate (global::Org.H2.Engine.Session p0)
		{
			// Same single-session call as Close and Unlock; the __id string must match Java's
			// truncate signature exactly, or the lookup fails when the method is called.
			const string __id = "truncate.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_unlock_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetUnlock_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_unlock_Lorg_h2_engine_Session_ == null)
				cb_unlock_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Unlock_Lorg_h2_engine_Session_);
			return cb_unlock_Lorg_h2_engine_Session_;
		}

		static void n_Unlock_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The session is borrowed with DoNotTransfer, like every other callback here, and the
			// override's return ends the call.
			__this.Unlock (p0);
		}
#pragma warning restore 0169

		[Register ("unlock", "(Lorg/h2/engine/Session;)V", "GetUnlock_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void Unlock (global::Org.H2.Engine.Session p0)
		{
			const string __id = "unlock.(Lorg/h2/engine/Session;)V";
			try {
				// This wrapper keeps no lock state of its own; Lock and Unlock each forward
				// straight to Java with the session.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
