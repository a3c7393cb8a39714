/*
 * Concrete wrapper the binding runtime can create around an existing Java object of the abstract
 * message base class. It reports itself as the threshold type.
 */
using System;

namespace SciChart.Core.Utility.Messaging
{
	[global::Android.Runtime.Register ("com/scichart/core/utility/messaging/MessageBase", DoNotGenerateAcw=true)]
	internal class MessageBaseInvoker : global::SciChart.Core.Utility.Messaging.MessageBase {
		public MessageBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MessageBaseInvoker); }
		}

	}
}
