using System;
using Android.Runtime;


namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartEventPhase']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartEventPhase", DoNotGenerateAcw=true)]
	public sealed partial class NChartEventPhase : global::Java.Lang.Enum {
		static IntPtr java_class_handle;

		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/nulana/NChart/NChartEventPhase", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return NChart3D_Android.NChartEventPhase.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartEventPhase); }
		}

		internal NChartEventPhase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartEventPhase']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartEventPhase;", "")]
		public static unsafe global::NChart3D_Android.NChartEventPhase ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartEventPhase;");

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::NChart3D_Android.NChartEventPhase __retval = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartEventPhase> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartEventPhase']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartEventPhase;", "")]
		public static unsafe global::NChart3D_Android.NChartEventPhase[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartEventPhase;");
			return (global::NChart3D_Android.NChartEventPhase[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartEventPhase));
		}

		static IntPtr Began_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartEventPhase']/field[@name='Began']"
		[Register ("Began")]
		public static global::NChart3D_Android.NChartEventPhase Began {
			get {
				if (Began_jfieldId == IntPtr.Zero)
					Began_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Began", "Lcom/nulana/NChart/NChartEventPhase;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartEventPhase> (JNIEnv.GetStaticObjectField (class_ref, Began_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Changed_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartEventPhase']/field[@name='Changed']"
		[Register ("Changed")]
		public static global::NChart3D_Android.NChartEventPhase Changed {
			get {
				if (Changed_jfieldId == IntPtr.Zero)
					Changed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Changed", "Lcom/nulana/NChart/NChartEventPhase;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartEventPhase> (JNIEnv.GetStaticObjectField (class_ref, Changed_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Ended_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartEventPhase']/field[@name='Ended']"
		[Register ("Ended")]
		public static global::NChart3D_Android.NChartEventPhase Ended {
			get {
				if (Ended_jfieldId == IntPtr.Zero)
					Ended_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Ended", "Lcom/nulana/NChart/NChartEventPhase;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartEventPhase> (JNIEnv.GetStaticObjectField (class_ref, Ended_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
