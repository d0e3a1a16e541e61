using System;
using Android.Runtime;


namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmoother']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartDataSmoother", DoNotGenerateAcw=true)]
	public abstract partial class NChartDataSmoother : global::Java.Lang.Object {

		static IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/nulana/NChart/NChartDataSmoother", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return NChart3D_Android.NChartDataSmoother.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartDataSmoother); }
		}

		protected NChartDataSmoother (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static Delegate cb_getResolution;

		static Delegate GetGetResolutionHandler ()
		{
			if (cb_getResolution == null)
				cb_getResolution = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetResolution));
			return cb_getResolution;
		}

		static int n_GetResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartDataSmoother __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resolution;
		}

		static Delegate cb_setResolution_I;

		static Delegate GetSetResolution_IHandler ()
		{
			if (cb_setResolution_I == null)
				cb_setResolution_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetResolution_I));
			return cb_setResolution_I;
		}

		static void n_SetResolution_I (IntPtr jnienv, IntPtr native__this, int resolution)
		{
			global::NChart3D_Android.NChartDataSmoother __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resolution = resolution;
		}

		static IntPtr id_getResolution;
		static IntPtr id_setResolution_I;
		public virtual unsafe int Resolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmoother']/method[@name='getResolution' and count(parameter)=0]"
			[Register ("getResolution", "()I", "GetGetResolutionHandler")]
			get {
				if (id_getResolution == IntPtr.Zero)
					id_getResolution = JNIEnv.GetMethodID (class_ref, "getResolution", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getResolution);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResolution", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmoother']/method[@name='setResolution' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResolution", "(I)V", "GetSetResolution_IHandler")]
			set {
				if (id_setResolution_I == IntPtr.Zero)
					id_setResolution_I = JNIEnv.GetMethodID (class_ref, "setResolution", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setResolution_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResolution", "(I)V"), __args);
			}
		}

		static Delegate cb_getStepDimension;

		static Delegate GetGetStepDimensionHandler ()
		{
			if (cb_getStepDimension == null)
				cb_getStepDimension = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetStepDimension));
			return cb_getStepDimension;
		}

		static IntPtr n_GetStepDimension (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartDataSmoother __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StepDimension);
		}

		static Delegate cb_setStepDimension_Lcom_nulana_NChart_NChartValue_;

		static Delegate GetSetStepDimension_Lcom_nulana_NChart_NChartValue_Handler ()
		{
			if (cb_setStepDimension_Lcom_nulana_NChart_NChartValue_ == null)
				cb_setStepDimension_Lcom_nulana_NChart_NChartValue_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetStepDimension_Lcom_nulana_NChart_NChartValue_));
			return cb_setStepDimension_Lcom_nulana_NChart_NChartValue_;
		}

		static void n_SetStepDimension_Lcom_nulana_NChart_NChartValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stepDimension)
		{
			global::NChart3D_Android.NChartDataSmoother __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartValue p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (native_stepDimension, JniHandleOwnership.DoNotTransfer);
			__this.StepDimension = p0;
		}

		static IntPtr id_getStepDimension;
		static IntPtr id_setStepDimension_Lcom_nulana_NChart_NChartValue_;
		public virtual unsafe global::NChart3D_Android.NChartValue StepDimension {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmoother']/method[@name='getStepDimension' and count(parameter)=0]"
			[Register ("getStepDimension", "()Lcom/nulana/NChart/NChartValue;", "GetGetStepDimensionHandler")]
			get {
				if (id_getStepDimension == IntPtr.Zero)
					id_getStepDimension = JNIEnv.GetMethodID (class_ref, "getStepDimension", "()Lcom/nulana/NChart/NChartValue;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.CallObjectMethod  (Handle, id_getStepDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStepDimension", "()Lcom/nulana/NChart/NChartValue;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmoother']/method[@name='setStepDimension' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartValue']]"
			[Register ("setStepDimension", "(Lcom/nulana/NChart/NChartValue;)V", "GetSetStepDimension_Lcom_nulana_NChart_NChartValue_Handler")]
			set {
				if (id_setStepDimension_Lcom_nulana_NChart_NChartValue_ == IntPtr.Zero)
					id_setStepDimension_Lcom_nulana_NChart_NChartValue_ = JNIEnv.GetMethodID (class_ref, "setStepDimension", "(Lcom/nulana/NChart/NChartValue;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStepDimension_Lcom_nulana_NChart_NChartValue_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStepDimension", "(Lcom/nulana/NChart/NChartValue;)V"), __args);
			}
		}

		static Delegate cb_getValueDimension;

		static Delegate GetGetValueDimensionHandler ()
		{
			if (cb_getValueDimension == null)
				cb_getValueDimension = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetValueDimension));
			return cb_getValueDimension;
		}

		static IntPtr n_GetValueDimension (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartDataSmoother __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueDimension);
		}

		static Delegate cb_setValueDimension_Lcom_nulana_NChart_NChartValue_;

		static Delegate GetSetValueDimension_Lcom_nulana_NChart_NChartValue_Handler ()
		{
			if (cb_setValueDimension_Lcom_nulana_NChart_NChartValue_ == null)
				cb_setValueDimension_Lcom_nulana_NChart_NChartValue_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetValueDimension_Lcom_nulana_NChart_NChartValue_));
			return cb_setValueDimension_Lcom_nulana_NChart_NChartValue_;
		}

		static void n_SetValueDimension_Lcom_nulana_NChart_NChartValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueDimension)
		{
			global::NChart3D_Android.NChartDataSmoother __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartValue p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (native_valueDimension, JniHandleOwnership.DoNotTransfer);
			__this.ValueDimension = p0;
		}

		static IntPtr id_getValueDimension;
		static IntPtr id_setValueDimension_Lcom_nulana_NChart_NChartValue_;
		public virtual unsafe global::NChart3D_Android.NChartValue ValueDimension {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmoother']/method[@name='getValueDimension' and count(parameter)=0]"
			[Register ("getValueDimension", "()Lcom/nulana/NChart/NChartValue;", "GetGetValueDimensionHandler")]
			get {
				if (id_getValueDimension == IntPtr.Zero)
					id_getValueDimension = JNIEnv.GetMethodID (class_ref, "getValueDimension", "()Lcom/nulana/NChart/NChartValue;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.CallObjectMethod  (Handle, id_getValueDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueDimension", "()Lcom/nulana/NChart/NChartValue;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmoother']/method[@name='setValueDimension' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartValue']]"
			[Register ("setValueDimension", "(Lcom/nulana/NChart/NChartValue;)V", "GetSetValueDimension_Lcom_nulana_NChart_NChartValue_Handler")]
			set {
				if (id_setValueDimension_Lcom_nulana_NChart_NChartValue_ == IntPtr.Zero)
					id_setValueDimension_Lcom_nulana_NChart_NChartValue_ = JNIEnv.GetMethodID (class_ref, "setValueDimension", "(Lcom/nulana/NChart/NChartValue;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setValueDimension_Lcom_nulana_NChart_NChartValue_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValueDimension", "(Lcom/nulana/NChart/NChartValue;)V"), __args);
			}
		}

	}
}
