/*
 * Connects a SimpleResultSet's Java-side update methods with their managed counterparts, in both
 * directions. Each Java method has up to three parts: a static getter that creates and caches a
 * callback delegate, a static n_ callback that Java reaches when it calls the method, and a public
 * virtual method that managed code calls. The n_ callback turns raw JNI handles into managed
 * objects and then calls the virtual method. The virtual method packs its arguments into a stack
 * buffer and invokes the Java method, which is picked by a name-plus-JNI-signature string.
 * Overloads come in pairs: one takes an int column position and one takes a string column label.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Tools {
	public partial class SimpleResultSet {
		/// <summary>
		/// Entry point for Java calls to updateDate(String, Date). It turns the receiver, label and
		/// date handles into managed objects and calls the virtual UpdateDate, so a managed
		/// override runs instead of the Java body.
		/// </summary>
		static void n_UpdateDate_Ljava_lang_String_Ljava_sql_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves ownership of the incoming local reference with the JNI call
			// frame. The wrapper that GetObject returns must therefore not delete that reference.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java label string is copied into a managed string before the call, so the
			// managed method never touches the raw JNI handle.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the compiler's nullable warning and adds
			// no runtime check. UpdateDate accepts a null date anyway.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.Date> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch sends the call to the most-derived managed override, if there is
			// one.
			__this.UpdateDate (p0, p1);
		}

		/// <summary>
		/// The attribute ties this method to the Java name, the JNI signature and the name of the
		/// getter that supplies the Java-to-managed callback. The signature reads as a String and a
		/// Date returning void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateDate", "(Ljava/lang/String;Ljava/sql/Date;)V", "GetUpdateDate_Ljava_lang_String_Ljava_sql_Date_Handler")]
		public virtual unsafe void UpdateDate (string? p0, global::Java.Sql.Date? p1)
		{
			// The managed label becomes a new Java string local reference, which the finally block
			// must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try starts right after the reference is created, so the cleanup runs on every
			// path, including when the Java call throws.
			try {
				// stackalloc puts the argument buffer on the stack, so it lasts only for this
				// call. Its length of two must match the parameter count in the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null date is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing JNI handle is passed without making a new reference.
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The string names the Java method and its JNI signature. It has to match a real
				// Java overload exactly, or the lookup fails when the method is called.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateDate.(Ljava/lang/String;Ljava/sql/Date;)V", this, __args);
			} finally {
				// Releasing the string's local reference here keeps them from piling up when this
				// runs many times inside one long native frame.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the date wrapper reachable until the Java call has returned. Without it,
				// the wrapper could be collected once its Handle was read, while Java was still
				// using that handle.
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Creates the delegate for updateDouble(int, double) on first use and stores it in a
		/// static field. Later calls reuse it, and the static reference keeps it alive while native
		/// code holds it.
		/// </summary>
		static Delegate GetUpdateDouble_IDHandler ()
		{
			// The check makes delegate creation lazy. The cast to the delegate type only compiles
			// because n_UpdateDouble_ID's parameter list matches that type.
			if (cb_updateDouble_ID == null)
				cb_updateDouble_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_V) n_UpdateDouble_ID);
			return cb_updateDouble_ID;
		}

		/// <summary>
		/// Both arguments are primitives, so only the receiver handle needs converting, and there
		/// is no reference to free afterward.
		/// </summary>
		static void n_UpdateDouble_ID (IntPtr jnienv, IntPtr native__this, int p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateDouble (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("updateDouble", "(ID)V", "GetUpdateDouble_IDHandler")]
		public virtual unsafe void UpdateDouble (int p0, double p1)
		{
			// With only primitives there is no try or finally: no local reference is created and
			// no wrapper has to be kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Calling UpdateDouble(2, 1.5) fills the buffer with 2 and 1.5 and calls the Java
			// updateDouble(2, 1.5) on this object's Java peer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateDouble.(ID)V", this, __args);
		}
		/// <summary>
		/// Cached delegate for the label-based updateDouble. It follows the same lazy pattern as
		/// the int-based getter.
		/// </summary>
		static Delegate GetUpdateDouble_Ljava_lang_String_DHandler ()
		{
			if (cb_updateDouble_Ljava_lang_String_D == null)
				cb_updateDouble_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_V) n_UpdateDouble_Ljava_lang_String_D);
			return cb_updateDouble_Ljava_lang_String_D;
		}


		/// <summary>
		/// The label arrives as a JNI string handle and is read into a managed string before the
		/// call goes on.
		/// </summary>
		static void n_UpdateDouble_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateDouble (p0, p1);
		}

		/// <summary>
		/// (Ljava/lang/String;D)V means a String label and a double, returning void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateDouble", "(Ljava/lang/String;D)V", "GetUpdateDouble_Ljava_lang_String_DHandler")]
		public virtual unsafe void UpdateDouble (string? p0, double p1)
		{
			// As in UpdateDate, the new Java string is released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateDouble.(Ljava/lang/String;D)V", this, __args);
			} finally {
				// A double is not a reference, so the string is the only thing to clean up. No
				// GC.KeepAlive is needed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Delegate for updateFloat(int, float), built once and then reused from the static field.
		/// </summary>
		static Delegate GetUpdateFloat_IFHandler ()
		{
			if (cb_updateFloat_IF == null)
				cb_updateFloat_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_UpdateFloat_IF);
			return cb_updateFloat_IF;
		}

		/// <summary>
		/// Float values pass through unchanged from JNI, and no conversion happens on the managed
		/// side.
		/// </summary>
		static void n_UpdateFloat_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateFloat (p0, p1);
		}

		/// <summary>
		/// F in the signature stands for a Java float, so a float overload is chosen on the Java
		/// side, not the double one.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateFloat", "(IF)V", "GetUpdateFloat_IFHandler")]
		public virtual unsafe void UpdateFloat (int p0, float p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The JniArgumentValue constructor is chosen by the argument's C# type, so the float
			// p1 is stored as a float value, not a double.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateFloat.(IF)V", this, __args);
		}
		/// <summary>
		/// Delegate for the label-based updateFloat, cached like the others.
		/// </summary>
		static Delegate GetUpdateFloat_Ljava_lang_String_FHandler ()
		{
			if (cb_updateFloat_Ljava_lang_String_F == null)
				cb_updateFloat_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_UpdateFloat_Ljava_lang_String_F);
			return cb_updateFloat_Ljava_lang_String_F;
		}

		static void n_UpdateFloat_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFloat (p0, p1);
		}

		/// <summary>
		/// A String label and a float, returning void. Its cleanup matches the other label
		/// overloads.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateFloat", "(Ljava/lang/String;F)V", "GetUpdateFloat_Ljava_lang_String_FHandler")]
		public virtual unsafe void UpdateFloat (string? p0, float p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateFloat.(Ljava/lang/String;F)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Delegate for updateInt(int, int). The first int is the column position and the second is
		/// the value.
		/// </summary>
		static Delegate GetUpdateInt_IIHandler ()
		{
			if (cb_updateInt_II == null)
				cb_updateInt_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_UpdateInt_II);
			return cb_updateInt_II;
		}

		static void n_UpdateInt_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateInt (p0, p1);
		}

		/// <summary>
		/// (II)V: both arguments are Java ints. Position and value are told apart only by their
		/// order in the buffer.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateInt", "(II)V", "GetUpdateInt_IIHandler")]
		public virtual unsafe void UpdateInt (int p0, int p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateInt.(II)V", this, __args);
		}
		/// <summary>
		/// Delegate for updateInt with a string label, cached on first request.
		/// </summary>
		static Delegate GetUpdateInt_Ljava_lang_String_IHandler ()
		{
			if (cb_updateInt_Ljava_lang_String_I == null)
				cb_updateInt_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_UpdateInt_Ljava_lang_String_I);
			return cb_updateInt_Ljava_lang_String_I;
		}


		static void n_UpdateInt_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateInt (p0, p1);
		}

		/// <summary>
		/// String label plus int value. The label is converted to a Java string and released after
		/// the call.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateInt", "(Ljava/lang/String;I)V", "GetUpdateInt_Ljava_lang_String_IHandler")]
		public virtual unsafe void UpdateInt (string? p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateInt.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Delegate for updateLong(int, long), created lazily.
		/// </summary>
		static Delegate GetUpdateLong_IJHandler ()
		{
			if (cb_updateLong_IJ == null)
				cb_updateLong_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_UpdateLong_IJ);
			return cb_updateLong_IJ;
		}

		/// <summary>
		/// The long value keeps its full 64 bits and is passed as is, with no narrowing to int.
		/// </summary>
		static void n_UpdateLong_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateLong (p0, p1);
		}

		/// <summary>
		/// J is the JNI code for a Java long, so (IJ)V is an int position and a long value.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateLong", "(IJ)V", "GetUpdateLong_IJHandler")]
		public virtual unsafe void UpdateLong (int p0, long p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The long constructor stores all 64 bits, so a value such as 5000000000 reaches Java
			// intact.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("updateLong.(IJ)V", this, __args);
		}
		/// <summary>
		/// Delegate for updateLong with a string label.
		/// </summary>
		static Delegate GetUpdateLong_Ljava_lang_String_JHandler ()
		{
			if (cb_updateLong_Ljava_lang_String_J == null)
				cb_updateLong_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_UpdateLong_Ljava_lang_String_J);
			return cb_updateLong_Ljava_lang_String_J;
		}


		static void n_UpdateLong_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLong (p0, p1);
		}

		/// <summary>
		/// String label and long value. The string reference is freed in finally.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateLong", "(Ljava/lang/String;J)V", "GetUpdateLong_Ljava_lang_String_JHandler")]
		public virtual unsafe void UpdateLong (string? p0, long p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateLong.(Ljava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		/// <summary>
		/// Delegate for the two-argument updateNCharacterStream taking an int position and a
		/// Reader.
		/// </summary>
		static Delegate GetUpdateNCharacterStream_ILjava_io_Reader_Handler ()
		{
			if (cb_updateNCharacterStream_ILjava_io_Reader_ == null)
				cb_updateNCharacterStream_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateNCharacterStream_ILjava_io_Reader_);
			return cb_updateNCharacterStream_ILjava_io_Reader_;
		}

		/// <summary>
		/// The Reader handle is wrapped as a Java.IO.Reader without taking ownership, and the
		/// stream is passed on as a Java object, not read here.
		/// </summary>
		static void n_UpdateNCharacterStream_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNCharacterStream (p0, p1);
		}

		/// <summary>
		/// Only the wrapper's handle crosses to Java. The stream itself stays on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNCharacterStream", "(ILjava/io/Reader;)V", "GetUpdateNCharacterStream_ILjava_io_Reader_Handler")]
		public virtual unsafe void UpdateNCharacterStream (int p0, global::Java.IO.Reader? p1)
		{
			// There is no string to free, so the finally block only keeps the Reader wrapper alive
			// for the duration of the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNCharacterStream.(ILjava/io/Reader;)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for the three-argument updateNCharacterStream, which adds a long length.
		/// </summary>
		static Delegate GetUpdateNCharacterStream_ILjava_io_Reader_JHandler ()
		{
			if (cb_updateNCharacterStream_ILjava_io_Reader_J == null)
				cb_updateNCharacterStream_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateNCharacterStream_ILjava_io_Reader_J);
			return cb_updateNCharacterStream_ILjava_io_Reader_J;
		}

		static void n_UpdateNCharacterStream_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNCharacterStream (p0, p1, p2);
		}

		/// <summary>
		/// (ILjava/io/Reader;J)V: int position, Reader, and a long length, returning void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNCharacterStream", "(ILjava/io/Reader;J)V", "GetUpdateNCharacterStream_ILjava_io_Reader_JHandler")]
		public virtual unsafe void UpdateNCharacterStream (int p0, global::Java.IO.Reader? p1, long p2)
		{
			try {
				// Three slots this time, matching the three parameters in the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNCharacterStream.(ILjava/io/Reader;J)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for updateNCharacterStream using a string label and a Reader.
		/// </summary>
		static Delegate GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler ()
		{
			if (cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_ == null)
				cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_);
			return cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_;
		}


		static void n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNCharacterStream (p0, p1);
		}

		/// <summary>
		/// Both arguments are references, so the string reference has to be released and the Reader
		/// wrapper has to be kept alive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_Handler")]
		public virtual unsafe void UpdateNCharacterStream (string? p0, global::Java.IO.Reader? p1)
		{
			// The string is created before the try, so if creation fails there is nothing to
			// release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNCharacterStream.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for the label, Reader and long-length form of updateNCharacterStream.
		/// </summary>
		static Delegate GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler ()
		{
			if (cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J == null)
				cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J);
			return cb_updateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J;
		}


		static void n_UpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNCharacterStream (p0, p1, p2);
		}

		/// <summary>
		/// String label, Reader and long length. The finally block releases the string and keeps
		/// the Reader alive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNCharacterStream", "(Ljava/lang/String;Ljava/io/Reader;J)V", "GetUpdateNCharacterStream_Ljava_lang_String_Ljava_io_Reader_JHandler")]
		public virtual unsafe void UpdateNCharacterStream (string? p0, global::Java.IO.Reader? p1, long p2)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNCharacterStream.(Ljava/lang/String;Ljava/io/Reader;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for updateNClob taking an int position and a Reader. It uses the same delegate
		/// type as the int-and-Reader stream overload because their parameter lists match.
		/// </summary>
		static Delegate GetUpdateNClob_ILjava_io_Reader_Handler ()
		{
			if (cb_updateNClob_ILjava_io_Reader_ == null)
				cb_updateNClob_ILjava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateNClob_ILjava_io_Reader_);
			return cb_updateNClob_ILjava_io_Reader_;
		}

		static void n_UpdateNClob_ILjava_io_Reader_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNClob (p0, p1);
		}

		/// <summary>
		/// Same marshalling as UpdateNCharacterStream(int, Reader). Only the Java method name in
		/// the invoke string differs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNClob", "(ILjava/io/Reader;)V", "GetUpdateNClob_ILjava_io_Reader_Handler")]
		public virtual unsafe void UpdateNClob (int p0, global::Java.IO.Reader? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNClob.(ILjava/io/Reader;)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for updateNClob with an int position, a Reader and a long length.
		/// </summary>
		static Delegate GetUpdateNClob_ILjava_io_Reader_JHandler ()
		{
			if (cb_updateNClob_ILjava_io_Reader_J == null)
				cb_updateNClob_ILjava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILJ_V) n_UpdateNClob_ILjava_io_Reader_J);
			return cb_updateNClob_ILjava_io_Reader_J;
		}

		static void n_UpdateNClob_ILjava_io_Reader_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNClob (p0, p1, p2);
		}

		/// <summary>
		/// Int position, Reader and long length; the argument buffer has three slots.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNClob", "(ILjava/io/Reader;J)V", "GetUpdateNClob_ILjava_io_Reader_JHandler")]
		public virtual unsafe void UpdateNClob (int p0, global::Java.IO.Reader? p1, long p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNClob.(ILjava/io/Reader;J)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for updateNClob that takes an NClob object directly instead of a Reader.
		/// </summary>
		static Delegate GetUpdateNClob_ILjava_sql_NClob_Handler ()
		{
			if (cb_updateNClob_ILjava_sql_NClob_ == null)
				cb_updateNClob_ILjava_sql_NClob_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_UpdateNClob_ILjava_sql_NClob_);
			return cb_updateNClob_ILjava_sql_NClob_;
		}

		/// <summary>
		/// Java passes the NClob as an ordinary object handle, so the callback shape is the same as
		/// for the Reader overloads.
		/// </summary>
		static void n_UpdateNClob_ILjava_sql_NClob_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is wrapped through the INClob interface type, since the parameter is
			// declared as an interface.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Sql.INClob> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNClob (p0, p1);
		}

		/// <summary>
		/// To read the handle, the interface value is cast to Java.Lang.Object, the type that
		/// carries Handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNClob", "(ILjava/sql/NClob;)V", "GetUpdateNClob_ILjava_sql_NClob_Handler")]
		public virtual unsafe void UpdateNClob (int p0, global::Java.Sql.INClob? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNClob.(ILjava/sql/NClob;)V", this, __args);
			} finally {
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for updateNClob with a string label and a Reader.
		/// </summary>
		static Delegate GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_Handler ()
		{
			if (cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_ == null)
				cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_);
			return cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_;
		}


		static void n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateNClob (p0, p1);
		}

		/// <summary>
		/// String label and Reader. The cleanup order here is releasing the string, then keeping
		/// the Reader alive.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("updateNClob", "(Ljava/lang/String;Ljava/io/Reader;)V", "GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_Handler")]
		public virtual unsafe void UpdateNClob (string? p0, global::Java.IO.Reader? p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((object?) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateNClob.(Ljava/lang/String;Ljava/io/Reader;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}
		/// <summary>
		/// Delegate for updateNClob with a string label, a Reader and a long length.
		/// </summary>
		static Delegate GetUpdateNClob_Ljava_lang_String_Ljava_io_Reader_JHandler ()
		{
			if (cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J == null)
				cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_J);
			return cb_updateNClob_Ljava_lang_String_Ljava_io_Reader_J;
		}


		/// <summary>
		/// Java-to-managed entry for the label, Reader and length form. It converts both reference
		/// handles and passes the long through.
		/// </summary>
		static void n_UpdateNClob_Ljava_lang_String_Ljava_io_Reader_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the three-argument virtual UpdateNClob taking a string label, so a managed
			// override of that overload handles this Java call.
			__this.UpdateNClob (p0, p1, p2);
		}
	}
}
