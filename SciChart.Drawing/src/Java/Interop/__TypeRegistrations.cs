/*
 * Tells the runtime how to map Java classes in four drawing packages to their managed wrapper
 * types. RegisterPackages gives TypeManager the package prefixes together with one lookup delegate
 * per package. When a Java class from one of those packages needs a managed type, the runtime
 * calls that package's delegate with the class name. Each delegate builds its package's table of
 * "javaName:managedName" strings on first use and passes it to Lookup, which asks TypeManager for
 * the managed name and resolves it with Type.GetType. A table stays null until its package is
 * first queried.
 */
using System;

namespace Java.Interop {
	class __TypeRegistrations {
		/// <summary>
		/// Null until the first lookup in its package; the three fields below follow the same rule.
		/// </summary>
		static string[]? package_com_scichart_drawing_canvas_mappings;
		static string[]? package_com_scichart_drawing_common_mappings;
		static string[]? package_com_scichart_drawing_opengl_mappings;
		static string[]? package_com_scichart_drawing_utility_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays pair up by position, so the package at index 0 is served by the first
			// delegate, and so on. Reordering one array without the other would send lookups to
			// the wrong table.
			TypeManager.RegisterPackages (
					new []{ "com/scichart/drawing/canvas", "com/scichart/drawing/common", "com/scichart/drawing/opengl", "com/scichart/drawing/utility"},
					new Converter<string, Type>[]{ lookup_com_scichart_drawing_canvas_package, lookup_com_scichart_drawing_common_package, lookup_com_scichart_drawing_opengl_package, lookup_com_scichart_drawing_utility_package});
		}

		static Type? Lookup (string[]? mappings, string javaType)
		{
			// Every caller fills its table before calling, so the null-forgiving operator never
			// passes a null table on here.
			var typeName = TypeManager.LookupTypeMapping (mappings!, javaType);
			// A class name with no entry returns null right away instead of reaching Type.GetType.
			if (typeName == null)
				return null;
			// The managed names carry no assembly name, so Type.GetType searches only the calling
			// assembly and the core library, and yields null if the type is not found there.
			return Type.GetType (typeName);
		}

		static Type? lookup_com_scichart_drawing_canvas_package (string klass)
		{
			// The table is built on the first query. For example, klass
			// "com/scichart/drawing/canvas/RenderSurface" then matches the single entry and
			// resolves to SciChart.Drawing.Canvas.RenderSurface.
			if (__TypeRegistrations.package_com_scichart_drawing_canvas_mappings == null) {
				__TypeRegistrations.package_com_scichart_drawing_canvas_mappings = new string[] {
					"com/scichart/drawing/canvas/RenderSurface:SciChart.Drawing.Canvas.RenderSurface",
				};
			}
			return Lookup (package_com_scichart_drawing_canvas_mappings, klass);
		}

		static Type? lookup_com_scichart_drawing_common_package (string klass)
		{
			if (__TypeRegistrations.package_com_scichart_drawing_common_mappings == null) {
				__TypeRegistrations.package_com_scichart_drawing_common_mappings = new string[] {
					"com/scichart/drawing/common/AssetManagerBase:SciChart.Drawing.Common.AssetManagerBase",
					"com/scichart/drawing/common/BrushStyle:SciChart.Drawing.Common.BrushStyle",
					"com/scichart/drawing/common/DrawingContextFactory:SciChart.Drawing.Common.DrawingContextFactory",
					"com/scichart/drawing/common/FontStyle:SciChart.Drawing.Common.FontStyle",
					"com/scichart/drawing/common/LinearGradientBrushStyle:SciChart.Drawing.Common.LinearGradientBrushStyle",
					"com/scichart/drawing/common/LinearGradientPenStyle:SciChart.Drawing.Common.LinearGradientPenStyle",
					"com/scichart/drawing/common/PenStyle:SciChart.Drawing.Common.PenStyle",
					"com/scichart/drawing/common/RadialGradientBrushStyle:SciChart.Drawing.Common.RadialGradientBrushStyle",
					"com/scichart/drawing/common/RadialGradientPenStyle:SciChart.Drawing.Common.RadialGradientPenStyle",
					"com/scichart/drawing/common/RegionRenderContextWrapper:SciChart.Drawing.Common.RegionRenderContextWrapper",
					"com/scichart/drawing/common/RenderContextBase:SciChart.Drawing.Common.RenderContextBase",
					"com/scichart/drawing/common/ResourceId:SciChart.Drawing.Common.ResourceId",
					"com/scichart/drawing/common/SolidBrushStyle:SciChart.Drawing.Common.SolidBrushStyle",
					"com/scichart/drawing/common/SolidPenStyle:SciChart.Drawing.Common.SolidPenStyle",
					"com/scichart/drawing/common/Style:SciChart.Drawing.Common.Style",
					"com/scichart/drawing/common/TextureBrushStyle:SciChart.Drawing.Common.TextureBrushStyle",
					"com/scichart/drawing/common/TextureMappingMode:SciChart.Drawing.Common.TextureMappingMode",
					"com/scichart/drawing/common/TexturePenStyle:SciChart.Drawing.Common.TexturePenStyle",
				};
			}
			return Lookup (package_com_scichart_drawing_common_mappings, klass);
		}

		static Type? lookup_com_scichart_drawing_opengl_package (string klass)
		{
			if (__TypeRegistrations.package_com_scichart_drawing_opengl_mappings == null) {
				__TypeRegistrations.package_com_scichart_drawing_opengl_mappings = new string[] {
					"com/scichart/drawing/opengl/GLTextureView:SciChart.Drawing.OpenGL.GLTextureView",
					"com/scichart/drawing/opengl/RenderSurfaceGL:SciChart.Drawing.OpenGL.RenderSurfaceGL",
				};
			}
			return Lookup (package_com_scichart_drawing_opengl_mappings, klass);
		}

		static Type? lookup_com_scichart_drawing_utility_package (string klass)
		{
			if (__TypeRegistrations.package_com_scichart_drawing_utility_mappings == null) {
				__TypeRegistrations.package_com_scichart_drawing_utility_mappings = new string[] {
					"com/scichart/drawing/utility/AssetManagerUtil:SciChart.Drawing.Utility.AssetManagerUtil",
					"com/scichart/drawing/utility/BitmapUtil:SciChart.Drawing.Utility.BitmapUtil",
					"com/scichart/drawing/utility/CohenSutherlandLineClipper:SciChart.Drawing.Utility.CohenSutherlandLineClipper",
				};
			}
			return Lookup (package_com_scichart_drawing_utility_mappings, klass);
		}
	}
}
