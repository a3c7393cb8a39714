/*
 * Wraps the Java CLOB class as a .NET type so managed code can read, search, write and truncate
 * character data held by the Java object. Most Java methods get two halves. One is a virtual
 * managed method that packs its arguments into JniArgumentValue slots and invokes the Java method
 * through the shared _members table. The other is a static n_ callback that Java invokes, which
 * finds the managed peer and calls that virtual method. The Get...Handler methods build and cache
 * those callback delegates, and the third argument of each Register attribute names them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.IO;
using Java.Interop;
using Java.Sql;
using Org.H2.Value;

namespace Org.H2.Jdbc
{
    /// <summary>
    /// DoNotGenerateAcw=true marks the Java class as already existing, so no Java wrapper class is
    /// produced for this type. The Register name ties the type to org/h2/jdbc/JdbcClob for the JNI
    /// lookups below.
    /// </summary>
    [global::Android.Runtime.Register ("org/h2/jdbc/JdbcClob", DoNotGenerateAcw=true)]
    public class JdbcClob : global::Org.H2.Message.TraceObject, Java.Sql.INClob, Java.Sql.IClob {
        /// <summary>
        /// Every call in this class resolves its Java method through this one table, keyed by the
        /// Java method name plus its JNI signature string.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/h2/jdbc/JdbcClob", typeof (JdbcClob));

       /// <summary>
       /// Handle of the Java class reference that _members resolved.
       /// </summary>
       internal static IntPtr class_ref {
              get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the runtime the Java class and .NET type where
        /// this binding stops. The runtime uses them to tell the bound class apart from managed
        /// subclasses that override its methods.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this wrapper takes over
        /// the reference it is given or leaves it with the caller.
        /// </summary>
        protected JdbcClob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/constructor[@name='JdbcClob' and count(parameter)=3 and parameter[1][@type='org.h2.jdbc.JdbcConnection'] and parameter[2][@type='org.h2.value.Value'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Lorg/h2/jdbc/JdbcConnection;Lorg/h2/value/Value;I)V", "")]
  public unsafe JdbcClob (global::Org.H2.Jdbc.JdbcConnection p0, global::Org.H2.Value.Value p1, int p2)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java instance is already attached, for example from a
            // subclass constructor, so a second Java object is not created.
            if (Handle != IntPtr.Zero)
                return;

            try {
  // Three slots, one for each parameter in the JNI signature (JdbcConnection, Value, int).
  JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null managed argument is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (p2);
                // StartCreateInstance creates the Java object for GetType(). SetHandle then gives
                // this wrapper ownership of the returned local reference before
                // FinishCreateInstance runs the Java constructor with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/jdbc/JdbcConnection;Lorg/h2/value/Value;I)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/jdbc/JdbcConnection;Lorg/h2/value/Value;I)V", this, __args);
            } finally {
                // Keeps p0 and p1 reachable until the JNI calls are done, so their Java handles
                // are not released partway through construction.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-.NET callback. It is created on the first request and reused
        /// after that.
        /// </summary>
        static Delegate cb_getAsciiStream;
#pragma warning disable 0169
        /// <summary>
        /// Runtime lookup name taken from the Register attribute on AsciiStream. It returns the
        /// cached callback for getAsciiStream.
        /// </summary>
        static Delegate GetGetAsciiStreamHandler ()
        {
            if (cb_getAsciiStream == null)
                cb_getAsciiStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAsciiStream);
            return cb_getAsciiStream;
        }

        /// <summary>
        /// Java reaches this when it calls getAsciiStream on an object with a managed peer.
        /// DoNotTransfer leaves the borrowed native__this reference with JNI, and the .NET stream
        /// is wrapped as a Java InputStream local handle for the return.
        /// </summary>
        static IntPtr n_GetAsciiStream (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.AsciiStream);
        }
#pragma warning restore 0169

	/// <summary>
	/// Calls Java getAsciiStream. The returned InputStream reference is handed, with ownership, to
	/// a wrapper that presents it as a System.IO.Stream.
	/// </summary>
	public unsafe virtual global::System.IO.Stream AsciiStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='getAsciiStream' and count(parameter)=0]"
			[Register ("getAsciiStream", "()Ljava/io/InputStream;", "GetGetAsciiStreamHandler")]
			get {
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAsciiStream.()Ljava/io/InputStream;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        static Delegate cb_getCharacterStream;
#pragma warning disable 0169
        static Delegate GetGetCharacterStreamHandler ()
        {
            if (cb_getCharacterStream == null)
                cb_getCharacterStream = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacterStream);
            return cb_getCharacterStream;
        }

        /// <summary>
        /// Returns the managed CharacterStream to Java as a new local reference. Java owns that
        /// reference after the return.
        /// </summary>
        static IntPtr n_GetCharacterStream (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CharacterStream);
        }
#pragma warning restore 0169

	/// <summary>
	/// TransferLocalRef lets the Reader wrapper take over the local reference from the call, so
	/// nothing else has to delete it.
	/// </summary>
	public unsafe virtual global::Java.IO.Reader CharacterStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='getCharacterStream' and count(parameter)=0]"
			[Register ("getCharacterStream", "()Ljava/io/Reader;", "GetGetCharacterStreamHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacterStream.()Ljava/io/Reader;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

        static Delegate cb_free;
#pragma warning disable 0169
        static Delegate GetFreeHandler ()
        {
            if (cb_free == null)
                cb_free = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Free);
            return cb_free;
        }

        /// <summary>
        /// Callback for Java free(): it resolves the peer and forwards to the virtual Free.
        /// </summary>
        static void n_Free (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Free ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='free' and count(parameter)=0]"
	[Register ("free", "()V", "GetFreeHandler")]
	public unsafe virtual void Free ()
		{
			// Passes null for the arguments because the ()V signature takes none.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("free.()V", this, null);
		}

        static Delegate cb_getCharacterStream_JJ;
#pragma warning disable 0169
        static Delegate GetGetCharacterStream_JJHandler ()
        {
            if (cb_getCharacterStream_JJ == null)
                cb_getCharacterStream_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJ_L) n_GetCharacterStream_JJ);
            return cb_getCharacterStream_JJ;
        }

        /// <summary>
        /// Both long positions pass through to the managed overload unchanged.
        /// </summary>
        static IntPtr n_GetCharacterStream_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GetCharacterStream (p0, p1));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='getCharacterStream' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
	[Register ("getCharacterStream", "(JJ)Ljava/io/Reader;", "GetGetCharacterStream_JJHandler")]
	public unsafe virtual global::Java.IO.Reader GetCharacterStream (long p0, long p1)
		{
			// The (JJ) signature in the key tells this overload apart from the parameterless
			// getCharacterStream used by CharacterStream.
			const string __id = "getCharacterStream.(JJ)Ljava/io/Reader;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Reader wrapper takes over the local reference returned by the call.
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

        static Delegate cb_getSubString_JI;
#pragma warning disable 0169
        static Delegate GetGetSubString_JIHandler ()
        {
            if (cb_getSubString_JI == null)
                cb_getSubString_JI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJI_L) n_GetSubString_JI);
            return cb_getSubString_JI;
        }

        /// <summary>
        /// The managed substring is copied into a new Java string, and its local reference goes
        /// back to Java as the result.
        /// </summary>
        static IntPtr n_GetSubString_JI (IntPtr jnienv, IntPtr native__this, long p0, int p1)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.GetSubString (p0, p1));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='getSubString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
	[Register ("getSubString", "(JI)Ljava/lang/String;", "GetGetSubString_JIHandler")]
	public unsafe virtual string GetSubString (long p0, int p1)
		{
			const string __id = "getSubString.(JI)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString converts the Java result to a .NET string and, with TransferLocalRef,
			// frees the local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

        static Delegate cb_length;
#pragma warning disable 0169
        static Delegate GetLengthHandler ()
        {
            if (cb_length == null)
                cb_length = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_Length);
            return cb_length;
        }

        /// <summary>
        /// Callback for Java length(): the long result goes back unchanged.
        /// </summary>
        static long n_Length (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Length ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='length' and count(parameter)=0]"
	[Register ("length", "()J", "GetLengthHandler")]
	public unsafe virtual long Length ()
		{
			// The ()J signature means the Java method returns a long, read here with the Int64
			// invoker.
			return _members.InstanceMethods.InvokeVirtualInt64Method ("length.()J", this, null);
		}

        static Delegate cb_position_Ljava_lang_String_J;
#pragma warning disable 0169
        static Delegate GetPosition_Ljava_lang_String_JHandler ()
        {
            if (cb_position_Ljava_lang_String_J == null)
                cb_position_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_J) n_Position_Ljava_lang_String_J);
            return cb_position_Ljava_lang_String_J;
        }

        /// <summary>
        /// Searches for a string pattern. The Java string argument is copied to a .NET string
        /// without taking ownership of native_p0, which stays with the Java caller.
        /// </summary>
        static long n_Position_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Position (p0!, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='position' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
	[Register ("position", "(Ljava/lang/String;J)J", "GetPosition_Ljava_lang_String_JHandler")]
	public unsafe virtual long Position (string p0, long p1)
		{
			const string __id = "position.(Ljava/lang/String;J)J";
			// This local reference is created before the call and deleted in finally, so it is
			// released even when the Java method throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Both arguments go in by position: the pattern reference first, then the long
				// start value p1.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

        /// <summary>
        /// Uses the same marshal delegate type as the string overload: both take an object handle
        /// and a long and return a long.
        /// </summary>
        static Delegate cb_position_Ljava_sql_Clob_J;
#pragma warning disable 0169
        static Delegate GetPosition_Ljava_sql_Clob_JHandler ()
        {
            if (cb_position_Ljava_sql_Clob_J == null)
                cb_position_Ljava_sql_Clob_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_J) n_Position_Ljava_sql_Clob_J);
            return cb_position_Ljava_sql_Clob_J;
        }

        static long n_Position_Ljava_sql_Clob_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the Java Clob argument to its managed IClob wrapper before calling the
            // overload that takes an IClob.
            global::Java.Sql.IClob? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.Position (p0!, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='position' and count(parameter)=2 and parameter[1][@type='java.sql.Clob'] and parameter[2][@type='long']]"
	[Register ("position", "(Ljava/sql/Clob;J)J", "GetPosition_Ljava_sql_Clob_JHandler")]
	public unsafe virtual long Position (global::Java.Sql.IClob p0, long p1)
		{
			const string __id = "position.(Ljava/sql/Clob;J)J";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null IClob is sent as a Java null. A non-null argument must be a
				// Java.Lang.Object to supply a handle; otherwise the cast throws
				// InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			} finally {
				// Keeps p0 alive until the JNI call returns, so its handle stays valid while Java
				// uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

        static Delegate cb_setAsciiStream_J;
#pragma warning disable 0169
        static Delegate GetSetAsciiStream_JHandler ()
        {
            if (cb_setAsciiStream_J == null)
                cb_setAsciiStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetAsciiStream_J);
            return cb_setAsciiStream_J;
        }

        /// <summary>
        /// Java gets back a local handle to a Java OutputStream that adapts the managed stream
        /// returned by SetAsciiStream.
        /// </summary>
        static IntPtr n_SetAsciiStream_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.SetAsciiStream (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='setAsciiStream' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("setAsciiStream", "(J)Ljava/io/OutputStream;", "GetSetAsciiStream_JHandler")]
	public unsafe virtual global::System.IO.Stream SetAsciiStream (long p0)
		{
			const string __id = "setAsciiStream.(J)Ljava/io/OutputStream;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java OutputStream result is wrapped as a System.IO.Stream that takes ownership
			// of the local reference.
			return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

        static Delegate cb_setCharacterStream_J;
#pragma warning disable 0169
        static Delegate GetSetCharacterStream_JHandler ()
        {
            if (cb_setCharacterStream_J == null)
                cb_setCharacterStream_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetCharacterStream_J);
            return cb_setCharacterStream_J;
        }

        /// <summary>
        /// The Writer returned by the managed method is handed to Java as a new local reference.
        /// </summary>
        static IntPtr n_SetCharacterStream_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.SetCharacterStream (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='setCharacterStream' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("setCharacterStream", "(J)Ljava/io/Writer;", "GetSetCharacterStream_JHandler")]
	public unsafe virtual global::Java.IO.Writer SetCharacterStream (long p0)
		{
			const string __id = "setCharacterStream.(J)Ljava/io/Writer;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Writer wrapper takes over the local reference returned by setCharacterStream.
			return global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

        static Delegate cb_setString_JLjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetString_JLjava_lang_String_Handler ()
        {
            if (cb_setString_JLjava_lang_String_ == null)
                cb_setString_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_I) n_SetString_JLjava_lang_String_);
            return cb_setString_JLjava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument without taking its reference, then forwards the long
        /// position and the text to the two-argument SetString.
        /// </summary>
        static int n_SetString_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.SetString (p0, p1!);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='setString' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
	[Register ("setString", "(JLjava/lang/String;)I", "GetSetString_JLjava_lang_String_Handler")]
	public unsafe virtual int SetString (long p0, string p1)
		{
			const string __id = "setString.(JLjava/lang/String;)I";
			// The text becomes a Java string local reference that the finally block deletes after
			// the call, even on failure.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

        static Delegate cb_setString_JLjava_lang_String_II;
#pragma warning disable 0169
        static Delegate GetSetString_JLjava_lang_String_IIHandler ()
        {
            if (cb_setString_JLjava_lang_String_II == null)
                cb_setString_JLjava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJLII_I) n_SetString_JLjava_lang_String_II);
            return cb_setString_JLjava_lang_String_II;
        }

        /// <summary>
        /// Same as the two-argument callback, plus the two int arguments p2 and p3, which pass
        /// through unchanged.
        /// </summary>
        static int n_SetString_JLjava_lang_String_II (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1, int p2, int p3)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.SetString (p0, p1!, p2, p3);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='setString' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
	[Register ("setString", "(JLjava/lang/String;II)I", "GetSetString_JLjava_lang_String_IIHandler")]
	public unsafe virtual int SetString (long p0, string p1, int p2, int p3)
		{
			const string __id = "setString.(JLjava/lang/String;II)I";
			// Only p1 needs a JNI reference. The long and the two ints travel as values in their
			// own slots.
			var native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots follow the signature order: long, String, int, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

        static Delegate cb_truncate_J;
#pragma warning disable 0169
        static Delegate GetTruncate_JHandler ()
        {
            if (cb_truncate_J == null)
                cb_truncate_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_Truncate_J);
            return cb_truncate_J;
        }

        /// <summary>
        /// Callback for Java truncate(long): the length argument goes unchanged to the virtual
        /// Truncate.
        /// </summary>
        static void n_Truncate_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Org.H2.Jdbc.JdbcClob __this = global::Java.Lang.Object.GetObject<global::Org.H2.Jdbc.JdbcClob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Truncate (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.h2.jdbc']/class[@name='JdbcClob']/method[@name='truncate' and count(parameter)=1 and parameter[1][@type='long']]"
	[Register ("truncate", "(J)V", "GetTruncate_JHandler")]
	public unsafe virtual void Truncate (long p0)
		{
			const string __id = "truncate.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Void invocation: any result is carried only by Java-side effects, and nothing is
			// returned to the caller.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
    }
}
