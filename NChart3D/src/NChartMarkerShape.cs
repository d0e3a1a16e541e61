/*
 * Exposes a Java enum from the com.nulana.NChart package to C# as four static constants (Circle,
 * Model, None, Sphere) plus ValueOf and Values, all reached through JNI. Each accessor first
 * resolves the Java class through class_ref. It then fills a cached static field or method ID on
 * first use, calls across JNI, and wraps the returned local reference as a managed
 * NChartMarkerShape. The only shared state is those cached IDs and the class handle.
 */
using System;

using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMarkerShape']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartMarkerShape", DoNotGenerateAcw=true)]
	public sealed class NChartMarkerShape : global::Java.Lang.Enum {

		/// <summary>
		/// Each field ID starts as IntPtr.Zero and is looked up on the first read of its property;
		/// the zero check keeps later reads from repeating the lookup.
		/// </summary>
		static IntPtr Circle_jfieldId;
		static IntPtr Model_jfieldId;
		static IntPtr None_jfieldId;
		static IntPtr Sphere_jfieldId;
		/// <summary>
		/// Filled through the ref argument of JNIEnv.FindClass, so class_ref reuses the resolved
		/// Java class instead of searching by name each time.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("Circle")]
		public static NChartMarkerShape Circle {
			get {
				if (Circle_jfieldId == IntPtr.Zero)
					Circle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Circle", "Lcom/nulana/NChart/NChartMarkerShape;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<NChartMarkerShape> (JNIEnv.GetStaticObjectField (class_ref, Circle_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Model")]
		public static NChartMarkerShape Model {
			get {
				if (Model_jfieldId == IntPtr.Zero)
					Model_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Model", "Lcom/nulana/NChart/NChartMarkerShape;");
				return global::Java.Lang.Object.GetObject<NChartMarkerShape> (JNIEnv.GetStaticObjectField (class_ref, Model_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("None")]
		public static NChartMarkerShape None {
			get {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/nulana/NChart/NChartMarkerShape;");
				return global::Java.Lang.Object.GetObject<NChartMarkerShape> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Sphere")]
		public static NChartMarkerShape Sphere {
			get {
				if (Sphere_jfieldId == IntPtr.Zero)
					Sphere_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Sphere", "Lcom/nulana/NChart/NChartMarkerShape;");
				return global::Java.Lang.Object.GetObject<NChartMarkerShape> (JNIEnv.GetStaticObjectField (class_ref, Sphere_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base Java.Lang.Enum class_ref, so every lookup in this type binds to the
		/// NChartMarkerShape Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartMarkerShape", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartMarkerShape); }
		}

		internal NChartMarkerShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMarkerShape']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartMarkerShape;", "")]
		public static unsafe NChartMarkerShape ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartMarkerShape;");
			// The managed string becomes a Java string local reference that must outlive the call
			// and is freed afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot for the single argument of valueOf(String).
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<NChartMarkerShape> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the temporary string reference is never
				// left in the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMarkerShape']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/nulana/NChart/NChartMarkerShape;", "")]
		public static NChartMarkerShape[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartMarkerShape;");
			// The Java array returned by values() is converted element by element into managed
			// wrappers of the given type, and its local reference is released by the transfer.
			return (NChart3D_Android.NChartMarkerShape[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartMarkerShape));
		}

	}
}
