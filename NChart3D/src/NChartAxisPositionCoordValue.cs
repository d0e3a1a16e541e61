/*
 * Binds a Java enum and exposes three of its constants, Custom, Maximum and Minimum; the
 * coordinate wrapper uses this type for its ValueType. Each constant property caches the JNI
 * static field ID on first access, then reads the Java static field on every access and wraps the
 * returned reference. ValueOf and Values call the enum's static Java methods through class_ref,
 * passing a managed string in and bringing a Java array out.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoordValue']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxisPositionCoordValue", DoNotGenerateAcw=true)]
	public sealed class NChartAxisPositionCoordValue : global::Java.Lang.Enum {
		/// <summary>
		/// Static field ID for Custom, which the getter below resolves lazily; zero means it has
		/// not been looked up yet.
		/// </summary>
		static IntPtr Custom_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoordValue']/field[@name='Custom']"
		[Register ("Custom")]
		public static global::NChart3D_Android.NChartAxisPositionCoordValue Custom {
			get {
				if (Custom_jfieldId == IntPtr.Zero)
					Custom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Custom", "Lcom/nulana/NChart/NChartAxisPositionCoordValue;");
				// Each access reads the field from Java again; the local reference is handed to
				// the wrapper with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoordValue> (JNIEnv.GetStaticObjectField (class_ref, Custom_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Maximum_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoordValue']/field[@name='Maximum']"
		[Register ("Maximum")]
		public static global::NChart3D_Android.NChartAxisPositionCoordValue Maximum {
			get {
				if (Maximum_jfieldId == IntPtr.Zero)
					Maximum_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Maximum", "Lcom/nulana/NChart/NChartAxisPositionCoordValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoordValue> (JNIEnv.GetStaticObjectField (class_ref, Maximum_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Minimum_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoordValue']/field[@name='Minimum']"
		[Register ("Minimum")]
		public static global::NChart3D_Android.NChartAxisPositionCoordValue Minimum {
			get {
				if (Minimum_jfieldId == IntPtr.Zero)
					Minimum_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Minimum", "Lcom/nulana/NChart/NChartAxisPositionCoordValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoordValue> (JNIEnv.GetStaticObjectField (class_ref, Minimum_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared cache for the Java class reference; class_ref fills it on first use, and every
		/// field and method lookup in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxisPositionCoordValue", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxisPositionCoordValue); }
		}

		/// <summary>
		/// Internal, so wrappers come only from Java references the binding hands in, not from new
		/// managed constants.
		/// </summary>
		internal NChartAxisPositionCoordValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoordValue']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAxisPositionCoordValue;", "")]
		public static unsafe global::NChart3D_Android.NChartAxisPositionCoordValue ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAxisPositionCoordValue;");
			// The managed string is copied into a new Java string local reference, which the
			// finally block deletes whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf throws for a name that matches no constant; that Java exception
				// surfaces here, and the finally block still frees native_p0.
				global::NChart3D_Android.NChartAxisPositionCoordValue __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoordValue> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoordValue']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartAxisPositionCoordValue;", "")]
		public static unsafe global::NChart3D_Android.NChartAxisPositionCoordValue[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartAxisPositionCoordValue;");
			try {
				// JNIEnv.GetArray turns the Java array into a managed array of wrappers and takes
				// over the local reference to the array; the order follows the Java values()
				// result.
				global::NChart3D_Android.NChartAxisPositionCoordValue[] __ret = (global::NChart3D_Android.NChartAxisPositionCoordValue[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartAxisPositionCoordValue));
				return __ret;
			} finally {
			}
		}

	}
}
