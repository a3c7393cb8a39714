/*
 * Adds to the partial Database wrapper an int property and a method. The property reads and writes
 * the value through the Java methods getMaxLengthInplaceLob and setMaxLengthInplaceLob, and the
 * method hands a session to the Java method removeSession.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Engine {
	// Members of Database whose handlers the other parts hold but that no part declares: the
	// MaxLengthInplaceLob property, which IDataHandler asks for, and removeSession.
	public partial class Database {
		public virtual unsafe int MaxLengthInplaceLob {
			[Register ("getMaxLengthInplaceLob", "()I", "GetGetMaxLengthInplaceLobHandler")]
			get {
				const string __id = "getMaxLengthInplaceLob.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
			[Register ("setMaxLengthInplaceLob", "(I)V", "GetSetMaxLengthInplaceLob_IHandler")]
			set {
				const string __id = "setMaxLengthInplaceLob.(I)V";
				// The setter packs its single int into a stack-allocated JNI argument slot, so the
				// call makes no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("removeSession", "(Lorg/h2/engine/Session;)V", "GetRemoveSession_Lorg_h2_engine_Session_Handler")]
		public virtual unsafe void RemoveSession (global::Org.H2.Engine.Session p0)
		{
			const string __id = "removeSession.(Lorg/h2/engine/Session;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null session reaches Java as a null reference. The KeepAlive in finally holds
				// the wrapper, and so its handle, until the Java call has returned.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
