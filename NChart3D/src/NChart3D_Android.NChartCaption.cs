/*
 * Binds the Java NChartCaption class. Instances come from Java and are wrapped through the
 * protected handle constructor; managed code does not build them.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The chart's caption, read from NChart.Caption.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCaption']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCaption", DoNotGenerateAcw=true)]
	public class NChartCaption : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference after its first lookup. It is shared by every
		/// NChartCaption wrapper.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartCaption", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartCaption); }
		}

		protected NChartCaption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
