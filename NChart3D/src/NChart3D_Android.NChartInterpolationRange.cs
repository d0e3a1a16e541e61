/*
 * Managed peer for a Java NChartInterpolationRange object with no members beyond its JNI plumbing:
 * a lazily cached class reference and the two threshold overrides the binding runtime uses to
 * dispatch inherited calls.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The indices of the points around a static line, from NChartStaticLine.NearestPointIndices.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartInterpolationRange']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartInterpolationRange", DoNotGenerateAcw=true)]
	public class NChartInterpolationRange : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartInterpolationRange", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartInterpolationRange); }
		}

		/// <summary>
		/// The only constructor; transfer decides whether this wrapper takes over or borrows
		/// javaReference.
		/// </summary>
		protected NChartInterpolationRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
