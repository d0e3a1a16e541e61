/*
 * Connects one Java package, com/nulana/NChart, to the managed wrapper types that stand for its
 * classes, so the Android runtime can turn a JNI class name into a .NET Type. RegisterPackages
 * gives the runtime the package name and a converter delegate. When a class name from that package
 * needs a managed type, the converter builds the static name table if it is still null and passes
 * the table and the name to Lookup. Lookup finds the managed type name in the table and resolves
 * it with Type.GetType, yielding null at either stage when nothing matches. The table field is the
 * only state shared between calls.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Maps each Java class in com/nulana/NChart to the managed type that wraps it.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Stays null until the first lookup fills it.
		/// </summary>
		static string[] package_com_nulana_NChart_mappings;
		/// <summary>
		/// The package array and the converter array pair up by index, so the first converter
		/// answers for the first package. A package added later needs its converter at the same
		/// position.
		/// </summary>
		public static void RegisterPackages ()
		{
			// No table is built here; registration stores only the package name and the converter
			// delegate, and the converter runs later when a class name is resolved. The package
			// string uses the same slash-separated JNI form as the keys in the table, with no
			// trailing slash, so it has to stay in that form. This method must run before any
			// class from the package is resolved. If it is not called,
			// lookup_com_nulana_NChart_package is never reached and the table is never built. The
			// single converter here serves every class name in the package.
			TypeManager.RegisterPackages(new [] {
				"com/nulana/NChart",
			}, new Converter <string, Type>[] {
				lookup_com_nulana_NChart_package
			});
		}

		/// <summary>
		/// LookupTypeMapping gives the managed type name, or null for a Java class missing from the
		/// list, and that null is passed on. Type.GetType with a name that carries no assembly
		/// searches only the calling assembly and mscorlib, and returns null rather than throwing
		/// when nothing matches.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// This step turns a JNI name into a managed type name using only the string table. For
			// example, "com/nulana/NChart/NChartAxis" matches the entry
			// "com/nulana/NChart/NChartAxis:NChart3D_Android.NChartAxis", so type becomes
			// "NChart3D_Android.NChartAxis". A name such as "com/nulana/NChart/Unknown" matches no
			// entry and gives null. The table's ordering, described where it is built, is what
			// this lookup depends on, so entries must not be appended out of order. The result is
			// still only a name at this point; no Type exists until the next step.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			// The null check keeps Type.GetType from being called with a null name. Because the
			// stored names carry no assembly part, a wrapper resolves only if it is compiled into
			// the same assembly as this class. A wrapper moved to another assembly would make
			// Type.GetType return null even though its table entry matches. For
			// "NChart3D_Android.NChartAxis", the namespace-qualified name is looked up among the
			// types of the calling assembly and the matching Type is returned. Any caller of the
			// converter must be ready for a null Type, because both a missing entry and a failed
			// resolution produce one.
			return type == null ? null : Type.GetType (type);
		}

		/// <summary>
		/// The array is built on the first lookup rather than at registration, so the list is
		/// created only once a class from this package is looked up. With no lock, two first calls
		/// may each build it. Both arrays hold identical entries, and either one serves later
		/// lookups.
		/// </summary>
		static Type lookup_com_nulana_NChart_package (string klass)
		{
			// The test is on the field itself, not on a separate flag. Once the array is assigned,
			// the shown code never reassigns or clears it, so every later call skips straight to
			// Lookup. The array is created once and never changed after assignment, so calls that
			// run after the first one all read the same complete list. Adding a class means
			// inserting one "Java name:managed name" string at its sorted place in this
			// initializer; no other code in this file needs to change. Removing an entry makes
			// that Java class resolve to null from then on.
			if (package_com_nulana_NChart_mappings == null) {
				// Each entry has the form "Java name:managed name". Java names use '/' between
				// package parts and '$' for a nested class, while the managed side writes the
				// nested SpeedQueue as NGLView/SpeedQueue. Entries run in Java-name order ignoring
				// case: for example, NChartObject comes before NChartOHLCSeries, and
				// NChartLinearInterpolator comes before NChartLineBreakMode. A new entry placed
				// elsewhere breaks that order.
				package_com_nulana_NChart_mappings = new string[] {
					"com/nulana/NChart/NChart:NChart3D_Android.NChart",
					"com/nulana/NChart/NChartAnimationType:NChart3D_Android.NChartAnimationType",
					"com/nulana/NChart/NChartAreaSeries:NChart3D_Android.NChartAreaSeries",
					"com/nulana/NChart/NChartAreaSeriesSettings:NChart3D_Android.NChartAreaSeriesSettings",
					"com/nulana/NChart/NChartAutoScrollLabel:NChart3D_Android.NChartAutoScrollLabel",
					"com/nulana/NChart/NChartAutoZoomAxes:NChart3D_Android.NChartAutoZoomAxes",
					"com/nulana/NChart/NChartAxesPlane:NChart3D_Android.NChartAxesPlane",
					"com/nulana/NChart/NChartAxis:NChart3D_Android.NChartAxis",
					"com/nulana/NChart/NChartAxisGrid:NChart3D_Android.NChartAxisGrid",
					"com/nulana/NChart/NChartAxisGridLines:NChart3D_Android.NChartAxisGridLines",
					"com/nulana/NChart/NChartAxisLabelsAlignment:NChart3D_Android.NChartAxisLabelsAlignment",
					"com/nulana/NChart/NChartAxisPositionCoord:NChart3D_Android.NChartAxisPositionCoord",
					"com/nulana/NChart/NChartAxisPositionCoordValue:NChart3D_Android.NChartAxisPositionCoordValue",
					"com/nulana/NChart/NChartAxisTick:NChart3D_Android.NChartAxisTick",
					"com/nulana/NChart/NChartAxisTickType:NChart3D_Android.NChartAxisTickType",
					"com/nulana/NChart/NChartBandSeries:NChart3D_Android.NChartBandSeries",
					"com/nulana/NChart/NChartBandSeriesSettings:NChart3D_Android.NChartBandSeriesSettings",
					"com/nulana/NChart/NChartBarSeries:NChart3D_Android.NChartBarSeries",
					"com/nulana/NChart/NChartBarSeriesSettings:NChart3D_Android.NChartBarSeriesSettings",
					"com/nulana/NChart/NChartBezierInterpolator:NChart3D_Android.NChartBezierInterpolator",
					"com/nulana/NChart/NChartBrush:NChart3D_Android.NChartBrush",
					"com/nulana/NChart/NChartBrushScale:NChart3D_Android.NChartBrushScale",
					"com/nulana/NChart/NChartBubbleSeries:NChart3D_Android.NChartBubbleSeries",
					"com/nulana/NChart/NChartBubbleSeriesSettings:NChart3D_Android.NChartBubbleSeriesSettings",
					"com/nulana/NChart/NChartCallout:NChart3D_Android.NChartCallout",
					"com/nulana/NChart/NChartCalloutLineToLabelConnectionPos:NChart3D_Android.NChartCalloutLineToLabelConnectionPos",
					"com/nulana/NChart/NChartCalloutLineType:NChart3D_Android.NChartCalloutLineType",
					"com/nulana/NChart/NChartCandlestickSeries:NChart3D_Android.NChartCandlestickSeries",
					"com/nulana/NChart/NChartCandlestickSeriesSettings:NChart3D_Android.NChartCandlestickSeriesSettings",
					"com/nulana/NChart/NChartCaption:NChart3D_Android.NChartCaption",
					"com/nulana/NChart/NChartCaptionBlockAlignment:NChart3D_Android.NChartCaptionBlockAlignment",
					"com/nulana/NChart/NChartCartesianSystem:NChart3D_Android.NChartCartesianSystem",
					"com/nulana/NChart/NChartColumnAnimationType:NChart3D_Android.NChartColumnAnimationType",
					"com/nulana/NChart/NChartColumnSeries:NChart3D_Android.NChartColumnSeries",
					"com/nulana/NChart/NChartColumnSeriesSettings:NChart3D_Android.NChartColumnSeriesSettings",
					"com/nulana/NChart/NChartCoordSystem:NChart3D_Android.NChartCoordSystem",
					"com/nulana/NChart/NChartCrosshair:NChart3D_Android.NChartCrosshair",
					"com/nulana/NChart/NChartCrosshairTooltipPosition:NChart3D_Android.NChartCrosshairTooltipPosition",
					"com/nulana/NChart/NChartDataSmoother:NChart3D_Android.NChartDataSmoother",
					"com/nulana/NChart/NChartDataSmootherLagrange:NChart3D_Android.NChartDataSmootherLagrange",
					"com/nulana/NChart/NChartDataSmootherSBezier:NChart3D_Android.NChartDataSmootherSBezier",
					"com/nulana/NChart/NChartDataSmootherSpline:NChart3D_Android.NChartDataSmootherSpline",
					"com/nulana/NChart/NChartDataSmootherTBezier:NChart3D_Android.NChartDataSmootherTBezier",
					"com/nulana/NChart/NChartEventPhase:NChart3D_Android.NChartEventPhase",
					"com/nulana/NChart/NChartFont:NChart3D_Android.NChartFont",
					"com/nulana/NChart/NChartFunnelSeries:NChart3D_Android.NChartFunnelSeries",
					"com/nulana/NChart/NChartFunnelSeriesSettings:NChart3D_Android.NChartFunnelSeriesSettings",
					"com/nulana/NChart/NChartGradientBrush:NChart3D_Android.NChartGradientBrush",
					"com/nulana/NChart/NChartGradientBrushStop:NChart3D_Android.NChartGradientBrushStop",
					"com/nulana/NChart/NChartHair:NChart3D_Android.NChartHair",
					"com/nulana/NChart/NChartHeatmapSeries:NChart3D_Android.NChartHeatmapSeries",
					"com/nulana/NChart/NChartHeatmapSeriesSettings:NChart3D_Android.NChartHeatmapSeriesSettings",
					"com/nulana/NChart/NChartHighlightType:NChart3D_Android.NChartHighlightType",
					"com/nulana/NChart/NChartInterpolationRange:NChart3D_Android.NChartInterpolationRange",
					"com/nulana/NChart/NChartInterpolator:NChart3D_Android.NChartInterpolator",
					"com/nulana/NChart/NChartLabel:NChart3D_Android.NChartLabel",
					"com/nulana/NChart/NChartLegend:NChart3D_Android.NChartLegend",
					"com/nulana/NChart/NChartLegendBlockAlignment:NChart3D_Android.NChartLegendBlockAlignment",
					"com/nulana/NChart/NChartLegendContentAlignment:NChart3D_Android.NChartLegendContentAlignment",
					"com/nulana/NChart/NChartLegendOrientation:NChart3D_Android.NChartLegendOrientation",
					"com/nulana/NChart/NChartLineAnimationType:NChart3D_Android.NChartLineAnimationType",
					"com/nulana/NChart/NChartLinearGradientBrush:NChart3D_Android.NChartLinearGradientBrush",
					"com/nulana/NChart/NChartLinearInterpolator:NChart3D_Android.NChartLinearInterpolator",
					"com/nulana/NChart/NChartLineBreakMode:NChart3D_Android.NChartLineBreakMode",
					"com/nulana/NChart/NChartLineDash:NChart3D_Android.NChartLineDash",
					"com/nulana/NChart/NChartLineSeries:NChart3D_Android.NChartLineSeries",
					"com/nulana/NChart/NChartLineSeriesSettings:NChart3D_Android.NChartLineSeriesSettings",
					"com/nulana/NChart/NChartMargin:NChart3D_Android.NChartMargin",
					"com/nulana/NChart/NChartMarker:NChart3D_Android.NChartMarker",
					"com/nulana/NChart/NChartMarkerShape:NChart3D_Android.NChartMarkerShape",
					"com/nulana/NChart/NChartMasterDetailView:NChart3D_Android.NChartMasterDetailView",
					"com/nulana/NChart/NChartModel:NChart3D_Android.NChartModel",
					"com/nulana/NChart/NChartObject:NChart3D_Android.NChartObject",
					"com/nulana/NChart/NChartOHLCSeries:NChart3D_Android.NChartOHLCSeries",
					"com/nulana/NChart/NChartOHLCSeriesSettings:NChart3D_Android.NChartOHLCSeriesSettings",
					"com/nulana/NChart/NChartOLSTrendDetector:NChart3D_Android.NChartOLSTrendDetector",
					"com/nulana/NChart/NChartPeakDetector:NChart3D_Android.NChartPeakDetector",
					"com/nulana/NChart/NChartPieSeries:NChart3D_Android.NChartPieSeries",
					"com/nulana/NChart/NChartPieSeriesSettings:NChart3D_Android.NChartPieSeriesSettings",
					"com/nulana/NChart/NChartPlaced:NChart3D_Android.NChartPlaced",
					"com/nulana/NChart/NChartPoint:NChart3D_Android.NChartPoint",
					"com/nulana/NChart/NChartPointAnalyzer:NChart3D_Android.NChartPointAnalyzer",
					"com/nulana/NChart/NChartPointState:NChart3D_Android.NChartPointState",
					"com/nulana/NChart/NChartPolarSystem:NChart3D_Android.NChartPolarSystem",
					"com/nulana/NChart/NChartRadarSeries:NChart3D_Android.NChartRadarSeries",
					"com/nulana/NChart/NChartRadarSeriesSettings:NChart3D_Android.NChartRadarSeriesSettings",
					"com/nulana/NChart/NChartRange:NChart3D_Android.NChartRange",
					"com/nulana/NChart/NChartRibbonSeries:NChart3D_Android.NChartRibbonSeries",
					"com/nulana/NChart/NChartRibbonSeriesSettings:NChart3D_Android.NChartRibbonSeriesSettings",
					"com/nulana/NChart/NChartScaleLegend:NChart3D_Android.NChartScaleLegend",
					"com/nulana/NChart/NChartSequenceSeries:NChart3D_Android.NChartSequenceSeries",
					"com/nulana/NChart/NChartSequenceSeriesSettings:NChart3D_Android.NChartSequenceSeriesSettings",
					"com/nulana/NChart/NChartSeries:NChart3D_Android.NChartSeries",
					"com/nulana/NChart/NChartSeriesSettings:NChart3D_Android.NChartSeriesSettings",
					"com/nulana/NChart/NChartShadingModel:NChart3D_Android.NChartShadingModel",
					"com/nulana/NChart/NChartSizeAxis:NChart3D_Android.NChartSizeAxis",
					"com/nulana/NChart/NChartSolidColorBrush:NChart3D_Android.NChartSolidColorBrush",
					"com/nulana/NChart/NChartSolidSeries:NChart3D_Android.NChartSolidSeries",
					"com/nulana/NChart/NChartSolidSeriesSettings:NChart3D_Android.NChartSolidSeriesSettings",
					"com/nulana/NChart/NChartStaticLine:NChart3D_Android.NChartStaticLine",
					"com/nulana/NChart/NChartStepSeries:NChart3D_Android.NChartStepSeries",
					"com/nulana/NChart/NChartStepSeriesSettings:NChart3D_Android.NChartStepSeriesSettings",
					"com/nulana/NChart/NChartSurfaceSeries:NChart3D_Android.NChartSurfaceSeries",
					"com/nulana/NChart/NChartSurfaceSeriesSettings:NChart3D_Android.NChartSurfaceSeriesSettings",
					"com/nulana/NChart/NChartTextureBrush:NChart3D_Android.NChartTextureBrush",
					"com/nulana/NChart/NChartTexturePosition:NChart3D_Android.NChartTexturePosition",
					"com/nulana/NChart/NChartTextureView:NChart3D_Android.NChartTextureView",
					"com/nulana/NChart/NChartTimeAxis:NChart3D_Android.NChartTimeAxis",
					"com/nulana/NChart/NChartTimeAxisLabelsLayout:NChart3D_Android.NChartTimeAxisLabelsLayout",
					"com/nulana/NChart/NChartTimeAxisLabelsPosition:NChart3D_Android.NChartTimeAxisLabelsPosition",
					"com/nulana/NChart/NChartTimeAxisTickShape:NChart3D_Android.NChartTimeAxisTickShape",
					"com/nulana/NChart/NChartTimeAxisTooltip:NChart3D_Android.NChartTimeAxisTooltip",
					"com/nulana/NChart/NChartTooltip:NChart3D_Android.NChartTooltip",
					"com/nulana/NChart/NChartTooltipArrowOrientation:NChart3D_Android.NChartTooltipArrowOrientation",
					"com/nulana/NChart/NChartTooltipVerticalAlignment:NChart3D_Android.NChartTooltipVerticalAlignment",
					"com/nulana/NChart/NChartTouchArea:NChart3D_Android.NChartTouchArea",
					"com/nulana/NChart/NChartTouchAreaSeries:NChart3D_Android.NChartTouchAreaSeries",
					"com/nulana/NChart/NChartTouchAreaSeriesSettings:NChart3D_Android.NChartTouchAreaSeriesSettings",
					"com/nulana/NChart/NChartUserInteraction:NChart3D_Android.NChartUserInteraction",
					"com/nulana/NChart/NChartValue:NChart3D_Android.NChartValue",
					"com/nulana/NChart/NChartValueAxesType:NChart3D_Android.NChartValueAxesType",
					"com/nulana/NChart/NChartValueAxis:NChart3D_Android.NChartValueAxis",
					"com/nulana/NChart/NChartValueAxisKind:NChart3D_Android.NChartValueAxisKind",
					"com/nulana/NChart/NChartValueAxisMark:NChart3D_Android.NChartValueAxisMark",
					"com/nulana/NChart/NChartValueAxisRange:NChart3D_Android.NChartValueAxisRange",
					"com/nulana/NChart/NChartVector3:NChart3D_Android.NChartVector3",
					"com/nulana/NChart/NChartView:NChart3D_Android.NChartView",
					"com/nulana/NChart/NChartZoomMode:NChart3D_Android.NChartZoomMode",
					"com/nulana/NChart/NGLTextureView:NChart3D_Android.NGLTextureView",
					"com/nulana/NChart/NGLView:NChart3D_Android.NGLView",
					"com/nulana/NChart/NGLView$SpeedQueue:NChart3D_Android.NGLView/SpeedQueue",
				};
			}
			// Only a full Java name that appears on the left side of an entry, such as
			// "com/nulana/NChart/NGLView$SpeedQueue", finds a type. Any other name yields null.
			return Lookup (package_com_nulana_NChart_mappings, klass);
		}
	}
}
