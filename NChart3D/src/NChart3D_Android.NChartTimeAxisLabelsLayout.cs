/*
 * Managed peer for a Java enum type; no constants are bound here, so values arrive only as
 * instances wrapped from Java returns.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The layout of the time axis labels (Java enum).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartTimeAxisLabelsLayout']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartTimeAxisLabelsLayout", DoNotGenerateAcw=true)]
	public sealed class NChartTimeAxisLabelsLayout : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTimeAxisLabelsLayout", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTimeAxisLabelsLayout); }
		}

		/// <summary>
		/// Internal, and the class is sealed, so only binding code can wrap a Java enum reference
		/// as this type and no managed subclass can change dispatch.
		/// </summary>
		internal NChartTimeAxisLabelsLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
