// Namespaces of the Java charting library that files here import (AttachableCollectionPropertyHelper.cs,
// AxesPropertyHelper.cs, AxisBase.android.cs) while using none of their types; those types live in the
// library itself, which is not here. Declared empty so the imports resolve.
namespace SciChart.Core.Framework { }
namespace SciChart.Charting.Model.DataSeries { }
