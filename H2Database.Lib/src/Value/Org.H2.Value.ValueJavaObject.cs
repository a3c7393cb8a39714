/*
 * Exposes the Java class org.h2.value.ValueJavaObject, a subclass of ValueBytes, to .NET. Managed
 * code can build instances from a byte array and a data handler, either through the protected
 * constructor or through the static GetNoCopy factory. Both paths copy the managed array into a
 * new Java array before the call and copy the Java array back into the caller's byte[] afterwards,
 * so any change Java makes to the array shows up in managed code.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using Org.H2.Value;
using Java.Lang;
using Org.H2.Store;

namespace Org.H2.Value
{
	[global::Android.Runtime.Register ("org/h2/value/ValueJavaObject", DoNotGenerateAcw=true)]
	public class ValueJavaObject : global::Org.H2.Value.ValueBytes {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/value/ValueJavaObject", typeof (ValueJavaObject));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for the runtime's use when this object
		/// crosses into .NET.
		/// </summary>
		protected ValueJavaObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.value']/class[@name='ValueJavaObject']/constructor[@name='ValueJavaObject' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='org.h2.store.DataHandler']]"
		[Register (".ctor", "([BLorg/h2/store/DataHandler;)V", "")]
		protected unsafe ValueJavaObject (byte[]? p0, global::Org.H2.Store.IDataHandler? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, it returns early so that no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies p0 into a new Java byte array, held as a local reference that the finally
			// block releases.
			var __p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Creation happens in two steps. StartCreateInstance allocates the Java object for
				// the actual runtime type (GetType(), which may be a managed subclass), and
				// SetHandle binds it to this peer before FinishCreateInstance runs the Java
				// constructor. This order lets callbacks made during construction find the managed
				// peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BLorg/h2/store/DataHandler;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BLorg/h2/store/DataHandler;)V", this, __args);
			} finally {
				// Copies the Java array back into p0 so changes made during construction are
				// visible, then frees the local reference. This is skipped when p0 is null because
				// no Java array was made.
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.value']/class[@name='ValueJavaObject']/method[@name='getNoCopy' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.h2.store.DataHandler']]"
		[Register ("getNoCopy", "(Ljava/lang/Object;[BLorg/h2/store/DataHandler;)Lorg/h2/value/ValueJavaObject;", "")]
		public static unsafe global::Org.H2.Value.ValueJavaObject? GetNoCopy (global::Java.Lang.Object? p0, byte[]? p1, global::Org.H2.Store.IDataHandler? p2)
		{
			// Same array round trip as the constructor. The managed array is copied in before the
			// call and copied back in the finally block.
			var __p1 = JNIEnv.NewArray (p1);
			try {
				const string __id = "getNoCopy.(Ljava/lang/Object;[BLorg/h2/store/DataHandler;)Lorg/h2/value/ValueJavaObject;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Returns null when the Java factory returns null, which is why the result type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Org.H2.Value.ValueJavaObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p1 != null) {
					// Copies the array back into p1 after the call, so any change Java made to it
					// is visible to the caller.
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
