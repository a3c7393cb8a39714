/*
 * Gives the Java type org/h2/value/Value a concrete managed class, so an object seen only as a
 * Value can still be wrapped and used. Every member forwards to Java through InvokeAbstract*
 * helpers, which always make a virtual JNI call. The call therefore reaches the Java object's own
 * implementation of each method. It covers the Value members only, with no array-specific ones
 * such as ComponentType or GetList.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Sql;
using Java.Lang;
using Java.Sql;

namespace Org.H2.Value
{
    [global::Android.Runtime.Register ("org/h2/value/Value", DoNotGenerateAcw=true)]
	internal class ValueInvoker : global::Org.H2.Value.Value {

		/// <summary>
		/// Used when wrapping an existing Java object. transfer says whether the wrapper owns the
		/// reference.
		/// </summary>
		public ValueInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Bound to org/h2/value/Value, so each "name.signature" lookup below resolves against that
		/// class, while typeof(ValueInvoker) marks this class as its managed peer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/Value", typeof (ValueInvoker));


		/// <summary>
		/// InvokeAbstract* dispatches virtually whatever the managed type. The Java subclass's
		/// getDisplaySize runs, and no non-virtual base call is ever attempted.
		/// </summary>
		[global::Android.Runtime.Register ("getDisplaySize", "()I", "GetGetDisplaySizeHandler")]
		public override unsafe int DisplaySize {
			get {
				const string __id = "getDisplaySize.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}


		/// <summary>
		/// TransferLocalRef lets the returned wrapper take over the local reference from the call.
		/// </summary>
		[global::Android.Runtime.Register ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
		public override unsafe global::Java.Lang.Object Object {
			get {
				const string __id = "getObject.()Ljava/lang/Object;";
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("getPrecision", "()J", "GetGetPrecisionHandler")]
		public override unsafe long Precision {
			get {
				const string __id = "getPrecision.()J";
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}


		/// <summary>
		/// GetString turns the returned java.lang.String into a .NET string and releases the local
		/// reference.
		/// </summary>
		[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
		public override unsafe string SQL {
			get {
				const string __id = "getSQL.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler")]
		public override unsafe string String {
			get {
				const string __id = "getString.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
		public override unsafe int Type {
			get {
				const string __id = "getType.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}


		/// <summary>
		/// Null arguments reach Java as zero handles. KeepAlive in finally keeps both wrappers, and
		/// the handles they hold, alive until the Java call has returned.
		/// </summary>
		[global::Android.Runtime.Register ("compareSecure", "(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I", "GetCompareSecure_Lorg_h2_value_Value_Lorg_h2_value_CompareMode_Handler")]
		protected override unsafe int CompareSecure (global::Org.H2.Value.Value p0, global::Org.H2.Value.CompareMode p1)
		{
			const string __id = "compareSecure.(Lorg/h2/value/Value;Lorg/h2/value/CompareMode;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}


		/// <summary>
		/// Equality is decided by the Java object's own equals.
		/// </summary>
		[global::Android.Runtime.Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
		public override unsafe bool Equals (global::Java.Lang.Object p0)
		{
			const string __id = "equals.(Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// Forwarding hashCode alongside Equals keeps .NET hashing consistent with Java equality
		/// for the same object.
		/// </summary>
		[global::Android.Runtime.Register ("hashCode", "()I", "GetGetHashCodeHandler")]
		public override unsafe int GetHashCode ()
		{
			const string __id = "hashCode.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}


		/// <summary>
		/// p1 is passed as a plain JNI int. Only the p0 reference needs KeepAlive during the call.
		/// </summary>
		[global::Android.Runtime.Register ("set", "(Ljava/sql/PreparedStatement;I)V", "GetSet_Ljava_sql_PreparedStatement_IHandler")]
		public override unsafe void Set (global::Java.Sql.IPreparedStatement p0, int p1)
		{
			const string __id = "set.(Ljava/sql/PreparedStatement;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
