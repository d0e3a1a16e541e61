/*
 * Binds the Java enum NChartLineAnimationType, exposing its GrowRight and GrowUp constants and its
 * valueOf and values methods. Every member resolves the class through class_ref, looks up its
 * field or method ID once and keeps it in a static IntPtr, then wraps what Java returns.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLineAnimationType']"
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartLineAnimationType", DoNotGenerateAcw=true)]
	public sealed class NChartLineAnimationType : global::Java.Lang.Enum {


		/// <summary>
		/// Stays IntPtr.Zero until GrowRight is first read; if the lookup throws, it stays zero and
		/// the next read tries again.
		/// </summary>
		static IntPtr GrowRight_jfieldId;
		[Register ("GrowRight")]
		public static global::NChart3D_Android.NChartLineAnimationType GrowRight {
			get {
				if (GrowRight_jfieldId == IntPtr.Zero)
					GrowRight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GrowRight", "Lcom/nulana/NChart/NChartLineAnimationType;");
				// Only the ID is cached, so every read still fetches the Java field and hands its
				// local reference to GetObject.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineAnimationType> (JNIEnv.GetStaticObjectField (class_ref, GrowRight_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr GrowUp_jfieldId;
		[Register ("GrowUp")]
		public static global::NChart3D_Android.NChartLineAnimationType GrowUp {
			get {
				if (GrowUp_jfieldId == IntPtr.Zero)
					GrowUp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GrowUp", "Lcom/nulana/NChart/NChartLineAnimationType;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineAnimationType> (JNIEnv.GetStaticObjectField (class_ref, GrowUp_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle shared by both constants and both static methods, filled once by FindClass
		/// through the ref argument.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLineAnimationType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLineAnimationType); }
		}

		/// <summary>
		/// Used to wrap Java handles such as those the getters receive; it is internal, so
		/// instances come only from Java.
		/// </summary>
		internal NChartLineAnimationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLineAnimationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLineAnimationType;", "")]
		public static unsafe global::NChart3D_Android.NChartLineAnimationType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLineAnimationType;");
			// Java string for the name, deleted in finally whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// "GrowUp" returns the GrowUp constant; any name the Java enum does not declare,
				// including a case variant, makes Java's valueOf throw.
				global::NChart3D_Android.NChartLineAnimationType __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineAnimationType> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLineAnimationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartLineAnimationType;", "")]
		public static global::NChart3D_Android.NChartLineAnimationType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartLineAnimationType;");
			// Each call builds a new managed array from a fresh Java array, in Java's declaration
			// order, with GetArray owning the array reference.
			return (global::NChart3D_Android.NChartLineAnimationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartLineAnimationType));
		}

	}
}
