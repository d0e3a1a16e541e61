/*
 * Sealed binding of the Java enum NChartValueAxisKind; only JNI plumbing is present and no
 * constants are exposed.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The kind of a value axis (Java enum).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxisKind']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartValueAxisKind", DoNotGenerateAcw=true)]
	public sealed class NChartValueAxisKind : global::Java.Lang.Enum {
		/// <summary>
		/// Static, so one cached class reference serves all instances; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartValueAxisKind", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartValueAxisKind); }
		}

		/// <summary>
		/// Internal wrap constructor; code outside the assembly cannot create instances.
		/// </summary>
		internal NChartValueAxisKind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
