/*
 * Gives the abstract NChartGradientBrush a concrete internal type, so a Java object of that class
 * can be wrapped when no other C# type fits it. Its three methods forward straight to Java with
 * virtual JNI calls. Their method IDs are looked up once against the inherited class_ref and
 * cached in static fields.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrush']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartGradientBrush", DoNotGenerateAcw=true)]
	internal class NChartGradientBrushInvoker : global::NChart3D_Android.NChartGradientBrush {

		public NChartGradientBrushInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Matches GetType() for invoker instances, so any code comparing the two takes its plain
		/// virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartGradientBrushInvoker); }
		}

		static IntPtr id_copy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrush']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/nulana/NChart/NChartBrush;", "GetCopyHandler")]
		public override global::NChart3D_Android.NChartBrush Copy ()
		{
			// The ID is found on the base Java class, whose copy returns an NChartBrush.
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lcom/nulana/NChart/NChartBrush;");
			// TransferLocalRef lets the returned wrapper take over the local reference from
			// CallObjectMethod; because the declared type is NChartBrush, the copy may be any
			// brush type.
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod  (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_scaleColorHSV_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrush']/method[@name='scaleColorHSV' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorHSV", "(FFF)V", "GetScaleColorHSV_FFFHandler")]
		public override unsafe void ScaleColorHSV (float hScale, float sScale, float vScale)
		{
			if (id_scaleColorHSV_FFF == IntPtr.Zero)
				id_scaleColorHSV_FFF = JNIEnv.GetMethodID (class_ref, "scaleColorHSV", "(FFF)V");
			// The three JValues are stack-allocated in the order of the (FFF) signature: hScale,
			// sScale, vScale; changing the order would pass the values to the wrong Java
			// parameters.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (hScale);
			__args [1] = new JValue (sScale);
			__args [2] = new JValue (vScale);
			JNIEnv.CallVoidMethod  (Handle, id_scaleColorHSV_FFF, __args);
		}

		static IntPtr id_scaleColorRGB_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrush']/method[@name='scaleColorRGB' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorRGB", "(FFF)V", "GetScaleColorRGB_FFFHandler")]
		public override unsafe void ScaleColorRGB (float rScale, float gScale, float bScale)
		{
			// Same pattern as ScaleColorHSV, with arguments in the order rScale, gScale, bScale.
			if (id_scaleColorRGB_FFF == IntPtr.Zero)
				id_scaleColorRGB_FFF = JNIEnv.GetMethodID (class_ref, "scaleColorRGB", "(FFF)V");
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (rScale);
			__args [1] = new JValue (gScale);
			__args [2] = new JValue (bScale);
			JNIEnv.CallVoidMethod  (Handle, id_scaleColorRGB_FFF, __args);
		}
	}
}
