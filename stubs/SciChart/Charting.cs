// Stand-in for the Java charting library's charting classes (the library is not here): the bases and
// parameter types that the bound classes of SciChart.Charting build on, and SciChartSurface, whose licence call the
// Android head makes. Members that the callers use only.
using System;
using Android.Runtime;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Visuals.Axes;
using SciChart.Charting.Visuals.Rendering;
using SciChart.Core;
using SciChart.Core.Model;
using SciChart.Core.Observable;
using SciChart.Data.Model;
using SciChart.Drawing.Common;

namespace SciChart.Charting.Visuals
{
	/// <summary>
	/// The library's SciChartSurface is an Android view that can be placed in a layout; this stub
	/// derives from Java.Lang.Object only and has no constructor that takes a Context, so it cannot
	/// be shown.
	/// </summary>
	[Register ("com/scichart/charting/visuals/SciChartSurface", DoNotGenerateAcw = true)]
	public class SciChartSurface : Java.Lang.Object
	{
		protected SciChartSurface (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// The key the app gave; kept only, it unlocks nothing.
		internal static string? RuntimeLicenseKey { get; private set; }

		public static void SetRuntimeLicenseKey (string key)
		{
			RuntimeLicenseKey = key;
		}
	}
}

namespace SciChart.Charting.Visuals.Axes
{
	[Register ("com/scichart/charting/visuals/axes/IAxis")]
	public interface IAxis : IJavaObject {}

	[Register ("com/scichart/charting/visuals/axes/AxisBase", DoNotGenerateAcw = true)]
	public abstract class AxisBase : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/scichart/charting/visuals/axes/AxisBase", ref java_class_handle); }
		}

		protected AxisBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract Java.Lang.Class Type { get; }
		protected abstract Java.Lang.Class VisibleRangeType { get; }
		protected abstract Java.Lang.IComparable FromDouble (double doubleValue);
		protected abstract double ToDouble (Java.Lang.IComparable dataValue);
	}
}

namespace SciChart.Charting.Visuals.Rendering
{
	[Register ("com/scichart/charting/visuals/rendering/RenderPassState", DoNotGenerateAcw = true)]
	public class RenderPassState : Java.Lang.Object
	{
		protected RenderPassState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries
{
	[Register ("com/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase", DoNotGenerateAcw = true)]
	public abstract class StackedSeriesCollectionBase : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/StackedSeriesCollectionBase", ref java_class_handle); }
		}

		protected StackedSeriesCollectionBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract void InternalUpdate (IAssetManager2D assetManager2D, RenderPassState renderPassState);
		protected abstract void UpdateStackedRenderPassDataValues (IAxis xAxis, IAxis yAxis);
		public abstract IRange XRange { get; }
		public abstract IRange GetYRange (ICoordinateCalculator xCoordCalc, bool getPositiveRange);
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	[Register ("com/scichart/charting/visuals/renderableSeries/data/SeriesRenderPassData", DoNotGenerateAcw = true)]
	public abstract class SeriesRenderPassData : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/data/SeriesRenderPassData", ref java_class_handle); }
		}

		protected SeriesRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract void UpdateCoords (int size);
		public abstract int PointsCount ();
	}

	[Register ("com/scichart/charting/visuals/renderableSeries/data/XyRenderPassData", DoNotGenerateAcw = true)]
	public class XyRenderPassData : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/data/XyRenderPassData", ref java_class_handle); }
		}

		protected XyRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/scichart/charting/visuals/renderableSeries/data/SplineXyyRenderPassData", DoNotGenerateAcw = true)]
	public class SplineXyyRenderPassData : Java.Lang.Object
	{
		protected SplineXyyRenderPassData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/HitTestInfo", DoNotGenerateAcw = true)]
	public class HitTestInfo : Java.Lang.Object
	{
		protected HitTestInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/HitProviderBase", DoNotGenerateAcw = true)]
	public abstract class HitProviderBase : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/hitTest/HitProviderBase", ref java_class_handle); }
		}

		protected HitProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void Update2D (HitTestInfo? hitTestInfo);
		public abstract void UpdateVertical (HitTestInfo? hitTestInfo);
	}

	[Register ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestXPointProviderBase", DoNotGenerateAcw = true)]
	public abstract class NearestXPointProviderBase : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/scichart/charting/visuals/renderableSeries/hitTest/NearestXPointProviderBase", ref java_class_handle); }
		}

		protected NearestXPointProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void SetNearestPoint2D (HitTestInfo? hitTestResult, float x, float y, float hitTestRadius);
	}
}

namespace SciChart.Charting.Numerics.CoordinateCalculators
{
	[Register ("com/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator")]
	public interface ICoordinateCalculator : IJavaObject {}
}

namespace SciChart.Charting.Utility
{
	[Register ("com/scichart/charting/utility/IBezierControlPointsProvider")]
	public interface IBezierControlPointsProvider : IJavaObject {}
}

namespace SciChart.Charting.Utility.PropertyHelpers
{
	[Register ("com/scichart/charting/utility/propertyHelpers/IPropertyHolder")]
	public interface IPropertyHolder : IJavaObject {}

	[Register ("com/scichart/charting/utility/propertyHelpers/CollectionPropertyHelper", DoNotGenerateAcw = true)]
	public abstract class CollectionPropertyHelper : Java.Lang.Object
	{
		protected CollectionPropertyHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract void AttachTo (Java.Lang.Object item, IServiceContainer services);
		protected abstract void Detach (Java.Lang.Object item);

		// No collection is followed here (the Java library is not here), so a change has nothing to update.
		public virtual void OnCollectionChanged (ObservableCollection collection, CollectionChangedEventArgs args) {}
		public virtual void OnCollectionDrasticallyChanged (ObservableCollection oldValue, ObservableCollection newValue) {}
	}
}

namespace SciChart.Charting.Model.DataDistributionCalculator
{
	[Register ("com/scichart/charting/model/datadistributioncalculator/BaseDataDistributionCalculator", DoNotGenerateAcw = true)]
	public abstract class BaseDataDistributionCalculator : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/scichart/charting/model/datadistributioncalculator/BaseDataDistributionCalculator", ref java_class_handle); }
		}

		protected BaseDataDistributionCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void OnAppendValue (ISciList values, Java.Lang.IComparable newValue, bool acceptUnsortedData);
		public abstract void OnAppendValues (ISciList values, int countBeforeAppending, IValues newValues, bool acceptUnsortedData);
		public abstract void OnAppendValues (ISciList values, int countBeforeAppending, Java.Lang.IIterable newValues, bool acceptUnsortedData);
		public abstract void OnAppendValues (ISciList values, int countBeforeAppending, Java.Lang.IComparable[] newValues, bool acceptUnsortedData);
		public abstract void OnInsertValue (ISciList values, int indexWhereInserted, Java.Lang.IComparable newValue, bool acceptUnsortedData);
		public abstract void OnInsertValues (ISciList values, int indexWhereInserted, int insertedCount, IValues newValues, bool acceptUnsortedData);
		public abstract void OnInsertValues (ISciList values, int indexWhereInserted, int insertedCount, Java.Lang.IIterable newValues, bool acceptUnsortedData);
		public abstract void OnInsertValues (ISciList values, int indexWhereInserted, int insertedCount, Java.Lang.IComparable[] newValues, bool acceptUnsortedData);
		public abstract void OnUpdateValue (ISciList values, int indexWhereUpdate, Java.Lang.IComparable newValue, bool acceptUnsortedData);
		public abstract void OnUpdateValues (ISciList values, int indexWhereUpdate, int updatedCount, IValues newValues, bool acceptUnsortedData);
		public abstract void OnUpdateValues (ISciList values, int indexWhereUpdate, int updatedCount, Java.Lang.IIterable newValues, bool acceptUnsortedData);
		public abstract void OnUpdateValues (ISciList values, int indexWhereUpdate, int updatedCount, Java.Lang.IComparable[] newValues, bool acceptUnsortedData);
	}
}
