/*
 * Abstract binding of the Java NGLTextureView class on top of Android.Views.TextureView; beyond
 * the view API it inherits, it declares only the class cache and threshold overrides.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	/// <summary>
	/// The texture-view counterpart of NGLView; base of NChartTextureView.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLTextureView']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NGLTextureView", DoNotGenerateAcw=true)]
	public abstract class NGLTextureView : global::Android.Views.TextureView {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NGLTextureView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NGLTextureView); }
		}

		/// <summary>
		/// The class is abstract, so only a subclass can be instantiated; this constructor wraps
		/// javaReference with the given ownership.
		/// </summary>
		protected NGLTextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
