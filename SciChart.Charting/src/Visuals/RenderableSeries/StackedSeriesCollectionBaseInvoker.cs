/*
 * Gives C# code a concrete wrapper for Java objects whose declared type is the abstract
 * stacked-series collection class, so its abstract members can be called from managed code. Each
 * override forwards to the Java method of the same name through JNI, running whatever
 * implementation the Java object actually has. The JNI method ID for each method is looked up on
 * first use and kept in a static field, so later calls skip the lookup. Arguments go in a small
 * stack-allocated JValue array, and returned objects are wrapped as managed IRange instances.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace SciChart.Charting.Visuals.RenderableSeries
{
	/// <summary>
	/// Binds this wrapper to the Java class name; DoNotGenerateAcw stops the build from emitting a
	/// Java callable wrapper, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register("com/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase", DoNotGenerateAcw = true)]
	internal class StackedSeriesCollectionBaseInvoker : global::SciChart.Charting.Visuals.RenderableSeries.StackedSeriesCollectionBase
	{
		/// <summary>
		/// Cached JNI method IDs, zero until the matching member first runs; a method ID stays
		/// valid while the Java class is loaded, so a concurrent first lookup just stores the same
		/// value twice.
		/// </summary>
		static IntPtr id_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_;
		static IntPtr id_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_;
		static IntPtr id_getXRange;
		static IntPtr id_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z;

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether the wrapper takes over the
		/// passed JNI reference or only borrows it.
		/// </summary>
		public StackedSeriesCollectionBaseInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		/// <summary>
		/// Returns the invoker's own type to the binding runtime.
		/// </summary>
		protected override System.Type ThresholdType
		{
			get
			{
				return typeof(StackedSeriesCollectionBaseInvoker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/abstract-class[@name='StackedSeriesCollectionBase']/method[@name='internalUpdate' and count(parameter)=2 and parameter[1][@type='com.scichart.drawing.common.IAssetManager2D'] and parameter[2][@type='com.scichart.charting.visuals.rendering.RenderPassState']]"
		[Register("internalUpdate", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V", "GetInternalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_Handler")]
		protected override unsafe void InternalUpdate(global::SciChart.Drawing.Common.IAssetManager2D assetManager2D, global::SciChart.Charting.Visuals.Rendering.RenderPassState renderPassState)
		{
			// Lazy lookup by name and JNI signature, which takes an IAssetManager2D and a
			// RenderPassState and returns void; the signature must match the Java method exactly
			// or the lookup fails.
			if (id_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ == IntPtr.Zero)
				id_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_ = JNIEnv.GetMethodID(class_ref, "internalUpdate", "(Lcom/scichart/drawing/common/IAssetManager2D;Lcom/scichart/charting/visuals/rendering/RenderPassState;)V");
			// Two slots, one per Java parameter, in declaration order.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(assetManager2D);
			__args[1] = new JValue(renderPassState);
			// A virtual JNI call, so a Java subclass override of internalUpdate is the code that
			// runs.
			JNIEnv.CallVoidMethod(Handle, id_internalUpdate_Lcom_scichart_drawing_common_IAssetManager2D_Lcom_scichart_charting_visuals_rendering_RenderPassState_, __args);
			// Keeps the managed wrappers reachable until the native call returns, so their Java
			// peers are not released mid-call.
			GC.KeepAlive(assetManager2D);
			GC.KeepAlive(renderPassState);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/abstract-class[@name='StackedSeriesCollectionBase']/method[@name='updateStackedRenderPassDataValues' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.axes.IAxis'] and parameter[2][@type='com.scichart.charting.visuals.axes.IAxis']]"
		[Register("updateStackedRenderPassDataValues", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V", "GetUpdateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_Handler")]
		protected override unsafe void UpdateStackedRenderPassDataValues(global::SciChart.Charting.Visuals.Axes.IAxis xAxis, global::SciChart.Charting.Visuals.Axes.IAxis yAxis)
		{
			// Same lazy lookup pattern, for the method taking the two axes.
			if (id_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ == IntPtr.Zero)
				id_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_ = JNIEnv.GetMethodID(class_ref, "updateStackedRenderPassDataValues", "(Lcom/scichart/charting/visuals/axes/IAxis;Lcom/scichart/charting/visuals/axes/IAxis;)V");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(xAxis);
			__args[1] = new JValue(yAxis);
			// Arguments go in as xAxis then yAxis, matching the Java parameter order.
			JNIEnv.CallVoidMethod(Handle, id_updateStackedRenderPassDataValues_Lcom_scichart_charting_visuals_axes_IAxis_Lcom_scichart_charting_visuals_axes_IAxis_, __args);
			GC.KeepAlive(xAxis);
			GC.KeepAlive(yAxis);
		}

		public override global::SciChart.Data.Model.IRange XRange
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/abstract-class[@name='StackedSeriesCollectionBase']/method[@name='getXRange' and count(parameter)=0]"
			[Register("getXRange", "()Lcom/scichart/data/model/IRange;", "GetGetXRangeHandler")]
			get
			{
				// Looked up on first read of XRange only.
				if (id_getXRange == IntPtr.Zero)
					id_getXRange = JNIEnv.GetMethodID(class_ref, "getXRange", "()Lcom/scichart/data/model/IRange;");
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which then owns and frees it.
				return Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange>(JNIEnv.CallObjectMethod(Handle, id_getXRange), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries']/abstract-class[@name='StackedSeriesCollectionBase']/method[@name='getYRange' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator'] and parameter[2][@type='boolean']]"
		[Register("getYRange", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;", "GetGetYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ZHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetYRange(global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc, bool getPositiveRange)
		{
			// The trailing Z in the signature is the JNI code for the boolean getPositiveRange
			// parameter.
			if (id_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z == IntPtr.Zero)
				id_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z = JNIEnv.GetMethodID(class_ref, "getYRange", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;");
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(xCoordCalc);
			// The bool becomes a JNI boolean; unlike the calculator it is a plain value, so it
			// needs no KeepAlive below.
			__args[1] = new JValue(getPositiveRange);
			// The result is wrapped before the KeepAlive call and returned afterwards, so the
			// calculator stays reachable through the whole native call.
			global::SciChart.Data.Model.IRange __ret = Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange>(JNIEnv.CallObjectMethod(Handle, id_getYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z, __args), JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive(xCoordCalc);
			return __ret;
		}

	}
}
