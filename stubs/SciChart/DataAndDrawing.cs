// Stand-in for the Java charting library's data and drawing classes (the library is not here): the
// parameter and return types that SciChart.Charting and SciChart.Drawing name. Members that the callers use only.
using System;
using Android.Runtime;

namespace SciChart.Data.Model
{
	[Register ("com/scichart/data/model/ISciList")]
	public interface ISciList : IJavaObject {}

	[Register ("com/scichart/data/model/IRange")]
	public interface IRange : IJavaObject {}
}

namespace SciChart.Drawing.Common
{
	[Register ("com/scichart/drawing/common/IAssetManager2D")]
	public interface IAssetManager2D : IJavaObject {}

	[Register ("com/scichart/drawing/common/ResourceId", DoNotGenerateAcw = true)]
	public class ResourceId : Java.Lang.Object
	{
		protected ResourceId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("com/scichart/drawing/common/BrushStyle", DoNotGenerateAcw = true)]
	public abstract class BrushStyle : Java.Lang.Object
	{
		protected BrushStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
