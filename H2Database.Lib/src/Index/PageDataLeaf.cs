/*
 * Exposes the Java class org/h2/index/PageDataLeaf to .NET as a subclass of Page, and every member
 * forwards its work over JNI through the shared _members table. A call from managed code finds the
 * Java method by a "name.descriptor" key and invokes it on the wrapped object. A call from Java
 * into a method that a managed subclass overrides comes back in through a static n_ callback,
 * which each Register attribute ties to its Get...Handler factory. The cached delegates and
 * _members are static, so every instance shares them. Read is the only static method and registers
 * no callback.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.H2.Engine;
using Org.H2.Store;

namespace Org.H2.Index {


	[global::Android.Runtime.Register ("org/h2/index/PageDataLeaf", DoNotGenerateAcw=true)]
	public class PageDataLeaf : global::Org.H2.Store.Page {
		/// <summary>
		/// JNI handle of the Java class, taken from _members instead of being looked up again;
		/// "new" hides Page's member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class this type's table, so method keys resolve against
			// org/h2/index/PageDataLeaf instead of Page.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, marks where this binding's Java class and managed type
			// meet, for the runtime's dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference it is given or leaves it with the caller.
		/// </summary>
		protected PageDataLeaf (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Cached delegate through which Java's getMemory reaches a managed override; it stays null
		/// until the handler is first requested.
		/// </summary>
		static Delegate cb_getMemory;
		static Delegate GetGetMemoryHandler ()
		{
			// The delegate is built on the first request, and later requests get the same
			// instance.
			if (cb_getMemory == null)
				cb_getMemory = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetMemory));
			return cb_getMemory;
		}

		static int n_GetMemory (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object; DoNotTransfer leaves the JNI local
			// reference with the calling frame.
			PageDataLeaf __this = global::Java.Lang.Object.GetObject<PageDataLeaf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading Memory here runs any managed override, so a subclass's value is what Java
			// receives.
			return __this.Memory;
		}
		
		public virtual unsafe int Memory {
			[global::Android.Runtime.Register ("getMemory", "()I", "GetGetMemoryHandler")]
			get {
				// The key is the Java name plus the JNI descriptor; "()I" means no arguments and
				// an int result.
				const string __id = "getMemory.()I";
				// The call dispatches virtually only when this object's type is PageDataLeaf
				// itself; for subclasses it is non-virtual, so an override that calls base.Memory
				// reaches Java's code instead of looping back through n_GetMemory.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		
		static Delegate cb_canRemove;
		static Delegate GetCanRemoveHandler ()
		{
			if (cb_canRemove == null)
				cb_canRemove = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_CanRemove));
			return cb_canRemove;
		}

		static bool n_CanRemove (IntPtr jnienv, IntPtr native__this)
		{
			PageDataLeaf __this = global::Java.Lang.Object.GetObject<PageDataLeaf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CanRemove ();
		}
		
		[global::Android.Runtime.Register ("canRemove", "()Z", "GetCanRemoveHandler")]
		public virtual unsafe bool CanRemove ()
		{
			// "()Z" is a method with no arguments that returns a boolean.
			const string __id = "canRemove.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		
		static Delegate cb_moveTo_Lorg_h2_engine_Session_I;
		static Delegate GetMoveTo_Lorg_h2_engine_Session_IHandler ()
		{
			if (cb_moveTo_Lorg_h2_engine_Session_I == null)
				cb_moveTo_Lorg_h2_engine_Session_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_MoveTo_Lorg_h2_engine_Session_I));
			return cb_moveTo_Lorg_h2_engine_Session_I;
		}

		static void n_MoveTo_Lorg_h2_engine_Session_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			PageDataLeaf __this = global::Java.Lang.Object.GetObject<PageDataLeaf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null session from Java yields a null p0 here despite the ! operator, because
			// GetObject returns null for a zero handle.
			global::Org.H2.Engine.Session? p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveTo (p0, p1);
		}
		
		[global::Android.Runtime.Register ("moveTo", "(Lorg/h2/engine/Session;I)V", "GetMoveTo_Lorg_h2_engine_Session_IHandler")]
		public override unsafe void MoveTo (global::Org.H2.Engine.Session? p0, int p1)
		{
			// Descriptor for a method that takes a Session and an int and returns nothing.
			const string __id = "moveTo.(Lorg/h2/engine/Session;I)V";
			try {
				// Two argument slots on the stack, in the order the Java signature lists them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null session goes out as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session wrapper reachable until the Java call returns, so its handle
				// is not released during the call.
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// The empty connector registers no callback, so this static method cannot be overridden
		/// from managed code.
		/// </summary>
		[global::Android.Runtime.Register ("read", "(Lorg/h2/index/PageDataIndex;Lorg/h2/store/Data;I)Lorg/h2/store/Page;", "")]
		public static unsafe global::Org.H2.Store.Page? Read (global::Org.H2.Index.PageDataIndex? p0, global::Org.H2.Store.Data? p1, int p2)
		{
			const string __id = "read.(Lorg/h2/index/PageDataIndex;Lorg/h2/store/Data;I)Lorg/h2/store/Page;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Result is the raw local reference to the Page that Java returned.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives that reference to the new wrapper, which releases it; a
				// null result from Java comes back as null, typed as Page rather than
				// PageDataLeaf.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Store.Page> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
		
		static Delegate cb_remapChildren_I;
		static Delegate GetRemapChildren_IHandler ()
		{
			if (cb_remapChildren_I == null)
				cb_remapChildren_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_RemapChildren_I));
			return cb_remapChildren_I;
		}

		static void n_RemapChildren_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			PageDataLeaf __this = global::Java.Lang.Object.GetObject<PageDataLeaf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemapChildren (p0);
		}
		
		/// <summary>
		/// Protected and virtual, so subclasses may override it, and Java calls reach that override
		/// through n_RemapChildren_I.
		/// </summary>
		[global::Android.Runtime.Register ("remapChildren", "(I)V", "GetRemapChildren_IHandler")]
		protected virtual unsafe void RemapChildren (int p0)
		{
			const string __id = "remapChildren.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The one int argument is passed through unchanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		static Delegate cb_write;
		static Delegate GetWriteHandler ()
		{
			if (cb_write == null)
				cb_write = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Write));
			return cb_write;
		}

		static void n_Write (IntPtr jnienv, IntPtr native__this)
		{
			PageDataLeaf __this = global::Java.Lang.Object.GetObject<PageDataLeaf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Write ();
		}
		
		[global::Android.Runtime.Register ("write", "()V", "GetWriteHandler")]
		public override unsafe void Write ()
		{
			const string __id = "write.()V";
			// "()V": no arguments and no result, so nothing comes back from Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Binds the Java class name to this managed type; every key used above is resolved against
		/// this binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/index/PageDataLeaf", typeof (PageDataLeaf));
	}
}
