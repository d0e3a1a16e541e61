using System;
using Android.Runtime;

namespace Java.Interop {
	/// <summary>
	/// Maps each Java class in com/fenlemex/NChart to the managed type that wraps it.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Stays null until the first lookup fills it.
		/// </summary>
		static string[] package_com_fenlemex_NChart_mappings;
		/// <summary>
		/// The package array and the converter array pair up by index, so the first converter
		/// answers for the first package. A package added later needs its converter at the same
		/// position.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(new [] {
				"com/fenlemex/NChart",
			}, new Converter <string, Type>[] {
				lookup_com_fenlemex_NChart_package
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
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}

		/// <summary>
		/// The array is built on the first lookup rather than at registration, so the list is
		/// created only once a class from this package is looked up. With no lock, two first calls
		/// may each build it. Both arrays hold identical entries, and either one serves later
		/// lookups.
		/// </summary>
		static Type lookup_com_fenlemex_NChart_package (string klass)
		{
			if (package_com_fenlemex_NChart_mappings == null) {
				// Each entry has the form "Java name:managed name". Java names use '/' between
				// package parts and '$' for a nested class, while the managed side writes the
				// nested SpeedQueue as NGLView/SpeedQueue. Entries run in Java-name order ignoring
				// case: for example, NChartObject comes before NChartOHLCSeries, and
				// NChartLinearInterpolator comes before NChartLineBreakMode. A new entry placed
				// elsewhere breaks that order.
				package_com_fenlemex_NChart_mappings = new string[] {
					"com/fenlemex/NChart/NChart:NChart3D_Android.NChart",
					"com/fenlemex/NChart/NChartAnimationType:NChart3D_Android.NChartAnimationType",
					"com/fenlemex/NChart/NChartAreaSeries:NChart3D_Android.NChartAreaSeries",
					"com/fenlemex/NChart/NChartAreaSeriesSettings:NChart3D_Android.NChartAreaSeriesSettings",
					"com/fenlemex/NChart/NChartAutoScrollLabel:NChart3D_Android.NChartAutoScrollLabel",
					"com/fenlemex/NChart/NChartAutoZoomAxes:NChart3D_Android.NChartAutoZoomAxes",
					"com/fenlemex/NChart/NChartAxesPlane:NChart3D_Android.NChartAxesPlane",
					"com/fenlemex/NChart/NChartAxis:NChart3D_Android.NChartAxis",
					"com/fenlemex/NChart/NChartAxisGrid:NChart3D_Android.NChartAxisGrid",
					"com/fenlemex/NChart/NChartAxisGridLines:NChart3D_Android.NChartAxisGridLines",
					"com/fenlemex/NChart/NChartAxisLabelsAlignment:NChart3D_Android.NChartAxisLabelsAlignment",
					"com/fenlemex/NChart/NChartAxisPositionCoord:NChart3D_Android.NChartAxisPositionCoord",
					"com/fenlemex/NChart/NChartAxisPositionCoordValue:NChart3D_Android.NChartAxisPositionCoordValue",
					"com/fenlemex/NChart/NChartAxisTick:NChart3D_Android.NChartAxisTick",
					"com/fenlemex/NChart/NChartAxisTickType:NChart3D_Android.NChartAxisTickType",
					"com/fenlemex/NChart/NChartBandSeries:NChart3D_Android.NChartBandSeries",
					"com/fenlemex/NChart/NChartBandSeriesSettings:NChart3D_Android.NChartBandSeriesSettings",
					"com/fenlemex/NChart/NChartBarSeries:NChart3D_Android.NChartBarSeries",
					"com/fenlemex/NChart/NChartBarSeriesSettings:NChart3D_Android.NChartBarSeriesSettings",
					"com/fenlemex/NChart/NChartBezierInterpolator:NChart3D_Android.NChartBezierInterpolator",
					"com/fenlemex/NChart/NChartBrush:NChart3D_Android.NChartBrush",
					"com/fenlemex/NChart/NChartBrushScale:NChart3D_Android.NChartBrushScale",
					"com/fenlemex/NChart/NChartBubbleSeries:NChart3D_Android.NChartBubbleSeries",
					"com/fenlemex/NChart/NChartBubbleSeriesSettings:NChart3D_Android.NChartBubbleSeriesSettings",
					"com/fenlemex/NChart/NChartCallout:NChart3D_Android.NChartCallout",
					"com/fenlemex/NChart/NChartCalloutLineToLabelConnectionPos:NChart3D_Android.NChartCalloutLineToLabelConnectionPos",
					"com/fenlemex/NChart/NChartCalloutLineType:NChart3D_Android.NChartCalloutLineType",
					"com/fenlemex/NChart/NChartCandlestickSeries:NChart3D_Android.NChartCandlestickSeries",
					"com/fenlemex/NChart/NChartCandlestickSeriesSettings:NChart3D_Android.NChartCandlestickSeriesSettings",
					"com/fenlemex/NChart/NChartCaption:NChart3D_Android.NChartCaption",
					"com/fenlemex/NChart/NChartCaptionBlockAlignment:NChart3D_Android.NChartCaptionBlockAlignment",
					"com/fenlemex/NChart/NChartCartesianSystem:NChart3D_Android.NChartCartesianSystem",
					"com/fenlemex/NChart/NChartColumnAnimationType:NChart3D_Android.NChartColumnAnimationType",
					"com/fenlemex/NChart/NChartColumnSeries:NChart3D_Android.NChartColumnSeries",
					"com/fenlemex/NChart/NChartColumnSeriesSettings:NChart3D_Android.NChartColumnSeriesSettings",
					"com/fenlemex/NChart/NChartCoordSystem:NChart3D_Android.NChartCoordSystem",
					"com/fenlemex/NChart/NChartCrosshair:NChart3D_Android.NChartCrosshair",
					"com/fenlemex/NChart/NChartCrosshairTooltipPosition:NChart3D_Android.NChartCrosshairTooltipPosition",
					"com/fenlemex/NChart/NChartDataSmoother:NChart3D_Android.NChartDataSmoother",
					"com/fenlemex/NChart/NChartDataSmootherLagrange:NChart3D_Android.NChartDataSmootherLagrange",
					"com/fenlemex/NChart/NChartDataSmootherSBezier:NChart3D_Android.NChartDataSmootherSBezier",
					"com/fenlemex/NChart/NChartDataSmootherSpline:NChart3D_Android.NChartDataSmootherSpline",
					"com/fenlemex/NChart/NChartDataSmootherTBezier:NChart3D_Android.NChartDataSmootherTBezier",
					"com/fenlemex/NChart/NChartEventPhase:NChart3D_Android.NChartEventPhase",
					"com/fenlemex/NChart/NChartFont:NChart3D_Android.NChartFont",
					"com/fenlemex/NChart/NChartFunnelSeries:NChart3D_Android.NChartFunnelSeries",
					"com/fenlemex/NChart/NChartFunnelSeriesSettings:NChart3D_Android.NChartFunnelSeriesSettings",
					"com/fenlemex/NChart/NChartGradientBrush:NChart3D_Android.NChartGradientBrush",
					"com/fenlemex/NChart/NChartGradientBrushStop:NChart3D_Android.NChartGradientBrushStop",
					"com/fenlemex/NChart/NChartHair:NChart3D_Android.NChartHair",
					"com/fenlemex/NChart/NChartHeatmapSeries:NChart3D_Android.NChartHeatmapSeries",
					"com/fenlemex/NChart/NChartHeatmapSeriesSettings:NChart3D_Android.NChartHeatmapSeriesSettings",
					"com/fenlemex/NChart/NChartHighlightType:NChart3D_Android.NChartHighlightType",
					"com/fenlemex/NChart/NChartInterpolationRange:NChart3D_Android.NChartInterpolationRange",
					"com/fenlemex/NChart/NChartInterpolator:NChart3D_Android.NChartInterpolator",
					"com/fenlemex/NChart/NChartLabel:NChart3D_Android.NChartLabel",
					"com/fenlemex/NChart/NChartLegend:NChart3D_Android.NChartLegend",
					"com/fenlemex/NChart/NChartLegendBlockAlignment:NChart3D_Android.NChartLegendBlockAlignment",
					"com/fenlemex/NChart/NChartLegendContentAlignment:NChart3D_Android.NChartLegendContentAlignment",
					"com/fenlemex/NChart/NChartLegendOrientation:NChart3D_Android.NChartLegendOrientation",
					"com/fenlemex/NChart/NChartLineAnimationType:NChart3D_Android.NChartLineAnimationType",
					"com/fenlemex/NChart/NChartLinearGradientBrush:NChart3D_Android.NChartLinearGradientBrush",
					"com/fenlemex/NChart/NChartLinearInterpolator:NChart3D_Android.NChartLinearInterpolator",
					"com/fenlemex/NChart/NChartLineBreakMode:NChart3D_Android.NChartLineBreakMode",
					"com/fenlemex/NChart/NChartLineDash:NChart3D_Android.NChartLineDash",
					"com/fenlemex/NChart/NChartLineSeries:NChart3D_Android.NChartLineSeries",
					"com/fenlemex/NChart/NChartLineSeriesSettings:NChart3D_Android.NChartLineSeriesSettings",
					"com/fenlemex/NChart/NChartMargin:NChart3D_Android.NChartMargin",
					"com/fenlemex/NChart/NChartMarker:NChart3D_Android.NChartMarker",
					"com/fenlemex/NChart/NChartMarkerShape:NChart3D_Android.NChartMarkerShape",
					"com/fenlemex/NChart/NChartMasterDetailView:NChart3D_Android.NChartMasterDetailView",
					"com/fenlemex/NChart/NChartModel:NChart3D_Android.NChartModel",
					"com/fenlemex/NChart/NChartObject:NChart3D_Android.NChartObject",
					"com/fenlemex/NChart/NChartOHLCSeries:NChart3D_Android.NChartOHLCSeries",
					"com/fenlemex/NChart/NChartOHLCSeriesSettings:NChart3D_Android.NChartOHLCSeriesSettings",
					"com/fenlemex/NChart/NChartOLSTrendDetector:NChart3D_Android.NChartOLSTrendDetector",
					"com/fenlemex/NChart/NChartPeakDetector:NChart3D_Android.NChartPeakDetector",
					"com/fenlemex/NChart/NChartPieSeries:NChart3D_Android.NChartPieSeries",
					"com/fenlemex/NChart/NChartPieSeriesSettings:NChart3D_Android.NChartPieSeriesSettings",
					"com/fenlemex/NChart/NChartPlaced:NChart3D_Android.NChartPlaced",
					"com/fenlemex/NChart/NChartPoint:NChart3D_Android.NChartPoint",
					"com/fenlemex/NChart/NChartPointAnalyzer:NChart3D_Android.NChartPointAnalyzer",
					"com/fenlemex/NChart/NChartPointState:NChart3D_Android.NChartPointState",
					"com/fenlemex/NChart/NChartPolarSystem:NChart3D_Android.NChartPolarSystem",
					"com/fenlemex/NChart/NChartRadarSeries:NChart3D_Android.NChartRadarSeries",
					"com/fenlemex/NChart/NChartRadarSeriesSettings:NChart3D_Android.NChartRadarSeriesSettings",
					"com/fenlemex/NChart/NChartRange:NChart3D_Android.NChartRange",
					"com/fenlemex/NChart/NChartRibbonSeries:NChart3D_Android.NChartRibbonSeries",
					"com/fenlemex/NChart/NChartRibbonSeriesSettings:NChart3D_Android.NChartRibbonSeriesSettings",
					"com/fenlemex/NChart/NChartScaleLegend:NChart3D_Android.NChartScaleLegend",
					"com/fenlemex/NChart/NChartSequenceSeries:NChart3D_Android.NChartSequenceSeries",
					"com/fenlemex/NChart/NChartSequenceSeriesSettings:NChart3D_Android.NChartSequenceSeriesSettings",
					"com/fenlemex/NChart/NChartSeries:NChart3D_Android.NChartSeries",
					"com/fenlemex/NChart/NChartSeriesSettings:NChart3D_Android.NChartSeriesSettings",
					"com/fenlemex/NChart/NChartShadingModel:NChart3D_Android.NChartShadingModel",
					"com/fenlemex/NChart/NChartSizeAxis:NChart3D_Android.NChartSizeAxis",
					"com/fenlemex/NChart/NChartSolidColorBrush:NChart3D_Android.NChartSolidColorBrush",
					"com/fenlemex/NChart/NChartSolidSeries:NChart3D_Android.NChartSolidSeries",
					"com/fenlemex/NChart/NChartSolidSeriesSettings:NChart3D_Android.NChartSolidSeriesSettings",
					"com/fenlemex/NChart/NChartStaticLine:NChart3D_Android.NChartStaticLine",
					"com/fenlemex/NChart/NChartStepSeries:NChart3D_Android.NChartStepSeries",
					"com/fenlemex/NChart/NChartStepSeriesSettings:NChart3D_Android.NChartStepSeriesSettings",
					"com/fenlemex/NChart/NChartSurfaceSeries:NChart3D_Android.NChartSurfaceSeries",
					"com/fenlemex/NChart/NChartSurfaceSeriesSettings:NChart3D_Android.NChartSurfaceSeriesSettings",
					"com/fenlemex/NChart/NChartTextureBrush:NChart3D_Android.NChartTextureBrush",
					"com/fenlemex/NChart/NChartTexturePosition:NChart3D_Android.NChartTexturePosition",
					"com/fenlemex/NChart/NChartTextureView:NChart3D_Android.NChartTextureView",
					"com/fenlemex/NChart/NChartTimeAxis:NChart3D_Android.NChartTimeAxis",
					"com/fenlemex/NChart/NChartTimeAxisLabelsLayout:NChart3D_Android.NChartTimeAxisLabelsLayout",
					"com/fenlemex/NChart/NChartTimeAxisLabelsPosition:NChart3D_Android.NChartTimeAxisLabelsPosition",
					"com/fenlemex/NChart/NChartTimeAxisTickShape:NChart3D_Android.NChartTimeAxisTickShape",
					"com/fenlemex/NChart/NChartTimeAxisTooltip:NChart3D_Android.NChartTimeAxisTooltip",
					"com/fenlemex/NChart/NChartTooltip:NChart3D_Android.NChartTooltip",
					"com/fenlemex/NChart/NChartTooltipArrowOrientation:NChart3D_Android.NChartTooltipArrowOrientation",
					"com/fenlemex/NChart/NChartTooltipVerticalAlignment:NChart3D_Android.NChartTooltipVerticalAlignment",
					"com/fenlemex/NChart/NChartTouchArea:NChart3D_Android.NChartTouchArea",
					"com/fenlemex/NChart/NChartTouchAreaSeries:NChart3D_Android.NChartTouchAreaSeries",
					"com/fenlemex/NChart/NChartTouchAreaSeriesSettings:NChart3D_Android.NChartTouchAreaSeriesSettings",
					"com/fenlemex/NChart/NChartUserInteraction:NChart3D_Android.NChartUserInteraction",
					"com/fenlemex/NChart/NChartValue:NChart3D_Android.NChartValue",
					"com/fenlemex/NChart/NChartValueAxesType:NChart3D_Android.NChartValueAxesType",
					"com/fenlemex/NChart/NChartValueAxis:NChart3D_Android.NChartValueAxis",
					"com/fenlemex/NChart/NChartValueAxisKind:NChart3D_Android.NChartValueAxisKind",
					"com/fenlemex/NChart/NChartValueAxisMark:NChart3D_Android.NChartValueAxisMark",
					"com/fenlemex/NChart/NChartValueAxisRange:NChart3D_Android.NChartValueAxisRange",
					"com/fenlemex/NChart/NChartVector3:NChart3D_Android.NChartVector3",
					"com/fenlemex/NChart/NChartView:NChart3D_Android.NChartView",
					"com/fenlemex/NChart/NChartZoomMode:NChart3D_Android.NChartZoomMode",
					"com/fenlemex/NChart/NGLTextureView:NChart3D_Android.NGLTextureView",
					"com/fenlemex/NChart/NGLView:NChart3D_Android.NGLView",
					"com/fenlemex/NChart/NGLView$SpeedQueue:NChart3D_Android.NGLView/SpeedQueue",
				};
			}
			// Only a full Java name that appears on the left side of an entry, such as
			// "com/fenlemex/NChart/NGLView$SpeedQueue", finds a type. Any other name yields null.
			return Lookup (package_com_fenlemex_NChart_mappings, klass);
		}
	}
}
