/*
 * Concrete wrapper the binding runtime can create around an existing Java object of the abstract
 * logged-message class, since the abstract type itself cannot be constructed.
 */
using System;

namespace SciChart.Core.Utility.Messaging
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/LoggedMessageBase", DoNotGenerateAcw=true)]
	internal class LoggedMessageBaseInvoker : global::SciChart.Core.Utility.Messaging.LoggedMessageBase {
		public LoggedMessageBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LoggedMessageBaseInvoker); }
		}

	}
}
