/*
 * Exposes a group of this result set's Java update methods to .NET and lets Java call back into
 * .NET overrides of them. Each public virtual method that takes arguments packs them into a
 * stack-allocated JNI argument array, turning strings into temporary Java local references and
 * wrapper objects into their handles, then invokes the Java method by its name and JNI signature.
 * Each static n_ method runs the other way: it rebuilds the managed instance and any arguments
 * from raw JNI handles and calls the matching virtual method, so an override in a .NET subclass
 * runs. Each Get...Handler method creates the delegate for its n_ method once and caches it in a
 * static field, and the Register attribute on each public method names the handler that supplies
 * it.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Tools {

	public partial class SimpleResultSet : global::Java.Lang.Object, global::Java.Sql.IResultSet, global::Java.Sql.IResultSetMetaData {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateNClob' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.Reader'] and parameter[3][@type='long']]"
		[Register ("updateNClob", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_JHandler")]
		public virtual unsafe void UpdateNClob (string? p0, global::Java.IO.Reader? p1, long p2)
		{
			// NewString copies the .NET string into a new Java string and returns a JNI local
			// reference that this method owns; a null p0 gives IntPtr.Zero, which Java receives as
			// null.
			var native_p0 = JNIEnv.NewString (p0);
			// The try makes sure the local reference and the reader wrapper are handled in the
			// finally block even when the Java call throws.
			try {
				// Three slots, one per parameter of the JNI signature; Java reads them by
				// position, so the order must stay String, Reader, long.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// The reader's Handle is its Java object reference, passed straight through; a
				// null reader is sent as IntPtr.Zero so Java receives null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The long goes across as a Java long (J) unchanged, so 4096 arrives as 4096; no
				// range check is made on this side.
				__args [2] = new JniArgumentValue (p2);
				// The Java method is found by the combined name and signature key, which must
				// match the Register attribute; an exception thrown in Java surfaces here as a
				// managed exception after the finally block runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNClob.(Ljava/lang/String;Ljava/io/Reader;J)V", this, __args);
			} finally {
				// Releasing the local reference frees its slot in the JNI local reference table;
				// skipping it would leave one slot used per call until the native frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the reader wrapper reachable until the Java call has returned, so the
				// garbage collector cannot collect it and release its handle while Java still uses
				// it.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Builds the JNI-callable delegate only on first request and returns the cached instance
		/// afterwards; the cast requires the delegate type to match the n_ method's four IntPtr
		/// parameters exactly.
		/// </summary>
		static Delegate GetUpdateNClob_Ljava_lang_String_Ljava_sql_NClob_Handler ()
		{
			// A null field means no delegate has been made yet; once set, this method never clears
			// or replaces it.
			if (cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_ == null)
				cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateNClob_Ljava_lang_String_Ljava_sql_NClob_);
			return cb_updateNClob_Ljava_lang_String_Ljava_sql_NClob_;
		}

		/// <summary>
		/// Entry point invoked from Java with raw handles for the JNI environment, the instance and
		/// both arguments; it converts them and dispatches to the virtual two-argument UpdateNClob.
		/// </summary>
		static void n_UpdateNClob_Ljava_lang_String_Ljava_sql_NClob_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the JNI reference with the caller, so the wrapper
			// never deletes it; the ! only tells the compiler the result is treated as non-null.
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; a zero handle yields null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the registered managed peer for the handle when one exists, otherwise a new
			// wrapper typed as INClob; a zero handle gives null.
			global::Java.Sql.INClob? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.INClob> (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override of this overload in a subclass receives the call
			// rather than the forwarding body below.
			__this.UpdateNClob (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateNClob' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.NClob']]"
		[Register ("updateNClob", "(Ljava/lang/String;Ljava/sql/NClob;)V", "GetUpdateNClob_Ljava_lang_String_Ljava_sql_NClob_Handler")]
		public virtual unsafe void UpdateNClob (string? p0, global::Java.Sql.INClob? p1)
		{
			// Same marshaling as the three-argument overload without the long: one local string
			// reference and one object handle.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, matching the (String, NClob) signature in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// INClob is an interface, so the value is cast to Java.Lang.Object to reach
				// Handle; an implementation that does not derive from Java.Lang.Object makes this
				// cast throw InvalidCastException before Java is called, and the finally block
				// still releases the string.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNClob.(Ljava/lang/String;Ljava/sql/NClob;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the NClob wrapper alive across the Java call for the same reason as in the
				// overload above.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_UpdateNString_ILjava_lang_String_; its
		/// delegate type must match that method's two pointers, int and IntPtr.
		/// </summary>
		static Delegate GetUpdateNString_ILjava_lang_String_Handler ()
		{
			if (cb_updateNString_ILjava_lang_String_ == null)
				cb_updateNString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateNString_ILjava_lang_String_);
			return cb_updateNString_ILjava_lang_String_;
		}

		/// <summary>
		/// The int p0 arrives as a plain value and needs no conversion; only the string handle is
		/// turned into a .NET string.
		/// </summary>
		static void n_UpdateNString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a subclass override of the int, string overload runs.
			__this.UpdateNString (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateNString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateNString", "(ILjava/lang/String;)V", "GetUpdateNString_ILjava_lang_String_Handler")]
		public virtual unsafe void UpdateNString (int p0, string? p1)
		{
			// Only the string argument needs a local reference; no wrapper object is passed, so no
			// GC.KeepAlive follows.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order follows (ILjava/lang/String;)V: the int first, then the string
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNString.(ILjava/lang/String;)V", this, __args);
			} finally {
				// Releases the string reference whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the string, string overload's callback on first use.
		/// </summary>
		static Delegate GetUpdateNString_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateNString_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateNString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateNString_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateNString_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both arguments arrive as JNI string handles that remain owned by the Java caller.
		/// </summary>
		static void n_UpdateNString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Each handle is copied separately; either may be zero and become null.
			string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to the two-string overload.
			__this.UpdateNString (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateNString' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateNString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetUpdateNString_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateNString (string? p0, string? p1)
		{
			// Both strings become local references before the call; each is released in the
			// finally block, and a null either way is sent as a Java null.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The first slot holds p0 and the second p1, matching the two String entries of
				// the signature in order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNString.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both references are deleted; their release order does not matter.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the int overload of updateNull on first request.
		/// </summary>
		static Delegate GetUpdateNull_IHandler ()
		{
			if (cb_updateNull_I == null)
				cb_updateNull_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_UpdateNull_I);
			return cb_updateNull_I;
		}

		/// <summary>
		/// Only the instance handle needs converting; the int passes straight through to
		/// UpdateNull.
		/// </summary>
		static void n_UpdateNull_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNull (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateNull' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("updateNull", "(I)V", "GetUpdateNull_IHandler")]
		public virtual unsafe void UpdateNull (int p0)
		{
			// With a single int argument there is no local reference or wrapper to release, so no
			// try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int p0 is forwarded as a Java int, e.g. 3 stays 3.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNull.(I)V", this, __args);
		}

		/// <summary>
		/// Caches the delegate for the string overload of updateNull's callback.
		/// </summary>
		static Delegate GetUpdateNull_Ljava_lang_String_Handler ()
		{
			if (cb_updateNull_Ljava_lang_String_ == null)
				cb_updateNull_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateNull_Ljava_lang_String_);
			return cb_updateNull_Ljava_lang_String_;
		}

		static void n_UpdateNull_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle becomes a null string before reaching UpdateNull.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateNull (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateNull' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateNull", "(Ljava/lang/String;)V", "GetUpdateNull_Ljava_lang_String_Handler")]
		public virtual unsafe void UpdateNull (string? p0)
		{
			// A null p0 is still forwarded, as a null Java string; what that means is left to the
			// Java method.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNull.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the single local reference created above.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for the int, Object overload's callback on first use.
		/// </summary>
		static Delegate GetUpdateObject_ILjava_lang_Object_Handler ()
		{
			if (cb_updateObject_ILjava_lang_Object_ == null)
				cb_updateObject_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateObject_ILjava_lang_Object_);
			return cb_updateObject_ILjava_lang_Object_;
		}

		static void n_UpdateObject_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject with Java.Lang.Object as the target accepts any Java object, returning its
			// managed peer when one exists or a general wrapper otherwise.
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to the int, Object overload.
			__this.UpdateObject (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("updateObject", "(ILjava/lang/Object;)V", "GetUpdateObject_ILjava_lang_Object_Handler")]
		public virtual unsafe void UpdateObject (int p0, global::Java.Lang.Object? p1)
		{
			// No string is created here, so the finally only keeps p1 alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// p1 is already a Java.Lang.Object, so Handle is read without a cast; null is sent
				// as IntPtr.Zero.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(ILjava/lang/Object;)V", this, __args);
			} finally {
				// Prevents p1's wrapper from being collected before Java has finished with its
				// handle.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the three-argument int, Object, int callback.
		/// </summary>
		static Delegate GetUpdateObject_ILjava_lang_Object_IHandler ()
		{
			if (cb_updateObject_ILjava_lang_Object_I == null)
				cb_updateObject_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_UpdateObject_ILjava_lang_Object_I);
			return cb_updateObject_ILjava_lang_Object_I;
		}

		/// <summary>
		/// Two ints arrive as plain values; only the object handle needs wrapping.
		/// </summary>
		static void n_UpdateObject_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The trailing int p2 is forwarded unchanged, e.g. 2 stays 2.
			__this.UpdateObject (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateObject' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("updateObject", "(ILjava/lang/Object;I)V", "GetUpdateObject_ILjava_lang_Object_IHandler")]
		public virtual unsafe void UpdateObject (int p0, global::Java.Lang.Object? p1, int p2)
		{
			try {
				// Three slots in signature order (ILjava/lang/Object;I)V: int, object handle, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(ILjava/lang/Object;I)V", this, __args);
			} finally {
				// Keeps p1 reachable across the call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the string, Object overload's callback.
		/// </summary>
		static Delegate GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_updateObject_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_updateObject_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_);
			return cb_updateObject_Ljava_lang_String_Ljava_lang_Object_;
		}

		static void n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string handle is copied into a .NET string before dispatch.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the object handle as a general Java.Lang.Object; zero gives null.
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateObject (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateObject' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
		[Register ("updateObject", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void UpdateObject (string? p0, global::Java.Lang.Object? p1)
		{
			// One local reference for the string; the object is passed by its existing handle.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// No cast is needed because p1 is already a Java.Lang.Object.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(Ljava/lang/String;Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the string reference and keeps the object wrapper alive until here.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the string, Object, int callback on first request.
		/// </summary>
		static Delegate GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_IHandler ()
		{
			if (cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I == null)
				cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_I);
			return cb_updateObject_Ljava_lang_String_Ljava_lang_Object_I;
		}

		static void n_UpdateObject_Ljava_lang_String_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted string, object and unchanged int to the virtual overload.
			__this.UpdateObject (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateObject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("updateObject", "(Ljava/lang/String;Ljava/lang/Object;I)V", "GetUpdateObject_Ljava_lang_String_Ljava_lang_Object_IHandler")]
		public virtual unsafe void UpdateObject (string? p0, global::Java.Lang.Object? p1, int p2)
		{
			// Same pattern as the two-argument string overload, plus a trailing int slot.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateObject.(Ljava/lang/String;Ljava/lang/Object;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Both cleanup steps run even if Java throws.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the int, Ref overload's callback.
		/// </summary>
		static Delegate GetUpdateRef_ILjava_sql_Ref_Handler ()
		{
			if (cb_updateRef_ILjava_sql_Ref_ == null)
				cb_updateRef_ILjava_sql_Ref_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateRef_ILjava_sql_Ref_);
			return cb_updateRef_ILjava_sql_Ref_;
		}

		static void n_UpdateRef_ILjava_sql_Ref_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the handle as IRef; a zero handle gives null.
			global::Java.Sql.IRef? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRef (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateRef' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.sql.Ref']]"
		[Register ("updateRef", "(ILjava/sql/Ref;)V", "GetUpdateRef_ILjava_sql_Ref_Handler")]
		public virtual unsafe void UpdateRef (int p0, global::Java.Sql.IRef? p1)
		{
			// Only the IRef wrapper needs keeping alive; the int needs no cleanup.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// IRef is an interface, so the cast to Java.Lang.Object is needed to read Handle
				// and throws InvalidCastException for an implementation that does not derive from
				// it.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRef.(ILjava/sql/Ref;)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the string, Ref overload's callback.
		/// </summary>
		static Delegate GetUpdateRef_Ljava_lang_String_Ljava_sql_Ref_Handler ()
		{
			if (cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_ == null)
				cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateRef_Ljava_lang_String_Ljava_sql_Ref_);
			return cb_updateRef_Ljava_lang_String_Ljava_sql_Ref_;
		}

		static void n_UpdateRef_Ljava_lang_String_Ljava_sql_Ref_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the string handle; a zero handle gives null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Sql.IRef? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRef> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRef (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateRef' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.Ref']]"
		[Register ("updateRef", "(Ljava/lang/String;Ljava/sql/Ref;)V", "GetUpdateRef_Ljava_lang_String_Ljava_sql_Ref_Handler")]
		public virtual unsafe void UpdateRef (string? p0, global::Java.Sql.IRef? p1)
		{
			// The string becomes a local reference released in the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Interface argument reached through a Java.Lang.Object cast, as in the int
				// overload.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRef.(Ljava/lang/String;Ljava/sql/Ref;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Handler for the parameterless updateRow; its delegate takes only the JNI environment and
		/// instance pointers.
		/// </summary>
		static Delegate GetUpdateRowHandler ()
		{
			if (cb_updateRow == null)
				cb_updateRow = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateRow);
			return cb_updateRow;
		}

		/// <summary>
		/// Only the instance needs resolving, since updateRow has no arguments.
		/// </summary>
		static void n_UpdateRow (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a subclass override of UpdateRow runs.
			__this.UpdateRow ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateRow' and count(parameter)=0]"
		[Register ("updateRow", "()V", "GetUpdateRowHandler")]
		public virtual unsafe void UpdateRow ()
		{
			// No arguments, so null is passed instead of an argument array; the ()V signature has
			// nothing to read, and nothing needs cleanup.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRow.()V", this, null);
		}

		/// <summary>
		/// Caches the delegate for the int, RowId overload's callback.
		/// </summary>
		static Delegate GetUpdateRowId_ILjava_sql_RowId_Handler ()
		{
			if (cb_updateRowId_ILjava_sql_RowId_ == null)
				cb_updateRowId_ILjava_sql_RowId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateRowId_ILjava_sql_RowId_);
			return cb_updateRowId_ILjava_sql_RowId_;
		}

		static void n_UpdateRowId_ILjava_sql_RowId_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the handle as IRowId; a zero handle gives null.
			global::Java.Sql.IRowId? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRowId (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateRowId' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.sql.RowId']]"
		[Register ("updateRowId", "(ILjava/sql/RowId;)V", "GetUpdateRowId_ILjava_sql_RowId_Handler")]
		public virtual unsafe void UpdateRowId (int p0, global::Java.Sql.IRowId? p1)
		{
			// The try exists only so the RowId wrapper is kept alive even if Java throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// IRowId needs the Java.Lang.Object cast to reach Handle; null goes as
				// IntPtr.Zero.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRowId.(ILjava/sql/RowId;)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the string, RowId overload's callback.
		/// </summary>
		static Delegate GetUpdateRowId_Ljava_lang_String_Ljava_sql_RowId_Handler ()
		{
			if (cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_ == null)
				cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateRowId_Ljava_lang_String_Ljava_sql_RowId_);
			return cb_updateRowId_Ljava_lang_String_Ljava_sql_RowId_;
		}

		static void n_UpdateRowId_Ljava_lang_String_Ljava_sql_RowId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string and the RowId handle are converted independently before dispatch.
			global::Java.Sql.IRowId? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.IRowId> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRowId (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateRowId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.RowId']]"
		[Register ("updateRowId", "(Ljava/lang/String;Ljava/sql/RowId;)V", "GetUpdateRowId_Ljava_lang_String_Ljava_sql_RowId_Handler")]
		public virtual unsafe void UpdateRowId (string? p0, global::Java.Sql.IRowId? p1)
		{
			// One local string reference, released in the finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Second slot carries the RowId handle, matching the signature order.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRowId.(Ljava/lang/String;Ljava/sql/RowId;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the int, SQLXML overload's callback.
		/// </summary>
		static Delegate GetUpdateSQLXML_ILjava_sql_SQLXML_Handler ()
		{
			if (cb_updateSQLXML_ILjava_sql_SQLXML_ == null)
				cb_updateSQLXML_ILjava_sql_SQLXML_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateSQLXML_ILjava_sql_SQLXML_);
			return cb_updateSQLXML_ILjava_sql_SQLXML_;
		}

		static void n_UpdateSQLXML_ILjava_sql_SQLXML_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the handle as ISQLXML; a zero handle gives null.
			global::Java.Sql.ISQLXML? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSQLXML (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateSQLXML' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.sql.SQLXML']]"
		[Register ("updateSQLXML", "(ILjava/sql/SQLXML;)V", "GetUpdateSQLXML_ILjava_sql_SQLXML_Handler")]
		public virtual unsafe void UpdateSQLXML (int p0, global::Java.Sql.ISQLXML? p1)
		{
			// No string reference here, so cleanup is only the KeepAlive on p1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// ISQLXML is an interface, so the cast to Java.Lang.Object is needed for Handle
				// and fails for implementations not derived from it.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSQLXML.(ILjava/sql/SQLXML;)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Caches the delegate for the string, SQLXML overload's callback.
		/// </summary>
		static Delegate GetUpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_Handler ()
		{
			if (cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ == null)
				cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_);
			return cb_updateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_;
		}

		static void n_UpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Tools.SimpleResultSet __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the object handle after the string; both stay owned by the Java caller.
			global::Java.Sql.ISQLXML? p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.ISQLXML> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSQLXML (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='updateSQLXML' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.sql.SQLXML']]"
		[Register ("updateSQLXML", "(Ljava/lang/String;Ljava/sql/SQLXML;)V", "GetUpdateSQLXML_Ljava_lang_String_Ljava_sql_SQLXML_Handler")]
		public virtual unsafe void UpdateSQLXML (string? p0, global::Java.Sql.ISQLXML? p1)
		{
			// The string argument becomes a local reference owned by this call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The SQLXML handle fills the second slot, or IntPtr.Zero for null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSQLXML.(Ljava/lang/String;Ljava/sql/SQLXML;)V", this, __args);
			} finally {
				// Releases the string reference; the KeepAlive that follows protects p1 until the
				// call is over.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same lazy creation and caching for n_UpdateShort_IS; the delegate type in the cast must
		/// match that method's parameter list.
		/// </summary>
		static Delegate GetUpdateShort_ISHandler ()
		{
			if (cb_updateShort_IS == null)
				cb_updateShort_IS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIS_V) n_UpdateShort_IS);
			return cb_updateShort_IS;
		}
	}
}
