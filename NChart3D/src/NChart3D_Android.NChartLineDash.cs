using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The dash pattern of a line (series, grid, crosshair, axis).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineDash']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartLineDash", DoNotGenerateAcw=true)]
	public class NChartLineDash : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLineDash", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLineDash); }
		}

		protected NChartLineDash (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
