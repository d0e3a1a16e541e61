using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// One plane (XY, XZ or YZ) of the cartesian system's axes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxesPlane']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxesPlane", DoNotGenerateAcw=true)]
	public class NChartAxesPlane : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxesPlane", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxesPlane); }
		}

		protected NChartAxesPlane (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
