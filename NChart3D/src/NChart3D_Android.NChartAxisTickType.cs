/*
 * Gives managed code a handle on the Java NChartAxisTickType enum. Its values are only wrapped
 * here and never created, because the sealed class has an internal constructor.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The type of an axis tick (Java enum).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTickType']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxisTickType", DoNotGenerateAcw=true)]
	public sealed class NChartAxisTickType : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first use and stores the result in
		/// java_class_handle, so later reads skip the lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxisTickType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxisTickType); }
		}

		internal NChartAxisTickType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
