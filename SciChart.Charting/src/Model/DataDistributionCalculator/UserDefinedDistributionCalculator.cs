/*
 * Wraps a Java calculator object so .NET code can create it, call its data-change callbacks and
 * set two boolean flags, with every call crossing into the Java runtime through JNI. Calls go both
 * ways: the managed On* overrides pack their arguments into a stack JValue array and invoke the
 * Java method, while the static n_* callbacks turn Java references back into managed wrappers and
 * call the virtual managed method. Those callbacks are reached through handler delegates named in
 * the Register attributes. Class and method IDs are looked up on first use and cached in static
 * fields shared by all instances. The array overloads copy elements across the boundary before and
 * after each call, so each side sees element changes made by the other.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Core.Model;
using SciChart.Data.Model;

namespace SciChart.Charting.Model.DataDistributionCalculator
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.model.datadistributioncalculator']/class[@name='UserDefinedDistributionCalculator']"
    [global::Android.Runtime.Register("com/scichart/charting/model/datadistributioncalculator/UserDefinedDistributionCalculator", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TX extends java.lang.Comparable<TX>"})]
    public class UserDefinedDistributionCalculator : global::SciChart.Charting.Model.DataDistributionCalculator.BaseDataDistributionCalculator {
		// Cached Java class reference. It stays zero until class_ref first resolves it; after
		// that, every instance and every method-ID lookup below reuses it.
		internal new static IntPtr java_class_handle;
		// Read by each GetMethodID call and by the exact-type constructor path. The class is
		// located by its JNI name, with slashes in place of dots, only on first access.
		internal new static IntPtr class_ref {
			get {
				// FindClass takes the field by ref, fills it while it is still zero, and returns
				// the stored handle on later calls.
				return JNIEnv.FindClass ("com/scichart/charting/model/datadistributioncalculator/UserDefinedDistributionCalculator", ref java_class_handle);
			}
		}

		// The On* methods compare ThresholdType with the runtime type to pick virtual or
		// non-virtual dispatch. For a subclass instance, this class reference names whose Java
		// implementation to run directly.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// When GetType() equals this type, the object is exactly this class, and a plain virtual
		// Java call reaches the Java implementation. For a managed subclass the Java call must be
		// non-virtual; otherwise Java would dispatch back into the subclass's managed override,
		// which may have called base, and recurse without end.
		protected override global::System.Type ThresholdType {
			get { return typeof (UserDefinedDistributionCalculator); }
		}

		// Used when the runtime wraps a Java object that already exists. The transfer value says
		// whether this wrapper takes over the given JNI reference or leaves it with the caller.
		protected UserDefinedDistributionCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Constructor method ID, looked up once for "<init>" with signature "()V", which means no
		// arguments and a void return.
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.model.datadistributioncalculator']/class[@name='UserDefinedDistributionCalculator']/constructor[@name='UserDefinedDistributionCalculator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UserDefinedDistributionCalculator () : base ((global::System.IntPtr) 0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, for example when Java
			// created the object and the runtime is building its managed wrapper. Continuing would
			// create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own peer class rather than of the
			// base Java class. The managed type itself is passed, and the runtime resolves the
			// matching Java class and no-argument constructor.
			if (GetType () != typeof (UserDefinedDistributionCalculator)) {
				// With TransferLocalRef, SetHandle turns the local reference returned by
				// StartCreateInstance into the wrapper's own handle and releases the local one.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into start and finish, so the handle is registered with this
				// managed object before the Java constructor body runs. A Java constructor that
				// calls overridden methods then finds this wrapper instead of creating another.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is resolved once and reused by every later
			// construction of this class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates the Java object against the cached class and constructor ID, with the same
			// local-reference handover as the subclass path.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object, completing the two-step creation.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Cached marshalling delegate. It is built once and stays referenced for as long as Java
		// holds the native entry point bound to it.
		static Delegate cb_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z;
#pragma warning disable 0169
		// Found by name through the third argument of the Register attribute on OnAppendValue. It
		// returns the delegate the runtime binds to the Java method when a managed type overrides
		// that call.
		static Delegate GetOnAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_ZHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback with the runtime's
			// handling for calls arriving from Java. The cast fixes the parameter list:
			// environment, this, list, value and flag.
			if (cb_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z == null)
				cb_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z);
			return cb_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z;
		}

		// Entry point when Java calls onAppendValue on an object whose managed type overrides it.
		// The first two parameters are the JNI environment and the Java this reference; the rest
		// mirror the Java signature.
		static void n_OnAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, IntPtr native_newValue, bool acceptUnsortedData)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame, so
			// the wrappers must not release them.
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			// newValue is known only as a Comparable; which wrapper GetObject returns depends on
			// the actual Java object.
			global::Java.Lang.IComparable newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_newValue, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a subclass override runs. If the override calls base,
			// OnAppendValue sees a subclass type and takes the non-virtual path, which avoids
			// looping back here.
			__this.OnAppendValue (values, newValue, acceptUnsortedData);
		}
#pragma warning restore 0169

		// Method ID for onAppendValue on the base Java class, resolved lazily and shared by all
		// instances.
		static IntPtr id_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z;
		// The signature "(Lcom/scichart/data/model/ISciList;Ljava/lang/Comparable;Z)V" reads as
		// ISciList, Comparable, boolean, returning void. It must match the Java method exactly, or
		// the lookup fails.
		[Register ("onAppendValue", "(Lcom/scichart/data/model/ISciList;Ljava/lang/Comparable;Z)V", "GetOnAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_ZHandler")]
		public override unsafe void OnAppendValue (global::SciChart.Data.Model.ISciList values, global::Java.Lang.IComparable newValue, bool acceptUnsortedData)
		{
			// Resolved against class_ref on the first call; later calls skip the lookup.
			if (id_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z == IntPtr.Zero)
				id_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z = JNIEnv.GetMethodID (class_ref, "onAppendValue", "(Lcom/scichart/data/model/ISciList;Ljava/lang/Comparable;Z)V");
			// Three stack slots, indices 0 to 2, filled in signature order. Each JValue
			// constructor overload sets the reference or boolean member matching its argument.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (values);
			__args [1] = new JValue (newValue);
			__args [2] = new JValue (acceptUnsortedData);
			// For the exact type this is an ordinary virtual call. Otherwise the ThresholdClass
			// implementation is invoked directly, and its method ID is looked up again on every
			// such call rather than cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAppendValue_Lcom_scichart_data_model_ISciList_Ljava_lang_Comparable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAppendValue", "(Lcom/scichart/data/model/ISciList;Ljava/lang/Comparable;Z)V"), __args);
			// Keeps both wrappers reachable until the JNI call returns, so their Java references
			// cannot be released by finalization while Java still uses the arguments.
			GC.KeepAlive (values);
			GC.KeepAlive (newValue);
		}

		// Handler cache for the IValues overload. Each overload needs its own delegate because the
		// JNI signatures differ.
		static Delegate cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z;
#pragma warning disable 0169
		// Named by the Register attribute on the IValues overload of OnAppendValues, and lazily
		// built in the same way as the single-value handler.
		static Delegate GetOnAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_ZHandler ()
		{
			if (cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z == null)
				cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z);
			return cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z;
		}

		// countBeforeAppending arrives as a plain JNI int and needs no wrapping; only the list and
		// the IValues reference become managed objects.
		static void n_OnAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int countBeforeAppending, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues newValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_newValues, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a managed override of this overload receives the call.
			__this.OnAppendValues (values, countBeforeAppending, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z;
		// The signature decodes to ISciList, int, IValues, boolean, returning void. The single "I"
		// between the two references is countBeforeAppending.
		[Register ("onAppendValues", "(Lcom/scichart/data/model/ISciList;ILcom/scichart/core/model/IValues;Z)V", "GetOnAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_ZHandler")]
		public override unsafe void OnAppendValues (global::SciChart.Data.Model.ISciList values, int countBeforeAppending, global::SciChart.Core.Model.IValues newValues, bool acceptUnsortedData)
		{
			if (id_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z == IntPtr.Zero)
				id_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z = JNIEnv.GetMethodID (class_ref, "onAppendValues", "(Lcom/scichart/data/model/ISciList;ILcom/scichart/core/model/IValues;Z)V");
			// Four slots, 0 to 3. The count goes into slot 1 as a JNI int, between the two
			// references, as the signature requires.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (values);
			__args [1] = new JValue (countBeforeAppending);
			__args [2] = new JValue (newValues);
			__args [3] = new JValue (acceptUnsortedData);
			// Same exact-type versus subclass choice as in OnAppendValue, to avoid recursion
			// through a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAppendValues_Lcom_scichart_data_model_ISciList_ILcom_scichart_core_model_IValues_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAppendValues", "(Lcom/scichart/data/model/ISciList;ILcom/scichart/core/model/IValues;Z)V"), __args);
			// Both reference arguments must outlive the JNI call; the int needs no such
			// protection.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}

		// Handler cache for the Iterable overload. It shares the managed name OnAppendValues but
		// binds to a separate Java signature.
		static Delegate cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z;
#pragma warning disable 0169
		static Delegate GetOnAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_ZHandler ()
		{
			if (cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z == null)
				cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z);
			return cb_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z;
		}

		// The Java Iterable is wrapped as IIterable without taking ownership of the reference.
		static void n_OnAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int countBeforeAppending, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable newValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_newValues, JniHandleOwnership.DoNotTransfer);
			__this.OnAppendValues (values, countBeforeAppending, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z;
		// This signature differs from the IValues overload only in its third parameter,
		// "Ljava/lang/Iterable;", which is how the method lookup tells the two apart.
		[Register ("onAppendValues", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Iterable;Z)V", "GetOnAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_ZHandler")]
		public override unsafe void OnAppendValues (global::SciChart.Data.Model.ISciList values, int countBeforeAppending, global::Java.Lang.IIterable newValues, bool acceptUnsortedData)
		{
			if (id_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z == IntPtr.Zero)
				id_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z = JNIEnv.GetMethodID (class_ref, "onAppendValues", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Iterable;Z)V");
			// Four slots, list, count, iterable and flag, in signature order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (values);
			__args [1] = new JValue (countBeforeAppending);
			__args [2] = new JValue (newValues);
			__args [3] = new JValue (acceptUnsortedData);
			// Virtual call for the exact type, non-virtual call into ThresholdClass for
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onAppendValues_Lcom_scichart_data_model_ISciList_ILjava_lang_Iterable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAppendValues", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Iterable;Z)V"), __args);
			// Holds the list and iterable wrappers alive across the call.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}

		// Handler cache for the array overload of onAppendValues.
		static Delegate cb_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z;
#pragma warning disable 0169
		static Delegate GetOnAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_ZHandler ()
		{
			if (cb_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z == null)
				cb_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z);
			return cb_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z;
		}

		// native_newValues is a reference to the Java array itself, not a copy of it.
		static void n_OnAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int countBeforeAppending, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed array. For example, a
			// two-element Java array becomes an IComparable[2] whose wrappers point at the same
			// two Java objects.
			global::Java.Lang.IComparable[] newValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_newValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			__this.OnAppendValues (values, countBeforeAppending, newValues, acceptUnsortedData);
			// After the managed method returns, the elements it holds are written back into the
			// Java array so the Java caller sees any replacements. A null array has nothing to
			// copy back.
			if (newValues != null)
				JNIEnv.CopyArray (newValues, native_newValues);
		}
#pragma warning restore 0169

		static IntPtr id_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z;
		// "[Ljava/lang/Comparable;" is a Java array of Comparable. Its length travels with the
		// array; countBeforeAppending is a separate int.
		[Register ("onAppendValues", "(Lcom/scichart/data/model/ISciList;I[Ljava/lang/Comparable;Z)V", "GetOnAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_ZHandler")]
		public override unsafe void OnAppendValues (global::SciChart.Data.Model.ISciList values, int countBeforeAppending, global::Java.Lang.IComparable[] newValues, bool acceptUnsortedData)
		{
			if (id_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z == IntPtr.Zero)
				id_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z = JNIEnv.GetMethodID (class_ref, "onAppendValues", "(Lcom/scichart/data/model/ISciList;I[Ljava/lang/Comparable;Z)V");
			// NewArray allocates a Java array and copies each managed element into it. The result
			// is a local reference owned by this method.
			IntPtr native_newValues = JNIEnv.NewArray (newValues);
			// The finally block runs the copy-back and the reference release even when the Java
			// call throws.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (values);
				__args [1] = new JValue (countBeforeAppending);
				// The slot takes the native array reference, not the managed array.
				__args [2] = new JValue (native_newValues);
				__args [3] = new JValue (acceptUnsortedData);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onAppendValues_Lcom_scichart_data_model_ISciList_IarrayLjava_lang_Comparable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAppendValues", "(Lcom/scichart/data/model/ISciList;I[Ljava/lang/Comparable;Z)V"), __args);
			} finally {
				// Only a non-null managed array needs its Java counterpart copied back and
				// released.
				if (newValues != null) {
					// Copies elements the Java method may have replaced back into the caller's
					// array. This must happen before DeleteLocalRef, because after the delete the
					// reference can no longer be read.
					JNIEnv.CopyArray (native_newValues, newValues);
					// Frees the local reference so repeated calls do not accumulate entries in the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_newValues);
				}
				// Kept alive until after the copy-back, since the finally block still reads both
				// arguments.
				GC.KeepAlive (values);
				GC.KeepAlive (newValues);
			}
		}

		// Handler cache for onInsertValue.
		static Delegate cb_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z;
#pragma warning disable 0169
		// Found by name from the Register attribute on OnInsertValue.
		static Delegate GetOnInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_ZHandler ()
		{
			if (cb_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z == null)
				cb_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z);
			return cb_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z;
		}

		// indexWhereInserted passes through unchanged as an int; the list and value are wrapped
		// without taking ownership.
		static void n_OnInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereInserted, IntPtr native_newValue, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_newValue, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the managed method, so a subclass override runs.
			__this.OnInsertValue (values, indexWhereInserted, newValue, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z;
		// The signature decodes to ISciList, int, Comparable, boolean, returning void.
		[Register ("onInsertValue", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Comparable;Z)V", "GetOnInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_ZHandler")]
		public override unsafe void OnInsertValue (global::SciChart.Data.Model.ISciList values, int indexWhereInserted, global::Java.Lang.IComparable newValue, bool acceptUnsortedData)
		{
			if (id_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z == IntPtr.Zero)
				id_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z = JNIEnv.GetMethodID (class_ref, "onInsertValue", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Comparable;Z)V");
			// Four slots. The index goes in slot 1 and the value in slot 2, mirroring the
			// signature; swapping them would pass an int where Java expects a reference.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (values);
			__args [1] = new JValue (indexWhereInserted);
			__args [2] = new JValue (newValue);
			__args [3] = new JValue (acceptUnsortedData);
			// Same dispatch rule as the other On* methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInsertValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInsertValue", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Comparable;Z)V"), __args);
			// Keeps the list and value wrappers alive through the JNI call.
			GC.KeepAlive (values);
			GC.KeepAlive (newValue);
		}

		// Handler cache for the IValues overload of onInsertValues.
		static Delegate cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z;
#pragma warning disable 0169
		static Delegate GetOnInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_ZHandler ()
		{
			if (cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z == null)
				cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z);
			return cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z;
		}

		// Two ints, indexWhereInserted and insertedCount, arrive ahead of the IValues reference
		// and pass through unchanged.
		static void n_OnInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereInserted, int insertedCount, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues newValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_newValues, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to the managed overload.
			__this.OnInsertValues (values, indexWhereInserted, insertedCount, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z;
		// The "II" in the signature is the two int parameters, index then count, before the
		// IValues reference.
		[Register ("onInsertValues", "(Lcom/scichart/data/model/ISciList;IILcom/scichart/core/model/IValues;Z)V", "GetOnInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_ZHandler")]
		public override unsafe void OnInsertValues (global::SciChart.Data.Model.ISciList values, int indexWhereInserted, int insertedCount, global::SciChart.Core.Model.IValues newValues, bool acceptUnsortedData)
		{
			if (id_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z == IntPtr.Zero)
				id_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z = JNIEnv.GetMethodID (class_ref, "onInsertValues", "(Lcom/scichart/data/model/ISciList;IILcom/scichart/core/model/IValues;Z)V");
			// Five slots, 0 to 4: list, index, count, values, flag.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (values);
			__args [1] = new JValue (indexWhereInserted);
			__args [2] = new JValue (insertedCount);
			__args [3] = new JValue (newValues);
			__args [4] = new JValue (acceptUnsortedData);
			// Virtual call for the exact type; subclasses call the Java implementation directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInsertValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInsertValues", "(Lcom/scichart/data/model/ISciList;IILcom/scichart/core/model/IValues;Z)V"), __args);
			// Protects the two reference arguments until Java returns.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}

		// Handler cache for the Iterable overload of onInsertValues.
		static Delegate cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z;
#pragma warning disable 0169
		static Delegate GetOnInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_ZHandler ()
		{
			if (cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z == null)
				cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z);
			return cb_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z;
		}

		// Same layout as the IValues callback, except the last reference is wrapped as IIterable.
		static void n_OnInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereInserted, int insertedCount, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable newValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_newValues, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch to the Iterable overload.
			__this.OnInsertValues (values, indexWhereInserted, insertedCount, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z;
		// The signature differs from the IValues overload only by "Ljava/lang/Iterable;" in the
		// fourth position.
		[Register ("onInsertValues", "(Lcom/scichart/data/model/ISciList;IILjava/lang/Iterable;Z)V", "GetOnInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_ZHandler")]
		public override unsafe void OnInsertValues (global::SciChart.Data.Model.ISciList values, int indexWhereInserted, int insertedCount, global::Java.Lang.IIterable newValues, bool acceptUnsortedData)
		{
			if (id_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z == IntPtr.Zero)
				id_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z = JNIEnv.GetMethodID (class_ref, "onInsertValues", "(Lcom/scichart/data/model/ISciList;IILjava/lang/Iterable;Z)V");
			// Five slots in signature order; the iterable goes in slot 3.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (values);
			__args [1] = new JValue (indexWhereInserted);
			__args [2] = new JValue (insertedCount);
			__args [3] = new JValue (newValues);
			__args [4] = new JValue (acceptUnsortedData);
			// Dispatch chosen by comparing GetType with ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onInsertValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInsertValues", "(Lcom/scichart/data/model/ISciList;IILjava/lang/Iterable;Z)V"), __args);
			// Wrappers kept alive for the duration of the call.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}

		// Handler cache for the array overload of onInsertValues.
		static Delegate cb_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z;
#pragma warning disable 0169
		static Delegate GetOnInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_ZHandler ()
		{
			if (cb_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z == null)
				cb_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z);
			return cb_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z;
		}

		static void n_OnInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereInserted, int insertedCount, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed IComparable array before the override sees
			// it. insertedCount arrives separately and is not compared with the array length here.
			global::Java.Lang.IComparable[] newValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_newValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			__this.OnInsertValues (values, indexWhereInserted, insertedCount, newValues, acceptUnsortedData);
			// Writes the managed elements back into the Java array after the call; skipped when
			// Java passed null.
			if (newValues != null)
				JNIEnv.CopyArray (newValues, native_newValues);
		}
#pragma warning restore 0169

		static IntPtr id_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z;
		// Signature: ISciList, int, int, Comparable array, boolean, returning void.
		[Register ("onInsertValues", "(Lcom/scichart/data/model/ISciList;II[Ljava/lang/Comparable;Z)V", "GetOnInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_ZHandler")]
		public override unsafe void OnInsertValues (global::SciChart.Data.Model.ISciList values, int indexWhereInserted, int insertedCount, global::Java.Lang.IComparable[] newValues, bool acceptUnsortedData)
		{
			if (id_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z == IntPtr.Zero)
				id_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z = JNIEnv.GetMethodID (class_ref, "onInsertValues", "(Lcom/scichart/data/model/ISciList;II[Ljava/lang/Comparable;Z)V");
			// Creates a Java array copy of newValues as a local reference owned by this method.
			IntPtr native_newValues = JNIEnv.NewArray (newValues);
			// The try/finally pairs the NewArray above with the copy-back and release below on
			// every exit path.
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (values);
				__args [1] = new JValue (indexWhereInserted);
				__args [2] = new JValue (insertedCount);
				// Slot 3 carries the Java array reference created above.
				__args [3] = new JValue (native_newValues);
				__args [4] = new JValue (acceptUnsortedData);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onInsertValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInsertValues", "(Lcom/scichart/data/model/ISciList;II[Ljava/lang/Comparable;Z)V"), __args);
			} finally {
				// Nothing was allocated to copy back or release when the managed array is null.
				if (newValues != null) {
					// Copy-back must precede DeleteLocalRef; the reverse order would read a
					// released reference.
					JNIEnv.CopyArray (native_newValues, newValues);
					JNIEnv.DeleteLocalRef (native_newValues);
				}
				// Both arguments are still used in this block, so they are kept alive to its end.
				GC.KeepAlive (values);
				GC.KeepAlive (newValues);
			}
		}

		// Handler cache for onUpdateValue.
		static Delegate cb_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z;
#pragma warning disable 0169
		static Delegate GetOnUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_ZHandler ()
		{
			if (cb_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z == null)
				cb_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr, bool>) n_OnUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z);
			return cb_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z;
		}

		// indexWhereUpdate passes through as an int; the list and new value are wrapped without
		// ownership.
		static void n_OnUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, IntPtr native_newValue, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable newValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_newValue, JniHandleOwnership.DoNotTransfer);
			// Virtual call into the managed method.
			__this.OnUpdateValue (values, indexWhereUpdate, newValue, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z;
		// The signature decodes to ISciList, int, Comparable, boolean, returning void, the same
		// shape as onInsertValue.
		[Register ("onUpdateValue", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Comparable;Z)V", "GetOnUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_ZHandler")]
		public override unsafe void OnUpdateValue (global::SciChart.Data.Model.ISciList values, int indexWhereUpdate, global::Java.Lang.IComparable newValue, bool acceptUnsortedData)
		{
			if (id_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z == IntPtr.Zero)
				id_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z = JNIEnv.GetMethodID (class_ref, "onUpdateValue", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Comparable;Z)V");
			// Four slots in signature order: list, index, value, flag.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (values);
			__args [1] = new JValue (indexWhereUpdate);
			__args [2] = new JValue (newValue);
			__args [3] = new JValue (acceptUnsortedData);
			// Exact type calls virtually; subclasses call the ThresholdClass implementation
			// directly.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUpdateValue_Lcom_scichart_data_model_ISciList_ILjava_lang_Comparable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateValue", "(Lcom/scichart/data/model/ISciList;ILjava/lang/Comparable;Z)V"), __args);
			// Keeps the reference arguments alive until the JNI call ends.
			GC.KeepAlive (values);
			GC.KeepAlive (newValue);
		}

		// Handler cache for the IValues overload of onUpdateValues.
		static Delegate cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z;
#pragma warning disable 0169
		static Delegate GetOnUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_ZHandler ()
		{
			if (cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z == null)
				cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z);
			return cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z;
		}

		// indexWhereUpdate and updatedCount arrive as plain ints before the IValues reference.
		static void n_OnUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, int updatedCount, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues newValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_newValues, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateValues (values, indexWhereUpdate, updatedCount, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z;
		// "II" is index then count, ahead of the IValues reference.
		[Register ("onUpdateValues", "(Lcom/scichart/data/model/ISciList;IILcom/scichart/core/model/IValues;Z)V", "GetOnUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_ZHandler")]
		public override unsafe void OnUpdateValues (global::SciChart.Data.Model.ISciList values, int indexWhereUpdate, int updatedCount, global::SciChart.Core.Model.IValues newValues, bool acceptUnsortedData)
		{
			if (id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z == IntPtr.Zero)
				id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z = JNIEnv.GetMethodID (class_ref, "onUpdateValues", "(Lcom/scichart/data/model/ISciList;IILcom/scichart/core/model/IValues;Z)V");
			// Five slots: list, index, count, values, flag.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (values);
			__args [1] = new JValue (indexWhereUpdate);
			__args [2] = new JValue (updatedCount);
			__args [3] = new JValue (newValues);
			__args [4] = new JValue (acceptUnsortedData);
			// Same threshold check as the other overrides.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILcom_scichart_core_model_IValues_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateValues", "(Lcom/scichart/data/model/ISciList;IILcom/scichart/core/model/IValues;Z)V"), __args);
			// Wrappers protected from finalization during the call.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}

		// Handler cache for the Iterable overload of onUpdateValues.
		static Delegate cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z;
#pragma warning disable 0169
		static Delegate GetOnUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_ZHandler ()
		{
			if (cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z == null)
				cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z);
			return cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z;
		}

		// The Iterable reference is wrapped as IIterable without taking ownership.
		static void n_OnUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, int updatedCount, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable newValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_newValues, JniHandleOwnership.DoNotTransfer);
			__this.OnUpdateValues (values, indexWhereUpdate, updatedCount, newValues, acceptUnsortedData);
		}
#pragma warning restore 0169

		static IntPtr id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z;
		// Distinguished from the IValues overload only by "Ljava/lang/Iterable;".
		[Register ("onUpdateValues", "(Lcom/scichart/data/model/ISciList;IILjava/lang/Iterable;Z)V", "GetOnUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_ZHandler")]
		public override unsafe void OnUpdateValues (global::SciChart.Data.Model.ISciList values, int indexWhereUpdate, int updatedCount, global::Java.Lang.IIterable newValues, bool acceptUnsortedData)
		{
			if (id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z == IntPtr.Zero)
				id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z = JNIEnv.GetMethodID (class_ref, "onUpdateValues", "(Lcom/scichart/data/model/ISciList;IILjava/lang/Iterable;Z)V");
			// Five slots in signature order.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (values);
			__args [1] = new JValue (indexWhereUpdate);
			__args [2] = new JValue (updatedCount);
			__args [3] = new JValue (newValues);
			__args [4] = new JValue (acceptUnsortedData);
			// Dispatch rule shared with every override in this class.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onUpdateValues_Lcom_scichart_data_model_ISciList_IILjava_lang_Iterable_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateValues", "(Lcom/scichart/data/model/ISciList;IILjava/lang/Iterable;Z)V"), __args);
			// Holds both wrappers alive across the call.
			GC.KeepAlive (values);
			GC.KeepAlive (newValues);
		}

		// Handler cache for the array overload of onUpdateValues.
		static Delegate cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z;
#pragma warning disable 0169
		static Delegate GetOnUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_ZHandler ()
		{
			if (cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z == null)
				cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z);
			return cb_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z;
		}

		static void n_OnUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_values, int indexWhereUpdate, int updatedCount, IntPtr native_newValues, bool acceptUnsortedData)
		{
			global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataDistributionCalculator.UserDefinedDistributionCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList values = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_values, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a managed array; updatedCount is a separate int, not
			// derived from the array length.
			global::Java.Lang.IComparable[] newValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_newValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			__this.OnUpdateValues (values, indexWhereUpdate, updatedCount, newValues, acceptUnsortedData);
			// Writes the managed elements back so the Java caller sees any the override replaced.
			if (newValues != null)
				JNIEnv.CopyArray (newValues, native_newValues);
		}
#pragma warning restore 0169

		static IntPtr id_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z;
		// Signature: ISciList, int, int, Comparable array, boolean, returning void.
		[Register ("onUpdateValues", "(Lcom/scichart/data/model/ISciList;II[Ljava/lang/Comparable;Z)V", "GetOnUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_ZHandler")]
		public override unsafe void OnUpdateValues (global::SciChart.Data.Model.ISciList values, int indexWhereUpdate, int updatedCount, global::Java.Lang.IComparable[] newValues, bool acceptUnsortedData)
		{
			if (id_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z == IntPtr.Zero)
				id_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z = JNIEnv.GetMethodID (class_ref, "onUpdateValues", "(Lcom/scichart/data/model/ISciList;II[Ljava/lang/Comparable;Z)V");
			// Java array copy of newValues, held as a local reference until the finally block.
			IntPtr native_newValues = JNIEnv.NewArray (newValues);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (values);
				__args [1] = new JValue (indexWhereUpdate);
				__args [2] = new JValue (updatedCount);
				__args [3] = new JValue (native_newValues);
				__args [4] = new JValue (acceptUnsortedData);
				// Virtual or non-virtual call chosen by the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onUpdateValues_Lcom_scichart_data_model_ISciList_IIarrayLjava_lang_Comparable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onUpdateValues", "(Lcom/scichart/data/model/ISciList;II[Ljava/lang/Comparable;Z)V"), __args);
			} finally {
				// Copy-back and release are needed only when an array was passed.
				if (newValues != null) {
					// Reads back elements Java may have changed before the reference is deleted on
					// the next line.
					JNIEnv.CopyArray (native_newValues, newValues);
					JNIEnv.DeleteLocalRef (native_newValues);
				}
				// Both arguments stay reachable until the copy-back is finished.
				GC.KeepAlive (values);
				GC.KeepAlive (newValues);
			}
		}

		// Method ID for setDataEvenlySpaced, resolved once and shared by all instances.
		static IntPtr id_setDataEvenlySpaced_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.datadistributioncalculator']/class[@name='UserDefinedDistributionCalculator']/method[@name='setDataEvenlySpaced' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDataEvenlySpaced", "(Z)V", "")]
		public unsafe void SetDataEvenlySpaced (bool value)
		{
			// Lazy lookup against class_ref on the first call.
			if (id_setDataEvenlySpaced_Z == IntPtr.Zero)
				id_setDataEvenlySpaced_Z = JNIEnv.GetMethodID (class_ref, "setDataEvenlySpaced", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// The call always dispatches virtually on the Java side, with no ThresholdType check.
			// The C# method is not virtual, and its Register attribute names no handler, so no
			// managed override is bound to Java.
			JNIEnv.CallVoidMethod  (Handle, id_setDataEvenlySpaced_Z, __args);
		}

		// Method ID for setDataSortedAscending, cached like the others.
		static IntPtr id_setDataSortedAscending_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.datadistributioncalculator']/class[@name='UserDefinedDistributionCalculator']/method[@name='setDataSortedAscending' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDataSortedAscending", "(Z)V", "")]
		public unsafe void SetDataSortedAscending (bool value)
		{
			// Resolved on the first call; the signature "(Z)V" is one boolean and a void return.
			if (id_setDataSortedAscending_Z == IntPtr.Zero)
				id_setDataSortedAscending_Z = JNIEnv.GetMethodID (class_ref, "setDataSortedAscending", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (value);
			// A direct virtual Java call with one boolean slot. As with SetDataEvenlySpaced, no
			// handler connects a managed override.
			JNIEnv.CallVoidMethod  (Handle, id_setDataSortedAscending_Z, __args);
		}

	}
}
