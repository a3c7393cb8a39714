/*
 * Wraps the Java class org.h2.expression.TableFunction, a Function subclass, exposing its row
 * count and a setter that passes a list of columns to Java as a java.util.ArrayList. It has only
 * the handle-taking constructor, so instances come from wrapping Java objects that already exist.
 * Calls in both directions go through the static _members table and the handler delegates named in
 * each Register attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Org.H2.Expression {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.expression']/class[@name='TableFunction']"
	[global::Android.Runtime.Register ("org/h2/expression/TableFunction", DoNotGenerateAcw=true)]
	public class TableFunction : global::Org.H2.Expression.Function {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor: it wraps a Java object that already exists, because no public
		/// constructor creates one from managed code.
		/// </summary>
		protected TableFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static Delegate cb_getRowCount;
#pragma warning disable 0169
		static Delegate GetGetRowCountHandler ()
		{
			if (cb_getRowCount == null)
				cb_getRowCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRowCount);
			return cb_getRowCount;
		}

		/// <summary>
		/// Returns the managed RowCount to Java unchanged as a jlong.
		/// </summary>
		static long n_GetRowCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.H2.Expression.TableFunction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.TableFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RowCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()J" marks a long return, hence the Int64 invoke variant.
		/// </summary>
		public virtual unsafe long RowCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='TableFunction']/method[@name='getRowCount' and count(parameter)=0]"
			[Register ("getRowCount", "()J", "GetGetRowCountHandler")]
			get {
				const string __id = "getRowCount.()J";
					long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
			}
		}
		
		static Delegate cb_setColumns_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetColumns_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setColumns_Ljava_util_ArrayList_ == null)
				cb_setColumns_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColumns_Ljava_util_ArrayList_);
			return cb_setColumns_Ljava_util_ArrayList_;
		}

		static void n_SetColumns_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.H2.Expression.TableFunction __this = global::Java.Lang.Object.GetObject<global::Org.H2.Expression.TableFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming ArrayList as a JavaList without taking over the caller's
			// reference, so the managed SetColumns works on the Java list's contents.
			global::System.Collections.Generic.IList<global::Org.H2.Table.Column>? p0 = Android.Runtime.JavaList<global::Org.H2.Table.Column>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetColumns (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.expression']/class[@name='TableFunction']/method[@name='setColumns' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setColumns", "(Ljava/util/ArrayList;)V", "GetSetColumns_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetColumns (global::System.Collections.Generic.IList<global::Org.H2.Table.Column>? p0)
		{
			const string __id = "setColumns.(Ljava/util/ArrayList;)V";
			// Builds a local JNI reference for the managed list before the try, so the finally
			// block can always delete it.
			var native_p0 = Android.Runtime.JavaList<global::Org.H2.Table.Column>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference as soon as the call returns, so repeated calls
				// within one native frame do not pile up local references.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}
		
		/// <summary>
		/// Binds the JNI class name to TableFunction; every method id in this class is resolved
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/expression/TableFunction", typeof (TableFunction));
	}
}
