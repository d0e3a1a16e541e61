/*
 * Represents the Java NChartCalloutLineToLabelConnectionPos enum as a managed type. Each wrapper
 * points at an existing Java enum constant, reached through the cached class reference.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// Where a callout's line meets its label (Java enum).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCalloutLineToLabelConnectionPos']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCalloutLineToLabelConnectionPos", DoNotGenerateAcw=true)]
	public sealed class NChartCalloutLineToLabelConnectionPos : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartCalloutLineToLabelConnectionPos", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for, so that calls can tell an exact instance apart
		/// from a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartCalloutLineToLabelConnectionPos); }
		}

		internal NChartCalloutLineToLabelConnectionPos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
