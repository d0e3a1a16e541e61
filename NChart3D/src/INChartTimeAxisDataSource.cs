/*
 * Declares a Java-bound data source that gives a time axis its timestamps as an array of strings,
 * mapped from the Java String[] return type.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android {
	[Register("com/nulana/NChart/NChartTimeAxisDataSource", "", "NChart3D_Android.INChartTimeAxisDataSourceInvoker")]
	public interface INChartTimeAxisDataSource : IJavaObject, System.IDisposable {
		[Register("timestamps", "(Lcom/nulana/NChart/NChartTimeAxis;)[Ljava/lang/String;", "GetTimestamps_Lcom_nulana_NChart_NChartTimeAxis_Handler:NChart3D_Android.INChartTimeAxisDataSourceInvoker, NChart3D")]
		string[] Timestamps(NChartTimeAxis p0);
	}
}
