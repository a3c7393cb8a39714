/*
 * Wraps the Java class org/h2/engine/Comment for .NET through JNI, so managed code can create,
 * query and change those Java objects. Each public member forwards to the Java method of the same
 * JNI name and signature through the shared _members lookup, turning strings and object handles
 * into JNI values and back. Each overridable member also has a lazily cached delegate and a static
 * n_ callback, so that Java calling that method on an object built from a managed subclass reaches
 * the managed override. The public constructor builds a new Java object, while the protected one
 * wraps a Java reference that already exists.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using Org.H2.Table;
using Java.Interop;
using Java.Lang;

namespace Org.H2.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']"
	[global::Android.Runtime.Register ("org/h2/engine/Comment", DoNotGenerateAcw=true)]
	public partial class Comment : global::Org.H2.Engine.DbObjectBase {


		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/constructor[@name='Comment' and count(parameter)=3 and parameter[1][@type='org.h2.engine.Database'] and parameter[2][@type='int'] and parameter[3][@type='org.h2.engine.DbObject']]"
		[Register (".ctor", "(Lorg/h2/engine/Database;ILorg/h2/engine/DbObject;)V", "")]
		public unsafe Comment (global::Org.H2.Engine.Database? p0, int p1, global::Org.H2.Engine.IDbObject? p2)
			: base (IntPtr.Zero,  JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this object, a second Java instance must not
			// be created, so construction ends here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Holds one JNI argument slot per parameter, on the stack and in the order of the
				// constructor's JNI signature.
				var __args = stackalloc JniArgumentValue [3];
				// A null managed argument is passed as IntPtr.Zero, which Java receives as null;
				// the same applies to the third argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Creation is split so that SetHandle can bind the new Java reference to this
				// managed object before FinishCreateInstance completes; the runtime type is passed
				// so a managed subclass gets a matching Java peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/h2/engine/Database;ILorg/h2/engine/DbObject;)V", this.GetType (), __args);
				// TransferLocalRef makes this object take over the JNI local reference returned by
				// StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/h2/engine/Database;ILorg/h2/engine/DbObject;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI call has used their raw handles, so
				// their Java references are not released mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/method[@name='getCreateSQL' and count(parameter)=0]"
		public override unsafe string? CreateSQL {
			// Ties the getter to Java getCreateSQL and names the handler the runtime calls when a
			// managed subclass overrides this property.
			[Register ("getCreateSQL", "()Ljava/lang/String;", "GetGetCreateSQLHandler")]
			get {
				// The id has the form name.signature; _members uses it to find the Java method ID.
				const string __id = "getCreateSQL.()Ljava/lang/String;";
				// A virtual call, so an override in a Java subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and frees its local reference; a null Java
				// string becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for n_GetCreateSQL; it is built on the first request and
		/// reused after that.
		/// </summary>
		static Delegate? cb_getCreateSQL;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime when it registers native methods for a managed subclass; it
		/// returns the delegate that wraps n_GetCreateSQL.
		/// </summary>
		static Delegate GetGetCreateSQLHandler ()
		{
			if (cb_getCreateSQL == null)
				cb_getCreateSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreateSQL);
			return cb_getCreateSQL;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer of the Java object without taking
		/// ownership of the borrowed reference, reads the property, which may be overridden, and
		/// returns a new Java string, or IntPtr.Zero for null.
		/// </summary>
		static IntPtr n_GetCreateSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CreateSQL);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/method[@name='getDropSQL' and count(parameter)=0]"
		public override unsafe string? DropSQL {
			// Same pattern as CreateSQL, bound to Java getDropSQL.
			[Register ("getDropSQL", "()Ljava/lang/String;", "GetGetDropSQLHandler")]
			get {
				const string __id = "getDropSQL.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference of the result is released once the value has been copied to
				// a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for n_GetDropSQL, created on first use.
		/// </summary>
		static Delegate? cb_getDropSQL;
#pragma warning disable 0169
		static Delegate GetGetDropSQLHandler ()
		{
			if (cb_getDropSQL == null)
				cb_getDropSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDropSQL);
			return cb_getDropSQL;
		}

		/// <summary>
		/// Lets Java reach a managed override of DropSQL and hands the resulting string back as a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetDropSQL (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DropSQL);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			// An int needs no conversion, so the JNI result is returned as it is.
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for n_GetType, built once from the int-returning marshal type.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Forwards a Java call of getType to the managed Type property, which may be overridden.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/method[@name='checkRename' and count(parameter)=0]"
		[Register ("checkRename", "()V", "GetCheckRenameHandler")]
		public override unsafe void CheckRename ()
		{
			// No arguments, so null is passed in place of an argument array.
			const string __id = "checkRename.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for n_CheckRename.
		/// </summary>
		static Delegate? cb_checkRename;
#pragma warning disable 0169
		static Delegate GetCheckRenameHandler ()
		{
			if (cb_checkRename == null)
				cb_checkRename = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CheckRename);
			return cb_checkRename;
		}

		/// <summary>
		/// Forwards a Java call of checkRename to the managed method. Any exception it throws
		/// reaches Java through the JNINativeWrapper delegate.
		/// </summary>
		static void n_CheckRename (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckRename ();
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/method[@name='getCreateSQLForCopy' and count(parameter)=2 and parameter[1][@type='org.h2.table.Table'] and parameter[2][@type='java.lang.String']]"
		[Register ("getCreateSQLForCopy", "(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;", "GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler")]
		public override unsafe string? GetCreateSQLForCopy (global::Org.H2.Table.Table? p0, string? p1)
		{
			// Creates a Java string local reference for p1 before the call, or IntPtr.Zero when p1
			// is null.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				const string __id = "getCreateSQLForCopy.(Lorg/h2/table/Table;Ljava/lang/String;)Ljava/lang/String;";
				// The table handle and the string reference are passed in the order of the JNI
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference in finally, so it is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument callback below.
		/// </summary>
		static Delegate? cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_Handler ()
		{
			if (cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ == null)
				cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_);
			return cb_getCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the incoming Java table and string into managed values and returns the managed
		/// result as a new Java string.
		/// </summary>
		static IntPtr n_GetCreateSQLForCopy_Lorg_h2_table_Table_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the incoming references belong to the JNI caller; a null
			// reference gives a null table.
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Table.Table> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetCreateSQLForCopy (p0, p1));
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/method[@name='removeChildrenAndResources' and count(parameter)=1 and parameter[1][@type='org.h2.engine.Session']]"
		[Register ("removeChildrenAndResources", "(Lorg/h2/engine/Session;)V", "GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler")]
		public override unsafe void RemoveChildrenAndResources (global::Org.H2.Engine.Session? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null session is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "removeChildrenAndResources.(Lorg/h2/engine/Session;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the session wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for n_RemoveChildrenAndResources_Lorg_h2_engine_Session_.
		/// </summary>
		static Delegate? cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
#pragma warning disable 0169
		static Delegate GetRemoveChildrenAndResources_Lorg_h2_engine_Session_Handler ()
		{
			if (cb_removeChildrenAndResources_Lorg_h2_engine_Session_ == null)
				cb_removeChildrenAndResources_Lorg_h2_engine_Session_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveChildrenAndResources_Lorg_h2_engine_Session_);
			return cb_removeChildrenAndResources_Lorg_h2_engine_Session_;
		}

		/// <summary>
		/// Wraps the incoming session without taking ownership and forwards it to the managed
		/// method, which may be overridden.
		/// </summary>
		static void n_RemoveChildrenAndResources_Lorg_h2_engine_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildrenAndResources (p0);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.engine']/class[@name='Comment']/method[@name='setCommentText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCommentText", "(Ljava/lang/String;)V", "GetSetCommentText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCommentText (string? p0)
		{
			// A null text becomes IntPtr.Zero, so Java receives null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setCommentText.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference after the call stops repeated calls from filling
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for n_SetCommentText_Ljava_lang_String_.
		/// </summary>
		static Delegate? cb_setCommentText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCommentText_Ljava_lang_String_Handler ()
		{
			if (cb_setCommentText_Ljava_lang_String_ == null)
				cb_setCommentText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCommentText_Ljava_lang_String_);
			return cb_setCommentText_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string, leaving the caller's reference alone, and
		/// passes it to the managed method.
		/// </summary>
		static void n_SetCommentText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Engine.Comment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCommentText (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI class handle of the Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class name; every call above finds its method ID
		/// through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/engine/Comment", typeof (Comment));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentional.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this class's member table instead of the base class's table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentional.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, marks this class as the dispatch boundary, which lets
			// the runtime tell a managed subclass apart from this wrapper.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Naming is intentional.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type _members was created for, which is Comment.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. transfer tells whether the wrapper
		/// takes ownership of javaReference.
		/// </summary>
		protected Comment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
