/*
 * Wraps an existing Java reference registered as com/nulana/NChart/NChartDataSmoother in a managed
 * subclass, with no Java callable wrapper generated for it.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartDataSmoother']"
	[Register ("com/nulana/NChart/NChartDataSmoother", DoNotGenerateAcw=true)]
	internal class NChartDataSmootherInvoker : global::NChart3D_Android.NChartDataSmoother {

		/// <summary>
		/// Reports this invoker as the binding type, so the base class resolves members against it.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartDataSmootherInvoker); }
		}

		public NChartDataSmootherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

	}
}
