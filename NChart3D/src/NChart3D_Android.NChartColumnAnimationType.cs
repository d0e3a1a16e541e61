/*
 * Exposes the Java NChartColumnAnimationType enum to managed code. Each instance wraps a Java
 * constant and reaches the Java class through the cached reference in class_ref.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// How columns animate (Java enum).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnAnimationType']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartColumnAnimationType", DoNotGenerateAcw=true)]
	public sealed class NChartColumnAnimationType : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartColumnAnimationType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartColumnAnimationType); }
		}

		/// <summary>
		/// The constructor is internal and the class is sealed, so code outside this assembly can
		/// neither create wrappers nor subclass the type.
		/// </summary>
		internal NChartColumnAnimationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
