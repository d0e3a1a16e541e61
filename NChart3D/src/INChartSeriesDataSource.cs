/*
 * Declares a Java-bound data source that a chart queries, series by series, for points, extra
 * points, a name and an image. Each method receives the series being asked about. One
 * implementation can therefore serve several series by inspecting that argument.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	[Register("com/nulana/NChart/NChartSeriesDataSource", "", "NChart3D_Android.INChartSeriesDataSourceInvoker")]
	public interface INChartSeriesDataSource : IJavaObject, System.IDisposable {
		/// <summary>
		/// Both point methods return NChartPoint arrays, matching the [L...; array type in the Java
		/// signature.
		/// </summary>
		[Register("extraPoints", "(Lcom/nulana/NChart/NChartSeries;)[Lcom/nulana/NChart/NChartPoint;", "GetExtraPoints_Lcom_nulana_NChart_NChartSeries_Handler:NChart3D_Android.INChartSeriesDataSourceInvoker, NChart3D")]
		NChartPoint[] ExtraPoints(NChartSeries p0);
		/// <summary>
		/// The Java signature returns android.graphics.Bitmap, which surfaces here as
		/// Android.Graphics.Bitmap.
		/// </summary>
		[Register("image", "(Lcom/nulana/NChart/NChartSeries;)Landroid/graphics/Bitmap;", "GetImage_Lcom_nulana_NChart_NChartSeries_Handler:NChart3D_Android.INChartSeriesDataSourceInvoker, NChart3D")]
		Bitmap Image(NChartSeries p0);
		[Register("name", "(Lcom/nulana/NChart/NChartSeries;)Ljava/lang/String;", "GetName_Lcom_nulana_NChart_NChartSeries_Handler:NChart3D_Android.INChartSeriesDataSourceInvoker, NChart3D")]
		string Name(NChartSeries p0);
		[Register("points", "(Lcom/nulana/NChart/NChartSeries;)[Lcom/nulana/NChart/NChartPoint;", "GetPoints_Lcom_nulana_NChart_NChartSeries_Handler:NChart3D_Android.INChartSeriesDataSourceInvoker, NChart3D")]
		NChartPoint[] Points(NChartSeries p0);
	}
}
