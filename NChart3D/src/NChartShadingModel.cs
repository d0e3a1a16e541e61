/*
 * Wraps the Java enum NChartShadingModel for managed code. The constants Phong and Plain are read
 * from static Java fields, and ValueOf and Values call the enum's static Java methods. The class
 * reference and all field and method IDs are looked up on first use and kept in static fields. The
 * class is sealed and its constructor is internal, so callers only get instances through these
 * static members wrapping Java-side objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartShadingModel']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartShadingModel", DoNotGenerateAcw=true)]
	public sealed class NChartShadingModel : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID for the Phong constant; zero until the first read of Phong.
		/// </summary>
		static IntPtr Phong_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartShadingModel']/field[@name='Phong']"
		[Register ("Phong")]
		public static global::NChart3D_Android.NChartShadingModel Phong {
			get {
				if (Phong_jfieldId == IntPtr.Zero)
					Phong_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Phong", "Lcom/nulana/NChart/NChartShadingModel;");
				// Each read fetches the static field again and wraps the returned object.
				// TransferLocalRef gives the JNI local reference to the wrapper, so the reference
				// is released rather than leaked.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartShadingModel> (JNIEnv.GetStaticObjectField (class_ref, Phong_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for the Plain constant, cached in the same way as Phong's.
		/// </summary>
		static IntPtr Plain_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartShadingModel']/field[@name='Plain']"
		[Register ("Plain")]
		public static global::NChart3D_Android.NChartShadingModel Plain {
			get {
				if (Plain_jfieldId == IntPtr.Zero)
					Plain_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Plain", "Lcom/nulana/NChart/NChartShadingModel;");
				// Same fetch-and-wrap path as Phong, reading the Plain field instead.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartShadingModel> (JNIEnv.GetStaticObjectField (class_ref, Plain_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the Java.Lang.Enum class handle, so the lookups here use
		/// NChartShadingModel's Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartShadingModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartShadingModel); }
		}

		/// <summary>
		/// Only wraps existing Java enum objects; transfer says who owns the incoming reference.
		/// </summary>
		internal NChartShadingModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartShadingModel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartShadingModel;", "")]
		public static unsafe global::NChart3D_Android.NChartShadingModel ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartShadingModel;");
			// The managed name is copied into a new Java string, and the finally block deletes
			// that local reference even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's Enum.valueOf matches the exact constant name and throws for an unknown
				// name, and that error reaches the managed caller as an exception.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartShadingModel> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartShadingModel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartShadingModel;", "")]
		public static global::NChart3D_Android.NChartShadingModel[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartShadingModel;");
			// Java's values() returns a new array in declaration order. GetArray turns it into a
			// managed array of wrappers and takes over the array's local reference.
			return (global::NChart3D_Android.NChartShadingModel[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartShadingModel));
		}

	}
}
