using System;
using Android.Runtime;
using Java.Interop;

namespace Org.H2.Value {
	// The marker interfaces Value.ValueBlob and Value.ValueClob, which Value.IValueBlobInvoker and IValueClobInvoker wrap.
	public partial class Value {

		[Register ("org/h2/value/Value$ValueBlob", "", "Org.H2.Value.Value/IValueBlobInvoker")]
		public partial interface IValueBlob : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}

		[Register ("org/h2/value/Value$ValueClob", "", "Org.H2.Value.Value/IValueClobInvoker")]
		public partial interface IValueClob : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		}
	}
}
