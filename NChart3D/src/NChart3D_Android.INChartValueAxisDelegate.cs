using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	/// <summary>
	/// Receives the value axis's events. Java implementations are wrapped by
	/// INChartValueAxisDelegateInvoker.
	/// </summary>
	[Register("com/nulana/NChart/NChartValueAxisDelegate", "", "NChart3D_Android.INChartValueAxisDelegateInvoker")]
	public interface INChartValueAxisDelegate : IJavaObject, System.IDisposable {
		/// <summary>
		/// Called when a tick is tapped, with its label text and its value on the axis.
		/// </summary>
		[Register("tickTapped", "(Ljava/lang/String;DLcom/nulana/NChart/NChartValueAxis;)V", "GetTickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_Handler:NChart3D_Android.INChartValueAxisDelegateInvoker, NChart3D")]
		void TickTapped(string text, double value, NChartValueAxis axis);
	}
}
