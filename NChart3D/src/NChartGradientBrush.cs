/*
 * Declares the abstract C# peer of the Java NChartGradientBrush class, with only the constructor
 * that wraps an existing Java handle. class_ref finds and caches the Java class, and
 * ThresholdClass and ThresholdType let inherited calls tell a plain instance from a subclass.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrush']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartGradientBrush", DoNotGenerateAcw=true)]
	public abstract class NChartGradientBrush : global::NChart3D_Android.NChartBrush {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartGradientBrush", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartGradientBrush); }
		}

		protected NChartGradientBrush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
