using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// Base of the series drawn with a fill: line, area, funnel and surface series.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSolidSeries']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartSolidSeries", DoNotGenerateAcw=true)]
	public class NChartSolidSeries : global::NChart3D_Android.NChartSeries {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartSolidSeries", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSolidSeries); }
		}

		protected NChartSolidSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
