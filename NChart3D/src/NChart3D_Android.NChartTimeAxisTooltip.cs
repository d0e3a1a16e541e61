/*
 * Managed peer for the Java NChartTimeAxisTooltip class with no bound members; it only supplies
 * the class lookup and threshold overrides used by Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The tooltip of the time axis.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartTimeAxisTooltip']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartTimeAxisTooltip", DoNotGenerateAcw=true)]
	public class NChartTimeAxisTooltip : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTimeAxisTooltip", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this binding's Java class to the base, so inherited calls resolve against
		/// NChartTimeAxisTooltip and not a parent class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTimeAxisTooltip); }
		}

		protected NChartTimeAxisTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
