/*
 * Wraps the Java NChartAxis class so that managed code can hold Java axis objects. The class
 * lookup is cached in a static field and reused by the threshold members.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// Base of the value, time and size axes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxis']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxis", DoNotGenerateAcw=true)]
	public class NChartAxis : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxis", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxis); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the JNI reference it is given.
		/// </summary>
		protected NChartAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
