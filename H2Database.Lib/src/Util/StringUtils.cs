/*
 * Makes the static methods of the Java class org/h2/util/StringUtils callable from C# through JNI,
 * each wrapper forwarding its arguments and returning the converted result. One static
 * JniPeerMembers instance, _members, holds the Java class binding, and every wrapper calls it with
 * a key made of the Java method name and its JNI signature. The wrappers turn managed strings and
 * arrays into Java local references and put primitives straight into stack-allocated argument
 * slots. After the call they convert the returned Java reference into a managed string or array.
 * Where they created local references, they free them in a finally block; wrappers that take
 * arrays also copy the Java array back into the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']"
	[global::Android.Runtime.Register ("org/h2/util/StringUtils", DoNotGenerateAcw=true)]
	public class StringUtils : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type that _members resolved.
		/// ThresholdClass returns the same handle, so the two always agree.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Overrides the base property so that code using this object through Java.Lang.Object gets
		/// this class's _members rather than the base class's binding. The two attributes hide it
		/// from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {return _members;}
		}

		/// <summary>
		/// Gives the base class the Java class handle for StringUtils. It reads the same handle as
		/// class_ref, so a change to how one is found should be matched in the other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is StringUtils itself as passed to the
		/// XAPeerMembers constructor below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the wrapper takes over a
		/// local or global reference or leaves ownership with the caller. There is no public
		/// constructor, so callers reach the Java code only through the static wrappers.
		/// </summary>
		protected StringUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all wrappers and created once per type. The first argument is the JNI class
		/// name, with slashes instead of dots, and must match the Java class exactly because
		/// lookups go by that name. The second links the binding to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("org/h2/util/StringUtils", typeof (StringUtils));

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='addAsterisk' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("addAsterisk", "(Ljava/lang/String;I)Ljava/lang/String;", "")]
		public static unsafe string AddAsterisk (string p0, int p1)
		{
			// Makes a Java copy of p0 as a JNI local reference. It is created before the try, so
			// the finally block frees it only after it exists.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				// The argument slots live on this method's stack frame and are valid only during
				// the call. Their order must match the JNI signature: the string reference first,
				// then the int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The key joins the Java method name to its signature, here a String and an int
				// returning a String. A key that does not match a method on the Java class makes
				// the lookup fail.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("addAsterisk.(Ljava/lang/String;I)Ljava/lang/String;", __args);
				// TransferLocalRef hands the returned reference to GetString, which copies the
				// text into a managed string and frees the reference. The ! only silences the
				// compiler's nullable warning and makes no run-time check, so a null from Java
				// comes back as null.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs whether the call returns or throws, so the local reference made for p0 is
				// never left in the JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='appendZeroPadded' and count(parameter)=3 and parameter[1][@type='java.lang.StringBuilder'] and parameter[2][@type='int'] and parameter[3][@type='long']]"
		[Register ("appendZeroPadded", "(Ljava/lang/StringBuilder;IJ)V", "")]
		public static unsafe void AppendZeroPadded (global::Java.Lang.StringBuilder p0, int p1, long p2)
		{
			// The key is held in a constant here; the signature reads StringBuilder, int, long,
			// with a void return.
			const string __id = "appendZeroPadded.(Ljava/lang/StringBuilder;IJ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// No new reference is made. The handle already owned by the Java StringBuilder
				// wrapper goes across as is, and a null builder becomes a zero handle. Because the
				// same Java object is passed, the caller's wrapper sees the object that the Java
				// method received.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Nothing is returned, so there is no result to convert and no returned reference
				// to free.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps p0 reachable until the Java call has finished, so the collector cannot
				// finalize the wrapper and release its handle while Java may still be using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='arrayCombine' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='char']]"
		[Register ("arrayCombine", "([Ljava/lang/String;C)Ljava/lang/String;", "")]
		public static unsafe string ArrayCombine (string[] p0, char p1)
		{
			// Copies the managed string array, element by element, into a new Java String[] held
			// as a local reference.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Signature: a String array and a char, returning a String.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("arrayCombine.([Ljava/lang/String;C)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array's elements back into p0, so any change the Java side made
				// reaches the caller's array, then frees the local reference. When p0 is null both
				// steps are skipped.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='arraySplit' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='char'] and parameter[3][@type='boolean']]"
		[Register ("arraySplit", "(Ljava/lang/String;CZ)[Ljava/lang/String;", "")]
		public static unsafe string[] ArraySplit (string p0, char p1, bool p2)
		{
			// Only p0 becomes a reference. The char and the boolean go straight into their slots
			// as JNI primitives.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Signature: String, char, boolean, returning a String array.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("arraySplit.(Ljava/lang/String;CZ)[Ljava/lang/String;", __args);
				// GetArray builds a managed string array from the returned Java array and frees
				// the returned reference. The cast is to a nullable array, so a null result from
				// Java is returned as null.
				return (string[]?) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='cache' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cache", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Cache (string p0)
		{
			// The single string argument becomes a local reference, which the finally block frees
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: one String in, one String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("cache.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The returned reference is converted and freed in one step by GetString with
				// TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='clearCache' and count(parameter)=0]"
		[Register ("clearCache", "()V", "")]
		public static unsafe void ClearCache ()
		{
			// Takes no arguments, so null is passed as the argument pointer. No reference is
			// created and the result is void, so no try/finally is needed.
			_members.StaticMethods.InvokeVoidMethod ("clearCache.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='cloneCharArray' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[Register ("cloneCharArray", "([C)[C", "")]
		public static unsafe char[] CloneCharArray (char[] p0)
		{
			// Copies the managed char array into a new Java char[].
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a char array in and a char array out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("cloneCharArray.([C)[C", __args);
				// Builds a managed char array from the returned Java array, which is a separate
				// reference from native_p0, and frees that returned reference.
				return (char[]?) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				// Copies the elements of the Java array that was passed back into p0, then frees
				// it. This second step also runs when the call throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='convertBytesToHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("convertBytesToHex", "([B)Ljava/lang/String;", "")]
		public static unsafe string? ConvertBytesToHex (byte[]? p0)
		{
			// p0 may be null here according to its annotation. The finally block copies back and
			// frees the Java array only when p0 is not null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a byte array in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("convertBytesToHex.([B)Ljava/lang/String;", __args);
				// There is no ! here, because the declared return type is string?; a null from
				// Java is passed on as null.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='convertBytesToHex' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("convertBytesToHex", "([BI)Ljava/lang/String;", "")]
		public static unsafe string? ConvertBytesToHex (byte[]? p0, int p1)
		{
			// Same marshalling as the one-argument overload. p1 goes into the second slot as a JNI
			// int.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Signature: a byte array and an int, returning a String. The key is how _members
				// tells this overload apart from the other one.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("convertBytesToHex.([BI)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for a non-null p0, exactly as in the one-argument
				// overload.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='convertHexToBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertHexToBytes", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ConvertHexToBytes (string p0)
		{
			// The string p0 becomes the only local reference this wrapper creates.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a byte array out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("convertHexToBytes.(Ljava/lang/String;)[B", __args);
				// GetArray with typeof(byte) builds a managed byte array from the Java result and
				// frees the returned reference. A null result comes back as null through the
				// nullable cast.
				return (byte[]?) JNIEnv.GetArray (__ret.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='enclose' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enclose", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Enclose (string p0)
		{
			// The local reference for p0 is freed in the finally block below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("enclose.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='equals' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("equals", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool Equals (string? p0, string? p1)
		{
			// Both Java strings are created before the try and both are freed in the finally
			// block. A call such as StringUtils.Equals("a", "b") binds to this method rather than
			// the inherited static object.Equals, because the string parameters are the better
			// match.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The Java boolean comes straight back from InvokeBooleanMethod, so there is no
				// returned reference to convert or free.
				return _members.StaticMethods.InvokeBooleanMethod ("equals.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='escapeMetaDataPattern' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("escapeMetaDataPattern", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? EscapeMetaDataPattern (string? p0)
		{
			// p0 may be null per its annotation; it is handed to NewString either way.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("escapeMetaDataPattern.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The return type is string?, so there is no !, and a null Java result reaches the
				// caller as null.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='fromCacheOrNew' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromCacheOrNew", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FromCacheOrNew (string p0)
		{
			// The local reference for p0 lives only until the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out. The returned text is copied into a new
				// managed string by GetString.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("fromCacheOrNew.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='indent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("indent", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Indent (string p0)
		{
			// This overload passes only the string. The three-argument overload below adds an int
			// and a boolean.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: one String in, one String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("indent.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='indent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("indent", "(Ljava/lang/String;IZ)Ljava/lang/String;", "")]
		public static unsafe string? Indent (string p0, int p1, bool p2)
		{
			// Only p0 needs a reference. p1 and p2 are primitives and need no cleanup.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The boolean is the third slot, matching the Z at the end of the parameter list
				// in the key below.
				__args [2] = new JniArgumentValue (p2);
				// Signature: String, int, boolean, returning a String.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("indent.(Ljava/lang/String;IZ)Ljava/lang/String;", __args);
				// The return type is string?, so a null Java result is passed on unchanged.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='isNullOrEmpty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNullOrEmpty", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNullOrEmpty (string p0)
		{
			// The C# parameter is not annotated as nullable, but that annotation is only checked
			// at compile time. Whatever reference NewString produces is what the Java method
			// receives.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The result comes straight from the Java boolean; there is no object result to
				// release.
				return _members.StaticMethods.InvokeBooleanMethod ("isNullOrEmpty.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='isNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isNumber", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsNumber (string? p0)
		{
			// p0 is annotated as nullable and goes through the same NewString conversion as the
			// other string wrappers.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a boolean out.
				return _members.StaticMethods.InvokeBooleanMethod ("isNumber.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='javaDecode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("javaDecode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? JavaDecode (string p0)
		{
			// The local reference for p0 is deleted in the finally block once the call has
			// finished.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("javaDecode.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The declared return type is string?, so no ! is applied to the converted result.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='javaEncode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("javaEncode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string JavaEncode (string p0)
		{
			// p0 becomes a Java local reference for the length of this call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out. The conversion below applies ! to its
				// result.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("javaEncode.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='pad' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("pad", "(Ljava/lang/String;ILjava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string? Pad (string? p0, int p1, string? p2, bool p3)
		{
			// Only the two string arguments, p0 and p2, become references. The int p1 and the
			// boolean p3 go into their slots as primitives.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				// Signature: String, int, String, boolean, returning a String. The slot order
				// above follows it one for one.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("pad.(Ljava/lang/String;ILjava/lang/String;Z)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are freed here, in the order they were created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='quoteIdentifier' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("quoteIdentifier", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string QuoteIdentifier (string p0)
		{
			// The local reference made here is freed in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("quoteIdentifier.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='quoteJavaIntArray' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("quoteJavaIntArray", "([I)Ljava/lang/String;", "")]
		public static unsafe string QuoteJavaIntArray (int[]? p0)
		{
			// Copies the managed int array into a new Java int[]. p0 is annotated as nullable.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: an int array in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("quoteJavaIntArray.([I)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java ints back into p0, then frees the array reference. This is
				// skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='quoteJavaString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("quoteJavaString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string QuoteJavaString (string? p0)
		{
			// p0 is annotated as nullable, while the declared result is not.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("quoteJavaString.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The ! on the converted result only affects compiler warnings; nothing is checked
				// at run time.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='quoteJavaStringArray' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("quoteJavaStringArray", "([Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string QuoteJavaStringArray (string?[]? p0)
		{
			// Copies p0 into a new Java String[]. The annotations allow both the array and its
			// elements to be null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String array in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("quoteJavaStringArray.([Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array's elements back into p0 and frees the reference, only when
				// p0 is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='quoteRemarkSQL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("quoteRemarkSQL", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? QuoteRemarkSQL (string p0)
		{
			// p0 becomes a local reference that the finally block frees.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("quoteRemarkSQL.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The declared return type is string?, so a null Java result reaches the caller
				// without a !.
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='quoteStringSQL' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("quoteStringSQL", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string QuoteStringSQL (string? p0)
		{
			// p0 is annotated as nullable; its Java copy is freed in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("quoteStringSQL.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='replaceAll' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("replaceAll", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ReplaceAll (string p0, string p1, string p2)
		{
			// Three local references are created before the try, one for each string argument.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Signature: three Strings in, one String out. The slot order matches p0, p1, p2.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("replaceAll.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Each of the three references is deleted here after the call, whether it returned
				// or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='startsWithIgnoreCase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("startsWithIgnoreCase", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool StartsWithIgnoreCase (string p0, string? p1)
		{
			// p0 and p1 each become a local reference. The annotations mark only p1 as nullable.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The Java boolean is returned as it is; no object reference comes back.
				return _members.StaticMethods.InvokeBooleanMethod ("startsWithIgnoreCase.(Ljava/lang/String;Ljava/lang/String;)Z", __args);
			} finally {
				// Frees both string references in creation order.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='toLowerEnglish' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toLowerEnglish", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToLowerEnglish (string p0)
		{
			// The local reference for p0 is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("toLowerEnglish.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='toUpperEnglish' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toUpperEnglish", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ToUpperEnglish (string p0)
		{
			// The local reference for p0 is released in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("toUpperEnglish.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='trim' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("trim", "(Ljava/lang/String;ZZLjava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string Trim (string p0, bool p1, bool p2, string? p3)
		{
			// Only the strings p0 and p3 become references. The two booleans in slots 1 and 2 are
			// primitives.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				// The call and the conversion are one expression. The returned reference is never
				// stored, so it is freed only because GetString is given TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("trim.(Ljava/lang/String;ZZLjava/lang/String;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the two string references made before the try.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='unEnclose' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("unEnclose", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string UnEnclose (string p0)
		{
			// The local reference for p0 is deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("unEnclose.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='urlDecode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("urlDecode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string UrlDecode (string p0)
		{
			// The local reference for p0 is deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("urlDecode.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='urlEncode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("urlEncode", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string UrlEncode (string p0)
		{
			// The local reference for p0 is deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("urlEncode.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlAttr' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("xmlAttr", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string XmlAttr (string p0, string p1)
		{
			// Two string references are created, one for p0 and one for p1.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Signature: two Strings in, one String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("xmlAttr.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both references are freed once the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlCData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("xmlCData", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string XmlCData (string? p0)
		{
			// p0 is annotated as nullable; its Java copy is freed afterwards.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("xmlCData.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlComment' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("xmlComment", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string XmlComment (string? p0)
		{
			// p0 is annotated as nullable; its Java copy is freed afterwards.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("xmlComment.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlNode' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("xmlNode", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string XmlNode (string p0, string? p1, string? p2)
		{
			// Three string references are made. The annotations mark p1 and p2 as nullable but not
			// p0.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The call and the conversion happen in one expression, as in Trim.
				// TransferLocalRef frees the returned reference.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("xmlNode.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// All three references are deleted, in the order they were created.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlNode' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
		[Register ("xmlNode", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string XmlNode (string p0, string? p1, string? p2, bool p3)
		{
			// Same three string references as the three-argument overload. p3 adds a boolean.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The boolean takes the fourth slot, matching the trailing Z in the signature
				// below.
				__args [3] = new JniArgumentValue (p3);
				// Signature: three Strings and a boolean, returning a String.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("xmlNode.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the three string references. The boolean needs no cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlStartDoc' and count(parameter)=0]"
		[Register ("xmlStartDoc", "()Ljava/lang/String;", "")]
		public static unsafe string XmlStartDoc ()
		{
			// Takes no arguments and creates no references, so the call and the conversion share
			// one return statement with no try/finally.
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("xmlStartDoc.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("xmlText", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string XmlText (string? p0)
		{
			// p0 is annotated as nullable and becomes this call's only local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Signature: a String in, a String out. The two-argument overload below adds a
				// boolean.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("xmlText.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.util']/class[@name='StringUtils']/method[@name='xmlText' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("xmlText", "(Ljava/lang/String;Z)Ljava/lang/String;", "")]
		public static unsafe string XmlText (string? p0, bool p1)
		{
			// Only p0 needs a reference. p1 goes across as a JNI boolean.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The boolean takes the second slot, as the signature requires.
				__args [1] = new JniArgumentValue (p1);
				// Signature: a String and a boolean, returning a String.
				JniObjectReference __ret = _members.StaticMethods.InvokeObjectMethod ("xmlText.(Ljava/lang/String;Z)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the only reference this overload creates.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
