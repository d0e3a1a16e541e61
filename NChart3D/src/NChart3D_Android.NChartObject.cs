using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// Root of the chart object classes (series, coordinate systems, axis parts, ranges, static lines, placed items).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartObject']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartObject", DoNotGenerateAcw=true)]
	public class NChartObject : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartObject); }
		}

		protected NChartObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
