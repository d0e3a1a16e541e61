using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	[Register("com/fenlemex/NChart/NChartSizeAxisDataSource", "", "NChart3D_Android.INChartSizeAxisDataSourceInvoker")]
	public interface INChartSizeAxisDataSource : IJavaObject, System.IDisposable {
		/// <summary>
		/// The sizes are primitive floats (F), while the value bounds are java.lang.Number objects,
		/// so the two pairs marshal differently.
		/// </summary>
		[Register("maxSize", "(Lcom/fenlemex/NChart/NChartSizeAxis;)F", "GetMaxSize_Lcom_fenlemex_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		float MaxSize(NChartSizeAxis sizeAxis);
		/// <summary>
		/// Number lets the implementation return any boxed numeric subtype, and the signature does
		/// not fix which one.
		/// </summary>
		[Register("maxValue", "(Lcom/fenlemex/NChart/NChartSizeAxis;)Ljava/lang/Number;", "GetMaxValue_Lcom_fenlemex_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		Number MaxValue(NChartSizeAxis sizeAxis);
		[Register("minSize", "(Lcom/fenlemex/NChart/NChartSizeAxis;)F", "GetMinSize_Lcom_fenlemex_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		float MinSize(NChartSizeAxis sizeAxis);
		[Register("minValue", "(Lcom/fenlemex/NChart/NChartSizeAxis;)Ljava/lang/Number;", "GetMinValue_Lcom_fenlemex_NChart_NChartSizeAxis_Handler:NChart3D_Android.INChartSizeAxisDataSourceInvoker, NChart3D")]
		Number MinValue(NChartSizeAxis sizeAxis);
	}
}
