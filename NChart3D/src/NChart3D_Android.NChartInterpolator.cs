/*
 * Managed peer for the Java NChartInterpolator class; it declares no chart members, only the
 * cached class lookup and threshold overrides that Java.Lang.Object needs to route calls.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// Base of the interpolators (linear, Bezier).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartInterpolator']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartInterpolator", DoNotGenerateAcw=true)]
	public class NChartInterpolator : global::Java.Lang.Object {
		/// <summary>
		/// Zero until class_ref is first read; FindClass then stores the cached reference here and
		/// reuses it on every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartInterpolator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartInterpolator); }
		}

		protected NChartInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
