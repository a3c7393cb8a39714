/*
 * Exposes the Java class org.h2.value.ValueGeometry from the H2 database library to .NET code
 * through JNI. Managed callers can read its text and binary geometry forms, compare values, test
 * bounding-box overlap and bind it to a prepared statement. Each managed member looks up its Java
 * method in the shared static _members table by a name-plus-signature key and invokes it on the
 * Java object behind this wrapper, converting arguments to JNI handles and results back to managed
 * types. The reverse path runs through the cb_ fields, their Get...Handler methods and the n_
 * methods, so calls made from Java reach managed overrides. Instances come from the static Get
 * overloads and GetFromGeometry, since there is no public constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value {
	// <summary>
	// <para>Implementation of the GEOMETRY data type. See also <see cref="!:http://en.wikipedia.org/wiki/Geometry">Wikipedia</see>.
	//  </para>
	// </summary>
	// <java-name>
	// org/h2/value/ValueGeometry
	// </java-name>
	[global::Android.Runtime.Register ("org/h2/value/ValueGeometry", DoNotGenerateAcw=true)]
	public class ValueGeometry : global::Org.H2.Value.Value {

		/// <summary>
		/// Per-class JNI lookup table shared by every member below. It resolves the Java class once
		/// and caches method IDs under the "name.signature" strings passed to its InstanceMethods
		/// and StaticMethods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueGeometry", typeof (ValueGeometry));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. The new modifier hides the base
		/// class's class_ref, so code in this type refers to the geometry class and not to its
		/// parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and shown only in advanced IntelliSense, since it is binding
		/// plumbing and not part of the geometry API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared table to the base Java.Lang.Object machinery, so its calls resolve
			// against org/h2/value/ValueGeometry instead of the Value class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper binds, taken from class_ref; ThresholdType below
			// gives the matching managed type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle. transfer tells the base class whether it takes
		/// over the reference, and so must release it, or leaves it with the caller. GetObject uses
		/// this constructor when a Java ValueGeometry first crosses into managed code.
		/// </summary>
		protected ValueGeometry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached Java-to-managed delegate for getDisplaySize. It stays null until the runtime
		/// first asks GetGetDisplaySizeHandler for it.
		/// </summary>
		static Delegate? cb_getDisplaySize;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on DisplaySize. It builds the delegate
		/// around n_GetDisplaySize on the first call and returns the same cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetGetDisplaySizeHandler ()
		{
			if (cb_getDisplaySize is null)
				cb_getDisplaySize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDisplaySize);
			return cb_getDisplaySize;
		}

		/// <summary>
		/// Entry point when Java calls getDisplaySize on an object that has a managed peer. It
		/// answers through the managed DisplaySize property, so a managed override wins over the
		/// Java method.
		/// </summary>
		static int n_GetDisplaySize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame, and the
			// wrapper must not free it.
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DisplaySize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getDisplaySize' and count(parameter)=0]"
		public override unsafe int DisplaySize {
			// Ties this getter to Java getDisplaySize with JNI signature ()I, and names the
			// handler the runtime asks for the Java-to-managed delegate.
			[Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
			get {
				const string __id = "getDisplaySize.()I";
				// The null argument pointer means the Java method is called with no parameters.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getObject;
#pragma warning disable 0169
		static Delegate GetGetObjectHandler ()
		{
			if (cb_getObject is null)
				cb_getObject = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetObject);
			return cb_getObject;
		}

		static IntPtr n_GetObject (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference that Java can own. A null Object
			// becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getObject' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Object Object {
			[Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				// TransferLocalRef lets the returned wrapper take over the Java local reference,
				// so no separate DeleteLocalRef is needed. The value is typed only as
				// Java.Lang.Object, so callers cast it to the Java type they expect.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPrecision;
#pragma warning disable 0169
		static Delegate GetGetPrecisionHandler ()
		{
			if (cb_getPrecision is null)
				cb_getPrecision = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPrecision);
			return cb_getPrecision;
		}

		static long n_GetPrecision (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Precision is a Java long (signature J) carried as a C# long, unlike DisplaySize,
			// which is a Java int.
			return __this.Precision;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getPrecision' and count(parameter)=0]"
		public override unsafe long Precision {
			[Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
			get {
				const string __id = "getPrecision.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_getSQL;
#pragma warning disable 0169
		static Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL is null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed SQL text into a new Java string that is handed back to
			// the calling Java code.
			return JNIEnv.NewString (__this.SQL);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getSQL' and count(parameter)=0]"
		public override unsafe string? SQL {
			[Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				// GetString copies the Java string into a managed string and frees the local
				// reference through TransferLocalRef. A Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getString;
#pragma warning disable 0169
		static Delegate GetGetStringHandler ()
		{
			if (cb_getString is null)
				cb_getString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetString);
			return cb_getString;
		}

		static IntPtr n_GetString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.String);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getString' and count(parameter)=0]"
		public override unsafe string? String {
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
			get {
				const string __id = "getString.()Ljava/lang/String;";
				// Uses the same conversion as SQL, but reads getString, which is a separate Java
				// method from getSQL.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				// Returns the Java int type code unchanged; it is not mapped to any managed enum.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getWKT;
#pragma warning disable 0169
		static Delegate GetGetWKTHandler ()
		{
			if (cb_getWKT is null)
				cb_getWKT = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWKT);
			return cb_getWKT;
		}

		static IntPtr n_GetWKT (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.WKT);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getWKT' and count(parameter)=0]"
		public virtual unsafe string? WKT {
			[Register ("getWKT", "()Ljava/lang/String;", "GetGetWKTHandler")]
			get {
				const string __id = "getWKT.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
#pragma warning disable 0169
		static Delegate GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler ()
		{
			if (cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ is null)
				cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_);
			return cb_compareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_;
		}

		/// <summary>
		/// Java-to-managed entry for compareSecure. Both arguments are looked up without taking
		/// ownership, and the trailing ! only silences nullability warnings, so p0 or p1 is still
		/// null when Java passed null.
		/// </summary>
		static int n_CompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.Value? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.CompareMode? p1 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.CompareMode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed CompareSecure, which a managed subclass may override, and
			// hands the int result back to Java unchanged.
			int __ret = __this.CompareSecure (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='compareSecure' and count(parameter)=2 and parameter[1][@type='org.h2.value.Value'] and parameter[2][@type='org.h2.value.CompareMode']]"
		[Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value? p0, global::Org.H2.Value.CompareMode? p1)
		{
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				// KeepAlive stops the argument wrappers from being collected, and their handles
				// released, while the Java call is still reading them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ is null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Routes Java's equals call through the managed Equals, so a managed subclass override
			// also governs equality seen from Java.
			bool __ret = __this.Equals (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Equality follows the Java equals(Object) result, so wrappers over distinct Java objects
		/// compare equal whenever Java says so. GetHashCode below uses Java hashCode to stay
		/// consistent with it.
		/// </summary>
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null p0 is passed to Java as null, and the Java method alone decides the
				// result.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='get' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("get", "([B)Lorg/h2/value/ValueGeometry;", "")]
		public static unsafe global::Org.H2.Value.ValueGeometry? Get (byte[]? p0)
		{
			// NewArray copies the managed bytes into a new Java byte array. A null p0 gives
			// IntPtr.Zero, which is passed to Java as null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.([B)Lorg/h2/value/ValueGeometry;", __args);
				// A null Java result comes back as null; otherwise the new wrapper takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back is skipped for null because no Java array was created.
				if (p0 != null) {
					// CopyArray writes the Java array back into p0, so any change Java made to the
					// bytes is visible to the caller. The local array reference is then freed.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("get", "(Ljava/lang/String;)Lorg/h2/value/ValueGeometry;", "")]
		public static unsafe global::Org.H2.Value.ValueGeometry? Get (string? p0)
		{
			// This Java string exists only for the call. The finally block deletes its local
			// reference even if the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lorg/h2/value/ValueGeometry;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("get", "(Ljava/lang/String;I)Lorg/h2/value/ValueGeometry;", "")]
		public static unsafe global::Org.H2.Value.ValueGeometry? Get (string? p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Works the same as the string-only Get, with p1 passed as a second Java int
				// argument.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;I)Lorg/h2/value/ValueGeometry;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_getEnvelopeUnion_Lorg_h2_value_ValueGeometry_;
#pragma warning disable 0169
		static Delegate GetGetEnvelopeUnion_Lorg_h2_value_ValueGeometry_Handler ()
		{
			if (cb_getEnvelopeUnion_Lorg_h2_value_ValueGeometry_ is null)
				cb_getEnvelopeUnion_Lorg_h2_value_ValueGeometry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetEnvelopeUnion_Lorg_h2_value_ValueGeometry_);
			return cb_getEnvelopeUnion_Lorg_h2_value_ValueGeometry_;
		}

		static IntPtr n_GetEnvelopeUnion_Lorg_h2_value_ValueGeometry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.ValueGeometry? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed GetEnvelopeUnion answers, and ToLocalJniHandle turns its result into a
			// local reference for Java, or IntPtr.Zero for null.
			global::Org.H2.Value.Value? __ret = __this.GetEnvelopeUnion (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getEnvelopeUnion' and count(parameter)=1 and parameter[1][@type='org.h2.value.ValueGeometry']]"
		[Register ("getEnvelopeUnion", "(Lorg/h2/value/ValueGeometry;)Lorg/h2/value/Value;", "GetGetEnvelopeUnion_Lorg_h2_value_ValueGeometry_Handler")]
		public virtual unsafe global::Org.H2.Value.Value? GetEnvelopeUnion (global::Org.H2.Value.ValueGeometry? p0)
		{
			const string __id = "getEnvelopeUnion.(Lorg/h2/value/ValueGeometry;)Lorg/h2/value/Value;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as Value through GetObject; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.Value> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getFromGeometry' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("getFromGeometry", "(Ljava/lang/Object;)Lorg/h2/value/ValueGeometry;", "")]
		public static unsafe global::Org.H2.Value.ValueGeometry? GetFromGeometry (global::Java.Lang.Object? p0)
		{
			const string __id = "getFromGeometry.(Ljava/lang/Object;)Lorg/h2/value/ValueGeometry;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// This is a static call, so no instance handle is passed. The argument is any Java
				// object, and the Java method decides which objects it accepts.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_getWKB;
#pragma warning disable 0169
		static Delegate GetGetWKBHandler ()
		{
			if (cb_getWKB is null)
				cb_getWKB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWKB);
			return cb_getWKB;
		}

		static IntPtr n_GetWKB (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed GetWKB result into a new Java byte array that is
			// returned to Java.
			return JNIEnv.NewArray (__this.GetWKB ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='getWKB' and count(parameter)=0]"
		[Register ("getWKB", "()[B", "GetGetWKBHandler")]
		public virtual unsafe byte[] GetWKB ()
		{
			const string __id = "getWKB.()[B";
			// GetArray copies the Java byte array into a fresh managed byte[] and releases the
			// local reference, so editing the returned array leaves the Java value unchanged. The
			// cast is needed because GetArray returns Array.
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate? cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode is null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Hash codes come from Java hashCode, matching the Java-based Equals above, so equal
		/// wrappers hash alike in managed collections.
		/// </summary>
		[Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static Delegate? cb_intersectsBoundingBox_Lorg_h2_value_ValueGeometry_;
#pragma warning disable 0169
		static Delegate GetIntersectsBoundingBox_Lorg_h2_value_ValueGeometry_Handler ()
		{
			if (cb_intersectsBoundingBox_Lorg_h2_value_ValueGeometry_ is null)
				cb_intersectsBoundingBox_Lorg_h2_value_ValueGeometry_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IntersectsBoundingBox_Lorg_h2_value_ValueGeometry_);
			return cb_intersectsBoundingBox_Lorg_h2_value_ValueGeometry_;
		}

		static bool n_IntersectsBoundingBox_Lorg_h2_value_ValueGeometry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.H2.Value.ValueGeometry? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed IntersectsBoundingBox answers, so an override decides the boolean that
			// Java receives.
			bool __ret = __this.IntersectsBoundingBox (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueGeometry']/method[@name='intersectsBoundingBox' and count(parameter)=1 and parameter[1][@type='org.h2.value.ValueGeometry']]"
		[Register ("intersectsBoundingBox", "(Lorg/h2/value/ValueGeometry;)Z", "GetIntersectsBoundingBox_Lorg_h2_value_ValueGeometry_Handler")]
		public virtual unsafe bool IntersectsBoundingBox (global::Org.H2.Value.ValueGeometry? p0)
		{
			const string __id = "intersectsBoundingBox.(Lorg/h2/value/ValueGeometry;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_set_Ljava_sql_PreparedStatement_I;
#pragma warning disable 0169
		static Delegate GetSet_Ljava_sql_PreparedStatement_IHandler ()
		{
			if (cb_set_Ljava_sql_PreparedStatement_I is null)
				cb_set_Ljava_sql_PreparedStatement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Set_Ljava_sql_PreparedStatement_I);
			return cb_set_Ljava_sql_PreparedStatement_I;
		}

		static void n_Set_Ljava_sql_PreparedStatement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.H2.Value.ValueGeometry __this = global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The statement handle is wrapped as IPreparedStatement without taking ownership. p1
			// arrives as a plain int and is forwarded unchanged.
			global::Java.Sql.IPreparedStatement? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Set (p0, p1);
		}
#pragma warning restore 0169

		[Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement? p0, int p1)
		{
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Casting the interface to Java.Lang.Object requires p0 to derive from
				// Java.Lang.Object. An IPreparedStatement implemented purely in managed code makes
				// this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// A Java exception thrown by set surfaces here as a managed exception, and the
				// finally block still keeps p0 alive until the call ends.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
