/*
 * Connects JDBC result-set reads and column-metadata queries between managed code and the Java
 * SimpleResultSet behind this wrapper. Each Java method has two halves. One is a public virtual
 * managed method that packs its arguments into a stack array and invokes the Java method by name
 * and JNI signature. The other is a static callback that Java enters when it calls a method that
 * managed code may override. The Get...Handler methods build those callback delegates on first
 * use, cache them in static fields, and are named in the Register attributes so the runtime can
 * find them. Overloads that take a column name turn it into a Java string first and free that
 * reference in a finally block, and the wrappers take over every returned handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.H2.Tools;
namespace Org.H2.Tools {
	public partial class SimpleResultSet : global::Java.Lang.Object, global::Java.Sql.IResultSet, global::Java.Sql.IWrapper, global::Java.Sql.IResultSetMetaData {
#pragma warning disable 0169
		/// <summary>
		/// This is the Java-to-managed entry for getBigDecimal(String, int). It finds the managed
		/// peer of the Java object, copies the column name into a managed string, and calls the
		/// virtual overload so any managed override runs. It then hands the BigDecimal back to Java
		/// as a new local reference.
		/// </summary>
		[Obsolete]
		static IntPtr n_GetBigDecimal_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer is used because the handle belongs to the calling JNI frame. Taking
			// ownership here would release a reference that Java still expects to free when the
			// call returns.
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string's contents are read into a managed string. The incoming reference
			// stays with the caller, so this callback deletes nothing.
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a local reference to the managed result's Java object,
			// which Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetBigDecimal (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBigDecimal' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Obsolete ("deprecated")]
		[Register ("getBigDecimal", "(Ljava/lang/String;I)Ljava/math/BigDecimal;", "GetGetBigDecimal_Ljava_lang_String_IHandler")]
		public virtual unsafe global::Java.Math.BigDecimal? GetBigDecimal (string? p0, int p1)
		{
			// The Java method needs a java.lang.String, so the managed name becomes a new local
			// reference. This method owns that reference and must release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try starts right after the reference is created, so the finally deletes it even
			// if the Java call throws.
			try {
				// There are two argument slots, in the order the signature lists them: the column
				// name, then the int. stackalloc keeps them on the stack for this one call only.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The call uses virtual dispatch, so a Java subclass override of getBigDecimal is
				// honoured. The key is the method name joined to its JNI descriptor, which reads
				// as String and int in, BigDecimal out. It must match the Java method exactly or
				// the lookup fails.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBigDecimal.(Ljava/lang/String;I)Ljava/math/BigDecimal;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. A Java null comes back as a null result.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The reference is deleted here rather than left to the end of the native frame.
				// This matters when many reads happen in one frame, because each undeleted local
				// reference takes a slot in the JVM's limited local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once and keeps it in a static field. The runtime asks for
		/// it through the handler name in the Register attribute when it binds the Java native
		/// method to managed code.
		/// </summary>
		static Delegate GetGetBinaryStream_IHandler ()
		{
			// The delegate is created only on the first request. Methods that Java never calls
			// back into never allocate one.
			if (cb_getBinaryStream_I == null)
				cb_getBinaryStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBinaryStream_I);
			return cb_getBinaryStream_I;
		}

		/// <summary>
		/// Java's getBinaryStream(int) arrives here. The managed Stream returned by the virtual
		/// method has to be turned back into a java.io.InputStream before Java can use it.
		/// </summary>
		static IntPtr n_GetBinaryStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamAdapter works in the opposite direction from InputStreamInvoker. It
			// exposes a managed Stream to Java as an InputStream and returns a local handle to it.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetBinaryStream (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBinaryStream' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBinaryStream", "(I)Ljava/io/InputStream;", "GetGetBinaryStream_IHandler")]
		public virtual unsafe global::System.IO.Stream? GetBinaryStream (int p0)
		{
			// The id pairs the Java name with its descriptor: "(I)" is one int argument, followed
			// by the InputStream return type. It is kept as a constant so the member lookup always
			// uses the same key.
			const string __id = "getBinaryStream.(I)Ljava/io/InputStream;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is the column index and is passed unchanged. JDBC numbers columns from 1, so
			// the first column is 1, not 0.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java InputStream is wrapped as a System.IO.Stream whose reads call into Java.
			// The wrapper takes over the returned local reference.
			return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler for the column-name overload caches its delegate the same way the int-index
		/// handlers do, in its own static field.
		/// </summary>
		static Delegate GetGetBinaryStream_Ljava_lang_String_Handler ()
		{
			if (cb_getBinaryStream_Ljava_lang_String_ == null)
				cb_getBinaryStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBinaryStream_Ljava_lang_String_);
			return cb_getBinaryStream_Ljava_lang_String_;
		}

		/// <summary>
		/// The column name arrives as a Java string handle. It is read into a managed string before
		/// the virtual overload runs, so an override sees ordinary managed text.
		/// </summary>
		static IntPtr n_GetBinaryStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetBinaryStream (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBinaryStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBinaryStream", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetGetBinaryStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.IO.Stream? GetBinaryStream (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// This overload differs from the int one only in its descriptor. That descriptor
				// is how the Java side and the member lookup tell the two apart.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBinaryStream.(Ljava/lang/String;)Ljava/io/InputStream;", this, __args);
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler for getBlob(int) follows the same lazy pattern. The delegate is stored in
		/// its field so later requests return the same instance.
		/// </summary>
		static Delegate GetGetBlob_IHandler ()
		{
			if (cb_getBlob_I == null)
				cb_getBlob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBlob_I);
			return cb_getBlob_I;
		}

		/// <summary>
		/// The Blob from the managed method goes back to Java as a new local reference. The caller
		/// then owns that reference.
		/// </summary>
		static IntPtr n_GetBlob_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetBlob (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBlob' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBlob", "(I)Ljava/sql/Blob;", "GetGetBlob_IHandler")]
		public virtual unsafe global::Java.Sql.IBlob? GetBlob (int p0)
		{
			const string __id = "getBlob.(I)Ljava/sql/Blob;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped through the IBlob interface. Only the fact that the Java
			// object implements java.sql.Blob is relied on, not its concrete class.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetBlob_Ljava_lang_String_Handler ()
		{
			if (cb_getBlob_Ljava_lang_String_ == null)
				cb_getBlob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBlob_Ljava_lang_String_);
			return cb_getBlob_Ljava_lang_String_;
		}

		static IntPtr n_GetBlob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetBlob (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBlob' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBlob", "(Ljava/lang/String;)Ljava/sql/Blob;", "GetGetBlob_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IBlob? GetBlob (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBlob.(Ljava/lang/String;)Ljava/sql/Blob;", this, __args);
				// Ownership of the returned Blob reference moves to the wrapper. The name's
				// reference is still freed separately in the finally block.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IBlob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler binds the Java boolean getter to its callback. The cached delegate's
		/// signature has to match n_GetBoolean_I for the native call to line up.
		/// </summary>
		static Delegate GetGetBoolean_IHandler ()
		{
			if (cb_getBoolean_I == null)
				cb_getBoolean_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetBoolean_I);
			return cb_getBoolean_I;
		}

		/// <summary>
		/// Booleans cross JNI by value. The callback returns the bool directly, with no reference
		/// to create or free.
		/// </summary>
		static bool n_GetBoolean_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBoolean (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBoolean' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBoolean", "(I)Z", "GetGetBoolean_IHandler")]
		public virtual unsafe bool GetBoolean (int p0)
		{
			const string __id = "getBoolean.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// "Z" is JNI's code for a boolean return, so the boolean variant of the invoke is
			// used. The value arrives as a bool with no handle to release.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetBoolean_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolean_Ljava_lang_String_ == null)
				cb_getBoolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolean_Ljava_lang_String_);
			return cb_getBoolean_Ljava_lang_String_;
		}

		static bool n_GetBoolean_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBoolean (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBoolean' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler")]
		public virtual unsafe bool GetBoolean (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The descriptor again ends in Z, so the boolean invoke is used here as well. Only
				// the name argument needs cleanup afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getBoolean.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetByte_IHandler ()
		{
			if (cb_getByte_I == null)
				cb_getByte_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_B) n_GetByte_I);
			return cb_getByte_I;
		}

		/// <summary>
		/// Java's byte is signed, so it maps to sbyte with a range of -128 to 127. A stored bit
		/// pattern of all ones arrives as -1, not 255.
		/// </summary>
		static sbyte n_GetByte_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetByte (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getByte' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getByte", "(I)B", "GetGetByte_IHandler")]
		public virtual unsafe sbyte GetByte (int p0)
		{
			const string __id = "getByte.(I)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// "B" in the descriptor means Java byte. InvokeVirtualSByteMethod keeps the sign
			// rather than reading the value as unsigned.
			var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetByte_Ljava_lang_String_Handler ()
		{
			if (cb_getByte_Ljava_lang_String_ == null)
				cb_getByte_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_B) n_GetByte_Ljava_lang_String_);
			return cb_getByte_Ljava_lang_String_;
		}

		static sbyte n_GetByte_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetByte (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getByte' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByte", "(Ljava/lang/String;)B", "GetGetByte_Ljava_lang_String_Handler")]
		public virtual unsafe sbyte GetByte (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The column-name variant returns the same signed byte. Only the temporary string
				// reference differs from the index variant.
				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod ("getByte.(Ljava/lang/String;)B", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetBytes_IHandler ()
		{
			if (cb_getBytes_I == null)
				cb_getBytes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBytes_I);
			return cb_getBytes_I;
		}

		static IntPtr n_GetBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a Java byte[] from the managed array returned by the override and
			// hands Java a local reference to it.
			return JNIEnv.NewArray (__this.GetBytes (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBytes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBytes", "(I)[B", "GetGetBytes_IHandler")]
		public virtual unsafe byte[]? GetBytes (int p0)
		{
			const string __id = "getBytes.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// "[B" is the JNI descriptor for byte[]. GetArray with typeof(byte) turns the Java
			// array into a managed byte[] and takes over the returned reference. A Java null
			// yields null.
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		static Delegate GetGetBytes_Ljava_lang_String_Handler ()
		{
			if (cb_getBytes_Ljava_lang_String_ == null)
				cb_getBytes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetBytes_Ljava_lang_String_);
			return cb_getBytes_Ljava_lang_String_;
		}

		static IntPtr n_GetBytes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewArray (__this.GetBytes (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getBytes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBytes", "(Ljava/lang/String;)[B", "GetGetBytes_Ljava_lang_String_Handler")]
		public virtual unsafe byte[]? GetBytes (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBytes.(Ljava/lang/String;)[B", this, __args);
				// The cast is needed because GetArray returns a general Array. The element type
				// passed in decides what kind of array it builds.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetCatalogName_IHandler ()
		{
			if (cb_getCatalogName_I == null)
				cb_getCatalogName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCatalogName_I);
			return cb_getCatalogName_I;
		}

		static IntPtr n_GetCatalogName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Strings returned to Java are created with NewString, which produces a new local
			// reference that becomes Java's on return.
			return JNIEnv.NewString (__this.GetCatalogName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getCatalogName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCatalogName", "(I)Ljava/lang/String;", "GetGetCatalogName_IHandler")]
		public virtual unsafe string? GetCatalogName (int p0)
		{
			const string __id = "getCatalogName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetString with TransferLocalRef reads the Java string into a managed string and then
			// releases the reference it took over.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetCharacterStream_IHandler ()
		{
			if (cb_getCharacterStream_I == null)
				cb_getCharacterStream_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetCharacterStream_I);
			return cb_getCharacterStream_I;
		}

		static IntPtr n_GetCharacterStream_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the binary stream, the Reader is not adapted to a managed type. It stays a
			// Java.IO.Reader wrapper, so ToLocalJniHandle just returns a local reference to the
			// same Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetCharacterStream (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getCharacterStream' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCharacterStream", "(I)Ljava/io/Reader;", "GetGetCharacterStream_IHandler")]
		public virtual unsafe global::Java.IO.Reader? GetCharacterStream (int p0)
		{
			const string __id = "getCharacterStream.(I)Ljava/io/Reader;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Reader is wrapped as a Java type, so reading characters from it calls straight
			// into the Java object.
			return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetCharacterStream_Ljava_lang_String_Handler ()
		{
			if (cb_getCharacterStream_Ljava_lang_String_ == null)
				cb_getCharacterStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetCharacterStream_Ljava_lang_String_);
			return cb_getCharacterStream_Ljava_lang_String_;
		}

		static IntPtr n_GetCharacterStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetCharacterStream (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getCharacterStream' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCharacterStream", "(Ljava/lang/String;)Ljava/io/Reader;", "GetGetCharacterStream_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.IO.Reader? GetCharacterStream (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCharacterStream.(Ljava/lang/String;)Ljava/io/Reader;", this, __args);
				// The name and int overloads return the same kind of Reader wrapper. Only the
				// argument marshalling differs.
				return global::Java.Lang.Object.GetObject<global::Java.IO.Reader> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetClob_IHandler ()
		{
			if (cb_getClob_I == null)
				cb_getClob_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetClob_I);
			return cb_getClob_I;
		}

		static IntPtr n_GetClob_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Clob goes back to Java as a local reference to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.GetClob (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getClob' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getClob", "(I)Ljava/sql/Clob;", "GetGetClob_IHandler")]
		public virtual unsafe global::Java.Sql.IClob? GetClob (int p0)
		{
			const string __id = "getClob.(I)Ljava/sql/Clob;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The result is wrapped through the IClob interface, the same way getBlob wraps IBlob,
			// and the wrapper owns the returned reference.
			return global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetClob_Ljava_lang_String_Handler ()
		{
			if (cb_getClob_Ljava_lang_String_ == null)
				cb_getClob_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetClob_Ljava_lang_String_);
			return cb_getClob_Ljava_lang_String_;
		}

		static IntPtr n_GetClob_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetClob (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getClob' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getClob", "(Ljava/lang/String;)Ljava/sql/Clob;", "GetGetClob_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Sql.IClob? GetClob (string? p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClob.(Ljava/lang/String;)Ljava/sql/Clob;", this, __args);
				// The Clob reference is handed to the wrapper before the finally block frees the
				// name reference. Each of the two references is released exactly once.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IClob> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The handlers from here on serve the metadata side of the class. These methods take only
		/// a column index, so no string conversion is needed on the way in.
		/// </summary>
		static Delegate GetGetColumnClassName_IHandler ()
		{
			if (cb_getColumnClassName_I == null)
				cb_getColumnClassName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetColumnClassName_I);
			return cb_getColumnClassName_I;
		}

		static IntPtr n_GetColumnClassName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The class name comes back as a managed string and is turned into a new Java string
			// reference for the caller.
			return JNIEnv.NewString (__this.GetColumnClassName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getColumnClassName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnClassName", "(I)Ljava/lang/String;", "GetGetColumnClassName_IHandler")]
		public virtual unsafe string? GetColumnClassName (int p0)
		{
			const string __id = "getColumnClassName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The column's Java class name is read out of the returned reference, and that
			// reference is then released.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetColumnDisplaySize_IHandler ()
		{
			if (cb_getColumnDisplaySize_I == null)
				cb_getColumnDisplaySize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetColumnDisplaySize_I);
			return cb_getColumnDisplaySize_I;
		}

		/// <summary>
		/// The display size is an int and crosses JNI by value, so the callback returns it
		/// unchanged.
		/// </summary>
		static int n_GetColumnDisplaySize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetColumnDisplaySize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getColumnDisplaySize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnDisplaySize", "(I)I", "GetGetColumnDisplaySize_IHandler")]
		public virtual unsafe int GetColumnDisplaySize (int p0)
		{
			const string __id = "getColumnDisplaySize.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Int32 variant matches the "I" return type in the descriptor "(I)I". A mismatched
			// variant would not agree with the Java method's return type.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetGetColumnLabel_IHandler ()
		{
			if (cb_getColumnLabel_I == null)
				cb_getColumnLabel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetColumnLabel_I);
			return cb_getColumnLabel_I;
		}

		static IntPtr n_GetColumnLabel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetColumnLabel (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getColumnLabel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnLabel", "(I)Ljava/lang/String;", "GetGetColumnLabel_IHandler")]
		public virtual unsafe string? GetColumnLabel (int p0)
		{
			const string __id = "getColumnLabel.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The label is read as a managed string. Like the name getter, it takes only the index
			// and needs no finally block.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetColumnName_IHandler ()
		{
			if (cb_getColumnName_I == null)
				cb_getColumnName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetColumnName_I);
			return cb_getColumnName_I;
		}

		static IntPtr n_GetColumnName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetColumnName (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getColumnName' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnName", "(I)Ljava/lang/String;", "GetGetColumnName_IHandler")]
		public virtual unsafe string? GetColumnName (int p0)
		{
			const string __id = "getColumnName.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Only primitive arguments are sent here, so no local reference needs cleanup before
			// returning.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetGetColumnType_IHandler ()
		{
			if (cb_getColumnType_I == null)
				cb_getColumnType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetColumnType_I);
			return cb_getColumnType_I;
		}

		/// <summary>
		/// Java asks for the column's SQL type through this callback. The int from the managed
		/// override is returned as is.
		/// </summary>
		static int n_GetColumnType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetColumnType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.tools']/class[@name='SimpleResultSet']/method[@name='getColumnType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColumnType", "(I)I", "GetGetColumnType_IHandler")]
		public virtual unsafe int GetColumnType (int p0)
		{
			const string __id = "getColumnType.(I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// The int is a java.sql.Types code passed through unchanged. Callers compare it with
			// those named constants rather than with raw numbers.
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler serves getColumnTypeName and caches its delegate like the others, so
		/// repeated bindings reuse one instance.
		/// </summary>
		static Delegate GetGetColumnTypeName_IHandler ()
		{
			if (cb_getColumnTypeName_I == null)
				cb_getColumnTypeName_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetColumnTypeName_I);
			return cb_getColumnTypeName_I;
		}

		static IntPtr n_GetColumnTypeName_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The type name from the managed method is turned into a new Java string reference,
			// which Java receives as the return value.
			return JNIEnv.NewString (__this.GetColumnTypeName (p0));
		}
#pragma warning restore 0169
	}
}
