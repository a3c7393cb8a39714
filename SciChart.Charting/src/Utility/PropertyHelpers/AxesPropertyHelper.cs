/*
 * Binds the Java helper for an axis collection. It adds axis-typed attach and detach methods and
 * overrides of the collection-change callbacks on top of AttachableCollectionPropertyHelper. Each
 * bound method works two ways: a C# call looks up a Java method ID once and invokes it over JNI,
 * and a Java call on a managed subclass's peer enters through a static n_ method that wraps the
 * raw handles and dispatches to the C# virtual. Static new fields hide the base class's handle and
 * class_ref, so this type caches its own Java class and ThresholdClass points at it. The
 * constructor also passes whether the helper serves X axes.
 */
using System;
using System.Drawing;

using Android.Runtime;

using SciChart.Charting.Visuals.Axes;
using SciChart.Core;
using SciChart.Core.Framework;
using SciChart.Core.Observable;
using SciChart.Core.Utility;

using Point = Android.Graphics.Point;

namespace SciChart.Charting.Utility.PropertyHelpers
{
	[Register("com/scichart/charting/utility/propertyHelpers/AxesPropertyHelper", DoNotGenerateAcw = true)]
	public class AxesPropertyHelper : AttachableCollectionPropertyHelper
	{
		#region Java binding

		/// <summary>
		/// new hides the base field, so this class and AttachableCollectionPropertyHelper each
		/// cache their own Java class reference. Using the base class_ref here would resolve
		/// methods on the wrong class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// ID for the descriptor (IPropertyHolder;IZ)V. It differs from the base constructor's
		/// (IPropertyHolder;I)V by the trailing Java boolean.
		/// </summary>
		private static IntPtr id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_IZ;
		/// <summary>
		/// These use IAxis descriptors, so they name different Java methods from the IAttachable
		/// ones cached in the base class.
		/// </summary>
		private static Delegate cb_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_;
		private static IntPtr id_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_;
		private static Delegate cb_detach_Lcom_scichart_charting_visuals_axes_IAxis_;
		private static IntPtr id_detach_Lcom_scichart_charting_visuals_axes_IAxis_;
		/// <summary>
		/// The collection-change callback delegates are kept static so the marshalled callbacks
		/// stay reachable.
		/// </summary>
		private static Delegate cb_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		private static IntPtr id_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		private static Delegate cb_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_;
		private static IntPtr id_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_;

		internal static new IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/scichart/charting/utility/propertyHelpers/AxesPropertyHelper", ref java_class_handle);
			}
		}

		/// <summary>
		/// Points at this class. For a subclass, the non-virtual calls below therefore land in the
		/// Java AxesPropertyHelper implementation, not in the base helper's.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return typeof(AxesPropertyHelper);
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object without running a Java
		/// constructor.
		/// </summary>
		protected AxesPropertyHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;IZ)V", "")]
		public unsafe AxesPropertyHelper(IPropertyHolder propertyHolder, int eventId, bool isXAxisProperty) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer exists, so nothing more is created.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// The slots must match (IPropertyHolder;IZ)V. For example, new
			// AxesPropertyHelper(holder, 5, true) fills them as holder, the int 5 and a Java
			// boolean true, in that order.
			JValue* arguments = stackalloc JValue[3];
			arguments[0] = new JValue(propertyHolder);
			arguments[1] = new JValue(eventId);
			arguments[2] = new JValue(isXAxisProperty);

			// A managed subclass gets an instance of its own Java peer type so that Java can route
			// overridden calls back into C#.
			if (GetType() != typeof(AxesPropertyHelper))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;IZ)V", arguments), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;IZ)V", arguments);
				return;
			}

			if (id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_IZ == IntPtr.Zero)
			{
				id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_IZ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;IZ)V");
			}

			// TransferLocalRef hands the new local reference to the wrapper, which then manages
			// it.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_IZ, arguments), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_IZ, arguments);
			// Keeps propertyHolder reachable until the Java constructor has used its handle.
			GC.KeepAlive(propertyHolder);
		}

		#endregion

		#region Overrides of AttachableCollectionPropertyHelper

		/// <summary>
		/// The connector on AttachTo(IAxis) names this method, and the runtime uses it to bind Java
		/// attachTo(IAxis, …) on a subclass peer to the static callback.
		/// </summary>
		private static Delegate GetAttachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_Handler()
		{
			if (cb_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_ == null)
			{
				cb_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_AttachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_));
			}

			return cb_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_;
		}

		/// <summary>
		/// Java passes an IAxis, so the item is wrapped as IAxis and the call resolves to the IAxis
		/// overload rather than the base Object overload.
		/// </summary>
		private static void n_AttachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_services)
		{
			var helper = Java.Lang.Object.GetObject<AxesPropertyHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = Java.Lang.Object.GetObject<IAxis>(native_item, JniHandleOwnership.DoNotTransfer);
			var services = Java.Lang.Object.GetObject<IServiceContainer>(native_services, JniHandleOwnership.DoNotTransfer);
			helper.AttachTo(item, services);
		}

		/// <summary>
		/// This is a new virtual overload bound to the IAxis signature, not an override of the base
		/// AttachTo(Java.Lang.Object). A subclass that wants axis attaches arriving through this
		/// signature must override this one.
		/// </summary>
		[Register("attachTo", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_Handler")]
		protected virtual unsafe void AttachTo(IAxis item, IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
			{
				id_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID(class_ref, "attachTo", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/core/IServiceContainer;)V");
			}

			// Unlike the base version, the JValue is built from the wrapper itself, so no local
			// handle is created or deleted here.
			JValue* arguments = stackalloc JValue[2];
			arguments[0] = new JValue(item);
			arguments[1] = new JValue(services);

			// Same threshold rule: a virtual call for the exact type, and a non-virtual call for
			// subclasses so the call does not bounce back into the C# override.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_attachTo_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_core_IServiceContainer_, arguments);
				return;
			}

			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "attachTo", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/core/IServiceContainer;)V"), arguments);
			// Keeps the arguments reachable until the non-virtual Java call has returned.
			GC.KeepAlive(item);
			GC.KeepAlive(services);
		}

		/// <summary>
		/// The connector on Detach(IAxis) names this method, which binds Java detach(IAxis) on a
		/// subclass peer to the static callback.
		/// </summary>
		private static Delegate GetDetach_Lcom_scichart_charting_visuals_axes_IAxis_Handler()
		{
			if (cb_detach_Lcom_scichart_charting_visuals_axes_IAxis_ == null)
			{
				cb_detach_Lcom_scichart_charting_visuals_axes_IAxis_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Detach_Lcom_scichart_charting_visuals_axes_IAxis_));
			}

			return cb_detach_Lcom_scichart_charting_visuals_axes_IAxis_;
		}

		/// <summary>
		/// Wraps the Java axis without taking ownership and calls the IAxis overload virtually.
		/// </summary>
		private static void n_Detach_Lcom_scichart_charting_visuals_axes_IAxis_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var helper = Java.Lang.Object.GetObject<AxesPropertyHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = Java.Lang.Object.GetObject<IAxis>(native_item, JniHandleOwnership.DoNotTransfer);
			helper.Detach(item);
		}

		/// <summary>
		/// Like AttachTo(IAxis), this is a new overload keyed to the IAxis descriptor and is
		/// separate from the base Detach(Java.Lang.Object).
		/// </summary>
		[Register("detach", "(Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetDetach_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected virtual unsafe void Detach(IAxis item)
		{
			if (id_detach_Lcom_scichart_charting_visuals_axes_IAxis_ == IntPtr.Zero)
			{
				id_detach_Lcom_scichart_charting_visuals_axes_IAxis_ = JNIEnv.GetMethodID(class_ref, "detach", "(Lcom/scichart/charting/visuals/axes/IAxis;)V");
			}

			JValue* arguments = stackalloc JValue[1];
			arguments[0] = new JValue(item);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_detach_Lcom_scichart_charting_visuals_axes_IAxis_, arguments);
				return;
			}

			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "detach", "(Lcom/scichart/charting/visuals/axes/IAxis;)V"), arguments);
			GC.KeepAlive(item);
		}

		/// <summary>
		/// The connector on OnCollectionChanged names this method; it creates the delegate once and
		/// reuses it afterwards.
		/// </summary>
		private static Delegate GetOnCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler()
		{
			if (cb_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == null)
			{
				cb_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_));
			}

			return cb_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_;
		}

		/// <summary>
		/// Wraps both the collection and the change arguments without taking ownership, then
		/// dispatches virtually so a C# override sees the event.
		/// </summary>
		private static void n_OnCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_(IntPtr jnienv, IntPtr native__this, IntPtr native_collection, IntPtr native_args)
		{
			var helper = Java.Lang.Object.GetObject<AxesPropertyHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var collection = Java.Lang.Object.GetObject<ObservableCollection>(native_collection, JniHandleOwnership.DoNotTransfer);
			var args = Java.Lang.Object.GetObject<CollectionChangedEventArgs>(native_args, JniHandleOwnership.DoNotTransfer);
			helper.OnCollectionChanged(collection, args);
		}

		/// <summary>
		/// Overrides the base callback with one bound to the Java AxesPropertyHelper method, so
		/// ThresholdClass here selects the axis helper's implementation.
		/// </summary>
		[Register("onCollectionChanged", "(Lcom/scichart/core/observable/ObservableCollection;Lcom/scichart/core/observable/CollectionChangedEventArgs;)V", "GetOnCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_Handler")]
		public override unsafe void OnCollectionChanged(ObservableCollection collection, CollectionChangedEventArgs args)
		{
			if (id_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_ == IntPtr.Zero)
			{
				id_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_ = JNIEnv.GetMethodID(class_ref, "onCollectionChanged", "(Lcom/scichart/core/observable/ObservableCollection;Lcom/scichart/core/observable/CollectionChangedEventArgs;)V");
			}

			// The order must match the descriptor: the collection first, then the change
			// arguments.
			JValue* arguments = stackalloc JValue[2];
			arguments[0] = new JValue(collection);
			arguments[1] = new JValue(args);

			// For a subclass, the non-virtual call runs the Java AxesPropertyHelper body instead
			// of re-entering the managed override.
			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onCollectionChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_CollectionChangedEventArgs_, arguments);
				return;
			}

			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCollectionChanged", "(Lcom/scichart/core/observable/ObservableCollection;Lcom/scichart/core/observable/CollectionChangedEventArgs;)V"), arguments);
			GC.KeepAlive(collection);
			GC.KeepAlive(args);
		}

		/// <summary>
		/// The connector on OnCollectionDrasticallyChanged names this method; it creates the
		/// delegate once and caches it statically.
		/// </summary>
		private static Delegate GetOnCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_Handler()
		{
			if (cb_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_ == null)
			{
				cb_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_OnCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_));
			}

			return cb_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_;
		}

		/// <summary>
		/// Receives the previous and the replacement collection as separate references and passes
		/// them on in that order, old first.
		/// </summary>
		private static void n_OnCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_(IntPtr jnienv, IntPtr native__this, IntPtr native_oldValue, IntPtr native_newValue)
		{
			var helper = Java.Lang.Object.GetObject<AxesPropertyHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var oldValue = Java.Lang.Object.GetObject<ObservableCollection>(native_oldValue, JniHandleOwnership.DoNotTransfer);
			var newValue = Java.Lang.Object.GetObject<ObservableCollection>(native_newValue, JniHandleOwnership.DoNotTransfer);
			helper.OnCollectionDrasticallyChanged(oldValue, newValue);
		}

		/// <summary>
		/// A public override, so callers in C# reach the Java axis helper's handling of a wholesale
		/// collection swap through this binding.
		/// </summary>
		[Register("onCollectionDrasticallyChanged", "(Lcom/scichart/core/observable/ObservableCollection;Lcom/scichart/core/observable/ObservableCollection;)V", "GetOnCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_Handler")]
		public override unsafe void OnCollectionDrasticallyChanged(ObservableCollection oldValue, ObservableCollection newValue)
		{
			if (id_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_ == IntPtr.Zero)
			{
				id_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_ = JNIEnv.GetMethodID(class_ref, "onCollectionDrasticallyChanged", "(Lcom/scichart/core/observable/ObservableCollection;Lcom/scichart/core/observable/ObservableCollection;)V");
			}

			// The descriptor takes two ObservableCollection arguments of the same type, so only
			// slot order tells old from new; swapping them would reverse the change.
			JValue* arguments = stackalloc JValue[2];
			arguments[0] = new JValue(oldValue);
			arguments[1] = new JValue(newValue);

			if (GetType() == ThresholdType)
			{
				JNIEnv.CallVoidMethod(Handle, id_onCollectionDrasticallyChanged_Lcom_scichart_core_observable_ObservableCollection_Lcom_scichart_core_observable_ObservableCollection_, arguments);
				return;
			}

			// The method ID is looked up on ThresholdClass at each subclass call, while the
			// exact-type path uses the cached ID.
			JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCollectionDrasticallyChanged", "(Lcom/scichart/core/observable/ObservableCollection;Lcom/scichart/core/observable/ObservableCollection;)V"), arguments);
			GC.KeepAlive(oldValue);
			GC.KeepAlive(newValue);
		}

		#endregion
	}
}
