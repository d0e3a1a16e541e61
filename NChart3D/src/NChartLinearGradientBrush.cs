/*
 * Wraps a Java linear gradient brush that is built from two int colors. It forwards Copy,
 * ScaleColorHSV and ScaleColorRGB to the Java methods of the same names. Each C# call caches its
 * method ID and dispatches virtually for this exact class, or non-virtually through ThresholdClass
 * for a managed subclass. In the other direction, the Get...Handler methods give Java delegates to
 * n_ methods, which find the managed peer and call its override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLinearGradientBrush']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartLinearGradientBrush", DoNotGenerateAcw=true)]
	public class NChartLinearGradientBrush : global::NChart3D_Android.NChartGradientBrush {
		/// <summary>
		/// Class handle cached by FindClass through the ref argument on the first read of
		/// class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLinearGradientBrush", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own methods subclass calls run non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLinearGradientBrush); }
		}
		
		/// <summary>
		/// Wraps an existing Java brush, with transfer deciding whether this wrapper owns the
		/// reference.
		/// </summary>
		protected NChartLinearGradientBrush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java (int, int) constructor, looked up once and shared.
		/// </summary>
		static IntPtr id_ctor_II;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLinearGradientBrush']/constructor[@name='NChartLinearGradientBrush' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe NChartLinearGradientBrush (int color1, int color2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second brush is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			
			// color1 and color2 are passed to both the start and the finish call, in the same
			// order as the (II)V signature. For example, new NChartLinearGradientBrush(a, b) sends
			// a as the first int and b as the second. Creating by GetType() keeps a subclass's
			// overrides reachable from Java.
			if (GetType () != typeof (NChartLinearGradientBrush)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(II)V", new JValue (color1), new JValue (color2)), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(II)V", new JValue (color1), new JValue (color2));
				return;
			}

			// Only this exact class reaches here. The (II)V constructor ID is resolved once.
			if (id_ctor_II == IntPtr.Zero)
				id_ctor_II = JNIEnv.GetMethodID (class_ref, "<init>", "(II)V");
			// The handle is set between allocation and the constructor call, and TransferLocalRef
			// gives the new reference to this wrapper.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_II, new JValue (color1), new JValue (color2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_II, new JValue (color1), new JValue (color2));
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed Copy override.
		/// </summary>
		static Delegate cb_copy;
#pragma warning disable 0169
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Copy);
			return cb_copy;
		}

		/// <summary>
		/// Finds the managed peer, calls Copy, and returns the result to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartLinearGradientBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLinearGradientBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for copy, resolved on first use against class_ref.
		/// </summary>
		static IntPtr id_copy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLinearGradientBrush']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/nulana/NChart/NChartBrush;", "GetCopyHandler")]
		public override global::NChart3D_Android.NChartBrush Copy ()
		{
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lcom/nulana/NChart/NChartBrush;");
			// The Java signature returns NChartBrush, so the result is wrapped as NChartBrush. A
			// subclass calls the Java class's copy non-virtually, so an override calling base.Copy
			// does not recurse.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "copy", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the scaleColorHSV callback into a managed override.
		/// </summary>
		static Delegate cb_scaleColorHSV_FFF;
#pragma warning disable 0169
		static Delegate GetScaleColorHSV_FFFHandler ()
		{
			if (cb_scaleColorHSV_FFF == null)
				cb_scaleColorHSV_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_ScaleColorHSV_FFF);
			return cb_scaleColorHSV_FFF;
		}

		/// <summary>
		/// The three floats arrive from Java in signature order and are passed on unchanged to the
		/// managed method.
		/// </summary>
		static void n_ScaleColorHSV_FFF (IntPtr jnienv, IntPtr native__this, float hScale, float sScale, float vScale)
		{
			global::NChart3D_Android.NChartLinearGradientBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLinearGradientBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleColorHSV (hScale, sScale, vScale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for scaleColorHSV, cached on first use.
		/// </summary>
		static IntPtr id_scaleColorHSV_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLinearGradientBrush']/method[@name='scaleColorHSV' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorHSV", "(FFF)V", "GetScaleColorHSV_FFFHandler")]
		public override unsafe void ScaleColorHSV (float hScale, float sScale, float vScale)
		{
			if (id_scaleColorHSV_FFF == IntPtr.Zero)
				id_scaleColorHSV_FFF = JNIEnv.GetMethodID (class_ref, "scaleColorHSV", "(FFF)V");
			// Three stack JValue slots, filled in parameter order. hScale goes in slot 0, sScale
			// in slot 1 and vScale in slot 2, matching (FFF)V.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (hScale);
			__args [1] = new JValue (sScale);
			__args [2] = new JValue (vScale);
			// Uses the same virtual or non-virtual choice as Copy. Float arguments hold no Java
			// reference, so no KeepAlive follows.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scaleColorHSV_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleColorHSV", "(FFF)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the scaleColorRGB callback, following the same pattern as the HSV
		/// one.
		/// </summary>
		static Delegate cb_scaleColorRGB_FFF;
#pragma warning disable 0169
		static Delegate GetScaleColorRGB_FFFHandler ()
		{
			if (cb_scaleColorRGB_FFF == null)
				cb_scaleColorRGB_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_ScaleColorRGB_FFF);
			return cb_scaleColorRGB_FFF;
		}

		static void n_ScaleColorRGB_FFF (IntPtr jnienv, IntPtr native__this, float rScale, float gScale, float bScale)
		{
			global::NChart3D_Android.NChartLinearGradientBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLinearGradientBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleColorRGB (rScale, gScale, bScale);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for scaleColorRGB, cached on first use.
		/// </summary>
		static IntPtr id_scaleColorRGB_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLinearGradientBrush']/method[@name='scaleColorRGB' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorRGB", "(FFF)V", "GetScaleColorRGB_FFFHandler")]
		public override unsafe void ScaleColorRGB (float rScale, float gScale, float bScale)
		{
			if (id_scaleColorRGB_FFF == IntPtr.Zero)
				id_scaleColorRGB_FFF = JNIEnv.GetMethodID (class_ref, "scaleColorRGB", "(FFF)V");
			// rScale, gScale and bScale fill slots 0, 1 and 2 in that order, matching the three
			// float parameters.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (rScale);
			__args [1] = new JValue (gScale);
			__args [2] = new JValue (bScale);
			// An exact type dispatches virtually with the cached ID. A subclass looks the method
			// up on ThresholdClass and calls it non-virtually.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_scaleColorRGB_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleColorRGB", "(FFF)V"), __args);
		}
	}
}
