/*
 * Makes the Java class TransactionStore$Change usable from .NET with three read-write properties:
 * Key, MapName and Value. Each property maps straight onto the Java instance field of the same
 * name, not onto a getter or setter method. Each get reads the field through _members and wraps
 * the result, taking over the returned local reference. Each set turns the managed value into a
 * local JNI reference, stores it in the field, and then deletes the local reference.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Android.OS;
using Android.Content;

namespace Org.H2.Mvstore.DB {
	public partial class TransactionStore {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Change']"
		[global::Android.Runtime.Register ("org/h2/mvstore/db/TransactionStore$Change", DoNotGenerateAcw=true)]
		public partial class Change : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Change']/field[@name='key']"
			[Register ("key")]
			public global::Java.Lang.Object? Key {
				get {
					// Reads the Java field key of type Object directly. The field ID is looked up
					// once by the string "key.Ljava/lang/Object;" and cached in _members.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("key.Ljava/lang/Object;", this);
					// TransferLocalRef lets the wrapper take over the local reference. A null
					// field comes back as null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle makes a new local reference for value, or zero for null, so
					// assigning null clears the Java field.
					var native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JniObjectReference __jobj = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("key.Ljava/lang/Object;", this, __jobj);
					} finally {
						// Once set, the field holds its own reference to the object, so deleting
						// the local handle does not undo the assignment. Deleting it keeps local
						// references from piling up across repeated sets.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Change']/field[@name='mapName']"
			[Register ("mapName")]
			public string? MapName {
				get {
					// The Java field mapName is declared as java.lang.String, so its key string
					// ends in Ljava/lang/String; rather than the Object type used by key and
					// value.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("mapName.Ljava/lang/String;", this);
					// GetString turns the Java string into a .NET string and frees the local
					// reference along the way.
					return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// NewString creates a Java string holding value's characters as a local
					// reference. The Java field then points at that Java string.
					var native_value = JNIEnv.NewString (value);
					try {
						JniObjectReference __jobj = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("mapName.Ljava/lang/String;", this, __jobj);
					} finally {
						// Runs whether or not SetValue throws, so a failed set does not leak the
						// Java string's local reference.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Change']/field[@name='value']"
			[Register ("value")]
			public global::Java.Lang.Object? Value {
				get {
					// Reads the value field the same way Key reads key, through the
					// "value.Ljava/lang/Object;" ID.
					global::Java.Interop.JniObjectReference __ret = _members.InstanceFields.GetObjectValue ("value.Ljava/lang/Object;", this);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// As with Key, a null value becomes a zero handle and clears the field.
					var native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JniObjectReference __jobj = new JniObjectReference (native_value);
						_members.InstanceFields.SetValue ("value.Ljava/lang/Object;", this, __jobj);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Caches the class and field lookups for TransactionStore$Change. The properties above
			/// use it even though it is declared after them, which works because a static readonly
			/// field is initialized before any instance exists.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/db/TransactionStore$Change", typeof (Change));
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:Mark members as static",
				Justification = "Methods and fields on Java interfaces may not be made static.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Wraps a Change reference that already exists. transfer decides whether this peer
			/// takes over the reference.
			/// </summary>
			protected Change (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.h2.mvstore.db']/class[@name='TransactionStore']/class[@name='Change']/constructor[@name='TransactionStore.Change' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Change () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java instance is already bound by the time this runs, Handle is non-zero
				// and the constructor stops here, so no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Passing GetType() instead of typeof(Change) lets a managed subclass get an
				// instance of its own Java type. The "()V" ID selects the Java constructor that
				// takes no arguments.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the handle before FinishCreateInstance. For a managed subclass, Java code
				// that runs during construction can then already find this peer.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}
	}
}
