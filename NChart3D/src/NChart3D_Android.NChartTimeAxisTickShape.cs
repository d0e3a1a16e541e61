/*
 * Sealed binding for the Java enum NChartTimeAxisTickShape, carrying only the JNI class cache and
 * the threshold overrides; being sealed, GetType always equals ThresholdType for its instances.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The shape of the time axis ticks (Java enum).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartTimeAxisTickShape']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartTimeAxisTickShape", DoNotGenerateAcw=true)]
	public sealed class NChartTimeAxisTickShape : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTimeAxisTickShape", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTimeAxisTickShape); }
		}

		/// <summary>
		/// Internal constructor used when a Java enum reference is wrapped; transfer says who owns
		/// that reference.
		/// </summary>
		internal NChartTimeAxisTickShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
