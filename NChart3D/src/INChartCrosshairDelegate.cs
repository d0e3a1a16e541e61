using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	/// <summary>
	/// Maps to the Java interface at this JNI path. The named invoker wraps Java implementations
	/// for managed callers.
	/// </summary>
	[Register("com/fenlemex/NChart/NChartCrosshairDelegate", "", "NChart3D_Android.INChartCrosshairDelegateInvoker")]
	public interface INChartCrosshairDelegate : IJavaObject, System.IDisposable {
		/// <summary>
		/// Each signature takes the crosshair and returns void (V). The handler named after the
		/// colon must exist on the invoker type.
		/// </summary>
		[Register("DidBeginMoving", "(Lcom/fenlemex/NChart/NChartCrosshair;)V", "GetDidBeginMoving_Lcom_fenlemex_NChart_NChartCrosshair_Handler:NChart3D_Android.INChartCrosshairDelegateInvoker, NChart3D")]
		void DidBeginMoving(NChartCrosshair crosshair);
		[Register("DidEndMoving", "(Lcom/fenlemex/NChart/NChartCrosshair;)V", "GetDidEndMoving_Lcom_fenlemex_NChart_NChartCrosshair_Handler:NChart3D_Android.INChartCrosshairDelegateInvoker, NChart3D")]
		void DidEndMoving(NChartCrosshair crosshair);
		[Register("DidMove", "(Lcom/fenlemex/NChart/NChartCrosshair;)V", "GetDidMove_Lcom_fenlemex_NChart_NChartCrosshair_Handler:NChart3D_Android.INChartCrosshairDelegateInvoker, NChart3D")]
		void DidMove(NChartCrosshair crosshair);
	}
}
