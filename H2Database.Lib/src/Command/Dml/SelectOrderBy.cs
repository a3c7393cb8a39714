/*
 * Gives .NET access to the Java class org/h2/command/dml/SelectOrderBy. Its fields
 * columnIndexExpr, expression, descending, nullsFirst and nullsLast are read and written directly
 * through JNI field access on the shared _members table. getSQL is bound as a virtual call, with a
 * callback so Java can reach a managed override. Unlike the resolver binding, this type has a
 * public constructor that creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.H2.Command.Dml
{
	[global::Android.Runtime.Register ("org/h2/command/dml/SelectOrderBy", DoNotGenerateAcw=true)]
	public class SelectOrderBy : global::Java.Lang.Object {
		/// <summary>
		/// The field id pairs the Java field name with its type descriptor. The getter wraps the
		/// returned local reference and yields null when the Java field is null.
		/// </summary>
		[global::Android.Runtime.Register ("columnIndexExpr")]
		public global::Org.H2.Expression.Expression? ColumnIndexExpr {
			get {
				const string __id = "columnIndexExpr.Lorg/h2/expression/Expression;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "columnIndexExpr.Lorg/h2/expression/Expression;";
				// ToLocalJniHandle makes a temporary local reference for value, and a null value
				// gives a Java null.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The temporary reference is deleted even if SetValue throws, so repeated sets
					// do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("descending")]
		public bool Descending {
			get {
				// Z is the JNI descriptor for boolean, so this reads and writes a primitive with
				// no reference to manage.
				const string __id = "descending.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "descending.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("expression")]
		public global::Org.H2.Expression.Expression? Expression {
			get {
				const string __id = "expression.Lorg/h2/expression/Expression;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Org.H2.Expression.Expression> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "expression.Lorg/h2/expression/Expression;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("nullsFirst")]
		public bool NullsFirst {
			get {
				const string __id = "nullsFirst.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "nullsFirst.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// nullsLast is a separate Java field from nullsFirst, and these accessors do not keep the
		/// two in step.
		/// </summary>
		[global::Android.Runtime.Register ("nullsLast")]
		public bool NullsLast {
			get {
				const string __id = "nullsLast.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "nullsLast.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SelectOrderBy instead of constructing a new one.
		/// </summary>
		protected SelectOrderBy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/command/dml/SelectOrderBy", typeof (SelectOrderBy));

		/// <summary>
		/// Creates a new Java SelectOrderBy through its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SelectOrderBy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, as when Java
			// created it, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Passing the runtime type lets a managed subclass have its own Java class
				// constructed. SetHandle sits between Start and Finish, so this peer owns the new
				// reference before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getSQL, created on first use like those in the resolver
		/// binding.
		/// </summary>
		static Delegate? cb_getSQL;
		private static  Delegate GetGetSQLHandler ()
		{
			if (cb_getSQL == null)
				cb_getSQL = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSQL);
			return cb_getSQL;
		}

		/// <summary>
		/// Java callers reach a managed SQL override here, and the result is copied into a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetSQL (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Org.H2.Command.Dml.SelectOrderBy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SQL);
		}

		public virtual unsafe string SQL {
			[global::Android.Runtime.Register ("getSQL", "()Ljava/lang/String;", "GetGetSQLHandler")]
			get {
				// Calls getSQL virtually and converts the Java string to a managed one, taking
				// over the local reference.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSQL.()Ljava/lang/String;", this, null)!.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

	}
}
