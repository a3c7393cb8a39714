/*
 * Exposes the Java class org/h2/fulltext/FullText and its nested FullTextTrigger to C#. Every
 * member is a thin JNI call made through a per-class JniPeerMembers table. Each wrapper turns its
 * managed arguments into JNI values: existing object handles, new Java strings, or new Java
 * arrays. It then invokes the Java member by a "name.signature" key, wraps any returned reference
 * as a managed peer, and releases in a finally block the local references it created. Array
 * arguments are copied back after the call, so writes made on the Java side reach the caller.
 * FullTextTrigger also works in the other direction: its n_ callbacks let Java reach C# overrides
 * of close, delete, fire, init, insert and remove, through cached delegates that the runtime finds
 * by the connector names in the Register attributes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.FullTextInfo
{
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, because the Java
	/// class named here already exists. The static members below call straight into that class, and
	/// the instance side is only a peer of it.
	/// </summary>
	[global::Android.Runtime.Register("org/h2/fulltext/FullText", DoNotGenerateAcw=true)]
	public class FullText : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw JNI class handle for org/h2/fulltext/FullText, read from the shared _members table.
		/// Code that needs the class reference gets it here instead of resolving the class name
		/// again.
		/// </summary>
		internal new static nint class_ref {
			get {
				// PeerReference is resolved by _members when the table is first used and is then
				// shared by every call, so each access returns the same class handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's member table, so every method and field
		/// lookup on a FullText peer resolves against org/h2/fulltext/FullText. The two attributes
		/// only hide the property from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and which managed
		/// type this binding stands for. The base compares them with an instance's runtime type
		/// when it has to choose between virtual and non-virtual Java dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is typeof(FullText) as registered in _members, not the runtime type of the
		/// instance, which may be a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether the new peer
		/// takes over the given reference (TransferLocalRef or TransferGlobalRef) or only borrows
		/// it (DoNotTransfer). The runtime uses this constructor when a Java FullText has to
		/// surface in C#.
		/// </summary>
		protected FullText (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by all static and instance calls. Method and field IDs
		/// are looked up by their "name.signature" strings and are cached after the first use of
		/// each key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("org/h2/fulltext/FullText", typeof (FullText));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/constructor[@name='FullText' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FullText () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime builds this object as the peer of an
			// existing Java instance. In that case no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference reference;
			// Passing the runtime type rather than typeof(FullText) lets a managed subclass be
			// created as its own Java class and not as a bare FullText.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle has to be attached before FinishCreateInstance runs the Java ()V
			// constructor, so that a callback from that constructor into an overridden method
			// already finds this managed peer. TransferLocalRef makes the peer take over the local
			// reference returned by StartCreateInstance.
			SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above. The null
			// argument block matches the empty "()V" signature.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='asString' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("asString", "(Ljava/lang/Object;I)Ljava/lang/String;", "")]
		protected unsafe static string? AsString (global::Java.Lang.Object? p0, int p1)
		{
			// The argument handle is read inside the try, so that the finally block's GC.KeepAlive
			// keeps p0, and the Java reference behind it, alive until Java has returned.
			try {
				// stackalloc holds the JNI argument block on the stack for this call only. The
				// slot count must equal the parameter count in the signature, which is 2 here: an
				// object and an int.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null p0 is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed as it is, without making a new reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The key is the Java method name and its JNI signature joined by a dot. Both
				// parts must match the Java class exactly, or the method ID lookup fails the first
				// time this line runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("asString.(Ljava/lang/Object;I)Ljava/lang/String;", __args);
				// GetString turns the returned java.lang.String into a C# string. Because of
				// TransferLocalRef, it also releases the local reference that InvokeObjectMethod
				// handed back.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this call the collector could finalize p0 after its handle was read but
				// before Java had used it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='closeAll' and count(parameter)=0]"
		[global::Android.Runtime.Register ("closeAll", "()V", "")]
		public unsafe static void CloseAll ()
		{
			// closeAll takes no arguments, so null stands in for the argument block and there is
			// nothing to release afterwards.
			_members.StaticMethods.InvokeVoidMethod ("closeAll.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='createIndex' and count(parameter)=4 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createIndex", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void CreateIndex (global::Java.Sql.IConnection? p0, string? p1, string? p2, string? p3)
		{
			// Each string argument becomes a new Java string held by a local reference that this
			// method owns. All three are created before the try, so the finally block deletes
			// exactly these three.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				// The four slots follow the order of the Java signature: the connection first,
				// then the three strings.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// If the Java call throws, the finally block still runs, so the three local string
				// references are released on both the normal path and the exception path.
				_members.StaticMethods.InvokeVoidMethod ("createIndex.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// JNI local references are a limited per-thread resource. Deleting them here,
				// instead of leaving them until the native frame ends, matters when this wrapper
				// is called many times in a loop.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Only p0 is a managed peer that needs keeping alive. The strings were copied into
				// Java strings that are now deleted.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='createResultSet' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("createResultSet", "(Z)Lorg/h2/tools/SimpleResultSet;", "")]
		protected unsafe static global::Org.H2.Tools.SimpleResultSet? CreateResultSet (bool p0)
		{
			// No try/finally is needed here: the only argument is a bool passed by value, so
			// nothing has to be released or kept alive.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("createResultSet.(Z)Lorg/h2/tools/SimpleResultSet;", __args);
			// The returned reference is wrapped as a SimpleResultSet peer, and TransferLocalRef
			// hands the local reference over to that wrapping step.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Tools.SimpleResultSet> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='createTrigger' and count(parameter)=3 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createTrigger", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe static void CreateTrigger (global::Java.Sql.IConnection? p0, string? p1, string? p2)
		{
			// createTrigger uses the same string pattern as CreateIndex, but with two strings.
			// Both exist before the try so the finally block can delete them.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// There are three slots, in signature order: the connection, then the two strings.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// A void static call. Anything the Java method does happens through the connection
				// passed in p0.
				_members.StaticMethods.InvokeVoidMethod ("createTrigger.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// p0 stays reachable until the Java call is over, so its handle cannot be released
				// by finalization while in use.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='dropAll' and count(parameter)=1 and parameter[1][@type='java.sql.Connection']]"
		[global::Android.Runtime.Register ("dropAll", "(Ljava/sql/Connection;)V", "")]
		public unsafe static void DropAll (global::Java.Sql.IConnection? p0)
		{
			// With only an object argument, the try exists just so GC.KeepAlive runs after the
			// call, even when the call throws.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The null check maps a missing connection to a Java null and does not stop the
				// call.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("dropAll.(Ljava/sql/Connection;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='dropIndex' and count(parameter)=3 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("dropIndex", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void DropIndex (global::Java.Sql.IConnection? p0, string? p1, string? p2)
		{
			// dropIndex takes the connection plus two strings and follows the same lifetime rules:
			// strings are created before the try and deleted in the finally block.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// The signature key must match the Java overload exactly; three parameters with
				// connection, String, String select this method.
				_members.StaticMethods.InvokeVoidMethod ("dropIndex.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='hasChanged' and count(parameter)=3 and parameter[1][@type='java.lang.Object[]'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='int[]']]"
		[global::Android.Runtime.Register ("hasChanged", "([Ljava/lang/Object;[Ljava/lang/Object;[I)Z", "")]
		protected unsafe static bool HasChanged (global::Java.Lang.Object?[]? p0, global::Java.Lang.Object?[]? p1, int[]? p2)
		{
			// Each managed array is turned into a newly created Java array (Object[] for the first
			// two, int[] for the third) under a local reference. Java works on these Java arrays,
			// not on the managed ones.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// The boolean result comes back as a plain value with no reference to release, and
				// the finally block runs before it is returned.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasChanged.([Ljava/lang/Object;[Ljava/lang/Object;[I)Z", __args);
				return __rm;
			} finally {
				// After the call, each Java array is copied back into its managed array, so any
				// element Java changed is visible to the caller. A null managed array skips both
				// the copy and the delete.
				if (p0 != null) {
					if (((global::System.Array) p0) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, ((global::System.Array) p0));
					}
					// The delete comes after the copy-back because CopyArray still reads through
					// native_p0.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					if (((global::System.Array) p1) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p1, ((global::System.Array) p1));
					}
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					if (((global::System.Array) p2) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p2, ((global::System.Array) p2));
					}
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				// All three managed arrays are kept reachable until the copy-backs have finished.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='indexExistingRows' and count(parameter)=3 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("indexExistingRows", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe static void IndexExistingRows (global::Java.Sql.IConnection? p0, string? p1, string? p2)
		{
			// indexExistingRows takes the connection and two strings, converted and released by
			// the same pattern as the other connection-and-strings wrappers.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				// Void result, so the only work left after the call is the cleanup in the finally
				// block.
				_members.StaticMethods.InvokeVoidMethod ("indexExistingRows.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.sql.Connection']]"
		[global::Android.Runtime.Register ("init", "(Ljava/sql/Connection;)V", "")]
		public unsafe static void Init (global::Java.Sql.IConnection? p0)
		{
			// init needs only the connection, so the try block exists just to keep p0 alive across
			// the call.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The "init.(Ljava/sql/Connection;)V" key selects the one-argument static init on
				// FullText; it is separate from the six-argument instance init on FullTextTrigger.
				_members.StaticMethods.InvokeVoidMethod ("init.(Ljava/sql/Connection;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='parseKey' and count(parameter)=2 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("parseKey", "(Ljava/sql/Connection;Ljava/lang/String;)[[Ljava/lang/Object;", "")]
		protected unsafe static global::Java.Lang.Object?[]?[]? ParseKey (global::Java.Sql.IConnection? p0, string? p1)
		{
			// The string is converted before the try so that its local reference is always
			// deleted, even if the call throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("parseKey.(Ljava/sql/Connection;Ljava/lang/String;)[[Ljava/lang/Object;", __args);
				// GetArray builds the outer managed array from the returned Java Object[][],
				// converting each element to an Object[]. TransferLocalRef lets it release the
				// outer local reference once the conversion is done.
				return (global::Java.Lang.Object?[]?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object[]));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='quoteSQL' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("quoteSQL", "(Ljava/lang/Object;I)Ljava/lang/String;", "")]
		protected unsafe static string? QuoteSQL (global::Java.Lang.Object? p0, int p1)
		{
			// quoteSQL has the same shape as AsString: an object and an int in, a String out. Only
			// p0 needs keeping alive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				// The result is a Java String reference, handed straight to GetString below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("quoteSQL.(Ljava/lang/Object;I)Ljava/lang/String;", __args);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying its characters into the C# string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='reindex' and count(parameter)=1 and parameter[1][@type='java.sql.Connection']]"
		[global::Android.Runtime.Register ("reindex", "(Ljava/sql/Connection;)V", "")]
		public unsafe static void Reindex (global::Java.Sql.IConnection? p0)
		{
			// reindex takes only the connection, which is kept alive until the void call returns.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("reindex.(Ljava/sql/Connection;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='removeAllTriggers' and count(parameter)=2 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("removeAllTriggers", "(Ljava/sql/Connection;Ljava/lang/String;)V", "")]
		protected unsafe static void RemoveAllTriggers (global::Java.Sql.IConnection? p0, string? p1)
		{
			// removeAllTriggers converts one string. Its local reference is deleted in the finally
			// block whether or not the call throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The argument block has two slots, connection then string, matching
				// "(Ljava/sql/Connection;Ljava/lang/String;)V".
				_members.StaticMethods.InvokeVoidMethod ("removeAllTriggers.(Ljava/sql/Connection;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='search' and count(parameter)=4 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("search", "(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", "")]
		public unsafe static global::Java.Sql.IResultSet? Search (global::Java.Sql.IConnection? p0, string? p1, int p2, int p3)
		{
			// The query string is the only argument that needs a new Java object; the two ints
			// travel by value.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// p2 and p3 are passed unchanged, and this wrapper does not check their range.
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("search.(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", __args);
				// The Java ResultSet is wrapped through the IResultSet interface binding, and
				// TransferLocalRef hands the returned local reference over to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='search' and count(parameter)=5 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register ("search", "(Ljava/sql/Connection;Ljava/lang/String;IIZ)Ljava/sql/ResultSet;", "")]
		protected unsafe static global::Java.Sql.IResultSet? Search (global::Java.Sql.IConnection? p0, string? p1, int p2, int p3, bool p4)
		{
			// This protected overload adds a bool. Apart from that it follows the four-argument
			// Search step for step.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				// The bool goes into the fifth slot. The signature key differs from the
				// four-argument overload only by the trailing Z, and that suffix is what selects
				// this Java overload.
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("search.(Ljava/sql/Connection;Ljava/lang/String;IIZ)Ljava/sql/ResultSet;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='searchData' and count(parameter)=4 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("searchData", "(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", "")]
		public unsafe static global::Java.Sql.IResultSet? SearchData (global::Java.Sql.IConnection? p0, string? p1, int p2, int p3)
		{
			// searchData has the same parameter list as the four-argument Search, but the method
			// name in the key sends the call to a different Java method.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("searchData.(Ljava/sql/Connection;Ljava/lang/String;II)Ljava/sql/ResultSet;", __args);
				// Like Search, the result comes back as an IResultSet peer that owns the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Sql.IResultSet> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='setColumns' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='java.util.ArrayList'] and parameter[3][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("setColumns", "([ILjava/util/ArrayList;Ljava/util/ArrayList;)V", "")]
		protected unsafe static void SetColumns (int[]? p0, global::System.Collections.Generic.IList<string?>? p1, global::System.Collections.Generic.IList<string?>? p2)
		{
			// The int array is turned into a new Java int[] under a local reference that is
			// deleted after the copy-back below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// Each list becomes a local handle to a java.util.ArrayList, to match the ArrayList
			// parameter types in the signature.
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod ("setColumns.([ILjava/util/ArrayList;Ljava/util/ArrayList;)V", __args);
			} finally {
				// Only the int array is copied back after the call. Nothing here copies ArrayList
				// contents back into p1 or p2.
				if (p0 != null) {
					if (((global::System.Array) p0) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_p0, ((global::System.Array) p0));
					}
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// The two list handles are deleted without a null check on the managed lists,
				// unlike the array handle above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='setIgnoreList' and count(parameter)=2 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setIgnoreList", "(Ljava/sql/Connection;Ljava/lang/String;)V", "")]
		public unsafe static void SetIgnoreList (global::Java.Sql.IConnection? p0, string? p1)
		{
			// setIgnoreList takes the connection and one string, with the same create-before-try
			// and delete-in-finally order as the other string wrappers.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				// The key names setIgnoreList with a Connection and a String; the call returns
				// nothing.
				_members.StaticMethods.InvokeVoidMethod ("setIgnoreList.(Ljava/sql/Connection;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='setWhitespaceChars' and count(parameter)=2 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setWhitespaceChars", "(Ljava/sql/Connection;Ljava/lang/String;)V", "")]
		public unsafe static void SetWhitespaceChars (global::Java.Sql.IConnection? p0, string? p1)
		{
			// setWhitespaceChars has the same signature shape as SetIgnoreList and differs only in
			// the method name inside the key.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod ("setWhitespaceChars.(Ljava/sql/Connection;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText']/method[@name='throwException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("throwException", "(Ljava/lang/String;)Ljava/sql/SQLException;", "")]
		protected unsafe static global::Java.Sql.SQLException? ThrowException (string? p0)
		{
			// The Java signature returns an SQLException object. This wrapper hands that object
			// back as a managed peer and does not throw it itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("throwException.(Ljava/lang/String;)Ljava/sql/SQLException;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Sql.SQLException> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// There is no GC.KeepAlive here because the only argument is a C# string, and its
				// Java copy is held by native_p0 until this delete.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Peer for the nested Java class FullText$FullTextTrigger, which the declaration binds to
		/// the ITrigger interface. Unlike FullText it has Java instance fields, exposed as the
		/// properties below, and virtual methods that a C# subclass can override. Java calls reach
		/// those overrides through the n_ callbacks.
		/// </summary>
		[global::Android.Runtime.Register ("org/h2/fulltext/FullText$FullTextTrigger", DoNotGenerateAcw=true)]
		public class FullTextTrigger : global::Java.Lang.Object, global::Org.H2.Api.ITrigger
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='columnTypes']"
			[global::Android.Runtime.Register ("columnTypes")]
			protected global::System.Collections.Generic.IList<int>? ColumnTypes {
				// Reads the Java int[] field columnTypes and wraps it as an IList<int>. The
				// "columnTypes.[I" key joins the field name and its JNI type, and TransferLocalRef
				// lets the wrapper take over the local reference returned by GetObjectValue.
				get { return global::Android.Runtime.JavaArray<int>.FromJniHandle (_members.InstanceFields.GetObjectValue ("columnTypes.[I", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					// The managed list is turned into a Java int[] under a local reference. It
					// must outlive SetValue, so it is deleted only in the finally block.
					global::System.IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
					try {
						// The reference is marked Local, so SetValue only borrows it. The Java
						// field keeps the array reachable on its own, so deleting native_value
						// afterwards does not clear the field.
						_members.InstanceFields.SetValue ("columnTypes.[I", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='index']"
			[global::Android.Runtime.Register ("index")]
			protected global::Org.H2.FullTextInfo.IndexInfo? Index {
				// Same getter pattern as ColumnTypes, for the IndexInfo field index; each read
				// returns a peer for the object the field currently holds.
				get { return global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.IndexInfo> (_members.InstanceFields.GetObjectValue ("index.Lorg/h2/fulltext/IndexInfo;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					// ToLocalJniHandle gives a new local reference to the Java object behind
					// value, and the finally block deletes it again once the field has been set.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("index.Lorg/h2/fulltext/IndexInfo;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='prepDeleteMap']"
			[global::Android.Runtime.Register ("prepDeleteMap")]
			protected global::Java.Sql.IPreparedStatement? PrepDeleteMap {
				// Each of the prep* properties reads or writes one Java PreparedStatement field of
				// the same name. The getter wraps the field's current value as an
				// IPreparedStatement peer, and the setter stores value's Java object into the
				// field.
				get { return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (_members.InstanceFields.GetObjectValue ("prepDeleteMap.Ljava/sql/PreparedStatement;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						// After SetValue the field holds the statement itself, so the temporary
						// local reference can be released at once.
						_members.InstanceFields.SetValue ("prepDeleteMap.Ljava/sql/PreparedStatement;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='prepDeleteRow']"
			[global::Android.Runtime.Register ("prepDeleteRow")]
			protected global::Java.Sql.IPreparedStatement? PrepDeleteRow {
				// The getter and setter for prepDeleteRow differ from PrepDeleteMap only in the
				// field key.
				get { return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (_members.InstanceFields.GetObjectValue ("prepDeleteRow.Ljava/sql/PreparedStatement;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("prepDeleteRow.Ljava/sql/PreparedStatement;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='prepInsertMap']"
			[global::Android.Runtime.Register ("prepInsertMap")]
			protected global::Java.Sql.IPreparedStatement? PrepInsertMap {
				// The PreparedStatement field prepInsertMap is accessed through the same
				// local-reference lifecycle.
				get { return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (_members.InstanceFields.GetObjectValue ("prepInsertMap.Ljava/sql/PreparedStatement;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("prepInsertMap.Ljava/sql/PreparedStatement;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='prepInsertRow']"
			[global::Android.Runtime.Register ("prepInsertRow")]
			protected global::Java.Sql.IPreparedStatement? PrepInsertRow {
				// The field key "prepInsertRow.Ljava/sql/PreparedStatement;" must match the Java
				// field's name and type exactly, or the field lookup fails.
				get { return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (_members.InstanceFields.GetObjectValue ("prepInsertRow.Ljava/sql/PreparedStatement;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("prepInsertRow.Ljava/sql/PreparedStatement;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='prepInsertWord']"
			[global::Android.Runtime.Register ("prepInsertWord")]
			protected global::Java.Sql.IPreparedStatement? PrepInsertWord {
				// prepInsertWord follows the same pattern; a set here replaces what the Java field
				// holds.
				get { return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (_members.InstanceFields.GetObjectValue ("prepInsertWord.Ljava/sql/PreparedStatement;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("prepInsertWord.Ljava/sql/PreparedStatement;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='prepSelectRow']"
			[global::Android.Runtime.Register ("prepSelectRow")]
			protected global::Java.Sql.IPreparedStatement? PrepSelectRow {
				// Access to prepSelectRow: each get wraps the current field value, so replacing
				// the field through the setter changes what later gets return.
				get { return global::Java.Lang.Object.GetObject<global::Java.Sql.IPreparedStatement> (_members.InstanceFields.GetObjectValue ("prepSelectRow.Ljava/sql/PreparedStatement;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("prepSelectRow.Ljava/sql/PreparedStatement;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/field[@name='setting']"
			[global::Android.Runtime.Register ("setting")]
			protected global::Org.H2.FullTextInfo.FullTextSettings? Setting {
				// Getter for the FullTextSettings field setting, wrapped as a peer that owns the
				// returned local reference.
				get { return global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.FullTextSettings> (_members.InstanceFields.GetObjectValue ("setting.Lorg/h2/fulltext/FullTextSettings;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						// The key carries the full JNI type descriptor
						// "Lorg/h2/fulltext/FullTextSettings;".
						_members.InstanceFields.SetValue ("setting.Lorg/h2/fulltext/FullTextSettings;", this, new global::Java.Interop.JniObjectReference (native_value, global::Java.Interop.JniObjectReferenceType.Local));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle for FullText$FullTextTrigger from this type's own table, which is
			/// separate from the outer class's class_ref.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The instance member lookups above (InstanceFields and InstanceMethods) all resolve
			/// through the table returned here.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Used by the base class, together with ThresholdType, to decide on non-virtual
			/// dispatch when the instance is a managed subclass of FullTextTrigger.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// typeof(FullTextTrigger) as registered, which is compared with the runtime type
				// of the instance.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java FullTextTrigger handle according to the transfer mode,
			/// without calling any Java constructor.
			/// </summary>
			protected FullTextTrigger (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The "$" in the JNI name marks the nested class. This table is separate from the
			/// outer FullText table, so every key in this class resolves against
			/// FullText$FullTextTrigger.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("org/h2/fulltext/FullText$FullTextTrigger", typeof (FullTextTrigger));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/constructor[@name='FullText.FullTextTrigger' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe FullTextTrigger () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				// As in FullText, a handle that is already set means the Java object exists, so
				// construction stops here.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference;
				// The runtime type is passed so that a C# subclass is created as its own Java
				// class, whose overridden methods lead back to the n_ callbacks.
				reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is attached before the Java constructor runs, so callbacks made
				// during construction find this peer.
				SetHandle (reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Cached delegate for the Java-to-C# path of close. It is created on first request and
			/// reused for every later registration.
			/// </summary>
			static Delegate? cb_close;
#pragma warning disable 0169
			static Delegate GetCloseHandler ()
			{
				// The cast to _JniMarshal_PP_V fixes the native shape: JNIEnv pointer and this
				// pointer in, void out. It must match n_Close's parameters.
				if (cb_close == null)
					cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
				return cb_close;
			}

			/// <summary>
			/// Entry point that Java reaches when a managed override exists. It looks up the
			/// managed peer for the Java this without taking over the reference (DoNotTransfer),
			/// then makes a virtual call so the override runs.
			/// </summary>
			static void n_Close (IntPtr jnienv, IntPtr native__this)
			{
				// The ! asserts the peer is non-null, because Java only calls this method on an
				// existing object.
				global::Org.H2.FullTextInfo.FullText.FullTextTrigger? __this = global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.FullText.FullTextTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.Close ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/method[@name='close' and count(parameter)=0]"
			[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
			public virtual unsafe void Close ()
			{
				// InvokeVirtualVoidMethod chooses virtual or non-virtual dispatch from the peer's
				// runtime type. That choice keeps a base.Close() call inside a managed override
				// from coming back into the same override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
			}

			/// <summary>
			/// Cached delegate for delete, built once from n_Delete_arrayLjava_lang_Object_.
			/// </summary>
			static Delegate? cb_delete_arrayLjava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// The runtime looks this up through the connector string in Delete's Register
			/// attribute.
			/// </summary>
			static Delegate GetDelete_arrayLjava_lang_Object_Handler ()
			{
				if (cb_delete_arrayLjava_lang_Object_ == null)
					cb_delete_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_arrayLjava_lang_Object_);
				return cb_delete_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Callback for delete. The Java Object[] is converted into a managed array without
			/// taking over native_p0, which still belongs to the Java caller.
			/// </summary>
			static void n_Delete_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.FullTextInfo.FullText.FullTextTrigger? __this = global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.FullText.FullTextTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object?[]? p0 = (global::Java.Lang.Object?[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// A virtual call, so a C# override of the protected Delete runs here.
				__this.Delete (p0);
				// After the override returns, managed changes are copied back into the caller's
				// Java array. This is the reverse direction of the copy in Delete, so edits made
				// in C# reach Java.
				if (p0 != null) {
					if (((global::System.Array) p0) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (((global::System.Array) p0), native_p0);
					}
				}
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/method[@name='delete' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
			[global::Android.Runtime.Register ("delete", "([Ljava/lang/Object;)V", "GetDelete_arrayLjava_lang_Object_Handler")]
			protected virtual unsafe void Delete (global::Java.Lang.Object?[]? p0)
			{
				// The managed array is turned into a Java Object[] under a local reference owned
				// by this method.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					// This is an instance call on this, so dispatch follows the same
					// virtual/non-virtual rule as Close.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.([Ljava/lang/Object;)V", this, __args);
				} finally {
					// The copy runs from Java back to managed, so elements the Java delete changed
					// reach p0. The array handle is deleted only when p0 was non-null.
					if (p0 != null) {
						if (((global::System.Array) p0) != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_p0, ((global::System.Array) p0));
						}
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for fire, whose native shape _JniMarshal_PPLLL_V adds three
			/// reference parameters to the JNIEnv and this pointers.
			/// </summary>
			static Delegate? cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// The connector in Fire's Register attribute names this method, so the runtime can get
			/// the delegate when Fire is overridden.
			/// </summary>
			static Delegate GetFire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_Handler ()
			{
				if (cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_ == null)
					cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_);
				return cb_fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Callback for fire: the connection and both arrays arrive as raw JNI handles owned by
			/// the Java caller.
			/// </summary>
			static void n_Fire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Org.H2.FullTextInfo.FullText.FullTextTrigger? __this = global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.FullText.FullTextTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The connection is wrapped with DoNotTransfer, so the peer borrows the caller's
				// reference and never deletes it.
				global::Java.Sql.IConnection? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Both arrays are converted to managed Object[] before the override is called, and
				// are copied back after it returns.
				global::Java.Lang.Object?[]? p1 = (global::Java.Lang.Object?[]?) global::Android.Runtime.JNIEnv.GetArray (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				global::Java.Lang.Object?[]? p2 = (global::Java.Lang.Object?[]?) global::Android.Runtime.JNIEnv.GetArray (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				__this.Fire (p0, p1, p2);
				// Copy-back runs from managed to Java for each non-null array, so changes the
				// override made reach the caller's arrays. The connection needs no copy-back.
				if (p1 != null) {
					if (((global::System.Array) p1) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (((global::System.Array) p1), native_p1);
					}
				}
				if (p2 != null) {
					if (((global::System.Array) p2) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (((global::System.Array) p2), native_p2);
					}
				}
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/method[@name='fire' and count(parameter)=3 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.Object[]'] and parameter[3][@type='java.lang.Object[]']]"
			[global::Android.Runtime.Register ("fire", "(Ljava/sql/Connection;[Ljava/lang/Object;[Ljava/lang/Object;)V", "GetFire_Ljava_sql_Connection_arrayLjava_lang_Object_arrayLjava_lang_Object_Handler")]
			public virtual unsafe void Fire (global::Java.Sql.IConnection? p0, global::Java.Lang.Object?[]? p1, global::Java.Lang.Object?[]? p2)
			{
				// Both arrays are turned into new Java arrays; the connection is passed by its
				// existing handle.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
				IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
					// Dispatch depends on the runtime type, so base.Fire from an override goes to
					// the Java implementation.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("fire.(Ljava/sql/Connection;[Ljava/lang/Object;[Ljava/lang/Object;)V", this, __args);
				} finally {
					// Each Java array is copied back into its managed array and then deleted. A
					// null array skips both steps, and the two arrays are handled one after the
					// other.
					if (p1 != null) {
						if (((global::System.Array) p1) != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_p1, ((global::System.Array) p1));
						}
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						if (((global::System.Array) p2) != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_p2, ((global::System.Array) p2));
						}
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					}
					// All three arguments stay reachable until the copy-backs have finished.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			/// <summary>
			/// Cached delegate for the six-argument instance init; _JniMarshal_PPLLLLZI_V spells
			/// out four references, a boolean and an int after the two standard pointers.
			/// </summary>
			static Delegate? cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI;
#pragma warning disable 0169
			/// <summary>
			/// Found by the runtime through the connector string on Init's Register attribute.
			/// </summary>
			static Delegate GetInit_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZIHandler ()
			{
				if (cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI == null)
					cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZI_V) n_Init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI);
				return cb_init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI;
			}

			/// <summary>
			/// Callback for init. The bool and int arrive as plain values; only the connection and
			/// the three strings need conversion.
			/// </summary>
			static void n_Init_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4, int p5)
			{
				global::Org.H2.FullTextInfo.FullText.FullTextTrigger? __this = global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.FullText.FullTextTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Sql.IConnection? p0 = global::Java.Lang.Object.GetObject<global::Java.Sql.IConnection> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// GetString with DoNotTransfer copies the Java string into a C# string without
				// deleting the caller's reference.
				string? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string? p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// A virtual call, so an overriding Init in a C# subclass receives the converted
				// arguments.
				__this.Init (p0, p1, p2, p3, p4, p5);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/method[@name='init' and count(parameter)=6 and parameter[1][@type='java.sql.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean'] and parameter[6][@type='int']]"
			[global::Android.Runtime.Register ("init", "(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZI)V", "GetInit_Ljava_sql_Connection_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ZIHandler")]
			public virtual unsafe void Init (global::Java.Sql.IConnection? p0, string? p1, string? p2, string? p3, bool p4, int p5)
			{
				// The three strings become Java strings held by local references, which are
				// deleted in the finally block after the call.
				IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
				IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
				IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
					__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
					__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
					__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
					// p4 and p5 go by value into the last two slots, matching the trailing "ZI" of
					// the signature.
					__args [4] = new global::Java.Interop.JniArgumentValue (p4);
					__args [5] = new global::Java.Interop.JniArgumentValue (p5);
					// Dispatch follows the same runtime-type rule as the other instance methods of
					// this class.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Ljava/sql/Connection;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZI)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for insert, which has the same native shape as delete.
			/// </summary>
			static Delegate? cb_insert_arrayLjava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Returned to the runtime under the connector name given on Insert's Register
			/// attribute.
			/// </summary>
			static Delegate GetInsert_arrayLjava_lang_Object_Handler ()
			{
				if (cb_insert_arrayLjava_lang_Object_ == null)
					cb_insert_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Insert_arrayLjava_lang_Object_);
				return cb_insert_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Callback for insert. It follows n_Delete step for step, only calling Insert instead
			/// of Delete.
			/// </summary>
			static void n_Insert_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Org.H2.FullTextInfo.FullText.FullTextTrigger? __this = global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.FullText.FullTextTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object?[]? p0 = (global::Java.Lang.Object?[]?) global::Android.Runtime.JNIEnv.GetArray (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// A C# override of the protected Insert runs here, with the row as a managed
				// array.
				__this.Insert (p0);
				// Managed changes are written back into the Java array after the override returns.
				if (p0 != null) {
					if (((global::System.Array) p0) != null) {
						global::Android.Runtime.JNIEnv.CopyArray (((global::System.Array) p0), native_p0);
					}
				}
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/method[@name='insert' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
			[global::Android.Runtime.Register ("insert", "([Ljava/lang/Object;)V", "GetInsert_arrayLjava_lang_Object_Handler")]
			protected virtual unsafe void Insert (global::Java.Lang.Object?[]? p0)
			{
				// The managed row is turned into a Java Object[] for the call.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("insert.([Ljava/lang/Object;)V", this, __args);
				} finally {
					// After the Java insert returns, its array is copied back into p0 and then
					// released.
					if (p0 != null) {
						if (((global::System.Array) p0) != null) {
							global::Android.Runtime.JNIEnv.CopyArray (native_p0, ((global::System.Array) p0));
						}
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					}
					global::System.GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for remove, which has the same no-argument native shape as close.
			/// </summary>
			static Delegate? cb_remove;
#pragma warning disable 0169
			/// <summary>
			/// Named by the connector string in Remove's Register attribute.
			/// </summary>
			static Delegate GetRemoveHandler ()
			{
				if (cb_remove == null)
					cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
				return cb_remove;
			}

			/// <summary>
			/// Callback for remove: it borrows the peer for the Java this and makes a virtual call.
			/// </summary>
			static void n_Remove (IntPtr jnienv, IntPtr native__this)
			{
				global::Org.H2.FullTextInfo.FullText.FullTextTrigger? __this = global::Java.Lang.Object.GetObject<global::Org.H2.FullTextInfo.FullText.FullTextTrigger> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.Remove ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.fulltext']/class[@name='FullText.FullTextTrigger']/method[@name='remove' and count(parameter)=0]"
			[global::Android.Runtime.Register ("remove", "()V", "GetRemoveHandler")]
			public virtual unsafe void Remove ()
			{
				// There are no arguments, so there is nothing to convert, release or keep alive
				// around the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("remove.()V", this, null);
			}

			/// <summary>
			/// Constants registered under the Java names DELETE, INSERT, SELECT and UPDATE. The
			/// values 1, 2, 4 and 8 each take a separate bit, so a sum such as INSERT|DELETE = 5
			/// can be split back into its members by testing each bit.
			/// </summary>
			public static class InterfaceConsts {
				[global::Android.Runtime.Register ("DELETE")]
				public const int Delete = (int) 4;
				[global::Android.Runtime.Register ("INSERT")]
				public const int Insert = (int) 1;
				[global::Android.Runtime.Register ("SELECT")]
				public const int Select = (int) 8;
				[global::Android.Runtime.Register ("UPDATE")]
				public const int Update = (int) 2;
			}
		}
	}
}
