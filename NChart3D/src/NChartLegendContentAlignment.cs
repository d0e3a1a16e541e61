/*
 * Binds the Java enum NChartLegendContentAlignment, giving managed code its Center, Justified and
 * Left constants plus valueOf and values. Each member resolves the class through class_ref and
 * caches the field or method ID it needs in a static IntPtr on first use. It then wraps the JNI
 * result and takes over its local reference.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendContentAlignment']"
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartLegendContentAlignment", DoNotGenerateAcw=true)]
	public sealed class NChartLegendContentAlignment : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until the Center getter runs once; a lookup that throws leaves it zero, so the next
		/// read retries.
		/// </summary>
		static IntPtr Center_jfieldId;
		[Register ("Center")]
		public static global::NChart3D_Android.NChartLegendContentAlignment Center {
			get {
				if (Center_jfieldId == IntPtr.Zero)
					Center_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Center", "Lcom/nulana/NChart/NChartLegendContentAlignment;");
				// Each read fetches the Java field again, and GetObject takes over the returned
				// local reference while building the wrapper.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendContentAlignment> (JNIEnv.GetStaticObjectField (class_ref, Center_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Justified_jfieldId;
		[Register ("Justified")]
		public static global::NChart3D_Android.NChartLegendContentAlignment Justified {
			get {
				if (Justified_jfieldId == IntPtr.Zero)
					Justified_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Justified", "Lcom/nulana/NChart/NChartLegendContentAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendContentAlignment> (JNIEnv.GetStaticObjectField (class_ref, Justified_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Left_jfieldId;
		[Register ("Left")]
		public static global::NChart3D_Android.NChartLegendContentAlignment Left {
			get {
				if (Left_jfieldId == IntPtr.Zero)
					Left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Left", "Lcom/nulana/NChart/NChartLegendContentAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendContentAlignment> (JNIEnv.GetStaticObjectField (class_ref, Left_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle shared by the three constants and both static methods; FindClass fills it
		/// through the ref argument the first time.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLegendContentAlignment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLegendContentAlignment); }
		}

		/// <summary>
		/// Constructor that GetObject and GetArray use to wrap Java handles; it is internal, so
		/// callers cannot construct values themselves.
		/// </summary>
		internal NChartLegendContentAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendContentAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLegendContentAlignment;", "")]
		public static unsafe global::NChart3D_Android.NChartLegendContentAlignment ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLegendContentAlignment;");
			// New Java string for the name, owned by nothing but this method until the finally
			// block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An exact constant name such as "Justified" returns that constant; any other name
				// makes Java's valueOf throw, and the finally block still runs.
				global::NChart3D_Android.NChartLegendContentAlignment __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendContentAlignment> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendContentAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartLegendContentAlignment;", "")]
		public static global::NChart3D_Android.NChartLegendContentAlignment[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartLegendContentAlignment;");
			// Each call gets a fresh Java array from values() and converts every element into a
			// managed wrapper, so holding on to the result avoids repeating that work.
			return (global::NChart3D_Android.NChartLegendContentAlignment[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartLegendContentAlignment));
		}

	}
}
