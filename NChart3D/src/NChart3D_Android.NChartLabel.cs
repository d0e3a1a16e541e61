using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// A text label; base of tooltips and the auto-scroll label, and the type of axis captions and legend header and footer.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLabel']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartLabel", DoNotGenerateAcw=true)]
	public class NChartLabel : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLabel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLabel); }
		}

		protected NChartLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
