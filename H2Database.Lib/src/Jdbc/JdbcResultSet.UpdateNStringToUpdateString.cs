/*
 * Connects the Java methods updateNString through updateString of the H2 JDBC result set with
 * managed code, in both directions. For each Java overload there is a public virtual method and a
 * static n_ callback. The virtual method packs its arguments into a stack-allocated
 * JniArgumentValue array and invokes the Java method on this object by name and JNI descriptor.
 * The n_ callback is the entry point when Java calls in; it finds the managed peer and forwards to
 * the virtual method, so managed overrides run. A Get...Handler method, named in each
 * RegisterAttribute, builds that callback's delegate once and caches it in a static cb_ field
 * shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Jdbc {
	public partial class JdbcResultSet : global::Org.H2.Message.TraceObject, global::Java.Sql.IResultSet, global::Java.Sql.IWrapper {

		static Delegate cb_updateNString_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_updateNull_I;
		static Delegate cb_updateNull_Ljava_lang_String_;
		static Delegate cb_updateObject_ILjava_lang_Object_;
		static Delegate cb_updateObject_ILjava_lang_Object_I;
		static Delegate cb_updateObject_Ljava_lang_String_Ljava_lang_Object_;
		static Delegate cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I;
		static Delegate cb_updateRef_ILjava_sql_Ref_;
		static Delegate cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_;
		static Delegate cb_updateRow;
		static Delegate cb_updateRowId_ILjava_sql_RowId_;
		static Delegate cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_;
		static Delegate cb_updateSQLXML_ILjava_sql_SQLXML_;
		static Delegate cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_;
		static Delegate cb_updateShort_IS;
		static Delegate cb_updateShort_Ljava_lang_String_S;
		static Delegate cb_updateString_ILjava_lang_String_;
		/// <summary>
		/// Index form of updateNString, matching the JDBC columnIndex overload. native_p1 is a Java
		/// local reference created here and owned by this method. It is deleted in finally whether
		/// the Java call returns or throws, so each call releases the one reference it made.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNString", "(ILjava/lang/String;)V", "GetUpdateNString_ILjava_lang_String_Handler")]
		public unsafe virtual void UpdateNString (int p0, string? p1)
		{
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// The slot order must follow the descriptor (ILjava/lang/String;)V: the int index
				// goes in slot 0 and the string reference in slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The string key joins the Java method name and its exact JNI descriptor. A key
				// with a different descriptor would look up a different overload or none at all.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNString.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Returns the callback delegate for updateNString(String, String), creating it on the
		/// first call. The cast to _JniMarshal_PPLL_V fixes the native shape to match
		/// n_UpdateNString_Ljava_lang_String_Ljava_lang_String_: two pointers for JNIEnv and this,
		/// two object references, and a void return.
		/// </summary>
		static Delegate GetUpdateNString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateNString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateNString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateNString_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateNString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls updateNString(String, String) on an object with a managed peer.
		/// DoNotTransfer means neither the peer lookup nor the string conversions take ownership of
		/// the JNI references, which remain the caller's. The call goes through the virtual method,
		/// so an override in a managed subclass receives it.
		/// </summary>
		static void n_UpdateNString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java characters into a managed string. p0 is asserted non-null
			// with !, while p1 keeps its nullable type and is forwarded as received.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateNString (p0, p1);
		}

		/// <summary>
		/// Label form of updateNString, matching the JDBC columnLabel overload. Both the label p0
		/// and the value p1 become local references owned by this method. Both are deleted in
		/// finally after the Java call has finished.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateNString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual void UpdateNString (string? p0, string? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The label goes first and the value second, matching
				// (Ljava/lang/String;Ljava/lang/String;)V.
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateNull(int). The _JniMarshal_PPI_V shape passes the column
		/// index as a plain JNI int after the JNIEnv and this pointers.
		/// </summary>
		static Delegate GetUpdateNull_IHandler ()
		{
			if (cb_updateNull_I == null)
				cb_updateNull_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateNull_I);
			return cb_updateNull_I;
		}

		/// <summary>
		/// Java-to-managed path for updateNull(int). The index needs no conversion, so only the
		/// peer lookup happens before the virtual call.
		/// </summary>
		static void n_UpdateNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNull (p0);
		}

		/// <summary>
		/// Sets the column at index p0 to SQL NULL through Java updateNull(int). Only a primitive
		/// is passed, so no reference is created and no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNull", "(I)V", "GetUpdateNull_IHandler")]
		public unsafe virtual void UpdateNull (int p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNull.(I)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for the label form updateNull(String), with one object reference after
		/// the two leading pointers (_JniMarshal_PPL_V).
		/// </summary>
		static Delegate GetUpdateNull_Ljava_lang_String_Handler ()
		{
			if (cb_updateNull_Ljava_lang_String_ == null)
				cb_updateNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateNull_Ljava_lang_String_);
			return cb_updateNull_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the label handle to a managed string, asserted non-null, and forwards it to the
		/// managed UpdateNull(string).
		/// </summary>
		static void n_UpdateNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNull (p0);
		}

		/// <summary>
		/// Label form of updateNull. The label is the only reference this method creates, and it is
		/// deleted in finally after the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNull", "(Ljava/lang/String;)V", "GetUpdateNull_Ljava_lang_String_Handler")]
		public unsafe virtual void UpdateNull (string? p0)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNull.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for updateObject(int, Object). _JniMarshal_PPIL_V carries an int
		/// followed by one object reference.
		/// </summary>
		static Delegate GetUpdateObject_ILjava_lang_Object_Handler ()
		{
			if (cb_updateObject_ILjava_lang_Object_ == null)
				cb_updateObject_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateObject_ILjava_lang_Object_);
			return cb_updateObject_ILjava_lang_Object_;
		}

		/// <summary>
		/// p1 is fetched as a plain Java.Lang.Object. GetObject returns the managed peer already
		/// bound to that handle, or a new wrapper for it, so the override sees a Java.Lang.Object
		/// whatever the Java value's class is.
		/// </summary>
		static void n_UpdateObject_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateObject (p0, p1);
		}

		/// <summary>
		/// Passes the object's existing JNI handle rather than creating a new reference, so nothing
		/// has to be deleted afterwards. A null p1 is sent as IntPtr.Zero, which JNI treats as a
		/// null reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateObject", "(ILjava/lang/Object;)V", "GetUpdateObject_ILjava_lang_Object_Handler")]
		public unsafe virtual void UpdateObject (int p0, global::Java.Lang.Object? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(ILjava/lang/Object;)V", this, __args);
			} finally {
				// KeepAlive holds p1 reachable until the Java call returns. Otherwise the
				// collector could finalize p1 after its Handle was read and release the reference
				// Java is still using.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateObject(int, Object, int). The _JniMarshal_PPILI_V shape is
		/// int, object reference, int, in that order.
		/// </summary>
		static Delegate GetUpdateObject_ILjava_lang_Object_IHandler ()
		{
			if (cb_updateObject_ILjava_lang_Object_I == null)
				cb_updateObject_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_UpdateObject_ILjava_lang_Object_I);
			return cb_updateObject_ILjava_lang_Object_I;
		}

		/// <summary>
		/// The trailing p2 arrives as a JNI int and is forwarded unchanged with the index and the
		/// wrapped object.
		/// </summary>
		static void n_UpdateObject_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateObject (p0, p1, p2);
		}

		/// <summary>
		/// Three-argument index form of updateObject. In JDBC the trailing int is the scale or
		/// length for the value. It goes in slot 2, after the object handle, as the descriptor
		/// (ILjava/lang/Object;I)V requires.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateObject", "(ILjava/lang/Object;I)V", "GetUpdateObject_ILjava_lang_Object_IHandler")]
		public unsafe virtual void UpdateObject (int p0, global::Java.Lang.Object? p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(ILjava/lang/Object;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateObject(String, Object), with two object references
		/// (_JniMarshal_PPLL_V).
		/// </summary>
		static Delegate GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_updateObject_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_updateObject_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_);
			return cb_updateObject_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// The label becomes a managed string and the value becomes a Java.Lang.Object peer. Both
		/// are looked up with DoNotTransfer, so the Java caller keeps ownership of both references.
		/// </summary>
		static void n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateObject (p0, p1);
		}

		/// <summary>
		/// Uses both ownership styles. The label is a new local reference that must be deleted,
		/// while the object is only borrowed by handle and must be kept alive. The finally does
		/// both.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateObject", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public unsafe virtual void UpdateObject (string? p0, global::Java.Lang.Object? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateObject(String, Object, int). _JniMarshal_PPLLI_V is two
		/// references followed by an int.
		/// </summary>
		static Delegate GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_IHandler ()
		{
			if (cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I == null)
				cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_I);
			return cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Forwards the label, the value and the trailing int p2 to the three-argument managed
		/// overload.
		/// </summary>
		static void n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateObject (p0, p1, p2);
		}

		/// <summary>
		/// Label form of the three-argument updateObject. Slot order is label, object handle, int.
		/// In finally the label's local reference is deleted and p1 is kept alive until that point.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateObject", "(Ljava/lang/String;Ljava/lang/Object;I)V", "GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_IHandler")]
		public unsafe virtual void UpdateObject (string? p0, global::Java.Lang.Object? p1, int p2)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(Ljava/lang/String;Ljava/lang/Object;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateRef(int, Ref). It has the same native shape as
		/// updateObject(int, Object), but is wired to its own callback.
		/// </summary>
		static Delegate GetUpdateRef_ILjava_sql_Ref_Handler ()
		{
			if (cb_updateRef_ILjava_sql_Ref_ == null)
				cb_updateRef_ILjava_sql_Ref_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateRef_ILjava_sql_Ref_);
			return cb_updateRef_ILjava_sql_Ref_;
		}

		/// <summary>
		/// GetObject&lt;IRef&gt; returns the peer typed as the java.sql.Ref interface binding, so
		/// the override receives an IRef rather than a plain object.
		/// </summary>
		static void n_UpdateRef_ILjava_sql_Ref_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRef p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRef (p0, p1);
		}

		/// <summary>
		/// Index form of updateRef. The interface value yields a JNI handle by a cast to
		/// Java.Lang.Object. An IRef implementation that is not a Java.Lang.Object makes the cast
		/// throw InvalidCastException before any Java call is made.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateRef", "(ILjava/sql/Ref;)V", "GetUpdateRef_ILjava_sql_Ref_Handler")]
		public unsafe virtual void UpdateRef (int p0, global::Java.Sql.IRef? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRef.(ILjava/sql/Ref;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateRef(String, Ref), with two references in the native
		/// signature.
		/// </summary>
		static Delegate GetUpdateRef_Ljava_lang_String_Ljava_sql_Ref_Handler ()
		{
			if (cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_ == null)
				cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateRef_Ljava_lang_String_Ljava_sql_Ref_);
			return cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_;
		}

		/// <summary>
		/// Converts the label to a string and the second handle to an IRef peer before calling the
		/// managed label overload.
		/// </summary>
		static void n_UpdateRef_Ljava_lang_String_Ljava_sql_Ref_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRef p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRef (p0, p1);
		}

		/// <summary>
		/// Label form of updateRef. The label's local reference is created and deleted here, while
		/// the IRef is passed by its existing handle and kept alive until the call ends.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateRef", "(Ljava/lang/String;Ljava/sql/Ref;)V", "GetUpdateRef_Ljava_lang_String_Ljava_sql_Ref_Handler")]
		public unsafe virtual void UpdateRef (string? p0, global::Java.Sql.IRef? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRef.(Ljava/lang/String;Ljava/sql/Ref;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for the parameterless updateRow. _JniMarshal_PP_V carries only the
		/// JNIEnv and this pointers.
		/// </summary>
		static Delegate GetUpdateRowHandler ()
		{
			if (cb_updateRow == null)
				cb_updateRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateRow);
			return cb_updateRow;
		}

		/// <summary>
		/// Java-to-managed path for updateRow(). There are no arguments to convert, so it only
		/// resolves the peer and calls the virtual method.
		/// </summary>
		static void n_UpdateRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRow ();
		}

		/// <summary>
		/// Writes the current row's pending column updates, in JDBC terms, by calling Java
		/// updateRow(). The argument pointer is null because the descriptor ()V takes no arguments.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateRow", "()V", "GetUpdateRowHandler")]
		public unsafe virtual void UpdateRow ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRow.()V", this, null);
		}

		/// <summary>
		/// Callback delegate for updateRowId(int, RowId): an int followed by one reference.
		/// </summary>
		static Delegate GetUpdateRowId_ILjava_sql_RowId_Handler ()
		{
			if (cb_updateRowId_ILjava_sql_RowId_ == null)
				cb_updateRowId_ILjava_sql_RowId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateRowId_ILjava_sql_RowId_);
			return cb_updateRowId_ILjava_sql_RowId_;
		}

		/// <summary>
		/// The RowId handle is wrapped as an IRowId peer and forwarded with the index.
		/// </summary>
		static void n_UpdateRowId_ILjava_sql_RowId_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRowId p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRowId (p0, p1);
		}

		/// <summary>
		/// Index form of updateRowId. The cast to Java.Lang.Object supplies the handle, with null
		/// sent as IntPtr.Zero. KeepAlive in finally keeps p1 from being finalized during the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateRowId", "(ILjava/sql/RowId;)V", "GetUpdateRowId_ILjava_sql_RowId_Handler")]
		public unsafe virtual void UpdateRowId (int p0, global::Java.Sql.IRowId? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRowId.(ILjava/sql/RowId;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateRowId(String, RowId).
		/// </summary>
		static Delegate GetUpdateRowId_Ljava_lang_String_Ljava_sql_RowId_Handler ()
		{
			if (cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_ == null)
				cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateRowId_Ljava_lang_String_Ljava_sql_RowId_);
			return cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_;
		}

		/// <summary>
		/// Label and RowId are both resolved without taking ownership of the caller's references.
		/// </summary>
		static void n_UpdateRowId_Ljava_lang_String_Ljava_sql_RowId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.IRowId p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateRowId (p0, p1);
		}

		/// <summary>
		/// Label form of updateRowId. The finally deletes the label reference this method created
		/// and keeps the borrowed RowId alive until then.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateRowId", "(Ljava/lang/String;Ljava/sql/RowId;)V", "GetUpdateRowId_Ljava_lang_String_Ljava_sql_RowId_Handler")]
		public unsafe virtual void UpdateRowId (string? p0, global::Java.Sql.IRowId? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRowId.(Ljava/lang/String;Ljava/sql/RowId;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateSQLXML(int, SQLXML), with the same int-then-reference shape
		/// as the other index overloads.
		/// </summary>
		static Delegate GetUpdateSQLXML_ILjava_sql_SQLXML_Handler ()
		{
			if (cb_updateSQLXML_ILjava_sql_SQLXML_ == null)
				cb_updateSQLXML_ILjava_sql_SQLXML_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateSQLXML_ILjava_sql_SQLXML_);
			return cb_updateSQLXML_ILjava_sql_SQLXML_;
		}

		/// <summary>
		/// The SQLXML handle is wrapped as an ISQLXML peer so the managed override gets the
		/// interface binding.
		/// </summary>
		static void n_UpdateSQLXML_ILjava_sql_SQLXML_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.ISQLXML p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSQLXML (p0, p1);
		}

		/// <summary>
		/// Index form of updateSQLXML. As with the other interface arguments, a non-null value must
		/// be a Java.Lang.Object for the cast to yield its handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateSQLXML", "(ILjava/sql/SQLXML;)V", "GetUpdateSQLXML_ILjava_sql_SQLXML_Handler")]
		public unsafe virtual void UpdateSQLXML (int p0, global::Java.Sql.ISQLXML? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSQLXML.(ILjava/sql/SQLXML;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateSQLXML(String, SQLXML).
		/// </summary>
		static Delegate GetUpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_Handler ()
		{
			if (cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ == null)
				cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_);
			return cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_;
		}

		/// <summary>
		/// Converts the label and wraps the SQLXML handle before calling the managed label
		/// overload.
		/// </summary>
		static void n_UpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Sql.ISQLXML p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateSQLXML (p0, p1);
		}

		/// <summary>
		/// Label form of updateSQLXML. The label reference is deleted and the SQLXML value kept
		/// alive in finally, after the Java call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateSQLXML", "(Ljava/lang/String;Ljava/sql/SQLXML;)V", "GetUpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_Handler")]
		public unsafe virtual void UpdateSQLXML (string? p0, global::Java.Sql.ISQLXML? p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSQLXML.(Ljava/lang/String;Ljava/sql/SQLXML;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback delegate for updateShort(int, short). _JniMarshal_PPIS_V receives the JNI short
		/// directly as a C# short.
		/// </summary>
		static Delegate GetUpdateShort_ISHandler ()
		{
			if (cb_updateShort_IS == null)
				cb_updateShort_IS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIS_V) n_UpdateShort_IS);
			return cb_updateShort_IS;
		}

		/// <summary>
		/// Both values are primitives, so only the peer lookup precedes the call to the managed
		/// UpdateShort.
		/// </summary>
		static void n_UpdateShort_IS (IntPtr jnienv, IntPtr native__this, int p0, short p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateShort (p0, p1);
		}

		/// <summary>
		/// Index form of updateShort. Both arguments are copied into the slots by value, so there
		/// is nothing to release and no try/finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateShort", "(IS)V", "GetUpdateShort_ISHandler")]
		public unsafe virtual void UpdateShort (int p0, short p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateShort.(IS)V", this, __args);
		}

		/// <summary>
		/// Callback delegate for updateShort(String, short): one reference followed by a short.
		/// </summary>
		static Delegate GetUpdateShort_Ljava_lang_String_SHandler ()
		{
			if (cb_updateShort_Ljava_lang_String_S == null)
				cb_updateShort_Ljava_lang_String_S = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLS_V) n_UpdateShort_Ljava_lang_String_S);
			return cb_updateShort_Ljava_lang_String_S;
		}

		/// <summary>
		/// Only the label needs conversion; the short is forwarded as received.
		/// </summary>
		static void n_UpdateShort_Ljava_lang_String_S (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, short p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateShort (p0, p1);
		}

		/// <summary>
		/// Label form of updateShort. The label's local reference is the only thing released in
		/// finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateShort", "(Ljava/lang/String;S)V", "GetUpdateShort_Ljava_lang_String_SHandler")]
		public unsafe virtual void UpdateShort (string? p0, short p1)
		{
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateShort.(Ljava/lang/String;S)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for updateString(int, String). It has the PPIL shape of
		/// updateObject(int, Object) but converts its reference to a string.
		/// </summary>
		static Delegate GetUpdateString_ILjava_lang_String_Handler ()
		{
			if (cb_updateString_ILjava_lang_String_ == null)
				cb_updateString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateString_ILjava_lang_String_);
			return cb_updateString_ILjava_lang_String_;
		}

		/// <summary>
		/// The index arrives as a plain int and only the value string is converted. p1 stays
		/// nullable, so a null string is forwarded as received.
		/// </summary>
		static void n_UpdateString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Jdbc.JdbcResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateString (p0, p1);
		}

		/// <summary>
		/// Same marshalling as UpdateNString(int, string), but calls Java updateString. The value's
		/// local reference is created here and deleted in finally whether the call returns or
		/// throws.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateString", "(ILjava/lang/String;)V", "GetUpdateString_ILjava_lang_String_Handler")]
		public unsafe virtual void UpdateString (int p0, string? p1)
		{
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateString.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
