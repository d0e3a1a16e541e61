/*
 * Declares the .NET side of a Java listener for chart events: zoom phase changes, the end of an
 * animation, movement, point selection, range changes and time-index changes. Each method receives
 * the chart that raised it. The Register strings bind each method to a Java method and to a
 * handler getter on the named invoker type.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	[Register("com/nulana/NChart/NChartDelegate", "", "NChart3D_Android.INChartDelegateInvoker")]
	public interface INChartDelegate : IJavaObject, System.IDisposable {
		[Register("didChangeZoomPhase", "(Lcom/nulana/NChart/NChart;Lcom/nulana/NChart/NChartEventPhase;)V", "GetDidChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_Handler:NChart3D_Android.INChartDelegateInvoker, NChart3D")]
		void DidChangeZoomPhase(NChart chart, NChartEventPhase phase);
		/// <summary>
		/// The JNI signature takes the chart, a plain java.lang.Object and an animation type, and
		/// returns void (V). The object argument is untyped, so an implementation must cast it
		/// before using specific members.
		/// </summary>
		[Register("didEndAnimating", "(Lcom/nulana/NChart/NChart;Ljava/lang/Object;Lcom/nulana/NChart/NChartAnimationType;)V", "GetDidEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_Handler:NChart3D_Android.INChartDelegateInvoker, NChart3D")]
		void DidEndAnimating(NChart chart, Java.Lang.Object @object, NChartAnimationType animation);
		[Register("didMove", "(Lcom/nulana/NChart/NChart;)V", "GetDidMove_Lcom_nulana_NChart_NChart_Handler:NChart3D_Android.INChartDelegateInvoker, NChart3D")]
		void DidMove(NChart chart);
		[Register("pointSelected", "(Lcom/nulana/NChart/NChart;Lcom/nulana/NChart/NChartPoint;)V", "GetPointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_Handler:NChart3D_Android.INChartDelegateInvoker, NChart3D")]
		void PointSelected(NChart chart, NChartPoint point);
		[Register("rangeChanged", "(Lcom/nulana/NChart/NChart;)V", "GetRangeChanged_Lcom_nulana_NChart_NChart_Handler:NChart3D_Android.INChartDelegateInvoker, NChart3D")]
		void RangeChanged(NChart chart);
		/// <summary>
		/// The D in the signature is a Java double, mapped to the .NET double timeIndex.
		/// </summary>
		[Register("timeIndexChanged", "(Lcom/nulana/NChart/NChart;D)V", "GetTimeIndexChanged_Lcom_nulana_NChart_NChart_DHandler:NChart3D_Android.INChartDelegateInvoker, NChart3D")]
		void TimeIndexChanged(NChart chart, double timeIndex);
	}
}
