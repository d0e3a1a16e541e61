/*
 * Managed peer for the Java NChartSolidSeriesSettings class, extending the NChartSeriesSettings
 * binding with no members of its own.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// Base of the settings of filled series: area, column and pie.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSolidSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartSolidSeriesSettings", DoNotGenerateAcw=true)]
	public class NChartSolidSeriesSettings : global::NChart3D_Android.NChartSeriesSettings {
		/// <summary>
		/// Declared new so this class caches its own Java class instead of reusing the
		/// NChartSeriesSettings handle; class_ref below is hidden the same way, so ThresholdClass
		/// names this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartSolidSeriesSettings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSolidSeriesSettings); }
		}

		protected NChartSolidSeriesSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
