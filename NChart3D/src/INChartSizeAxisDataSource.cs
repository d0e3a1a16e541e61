/*
 * Declares a Java-bound data source for a size axis. It supplies a value range as boxed Java
 * numbers and a float size range. Each method receives the axis being asked about.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	[Register("com/nulana/NChart/NChartSizeAxisDataSource", "", "NChart3D_Android.INChartSizeAxisDataSourceInvoker")]
	public interface INChartSizeAxisDataSource : IJavaObject, System.IDisposable {
		/// <summary>
		/// F in the signature is a Java float, so sizes come back as primitives. The value bounds
		/// on the neighbouring methods return java.lang.Number objects instead.
		/// </summary>
		[Register("maxSize", "(Lcom/nulana/NChart/NChartSizeAxis;)F", "GetMaxSize_Lcom_nulana_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		float MaxSize(NChartSizeAxis sizeAxis);
		[Register("maxValue", "(Lcom/nulana/NChart/NChartSizeAxis;)Ljava/lang/Number;", "GetMaxValue_Lcom_nulana_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		Number MaxValue(NChartSizeAxis sizeAxis);
		[Register("minSize", "(Lcom/nulana/NChart/NChartSizeAxis;)F", "GetMinSize_Lcom_nulana_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		float MinSize(NChartSizeAxis sizeAxis);
		[Register("minValue", "(Lcom/nulana/NChart/NChartSizeAxis;)Ljava/lang/Number;", "GetMinValue_Lcom_nulana_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		Number MinValue(NChartSizeAxis sizeAxis);
	}
}
