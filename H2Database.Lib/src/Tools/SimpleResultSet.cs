/*
 * Wraps a Java result-set object so .NET code can call it. Each member forwards to the Java method
 * named in its Register attribute through JNI, converting arguments and results between managed
 * and Java forms. Calls run in two directions. Managed calls go through _members.InstanceMethods
 * using a name-plus-descriptor key. Java calls into managed overrides arrive through a static n_
 * callback, whose delegate a Get…Handler method builds on first use and keeps in a static cb_
 * field. Strings and arrays sent to Java become JNI local references that are freed in finally
 * blocks, and returned references are handed to wrappers that take them over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Tools {
	public partial class SimpleResultSet : global::Java.Lang.Object, global::Java.Sql.IResultSet, global::Java.Sql.IResultSetMetaData {

#pragma warning disable 0169
		/// <summary>
		/// Register on Row names this method as its connector, so the runtime asks it for the
		/// native callback when Java must reach a managed override of Row. The delegate is built
		/// once and kept in the static cb_getRow, so every later request returns that same
		/// instance.
		/// </summary>
		static Delegate? GetGetRowHandler ()
		{
			// The null check is the only guard, so the first caller pays for CreateDelegate, which
			// wraps n_GetRow in a delegate of the shape the runtime registers with Java.
			if (cb_getRow is null)
				cb_getRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRow);
			return cb_getRow;
		}

		/// <summary>
		/// Java reaches this with a raw JNIEnv pointer and a reference to the Java object.
		/// GetObject finds the managed peer with DoNotTransfer because that reference belongs to
		/// the Java caller and must stay valid after return. The virtual Row is then read, so a
		/// managed override supplies the int handed back.
		/// </summary>
		static int n_GetRow (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Row;
#pragma warning restore 0169

		/// <summary>
		/// Reading Row calls the Java getRow on this object's peer. A subclass may override it, and
		/// Java callers then reach the override through GetGetRowHandler.
		/// </summary>
		public virtual unsafe int Row {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getRow' and count(parameter)=0]"
			[Register ("getRow", "()I", "GetGetRowHandler")]
			get {
				// The key pairs the Java name with its JNI descriptor, where "()I" means no
				// parameters and an int result. It must agree with the Register attribute, since
				// the lookup identifies the Java method by exactly this text.
				const string __id = "getRow.()I";
			try {


				// There are no parameters, so null is passed instead of an argument buffer. The
				// jint comes back as a C# int with no further conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getRow connector, but the callback returns a pointer because
		/// getStatement yields an object reference.
		/// </summary>
		static Delegate? GetGetStatementHandler ()
		{
			if (cb_getStatement is null)
				cb_getStatement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatement);
			return cb_getStatement;
		}

		/// <summary>
		/// The managed Statement value becomes a fresh local reference through ToLocalJniHandle,
		/// and that reference is what Java receives from its native call.
		/// </summary>
		static IntPtr n_GetStatement (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Statement);
#pragma warning restore 0169

		public virtual unsafe global::Java.Sql.IStatement? Statement {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getStatement' and count(parameter)=0]"
			[Register ("getStatement", "()Ljava/sql/Statement;", "GetGetStatementHandler")]
			get {
				// In the descriptor "()Ljava/sql/Statement;", the L…; form marks an object type by
				// its fully qualified, slash-separated name.
				const string __id = "getStatement.()Ljava/sql/Statement;";
			try {


				// InvokeVirtualObjectMethod returns a reference wrapper rather than a managed
				// object, so the next line has to convert it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetObject take over the local reference, so no
				// DeleteLocalRef follows. The object is exposed through the IStatement interface
				// type.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IStatement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Type, following the same cache-on-first-use rule as the other handlers.
		/// </summary>
		static Delegate? GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Reads the virtual Type on the resolved peer, so an override decides the int that Java
		/// sees.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Type;
#pragma warning restore 0169

		public virtual unsafe int Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// Same "()I" descriptor as getRow; only the method name distinguishes the two
				// keys.
				const string __id = "getType.()I";
			try {


				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Warnings. The cached delegate targets n_GetWarnings, which returns an
		/// object reference.
		/// </summary>
		static Delegate? GetGetWarningsHandler ()
		{
			if (cb_getWarnings is null)
				cb_getWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWarnings);
			return cb_getWarnings;
		}

		/// <summary>
		/// Converts the managed SQLWarning result into a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetWarnings (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Warnings);
#pragma warning restore 0169

		public virtual unsafe global::Java.Sql.SQLWarning? Warnings {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getWarnings' and count(parameter)=0]"
			[Register ("getWarnings", "()Ljava/sql/SQLWarning;", "GetGetWarningsHandler")]
			get {
				// The descriptor ends in the SQLWarning class name, so the Java method returns
				// that object type.
				const string __id = "getWarnings.()Ljava/sql/SQLWarning;";
			try {


				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// SQLWarning maps to a class wrapper, not an interface, and TransferLocalRef hands
				// the returned reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.SQLWarning> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Absolute. Unlike the earlier handlers, its delegate takes one extra int
		/// argument besides the JNIEnv and object pointers.
		/// </summary>
		static Delegate? GetAbsolute_IHandler ()
		{
			if (cb_absolute_I is null)
				cb_absolute_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_Absolute_I);
			return cb_absolute_I;
		}

		/// <summary>
		/// The int p0 arrives as a plain jint and needs no conversion. The bool result is
		/// marshalled back as a JNI boolean.
		/// </summary>
		static bool n_Absolute_I (IntPtr jnienv, IntPtr native__this, int p0)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Absolute (p0);
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='absolute' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("absolute", "(I)Z", "GetAbsolute_IHandler")]
		public virtual unsafe bool Absolute (int p0)
		{
			// The descriptor "(I)Z" means one int parameter and a boolean result.
			const string __id = "absolute.(I)Z";

			// stackalloc keeps the one-slot argument buffer on the stack for the duration of the
			// call. No try/finally is needed here, because an int creates no JNI reference that
			// would have to be freed.
			var __args = stackalloc JniArgumentValue [1];
			// The buffer slot index is the Java parameter position: slot 0 holds the first and
			// only argument.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the four-argument AddColumn. It has its own cb_ field because each Java
		/// overload is registered separately by its descriptor.
		/// </summary>
		static Delegate? GetAddColumn_Ljava_lang_String_IIIHandler ()
		{
			if (cb_addColumn_Ljava_lang_String_III is null)
				cb_addColumn_Ljava_lang_String_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_AddColumn_Ljava_lang_String_III);
			return cb_addColumn_Ljava_lang_String_III;
		}

		/// <summary>
		/// Callback for a managed override of the four-argument AddColumn. The string reference is
		/// converted to a C# string, the three ints pass through, and the override is called in
		/// Java's argument order.
		/// </summary>
		static void n_AddColumn_Ljava_lang_String_III (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string with DoNotTransfer, leaving
			// the caller's reference untouched.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddColumn (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='addColumn' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("addColumn", "(Ljava/lang/String;III)V", "GetAddColumn_Ljava_lang_String_IIIHandler")]
		public virtual unsafe void AddColumn (string? p0, int p1, int p2, int p3)
		{
			// The descriptor "(Ljava/lang/String;III)V" means a String, then three ints, with a
			// void result. The five-argument overload has a second String in third place, and the
			// descriptors are what let Java tell the two apart.
			const string __id = "addColumn.(Ljava/lang/String;III)V";
			// NewString creates a Java string as a local reference before the try, so the finally
			// block can always release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// There are four slots, and index i carries argument p_i. The int slots share a
				// type, so swapping two of them would not be caught by JNI and would silently pass
				// values to the wrong Java parameters.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting in finally frees the local reference even when the Java method throws.
				// Local reference slots are limited, so leaking one per call in a long loop could
				// exhaust them.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the five-argument AddColumn overload, kept in its own static field.
		/// </summary>
		static Delegate? GetAddColumn_Ljava_lang_String_ILjava_lang_String_IIHandler ()
		{
			if (cb_addColumn_Ljava_lang_String_ILjava_lang_String_II is null)
				cb_addColumn_Ljava_lang_String_ILjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILII_V) n_AddColumn_Ljava_lang_String_ILjava_lang_String_II);
			return cb_addColumn_Ljava_lang_String_ILjava_lang_String_II;
		}

		/// <summary>
		/// Both string references are converted independently, and the ints at positions 1, 3 and 4
		/// pass through as they are.
		/// </summary>
		static void n_AddColumn_Ljava_lang_String_ILjava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3, int p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.AddColumn (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='addColumn' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("addColumn", "(Ljava/lang/String;ILjava/lang/String;II)V", "GetAddColumn_Ljava_lang_String_ILjava_lang_String_IIHandler")]
		public virtual unsafe void AddColumn (string? p0, int p1, string? p2, int p3, int p4)
		{
			// The descriptor "(Ljava/lang/String;ILjava/lang/String;II)V" means String, int,
			// String, int, int, with a void result.
			const string __id = "addColumn.(Ljava/lang/String;ILjava/lang/String;II)V";
			// Both Java strings are created before the try, so the finally block can delete both
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slot order follows the descriptor. For AddColumn("A", 1, "B", 2, 3), the buffer
				// holds the handle for "A", then 1, the handle for "B", 2 and 3 in slots 0 to 4.
				var __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each NewString reference gets its own DeleteLocalRef, since neither is needed
				// after the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for AddRow. Its callback takes one object reference, which is the Java Object
		/// array.
		/// </summary>
		static Delegate? GetAddRow_arrayLjava_lang_Object_Handler ()
		{
			if (cb_addRow_arrayLjava_lang_Object_ is null)
				cb_addRow_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddRow_arrayLjava_lang_Object_);
			return cb_addRow_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Callback for a managed override of AddRow, receiving the Java array reference as
		/// native_p0.
		/// </summary>
		static void n_AddRow_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a managed Java.Lang.Object[] from the Java array without taking over
			// the caller's reference.
			var p0 = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.AddRow (p0);
			// After the override runs, the elements are copied back into the Java array, so any
			// slot the override replaced is what the Java caller sees. This step is skipped when
			// no managed array was produced.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='addRow' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
		[Register ("addRow", "([Ljava/lang/Object;)V", "GetAddRow_arrayLjava_lang_Object_Handler")]
		public virtual unsafe void AddRow (params global::Java.Lang.Object?[]? p0)
		{
			// In the descriptor "([Ljava/lang/Object;)V", the leading [ marks an array of Object.
			// A Java varargs parameter is a plain array at the JNI level, which is why the C# side
			// uses params.
			const string __id = "addRow.([Ljava/lang/Object;)V";
			// NewArray creates a Java Object array, as a local reference, holding references to
			// the managed elements.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back and deletion run only when p0 is non-null. With a null p0, the
				// finally block does nothing but KeepAlive.
				if (p0 != null) {
					// Copies the Java array's elements back into p0, so replacements made by Java
					// appear in the caller's array. With AddRow(a, b, c), params builds a new
					// three-element array, so the copied-back contents are visible only to callers
					// that pass an array variable themselves.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// KeepAlive keeps p0 reachable until this point, after the Java call and the
				// copy-back have finished with it.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for AfterLast. Its callback has no arguments and no result.
		/// </summary>
		static Delegate? GetAfterLastHandler ()
		{
			if (cb_afterLast is null)
				cb_afterLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AfterLast);
			return cb_afterLast;
		}

		/// <summary>
		/// A void callback that only calls the virtual AfterLast on the peer; nothing is returned
		/// to Java.
		/// </summary>
		static void n_AfterLast (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AfterLast ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='afterLast' and count(parameter)=0]"
		[Register ("afterLast", "()V", "GetAfterLastHandler")]
		public virtual unsafe void AfterLast ()
		{
			// The descriptor "()V" means no parameters and a void result.
			const string __id = "afterLast.()V";
			try {
				// The argument buffer is null because afterLast takes no parameters. A Java
				// exception thrown here surfaces as a managed exception from this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for BeforeFirst, built once and kept in cb_beforeFirst.
		/// </summary>
		static Delegate? GetBeforeFirstHandler ()
		{
			if (cb_beforeFirst is null)
				cb_beforeFirst = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BeforeFirst);
			return cb_beforeFirst;
		}

		/// <summary>
		/// Calls the virtual BeforeFirst so that a managed override handles the Java call.
		/// </summary>
		static void n_BeforeFirst (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.BeforeFirst ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='beforeFirst' and count(parameter)=0]"
		[Register ("beforeFirst", "()V", "GetBeforeFirstHandler")]
		public virtual unsafe void BeforeFirst ()
		{
			// Same "()V" shape as afterLast; only the name differs.
			const string __id = "beforeFirst.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for CancelRowUpdates, stored in cb_cancelRowUpdates on first request.
		/// </summary>
		static Delegate? GetCancelRowUpdatesHandler ()
		{
			if (cb_cancelRowUpdates is null)
				cb_cancelRowUpdates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelRowUpdates);
			return cb_cancelRowUpdates;
		}

		/// <summary>
		/// Forwards the Java call to the virtual CancelRowUpdates on the resolved peer.
		/// </summary>
		static void n_CancelRowUpdates (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancelRowUpdates ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='cancelRowUpdates' and count(parameter)=0]"
		[Register ("cancelRowUpdates", "()V", "GetCancelRowUpdatesHandler")]
		public virtual unsafe void CancelRowUpdates ()
		{
			const string __id = "cancelRowUpdates.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for ClearWarnings, cached like the others.
		/// </summary>
		static Delegate? GetClearWarningsHandler ()
		{
			if (cb_clearWarnings is null)
				cb_clearWarnings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearWarnings);
			return cb_clearWarnings;
		}

		/// <summary>
		/// Forwards to the virtual ClearWarnings; nothing is returned to Java.
		/// </summary>
		static void n_ClearWarnings (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ClearWarnings ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='clearWarnings' and count(parameter)=0]"
		[Register ("clearWarnings", "()V", "GetClearWarningsHandler")]
		public virtual unsafe void ClearWarnings ()
		{
			const string __id = "clearWarnings.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Close, stored in cb_close the first time it is requested.
		/// </summary>
		static Delegate? GetCloseHandler ()
		{
			if (cb_close is null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Java calls into a managed Close override through this callback.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Close ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for DeleteRow, following the same lazy caching.
		/// </summary>
		static Delegate? GetDeleteRowHandler ()
		{
			if (cb_deleteRow is null)
				cb_deleteRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteRow);
			return cb_deleteRow;
		}

		/// <summary>
		/// Forwards the Java call to the virtual DeleteRow on the peer.
		/// </summary>
		static void n_DeleteRow (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteRow ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='deleteRow' and count(parameter)=0]"
		[Register ("deleteRow", "()V", "GetDeleteRowHandler")]
		public virtual unsafe void DeleteRow ()
		{
			const string __id = "deleteRow.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for FindColumn. Its callback takes one object reference and returns an int.
		/// </summary>
		static Delegate? GetFindColumn_Ljava_lang_String_Handler ()
		{
			if (cb_findColumn_Ljava_lang_String_ is null)
				cb_findColumn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_FindColumn_Ljava_lang_String_);
			return cb_findColumn_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for a managed FindColumn override. The Java string becomes a C# string, and the
		/// override's int is returned directly.
		/// </summary>
		static int n_FindColumn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.FindColumn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='findColumn' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("findColumn", "(Ljava/lang/String;)I", "GetFindColumn_Ljava_lang_String_Handler")]
		public virtual unsafe int FindColumn (string? p0)
		{
			// The descriptor "(Ljava/lang/String;)I" means one String parameter and an int result.
			const string __id = "findColumn.(Ljava/lang/String;)I";
			// The name is marshalled as a Java string local reference, which the finally block
			// releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The int is returned from inside the try, but the finally still runs first, so
				// the string reference is deleted before the value reaches the caller.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for First, whose callback returns a boolean.
		/// </summary>
		static Delegate? GetFirstHandler ()
		{
			if (cb_first is null)
				cb_first = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_First);
			return cb_first;
		}

		/// <summary>
		/// The override's bool result is handed back as the JNI boolean.
		/// </summary>
		static bool n_First (IntPtr jnienv, IntPtr native__this)
			=> global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.First ();
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='first' and count(parameter)=0]"
		[Register ("first", "()Z", "GetFirstHandler")]
		public virtual unsafe bool First ()
		{
			// The descriptor "()Z" means no parameters and a boolean result.
			const string __id = "first.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int overload of GetArray; the string overload has a separate field and
		/// handler.
		/// </summary>
		static Delegate? GetGetArray_IHandler ()
		{
			if (cb_getArray_I is null)
				cb_getArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetArray_I);
			return cb_getArray_I;
		}

		/// <summary>
		/// Converts the managed IArray result into a local reference for Java.
		/// </summary>
		static IntPtr n_GetArray_I (IntPtr jnienv, IntPtr native__this, int p0)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetArray (p0));
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getArray", "(I)Ljava/sql/Array;", "GetGetArray_IHandler")]
		public virtual unsafe global::Java.Sql.IArray? GetArray (int p0)
		{
			// The descriptor "(I)Ljava/sql/Array;" means an int parameter and an Array object
			// result. The string overload differs only in its parameter type.
			const string __id = "getArray.(I)Ljava/sql/Array;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped as IArray with TransferLocalRef, so the wrapper owns the
			// returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the GetArray overload that takes a string.
		/// </summary>
		static Delegate? GetGetArray_Ljava_lang_String_Handler ()
		{
			if (cb_getArray_Ljava_lang_String_ is null)
				cb_getArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetArray_Ljava_lang_String_);
			return cb_getArray_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument, calls the virtual string GetArray, and returns its result
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetArray (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getArray' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getArray", "(Ljava/lang/String;)Ljava/sql/Array;", "GetGetArray_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IArray? GetArray (string? p0)
		{
			// The descriptor takes one String and returns a java/sql/Array.
			const string __id = "getArray.(Ljava/lang/String;)Ljava/sql/Array;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returning from inside the try still runs the finally, so the argument string is
				// freed after the result is wrapped.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int overload of GetAsciiStream.
		/// </summary>
		static Delegate? GetGetAsciiStream_IHandler ()
		{
			if (cb_getAsciiStream_I is null)
				cb_getAsciiStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetAsciiStream_I);
			return cb_getAsciiStream_I;
		}

		/// <summary>
		/// The managed Stream returned by an override is not a Java object. InputStreamAdapter
		/// therefore wraps it as a Java InputStream and yields a local reference to that.
		/// </summary>
		static IntPtr n_GetAsciiStream_I (IntPtr jnienv, IntPtr native__this, int p0)
			=> global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetAsciiStream (p0));
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getAsciiStream' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getAsciiStream", "(I)Ljava/io/InputStream;", "GetGetAsciiStream_IHandler")]
		public virtual unsafe global::System.IO.Stream? GetAsciiStream (int p0)
		{
			// The descriptor returns java/io/InputStream, which appears in C# as System.IO.Stream.
			const string __id = "getAsciiStream.(I)Ljava/io/InputStream;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// InputStreamInvoker.FromJniHandle wraps the Java InputStream in a .NET Stream and
			// takes over the local reference.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of GetAsciiStream.
		/// </summary>
		static Delegate? GetGetAsciiStream_Ljava_lang_String_Handler ()
		{
			if (cb_getAsciiStream_Ljava_lang_String_ is null)
				cb_getAsciiStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAsciiStream_Ljava_lang_String_);
			return cb_getAsciiStream_Ljava_lang_String_;
		}

		static IntPtr n_GetAsciiStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Uses the same stream wrapping as the int overload, after converting the string
			// argument.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetAsciiStream (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getAsciiStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAsciiStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetGetAsciiStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream? GetAsciiStream (string? p0)
		{
			const string __id = "getAsciiStream.(Ljava/lang/String;)Ljava/io/InputStream;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned InputStream reference is given to the Stream wrapper before the
				// finally deletes only the argument string.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the int overload of GetBigDecimal.
		/// </summary>
		static Delegate? GetGetBigDecimal_IHandler ()
		{
			if (cb_getBigDecimal_I is null)
				cb_getBigDecimal_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBigDecimal_I);
			return cb_getBigDecimal_I;
		}

		/// <summary>
		/// Converts the managed BigDecimal result into a local reference for Java.
		/// </summary>
		static IntPtr n_GetBigDecimal_I (IntPtr jnienv, IntPtr native__this, int p0)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetBigDecimal (p0));
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBigDecimal' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBigDecimal", "(I)Ljava/math/BigDecimal;", "GetGetBigDecimal_IHandler")]
		public virtual unsafe global::Java.Math.BigDecimal? GetBigDecimal (int p0)
		{
			// The descriptor "(I)Ljava/math/BigDecimal;" means one int parameter and a BigDecimal
			// object result.
			const string __id = "getBigDecimal.(I)Ljava/math/BigDecimal;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// BigDecimal maps to a class wrapper, which takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
#pragma warning disable 0618
		[global::System.Obsolete]
		static Delegate? GetGetBigDecimal_IIHandler ()
		{
			if (cb_getBigDecimal_II is null)
				cb_getBigDecimal_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetBigDecimal_II);
			return cb_getBigDecimal_II;
		}

		/// <summary>
		/// Passes both ints to the obsolete virtual overload in Java's order.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetBigDecimal_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetBigDecimal (p0, p1));
#pragma warning restore 0618
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBigDecimal' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[System.Obsolete ("deprecated")]
		[Register ("getBigDecimal", "(II)Ljava/math/BigDecimal;", "GetGetBigDecimal_IIHandler")]
		public virtual unsafe global::Java.Math.BigDecimal? GetBigDecimal (int p0, int p1)
		{
			// The descriptor "(II)Ljava/math/BigDecimal;" means two ints and a BigDecimal result.
			const string __id = "getBigDecimal.(II)Ljava/math/BigDecimal;";

			// Two slots: p0 goes in slot 0 and p1 in slot 1, matching the descriptor.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the string overload of GetBigDecimal.
		/// </summary>
		static Delegate? GetGetBigDecimal_Ljava_lang_String_Handler ()
		{
			if (cb_getBigDecimal_Ljava_lang_String_ is null)
				cb_getBigDecimal_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBigDecimal_Ljava_lang_String_);
			return cb_getBigDecimal_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument, then returns the override's BigDecimal as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetBigDecimal_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetBigDecimal (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBigDecimal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBigDecimal", "(Ljava/lang/String;)Ljava/math/BigDecimal;", "GetGetBigDecimal_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Math.BigDecimal? GetBigDecimal (string? p0)
		{
			// The descriptor takes one String and returns java/math/BigDecimal.
			const string __id = "getBigDecimal.(Ljava/lang/String;)Ljava/math/BigDecimal;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
#pragma warning disable 0618
		/// <summary>
		/// Connector for the obsolete String-plus-int GetBigDecimal overload, with the same lazy
		/// caching and warning suppression as the two-int one.
		/// </summary>
		[global::System.Obsolete]
		static Delegate? GetGetBigDecimal_Ljava_lang_String_IHandler ()
		{
			if (cb_getBigDecimal_Ljava_lang_String_I is null)
				cb_getBigDecimal_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetBigDecimal_Ljava_lang_String_I);
			return cb_getBigDecimal_Ljava_lang_String_I;
		}
#pragma warning restore 0618
#pragma warning restore 0169

		/// <summary>
		/// The class implements IResultSetMetaData as well as IResultSet, yet this property still
		/// asks Java for the metadata object and wraps whatever getMetaData returns as
		/// IResultSetMetaData.
		/// </summary>
		public virtual unsafe global::Java.Sql.IResultSetMetaData? MetaData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getMetaData' and count(parameter)=0]"
			[Register ("getMetaData", "()Ljava/sql/ResultSetMetaData;", "GetGetMetaDataHandler")]
			get {
				// The descriptor "()Ljava/sql/ResultSetMetaData;" means no parameters and a
				// ResultSetMetaData object result.
				const string __id = "getMetaData.()Ljava/sql/ResultSetMetaData;";
			try {


				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the interface wrapper own the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSetMetaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback that lets Java reach a managed override of MetaData, returning its value as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetMetaData (IntPtr jnienv, IntPtr native__this)
			=> JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MetaData);
#pragma warning restore 0169
	}
}
