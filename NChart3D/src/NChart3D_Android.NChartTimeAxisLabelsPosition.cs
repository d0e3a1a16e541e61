/*
 * Binds the Java enum NChartTimeAxisLabelsPosition as a sealed Java.Lang.Enum subclass that holds
 * just its class lookup and threshold overrides.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The position of the time axis labels (Java enum).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartTimeAxisLabelsPosition']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartTimeAxisLabelsPosition", DoNotGenerateAcw=true)]
	public sealed class NChartTimeAxisLabelsPosition : global::Java.Lang.Enum {
		/// <summary>
		/// Shared by every instance; FindClass fills it on the first use of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTimeAxisLabelsPosition", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTimeAxisLabelsPosition); }
		}

		/// <summary>
		/// Internal, so values come only from references the binding wraps.
		/// </summary>
		internal NChartTimeAxisLabelsPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
