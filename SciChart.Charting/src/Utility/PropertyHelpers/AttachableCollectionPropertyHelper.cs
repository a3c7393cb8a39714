/*
 * Wraps a Java collection property helper so C# code can forward the attach and detach of
 * collection items across JNI to the Java implementation. Calls flow two ways. C# callers of
 * AttachTo and Detach invoke the Java methods through method IDs that are looked up once. Java
 * calls on a managed subclass's peer arrive through the static n_ methods, which wrap the raw
 * handles and dispatch to the C# virtuals. All instances share the static class handle, method IDs
 * and delegates, and each is filled on first use. Because the Java type is generic over
 * IAttachable, items travel here as plain Java.Lang.Object.
 */
using System;

using Android.Runtime;
using Android.Util;
using Java.Interop;

using SciChart.Core;
using SciChart.Core.Framework;

namespace SciChart.Charting.Utility.PropertyHelpers
{
	/// <summary>
	/// The JNI name ties this wrapper to its Java class; DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for this type itself.
	/// </summary>
	[Register("com/scichart/charting/utility/propertyHelpers/AttachableCollectionPropertyHelper", DoNotGenerateAcw = true)]
	[JavaTypeParameters(new string[]{ "E extends com.scichart.core.framework.IAttachable" })]
	public class AttachableCollectionPropertyHelper : CollectionPropertyHelper
	{
		#region Java binding

		// Zero until class_ref is first read; JNIEnv.FindClass then stores the class reference
		// here and later reads reuse it.
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_I;
		// Each Get…Handler method creates its delegate once and keeps it in a static field, so the
		// marshalled callback stays reachable while Java may still call it.
		private static Delegate cb_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_;
		// Zero means the method has not been looked up yet; AttachTo and Detach resolve it on
		// first call.
		private static IntPtr id_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_;
		private static Delegate cb_detach_Lcom_scichart_core_framework_IAttachable_;
		private static IntPtr id_detach_Lcom_scichart_core_framework_IAttachable_;

		internal static IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/scichart/charting/utility/propertyHelpers/AttachableCollectionPropertyHelper", ref java_class_handle);
			}
		}

		// ThresholdClass and ThresholdType set where this binding stops. If the runtime type is
		// exactly ThresholdType, calls go virtual; otherwise they target ThresholdClass
		// non-virtually.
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
				return typeof(AttachableCollectionPropertyHelper);
			}
		}

		#endregion

		#region Constructor

		// The runtime uses this constructor to wrap an existing Java object; transfer says whether
		// the wrapper takes over the JNI reference.
		protected AttachableCollectionPropertyHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;I)V", "")]
		public unsafe AttachableCollectionPropertyHelper(IPropertyHolder propertyHolder, int propertyId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// The descriptor (IPropertyHolder;I)V means an IPropertyHolder and an int in and void
			// out; the two JValue slots must follow that order.
			JValue* arguments = stackalloc JValue[2];
			arguments[0] = new JValue(propertyHolder);
			arguments[1] = new JValue(propertyId);

			// A managed subclass needs its own Java peer type so that Java calls to overridden
			// methods reach C#. StartCreateInstance with GetType() builds an instance of that
			// peer.
			if (GetType() != typeof(AttachableCollectionPropertyHelper))
			{
				SetHandle(JNIEnv.StartCreateInstance(GetType(), "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;I)V", arguments), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;I)V", arguments);
				return;
			}

			if (id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_I == IntPtr.Zero)
			{
				id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/scichart/charting/utility/propertyHelpers/IPropertyHolder;I)V");
			}

			// With TransferLocalRef the wrapper takes the new local reference and manages it, so
			// no explicit delete follows.
			SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_I, arguments), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_scichart_charting_utility_propertyHelpers_IPropertyHolder_I, arguments);
			// Keeps propertyHolder reachable until the Java constructor has used the handle stored
			// in its JValue.
			GC.KeepAlive(propertyHolder);
		}

		#endregion

		#region Overrides of CollectionPropertyHelper

		// The Register connector on AttachTo names this method. The runtime calls it to bind Java
		// attachTo on a subclass peer to n_AttachTo.
		private static Delegate GetAttachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_Handler()
		{
			if (cb_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_ == null)
			{
				cb_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_AttachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_));
			}

			return cb_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_;
		}

		// Entry point from Java. It wraps the raw references without taking ownership and calls
		// AttachTo virtually, so a C# override runs.
		private static void n_AttachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_(IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_services)
		{
			var helper = Java.Lang.Object.GetObject<AttachableCollectionPropertyHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
			var services = Java.Lang.Object.GetObject<IServiceContainer>(native_services, JniHandleOwnership.DoNotTransfer);
			helper.AttachTo(item, services);
		}

		[Register("attachTo", "(Lcom/scichart/core/framework/IAttachable;Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_Handler")]
		protected override unsafe void AttachTo(Java.Lang.Object item, IServiceContainer services)
		{
			if (id_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_ == IntPtr.Zero)
			{
				id_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_ = JNIEnv.GetMethodID(class_ref, "attachTo", "(Lcom/scichart/core/framework/IAttachable;Lcom/scichart/core/IServiceContainer;)V");
			}

			// Because item is a plain Java.Lang.Object, a local JNI handle is made explicitly; the
			// finally block deletes it even if the Java call throws.
			IntPtr itemHandle = JNIEnv.ToLocalJniHandle(item);
			try
			{
				JValue* arguments = stackalloc JValue[2];
				arguments[0] = new JValue(itemHandle);
				arguments[1] = new JValue(services);

				// For the exact type a virtual call is used. For a subclass, a virtual call would
				// reach the subclass's Java peer and route back into the C# override, recursing,
				// so the ThresholdClass implementation is called non-virtually instead.
				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_attachTo_Lcom_scichart_core_framework_IAttachable_Lcom_scichart_core_IServiceContainer_, arguments);
					return;
				}

				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "attachTo", "(Lcom/scichart/core/framework/IAttachable;Lcom/scichart/core/IServiceContainer;)V"), arguments);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(itemHandle);
				GC.KeepAlive(item);
				GC.KeepAlive(services);
			}
		}

		private static Delegate GetDetach_Lcom_scichart_core_framework_IAttachable_Handler()
		{
			if (cb_detach_Lcom_scichart_core_framework_IAttachable_ == null)
			{
				cb_detach_Lcom_scichart_core_framework_IAttachable_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_Detach_Lcom_scichart_core_framework_IAttachable_));
			}

			return cb_detach_Lcom_scichart_core_framework_IAttachable_;
		}

		private static void n_Detach_Lcom_scichart_core_framework_IAttachable_(IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			var helper = Java.Lang.Object.GetObject<AttachableCollectionPropertyHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var item = Java.Lang.Object.GetObject<Java.Lang.Object>(native_item, JniHandleOwnership.DoNotTransfer);
			helper.Detach(item);
		}

		// Detach follows AttachTo with a single argument, the same local-handle cleanup and the
		// same threshold dispatch.
		[Register("detach", "(Lcom/scichart/core/framework/IAttachable;)V", "GetDetach_Lcom_scichart_core_framework_IAttachable_Handler")]
		protected override unsafe void Detach(Java.Lang.Object item)
		{
			if (id_detach_Lcom_scichart_core_framework_IAttachable_ == IntPtr.Zero)
			{
				id_detach_Lcom_scichart_core_framework_IAttachable_ = JNIEnv.GetMethodID(class_ref, "detach", "(Lcom/scichart/core/framework/IAttachable;)V");
			}

			IntPtr itemHandle = JNIEnv.ToLocalJniHandle(item);
			try
			{
				JValue* arguments = stackalloc JValue[1];
				arguments[0] = new JValue(itemHandle);

				if (GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_detach_Lcom_scichart_core_framework_IAttachable_, arguments);
					return;
				}

				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "detach", "(Lcom/scichart/core/framework/IAttachable;)V"), arguments);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(itemHandle);
				GC.KeepAlive(item);
			}
		}

		#endregion
	}
}
