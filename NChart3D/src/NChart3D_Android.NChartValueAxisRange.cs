/*
 * Managed peer for the Java NChartValueAxisRange class, with no members beyond the JNI class
 * lookup and threshold overrides.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// A range of a value axis.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxisRange']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartValueAxisRange", DoNotGenerateAcw=true)]
	public class NChartValueAxisRange : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartValueAxisRange", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartValueAxisRange); }
		}

		/// <summary>
		/// Protected, so there is no public way to build one; subclasses and the runtime use it to
		/// wrap a Java reference with the given ownership.
		/// </summary>
		protected NChartValueAxisRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
