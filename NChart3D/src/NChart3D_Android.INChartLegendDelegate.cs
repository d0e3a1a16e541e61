using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	/// <summary>
	/// Receives the legend's events. Java implementations are wrapped by INChartLegendDelegateInvoker.
	/// </summary>
	[Register("com/nulana/NChart/NChartLegendDelegate", "", "NChart3D_Android.INChartLegendDelegateInvoker")]
	public interface INChartLegendDelegate : IJavaObject, System.IDisposable {
		/// <summary>
		/// Called when the entry of a series is clicked in the legend.
		/// </summary>
		[Register("seriesClicked", "(Lcom/nulana/NChart/NChartSeries;Lcom/nulana/NChart/NChartLegend;)V", "GetSeriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_Handler:NChart3D_Android.INChartLegendDelegateInvoker, NChart3D")]
		void SeriesClicked(NChartSeries series, NChartLegend legend);
	}
}
