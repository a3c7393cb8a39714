/*
 * Gives the managed peer of the Java SimpleResultSet its identity, the two calls shown here and a
 * nested SimpleArray binding. Calls run in two directions. Next, MoveToInsertRow and GetResultSet
 * make a JNI call into Java through _members, looked up by a "name.signature" string. The static
 * n_ methods run the other way: Java calls them when a managed subclass overrides the method, and
 * they forward to the virtual C# method. A handler such as GetNextHandler builds its n_ delegate
 * lazily and keeps it in a cb_ field; those fields and _members are the only static state shown.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Tools {
	// The declaration part of SimpleResultSet (the other parts hold its methods; the part in
	// SimpleResultSet.UpdateShortToWasNullAndSimpleArray.cs holds _members): the Java class it binds, the
	// constructor that wraps an existing Java result set, the cb_ fields that the handlers of the
	// other parts fill, and next() and moveToInsertRow(), which no other part declares.
	[global::Android.Runtime.Register ("org/h2/tools/SimpleResultSet", DoNotGenerateAcw=true)]
	public partial class SimpleResultSet {
		/// <summary>
		/// Raw JNI class handle read from _members; "new" hides an inherited class_ref, so code in
		/// this type gets this class rather than a base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's _members makes the inherited Java.Lang.Object plumbing resolve
		/// methods against org/h2/tools/SimpleResultSet instead of a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Paired with ThresholdType; both come from _members, so they always name the same Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When a managed subclass calls into Java, its type differs from this one, so the runtime
		/// calls the Java method non-virtually; a base call from an override reaches Java's code
		/// instead of looping back into the override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java SimpleResultSet that already exists; transfer says whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected SimpleResultSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Each cb_ field keeps one marshalling delegate reachable once Java holds a pointer to it.
		static Delegate? cb_absolute_I;
		/// <summary>
		/// Each Java overload has its own field, as the two addColumn signatures here do, because
		/// each needs its own delegate.
		/// </summary>
		static Delegate? cb_addColumn_Ljava_lang_String_III;
		static Delegate? cb_addColumn_Ljava_lang_String_ILjava_lang_String_II;
		static Delegate? cb_addRow_arrayLjava_lang_Object_;
		static Delegate? cb_afterLast;
		static Delegate? cb_beforeFirst;
		static Delegate? cb_cancelRowUpdates;
		static Delegate? cb_clearWarnings;
		static Delegate? cb_close;
		static Delegate? cb_deleteRow;
		static Delegate? cb_findColumn_Ljava_lang_String_;
		static Delegate? cb_first;
		static Delegate? cb_getArray_I;
		static Delegate? cb_getArray_Ljava_lang_String_;
		static Delegate? cb_getAsciiStream_I;
		static Delegate? cb_getAsciiStream_Ljava_lang_String_;
		static Delegate? cb_getBigDecimal_I;
		static Delegate? cb_getBigDecimal_II;
		static Delegate? cb_getBigDecimal_Ljava_lang_String_;
		static Delegate? cb_getBigDecimal_Ljava_lang_String_I;
		static Delegate? cb_getBinaryStream_I;
		static Delegate? cb_getBinaryStream_Ljava_lang_String_;
		static Delegate? cb_getBlob_I;
		static Delegate? cb_getBlob_Ljava_lang_String_;
		static Delegate? cb_getBoolean_I;
		static Delegate? cb_getBoolean_Ljava_lang_String_;
		static Delegate? cb_getByte_I;
		static Delegate? cb_getByte_Ljava_lang_String_;
		static Delegate? cb_getBytes_I;
		static Delegate? cb_getBytes_Ljava_lang_String_;
		static Delegate? cb_getCatalogName_I;
		static Delegate? cb_getCharacterStream_I;
		static Delegate? cb_getCharacterStream_Ljava_lang_String_;
		static Delegate? cb_getClob_I;
		static Delegate? cb_getClob_Ljava_lang_String_;
		static Delegate? cb_getColumnClassName_I;
		static Delegate? cb_getColumnDisplaySize_I;
		static Delegate? cb_getColumnLabel_I;
		static Delegate? cb_getColumnName_I;
		static Delegate? cb_getColumnTypeName_I;
		static Delegate? cb_getColumnType_I;
		static Delegate? cb_getDate_I;
		static Delegate? cb_getDate_ILjava_util_Calendar_;
		static Delegate? cb_getDate_Ljava_lang_String_;
		static Delegate? cb_getDate_Ljava_lang_String_Ljava_util_Calendar_;
		static Delegate? cb_getDouble_I;
		static Delegate? cb_getDouble_Ljava_lang_String_;
		static Delegate? cb_getFloat_I;
		static Delegate? cb_getFloat_Ljava_lang_String_;
		static Delegate? cb_getInt_I;
		static Delegate? cb_getInt_Ljava_lang_String_;
		static Delegate? cb_getLong_I;
		static Delegate? cb_getLong_Ljava_lang_String_;
		static Delegate? cb_getNCharacterStream_I;
		static Delegate? cb_getNCharacterStream_Ljava_lang_String_;
		static Delegate? cb_getNClob_I;
		static Delegate? cb_getNClob_Ljava_lang_String_;
		static Delegate? cb_getNString_I;
		static Delegate? cb_getNString_Ljava_lang_String_;
		static Delegate? cb_getObject_I;
		static Delegate? cb_getObject_ILjava_util_Map_;
		static Delegate? cb_getObject_Ljava_lang_String_;
		static Delegate? cb_getObject_Ljava_lang_String_Ljava_util_Map_;
		static Delegate? cb_getPrecision_I;
		static Delegate? cb_getRef_I;
		static Delegate? cb_getRef_Ljava_lang_String_;
		static Delegate? cb_getRow;
		static Delegate? cb_getRowId_I;
		static Delegate? cb_getRowId_Ljava_lang_String_;
		static Delegate? cb_getSQLXML_I;
		static Delegate? cb_getSQLXML_Ljava_lang_String_;
		static Delegate? cb_getScale_I;
		static Delegate? cb_getSchemaName_I;
		static Delegate? cb_getShort_I;
		static Delegate? cb_getShort_Ljava_lang_String_;
		static Delegate? cb_getStatement;
		static Delegate? cb_getString_I;
		static Delegate? cb_getString_Ljava_lang_String_;
		static Delegate? cb_getTableName_I;
		static Delegate? cb_getTime_I;
		static Delegate? cb_getTime_ILjava_util_Calendar_;
		static Delegate? cb_getTime_Ljava_lang_String_;
		static Delegate? cb_getTime_Ljava_lang_String_Ljava_util_Calendar_;
		static Delegate? cb_getTimestamp_I;
		static Delegate? cb_getTimestamp_ILjava_util_Calendar_;
		static Delegate? cb_getTimestamp_Ljava_lang_String_;
		static Delegate? cb_getTimestamp_Ljava_lang_String_Ljava_util_Calendar_;
		static Delegate? cb_getType;
		static Delegate? cb_getURL_I;
		static Delegate? cb_getURL_Ljava_lang_String_;
		static Delegate? cb_getUnicodeStream_I;
		static Delegate? cb_getUnicodeStream_Ljava_lang_String_;
		static Delegate? cb_getWarnings;
		static Delegate? cb_insertRow;
		static Delegate? cb_isAutoIncrement_I;
		static Delegate? cb_isCaseSensitive_I;
		static Delegate? cb_isCurrency_I;
		static Delegate? cb_isDefinitelyWritable_I;
		static Delegate? cb_isNullable_I;
		static Delegate? cb_isReadOnly_I;
		static Delegate? cb_isSearchable_I;
		static Delegate? cb_isSigned_I;
		static Delegate? cb_isWrapperFor_Ljava_lang_Class_;
		static Delegate? cb_isWritable_I;
		static Delegate? cb_last;
		static Delegate? cb_moveToCurrentRow;
		static Delegate? cb_moveToInsertRow;
		static Delegate? cb_updateBinaryStream_ILjava_io_InputStream_I;
		static Delegate? cb_updateBinaryStream_ILjava_io_InputStream_J;
		static Delegate? cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_I;
		static Delegate? cb_updateBinaryStream_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_updateBlob_ILjava_io_InputStream_;
		static Delegate? cb_updateBlob_ILjava_io_InputStream_J;
		static Delegate? cb_updateBlob_ILjava_sql_Blob_;
		static Delegate? cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_;
		static Delegate? cb_updateBlob_Ljava_lang_String_Ljava_io_InputStream_J;
		static Delegate? cb_updateBlob_Ljava_lang_String_Ljava_sql_Blob_;
		static Delegate? cb_updateBoolean_IZ;
		static Delegate? cb_updateBoolean_Ljava_lang_String_Z;
		static Delegate? cb_updateByte_IB;
		static Delegate? cb_updateByte_Ljava_lang_String_B;
		static Delegate? cb_updateBytes_IarrayB;
		static Delegate? cb_updateBytes_Ljava_lang_String_arrayB;
		static Delegate? cb_updateCharacterStream_ILjava_io_Reader_;
		static Delegate? cb_updateCharacterStream_ILjava_io_Reader_I;
		static Delegate? cb_updateCharacterStream_ILjava_io_Reader_J;
		static Delegate? cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_I;
		static Delegate? cb_updateCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateClob_ILjava_io_Reader_;
		static Delegate? cb_updateClob_ILjava_io_Reader_J;
		static Delegate? cb_updateClob_ILjava_sql_Clob_;
		static Delegate? cb_updateClob_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateClob_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateClob_Ljava_lang_String_Ljava_sql_Clob_;
		static Delegate? cb_updateDate_ILjava_sql_Date_;
		static Delegate? cb_updateDate_Ljava_lang_String_Ljava_sql_Date_;
		static Delegate? cb_updateDouble_ID;
		static Delegate? cb_updateDouble_Ljava_lang_String_D;
		static Delegate? cb_updateFloat_IF;
		static Delegate? cb_updateFloat_Ljava_lang_String_F;
		static Delegate? cb_updateInt_II;
		static Delegate? cb_updateInt_Ljava_lang_String_I;
		static Delegate? cb_updateLong_IJ;
		static Delegate? cb_updateLong_Ljava_lang_String_J;
		static Delegate? cb_updateNCharacterStream_ILjava_io_Reader_;
		static Delegate? cb_updateNCharacterStream_ILjava_io_Reader_J;
		static Delegate? cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateNClob_ILjava_io_Reader_;
		static Delegate? cb_updateNClob_ILjava_io_Reader_J;
		static Delegate? cb_updateNClob_ILjava_sql_NClob_;
		static Delegate? cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_;
		static Delegate? cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J;
		static Delegate? cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_;
		static Delegate? cb_updateNString_ILjava_lang_String_;
		static Delegate? cb_updateNString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_updateNull_I;
		static Delegate? cb_updateNull_Ljava_lang_String_;
		static Delegate? cb_updateObject_ILjava_lang_Object_;
		static Delegate? cb_updateObject_ILjava_lang_Object_I;
		static Delegate? cb_updateObject_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate? cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I;
		static Delegate? cb_updateRef_ILjava_sql_Ref_;
		static Delegate? cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_;
		static Delegate? cb_updateRow;
		static Delegate? cb_updateRowId_ILjava_sql_RowId_;
		static Delegate? cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_;
		static Delegate? cb_updateSQLXML_ILjava_sql_SQLXML_;
		static Delegate? cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_;
		static Delegate? cb_updateShort_IS;
		static Delegate? cb_updateShort_Ljava_lang_String_S;
		static Delegate? cb_updateString_ILjava_lang_String_;
		static Delegate? cb_updateString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate? cb_updateTime_ILjava_sql_Time_;
		static Delegate? cb_updateTime_Ljava_lang_String_Ljava_sql_Time_;
		static Delegate? cb_updateTimestamp_ILjava_sql_Timestamp_;
		static Delegate? cb_updateTimestamp_Ljava_lang_String_Ljava_sql_Timestamp_;
		static Delegate? cb_wasNull;
		/// <summary>
		/// Only GetNextHandler below assigns this field; it stays null until Java first asks for
		/// the next() handler.
		/// </summary>
		static Delegate? cb_next;

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Next; the runtime finds this method by that name when
		/// it binds Java's next() to managed code.
		/// </summary>
		static Delegate GetNextHandler ()
		{
			// The first call builds the delegate and every later call returns the same instance;
			// CreateDelegate wraps n_Next in the runtime's exception handling.
			if (cb_next == null)
				cb_next = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Next);
			return cb_next;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the calling thread's JNI environment and native__this
		/// is the Java object whose next() ran.
		/// </summary>
		static bool n_Next (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame and must not be
			// freed here; the ! asserts that a managed peer comes back.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch: if a subclass overrides Next, its code runs here, and the base
			// Next goes back into Java.
			return __this.Next ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Moves the cursor to the next row; false once there are no more rows.
		/// </summary>
		[Register ("next", "()Z", "GetNextHandler")]
		public virtual unsafe bool Next ()
		{
			// The id is Java's method name plus its JNI signature, with no arguments and a boolean
			// result; null means no argument array is passed.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("next.()Z", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Counterpart of n_Next for moveToInsertRow(); there is no result, so it only forwards the
		/// call.
		/// </summary>
		static void n_MoveToInsertRow (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveToInsertRow ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Gives GetMoveToInsertRowHandler as the name the runtime uses to find the handler for
		/// this method.
		/// </summary>
		[Register ("moveToInsertRow", "()V", "GetMoveToInsertRowHandler")]
		public virtual unsafe void MoveToInsertRow ()
		{
			// Void JNI call with no arguments; a Java exception from moveToInsertRow is rethrown
			// on the managed side.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("moveToInsertRow.()V", this, null);
		}

		public partial class SimpleArray {
			// SimpleArray binds its own Java class, org/h2/tools/SimpleResultSet$SimpleArray; this
			// hides the outer class's _members inside it.
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/tools/SimpleResultSet$SimpleArray", typeof (SimpleArray));

#pragma warning disable 0169
			/// <summary>
			/// Java calls this when a managed subclass overrides getResultSet; p0 and p1 arrive
			/// already converted to long and int.
			/// </summary>
			static IntPtr n_GetResultSet_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
			{
				var __this = global::Java.Lang.Object.GetObject<SimpleResultSet.SimpleArray> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Turns the managed result into a new local JNI reference, which the native return
				// hands to Java.
				return JNIEnv.ToLocalJniHandle (__this.GetResultSet (p0, p1));
			}
#pragma warning restore 0169

			/// <summary>
			/// The signature (JI) fixes the argument order: a long first, then an int.
			/// </summary>
			[Register ("getResultSet", "(JI)Ljava/sql/ResultSet;", "GetGetResultSet_JIHandler")]
			public virtual unsafe global::Java.Sql.IResultSet? GetResultSet (long p0, int p1)
			{
				// Two argument slots on the stack, so the call makes no heap allocation; slot
				// order must follow the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// For GetResultSet(10L, 3), slot 0 holds 10 as a Java long and slot 1 holds 3 as a
				// Java int.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResultSet.(JI)Ljava/sql/ResultSet;", this, __args);
				// TransferLocalRef lets the wrapper take over the local reference Java returned
				// and free it, so repeated calls build up no local references; a null result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
