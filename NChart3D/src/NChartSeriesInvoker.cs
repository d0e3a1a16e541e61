/*
 * Wraps an existing Java NChartSeries object in a concrete managed class, and reports its own type
 * as ThresholdType for the runtime's dispatch checks.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']"
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartSeries", DoNotGenerateAcw=true)]
	internal class NChartSeriesInvoker : global::NChart3D_Android.NChartSeries {
		public NChartSeriesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSeriesInvoker); }
		}
	}
}
