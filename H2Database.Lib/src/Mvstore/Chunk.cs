/*
 * Exposes a Java Chunk object to .NET through JNI. Each property reads or writes the matching Java
 * instance field on every access, and nothing is cached on the managed side, so each read sees the
 * Java object's current value. FillRate and AsString call the Java methods of the same names
 * virtually. Their static handler and n_ callback pairs let Java reach a managed subclass that
 * overrides them. FromString is a static entry point that passes text to Java and wraps the Chunk
 * it gets back.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Org.H2.Mvstore;

namespace Org.H2.Mvstore {
// Metadata.xml XPath class reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']"
[global::Android.Runtime.Register("org/h2/mvstore/Chunk", DoNotGenerateAcw=true)]
public class Chunk : global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='MAX_ID']"
	[Register ("MAX_ID")]
	public const int MaxId = (int) 67108863;

	/// <summary>
	/// Class binding for org/h2/mvstore/Chunk. Every field access and method call in this class
	/// finds its Java target through it, using the name-and-signature strings below.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("org/h2/mvstore/Chunk", typeof (Chunk));

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='block']"
	[Register ("block")]
	public long Block {
		get {
			const string __id = "block.J";

			// Reads the Java field across JNI on each call, so a value changed on the Java side
			// shows up on the next read.
			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "block.J";

			// Writes straight into the Java object's field; the setter does no range or
			// consistency checks of its own.
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='collectPriority']"
	[Register ("collectPriority")]
	public int CollectPriority {
		get {
			const string __id = "collectPriority.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}

		set {
			const string __id = "collectPriority.I";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='id']"
	[Register ("id")]
	public int Id {
		get {
			const string __id = "id.I";

			// Each read goes to Java, so two reads in a row can differ if Java code changes the
			// field in between.
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}

		set {
			const string __id = "id.I";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='len']"
	[Register ("len")]
	public int Len {
		get {
			const string __id = "len.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}

		set {
			const string __id = "len.I";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='mapId']"
	[Register ("mapId")]
	public int MapId {
		get {
			const string __id = "mapId.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}

		set {
			const string __id = "mapId.I";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='maxLen']"
	[Register ("maxLen")]
	public long MaxLen {
		get {
			const string __id = "maxLen.J";

			// Uses the 64-bit accessor, matching the J in the signature; switching to
			// GetInt32Value here would not match the field's type.
			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "maxLen.J";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='maxLenLive']"
	[Register ("maxLenLive")]
	public long MaxLenLive {
		get {
			const string __id = "maxLenLive.J";

			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "maxLenLive.J";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='metaRootPos']"
	[Register ("metaRootPos")]
	public long MetaRootPos {
		get {
			const string __id = "metaRootPos.J";

			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "metaRootPos.J";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='next']"
	[Register ("next")]
	public long Next {
		get {
			const string __id = "next.J";

			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "next.J";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='pageCount']"
	[Register ("pageCount")]
	public int PageCount {
		get {
			const string __id = "pageCount.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}

		set {
			const string __id = "pageCount.I";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='pageCountLive']"
	[Register ("pageCountLive")]
	public int PageCountLive {
		get {
			const string __id = "pageCountLive.I";

			var __v = _members.InstanceFields.GetInt32Value (__id, this);
			return __v;
		}

		set {
			const string __id = "pageCountLive.I";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='time']"
	[Register ("time")]
	public long Time {
		get {
			const string __id = "time.J";

			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "time.J";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='unused']"
	[Register ("unused")]
	public long Unused {
		get {
			const string __id = "unused.J";

			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "unused.J";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/field[@name='version']"
	[Register ("version")]
	public long Version {
		get {
			const string __id = "version.J";

			var __v = _members.InstanceFields.GetInt64Value (__id, this);
			return __v;
		}

		set {
			const string __id = "version.J";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	/// <summary>
	/// Raw JNI handle of the Java Chunk class, taken from _members; it is the same for every
	/// instance.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base type this class's member table, so inherited Java.Lang.Object calls
		// resolve against the Chunk class.
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// Together with ThresholdType, tells the base type which Java class and managed type this
		// binding level stands for.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object, and transfer says whether this wrapper takes over the given
	/// JNI reference. There is no public constructor, so managed code gets instances from
	/// FromString or from Java.
	/// </summary>
	protected Chunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Delegate for Java-to-managed calls of getFillRate. The handler method named in the Register
	/// attribute builds it on first request and returns the same delegate afterwards.
	/// </summary>
	static Delegate cb_getFillRate;
	static Delegate GetGetFillRateHandler ()
	{
		if (cb_getFillRate == null)
			cb_getFillRate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetFillRate));
		return cb_getFillRate;
	}

	static int n_GetFillRate (IntPtr jnienv, IntPtr native__this)
	{
		// Finds the managed peer for the Java reference without taking ownership of it
		// (DoNotTransfer), so the reference stays with the Java caller. It then reads the virtual
		// FillRate, so a managed override gives the answer.
		var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Chunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.FillRate;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/method[@name='getFillRate' and count(parameter)=0]"
	public virtual unsafe int FillRate {
		[Register ("getFillRate", "()I", "GetGetFillRateHandler")]
		get {
			const string __id = "getFillRate.()I";
			// Virtual Java call with no arguments; the int comes back by value, with no reference
			// to release.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
  }

	static Delegate cb_asString;
	static Delegate GetAsStringHandler ()
	{
		if (cb_asString == null)
			cb_asString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsString));
		return cb_asString;
	}

	static IntPtr n_AsString (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Chunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// NewString builds a new Java string from the managed result, and that reference is handed
		// back to the Java caller.
		return JNIEnv.NewString (__this.AsString ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/method[@name='asString' and count(parameter)=0]"
	[Register ("asString", "()Ljava/lang/String;", "GetAsStringHandler")]
	public virtual unsafe string AsString ()
	{
		const string __id = "asString.()Ljava/lang/String;";
		// The call is virtual, so a Java subclass's asString runs. TransferLocalRef lets GetString
		// release the returned local reference after converting it to a managed string.
		return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='org.h2.mvstore']/class[@name='Chunk']/method[@name='fromString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("fromString", "(Ljava/lang/String;)Lorg/h2/mvstore/Chunk;", "")]
	public static unsafe global::Org.H2.Mvstore.Chunk FromString (string p0)
	{
		// The argument becomes a Java string local reference that has to be freed explicitly; the
		// finally block does this even when the Java call throws.
		global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			// stackalloc puts the one-element JNI argument array on the stack, which is why the
			// method is marked unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("fromString.(Ljava/lang/String;)Lorg/h2/mvstore/Chunk;", __args);
			// TransferLocalRef lets the wrapper take over the returned reference. The Register
			// entry names no handler, since a static method has nothing for a subclass to
			// override.
			return global::Java.Lang.Object.GetObject<global::Org.H2.Mvstore.Chunk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
}
