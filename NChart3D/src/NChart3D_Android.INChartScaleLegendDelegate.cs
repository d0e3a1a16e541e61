using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	/// <summary>
	/// Receives the scale legend's events; set through NChartScaleLegend.ScaleDelegate.
	/// </summary>
	[Register("com/nulana/NChart/NChartScaleLegendDelegate", DoNotGenerateAcw=true)]
	public interface INChartScaleLegendDelegate : IJavaObject, System.IDisposable {
	}
}
