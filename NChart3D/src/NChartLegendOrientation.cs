/*
 * Binds the Java enum NChartLegendOrientation so managed code can read its Fixed, FreeFloat,
 * FreeHorizontal and FreeVertical constants and call valueOf and values. Getters and methods share
 * one lazily found class handle through class_ref and cache their JNI IDs in static fields on
 * first use. They wrap each result and take ownership of its local reference.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendOrientation']"
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartLegendOrientation", DoNotGenerateAcw=true)]
	public sealed class NChartLegendOrientation : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID for Fixed; cached after the first successful GetStaticFieldID and reused on
		/// every later read.
		/// </summary>
		static IntPtr Fixed_jfieldId;
		[Register ("Fixed")]
		public static global::NChart3D_Android.NChartLegendOrientation Fixed {
			get {
				if (Fixed_jfieldId == IntPtr.Zero)
					Fixed_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Fixed", "Lcom/nulana/NChart/NChartLegendOrientation;");
				// The static field is read anew each time, and GetObject turns its local reference
				// into the managed wrapper, disposing of the reference itself.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendOrientation> (JNIEnv.GetStaticObjectField (class_ref, Fixed_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FreeFloat_jfieldId;
		[Register ("FreeFloat")]
		public static global::NChart3D_Android.NChartLegendOrientation FreeFloat {
			get {
				if (FreeFloat_jfieldId == IntPtr.Zero)
					FreeFloat_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreeFloat", "Lcom/nulana/NChart/NChartLegendOrientation;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendOrientation> (JNIEnv.GetStaticObjectField (class_ref, FreeFloat_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The three Free constants each need their own slot, since a JNI field ID identifies one
		/// field by name and descriptor.
		/// </summary>
		static IntPtr FreeHorizontal_jfieldId;
		[Register ("FreeHorizontal")]
		public static global::NChart3D_Android.NChartLegendOrientation FreeHorizontal {
			get {
				if (FreeHorizontal_jfieldId == IntPtr.Zero)
					FreeHorizontal_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreeHorizontal", "Lcom/nulana/NChart/NChartLegendOrientation;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendOrientation> (JNIEnv.GetStaticObjectField (class_ref, FreeHorizontal_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr FreeVertical_jfieldId;
		[Register ("FreeVertical")]
		public static global::NChart3D_Android.NChartLegendOrientation FreeVertical {
			get {
				if (FreeVertical_jfieldId == IntPtr.Zero)
					FreeVertical_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FreeVertical", "Lcom/nulana/NChart/NChartLegendOrientation;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendOrientation> (JNIEnv.GetStaticObjectField (class_ref, FreeVertical_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle that JNIEnv.FindClass stores on the first class_ref call and returns afterwards,
		/// so later calls reuse the resolved class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLegendOrientation", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class and type overrides tell the Java.Lang.Object base which Java class and C# type
		/// this binding pairs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLegendOrientation); }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether the new wrapper takes over that
		/// reference.
		/// </summary>
		internal NChartLegendOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendOrientation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLegendOrientation;", "")]
		public static unsafe global::NChart3D_Android.NChartLegendOrientation ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLegendOrientation;");
			// The managed name becomes a Java string here; its local reference belongs to this
			// method and is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A name such as "FreeVertical" returns that constant; a misspelt or differently
				// cased name makes Java's valueOf throw.
				global::NChart3D_Android.NChartLegendOrientation __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendOrientation> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendOrientation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartLegendOrientation;", "")]
		public static global::NChart3D_Android.NChartLegendOrientation[] Values ()
		{
			// values() gets its own cached method ID, resolved the first time Values runs.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartLegendOrientation;");
			// GetArray turns the fresh Java array into a managed array of wrappers in Java
			// declaration order and takes over the array's local reference.
			return (global::NChart3D_Android.NChartLegendOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartLegendOrientation));
		}

	}
}
