/*
 * Exposes a Java column-metadata object to managed code as a wrapper whose properties pass each
 * read across JNI to the matching Java getter. Every call goes through the shared _members table,
 * which ties the Java class name to this type and finds methods by "name.signature" keys. Each
 * getter also has a callback delegate, built on first request, so that when Java calls the getter
 * on an object backed by a managed subclass, the managed override runs. Two static factories pass
 * a contents object and a JDBC result set to Java and wrap the column object that Java returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Bnf.Context
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbColumn']"
	[global::Android.Runtime.Register ("org/h2/bnf/context/DbColumn", DoNotGenerateAcw=true)]
	public partial class DbColumn : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle for this Java class. It comes from the shared peer members, so
		/// every caller in this type sees the same reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the callback named in the Register attribute on DataType. It is created on the
		/// first request and reused after that. JNINativeWrapper wraps n_GetDataType so that a
		/// managed exception is dealt with before control returns to Java.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetGetDataTypeHandler ()
		{
			if (cb_getDataType == null)
				cb_getDataType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDataType));
			return cb_getDataType;
		}

		/// <summary>
		/// Java reaches this when it calls getDataType on an object backed by managed code. The
		/// peer is looked up without taking ownership, because the reference belongs to the Java
		/// caller. Reading the virtual property lets any managed override supply the value.
		/// </summary>
		static IntPtr n_GetDataType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The returned string is a new Java string handle, which Java receives as a local
			// reference.
			return JNIEnv.NewString (__this.DataType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getDataType callback. It stays null until GetGetDataTypeHandler first
		/// runs.
		/// </summary>
		static Delegate? cb_getDataType;
#pragma warning disable 0414, 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the shared member table to the base object, which uses it for its own JNI
			// lookups on this instance.
			get { return _members; }
		}

#pragma warning disable 0169
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// This value and ThresholdType name the Java class and managed type that this binding
			// level stands for. The base object uses them to tell an instance of exactly this type
			// from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore 0169

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		protected DbColumn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbColumn']/method[@name='getDataType' and count(parameter)=0]"
		public virtual unsafe string DataType {
			[Register ("getDataType", "()Ljava/lang/String;", "GetGetDataTypeHandler")]
			get {
				// Calls getDataType virtually by its signature key. The local reference in the
				// result is handed to GetString, which converts it and releases it, so no JNI
				// reference outlives the call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDataType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetGetNameHandler ()
		{
			// This is the same create-once, reuse-after pattern as the getDataType handler, here
			// for getName.
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is borrowed rather than owned, as in n_GetDataType. Name is read virtually,
			// so a managed override answers Java.
			global::Org.H2.Bnf.Context.DbColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate? cb_getName;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbColumn']/method[@name='getName' and count(parameter)=0]"
		public virtual unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// The local string reference from Java is released by GetString once the text has
				// been copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPosition));
			return cb_getPosition;
		}

		/// <summary>
		/// An int crosses JNI as a plain value, so this callback creates no string and no
		/// reference, unlike the string callbacks.
		/// </summary>
		static int n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Position;
		}
#pragma warning restore 0169

		static Delegate? cb_getPosition;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbColumn']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe int Position {
			[Register ("getPosition", "()I", "GetGetPositionHandler")]
			get {
				// The position comes back by value, so there is no local reference to release
				// here.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPosition.()I", this, null);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Add [Preserve] attribute to monodroid_ prefixed method")]
		static System.Delegate GetGetQuotedNameHandler ()
		{
			if (cb_getQuotedName == null)
				cb_getQuotedName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetQuotedName));
			return cb_getQuotedName;
		}

		/// <summary>
		/// Java calls this for getQuotedName. It converts the managed property value into a new
		/// Java string, exactly as the name and data-type callbacks do.
		/// </summary>
		static IntPtr n_GetQuotedName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Bnf.Context.DbColumn __this = global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbColumn> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.QuotedName);
		}
#pragma warning restore 0169

		static Delegate? cb_getQuotedName;
#pragma warning disable 0414, 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbColumn']/method[@name='getQuotedName' and count(parameter)=0]"
		public virtual unsafe string QuotedName {
			[Register ("getQuotedName", "()Ljava/lang/String;", "GetGetQuotedNameHandler")]
			get {
				// The conversion and ownership are the same as for Name. Whatever form the quoting
				// takes is produced on the Java side; this getter only copies the text it gets
				// back.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getQuotedName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbColumn']/method[@name='getColumn' and count(parameter)=2 and parameter[1][@type='org.h2.bnf.context.DbContents'] and parameter[2][@type='java.sql.ResultSet']]"
		[Register ("getColumn", "(Lorg/h2/bnf/context/DbContents;Ljava/sql/ResultSet;)Lorg/h2/bnf/context/DbColumn;", "")]
		public static unsafe global::Org.H2.Bnf.Context.DbColumn? GetColumn (global::Org.H2.Bnf.Context.DbContents? p0, global::Java.Sql.IResultSet? p1)
		{
			// Builds the two JNI arguments on the stack. A null managed argument becomes a zero
			// handle, which Java sees as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getColumn.(Lorg/h2/bnf/context/DbContents;Ljava/sql/ResultSet;)Lorg/h2/bnf/context/DbColumn;", __args);
				// Wraps the returned Java object and takes ownership of its local reference. A
				// zero handle from Java yields null.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbColumn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers alive until the Java call has finished, so a
				// collection cannot release their handles while Java still uses them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.bnf.context']/class[@name='DbColumn']/method[@name='getProcedureColumn' and count(parameter)=2 and parameter[1][@type='org.h2.bnf.context.DbContents'] and parameter[2][@type='java.sql.ResultSet']]"
		[Register ("getProcedureColumn", "(Lorg/h2/bnf/context/DbContents;Ljava/sql/ResultSet;)Lorg/h2/bnf/context/DbColumn;", "")]
		public static unsafe global::Org.H2.Bnf.Context.DbColumn? GetProcedureColumn (global::Org.H2.Bnf.Context.DbContents? p0, global::Java.Sql.IResultSet? p1)
		{
			// This mirrors GetColumn but calls Java getProcedureColumn. Argument packing, null
			// handling, ownership of the result and the keep-alive are all the same.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProcedureColumn.(Lorg/h2/bnf/context/DbContents;Ljava/sql/ResultSet;)Lorg/h2/bnf/context/DbColumn;", __args);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Bnf.Context.DbColumn> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Shared JNI member table, keyed by the Java class name and bound to DbColumn. Every
		/// property, factory and threshold value in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/bnf/context/DbColumn", typeof (DbColumn));
	}
}
