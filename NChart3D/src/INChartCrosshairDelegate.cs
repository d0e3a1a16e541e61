/*
 * Declares the .NET side of a Java callback interface through which chart code reports a
 * crosshair's drag as begin, move and end calls. Each call passes the crosshair that moved.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	/// <summary>
	/// The first string is the Java interface name, and the third names the invoker type that wraps
	/// Java instances of it.
	/// </summary>
	[Register("com/nulana/NChart/NChartCrosshairDelegate", "", "NChart3D_Android.INChartCrosshairDelegateInvoker")]
	public interface INChartCrosshairDelegate : IJavaObject, System.IDisposable {
		[Register("DidBeginMoving", "(Lcom/nulana/NChart/NChartCrosshair;)V", "GetDidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_Handler:NChart3D_Android.INChartCrosshairDelegateInvoker, NChart3D")]
		void DidBeginMoving(NChartCrosshair crosshair);
		[Register("DidEndMoving", "(Lcom/nulana/NChart/NChartCrosshair;)V", "GetDidEndMoving_Lcom_nulana_NChart_NChartCrosshair_Handler:NChart3D_Android.INChartCrosshairDelegateInvoker, NChart3D")]
		void DidEndMoving(NChartCrosshair crosshair);
		[Register("DidMove", "(Lcom/nulana/NChart/NChartCrosshair;)V", "GetDidMove_Lcom_nulana_NChart_NChartCrosshair_Handler:NChart3D_Android.INChartCrosshairDelegateInvoker, NChart3D")]
		void DidMove(NChartCrosshair crosshair);
	}
}
