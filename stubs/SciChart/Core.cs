// Stand-in for the Java charting library's core classes (the library is not here): the interfaces that
// SciChart.Core's invokers implement and the parameter types that the binding projects name. Members that the callers use only.
using System;
using Android.Runtime;

namespace SciChart.Core
{
	[Register ("com/scichart/core/IServiceContainer")]
	public interface IServiceContainer : IJavaObject {}
}

namespace SciChart.Core.Common
{
	[Register ("com/scichart/core/common/Action1")]
	public interface IAction1 : IJavaObject {}

	[Register ("com/scichart/core/common/Size", DoNotGenerateAcw = true)]
	public class Size : Java.Lang.Object
	{
		protected Size (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace SciChart.Core.Model
{
	[Register ("com/scichart/core/model/IValues")]
	public interface IValues : IJavaObject {}

	[Register ("com/scichart/core/model/FloatValues", DoNotGenerateAcw = true)]
	public class FloatValues : Java.Lang.Object
	{
		/// <summary>
		/// Only the constructor that wraps an existing Java handle is declared, so C# code cannot
		/// make a FloatValues in this stub; the bound library's class also has public constructors
		/// that create new values.
		/// </summary>
		protected FloatValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace SciChart.Core.Observable
{
	[Register ("com/scichart/core/observable/ObservableCollection", DoNotGenerateAcw = true)]
	public class ObservableCollection : Java.Lang.Object
	{
		protected ObservableCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/scichart/core/observable/CollectionChangedEventArgs", DoNotGenerateAcw = true)]
	public class CollectionChangedEventArgs : Java.Lang.Object
	{
		protected CollectionChangedEventArgs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace SciChart.Core.Utility.Messaging
{
	[Register ("com/scichart/core/utility/messaging/IMessage")]
	public interface IMessage : IJavaObject
	{
		Java.Lang.Object Sender { get; }
	}

	[Register ("com/scichart/core/utility/messaging/IMessageSubscription")]
	public interface IMessageSubscription : IJavaObject
	{
		MessageSubscriptionToken SubscriptionToken { get; }
		void Deliver (IMessage message);
	}

	[Register ("com/scichart/core/utility/messaging/IEventAggregator")]
	public interface IEventAggregator : IJavaObject
	{
		void Publish (Java.Lang.Object message);
		MessageSubscriptionToken Subscribe (Java.Lang.Class messageType, SciChart.Core.Common.IAction1 deliveryAction);
		MessageSubscriptionToken Subscribe (Java.Lang.Class messageType, SciChart.Core.Common.IAction1 deliveryAction, bool useStrongReferences);
		void Unsubscribe (MessageSubscriptionToken subscriptionToken);
	}

	[Register ("com/scichart/core/utility/messaging/MessageSubscriptionToken", DoNotGenerateAcw = true)]
	public class MessageSubscriptionToken : Java.Lang.Object
	{
		protected MessageSubscriptionToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
