/*
 * Exposes a Java enum of zoom-axis choices to managed code through JNI. ValueOf and Values call
 * the Java static methods of the same names, and NormalAxis, SecondaryAxis and ZoomBothAxes read
 * the matching static fields. Each of these members looks up its JNI method or field ID once and
 * caches it in a static IntPtr. Results come back as Java local references, which are wrapped into
 * managed objects with ownership transferred.
 */
using System;

using Android.Runtime;

namespace NChart3D_Android {
	/// <summary>
	/// <para>Superclass: <format type="csharp">Java.Lang.Enum</format></para>
	/// <para>Namespace: <format type="csharp">com.nulana.NChart</format></para>
	/// <para>public final class NChartAutoZoomAxes extends Enum</para>
	/// <para></para>
	/// <para>File: java-source/com/nulana/NChart/NChartAutoZoomAxes.java</para>
	/// <para><para> Enum - specifies axes that will be zoom when autozoom is active.</para></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAutoZoomAxes", DoNotGenerateAcw=true)]
	public sealed class NChartAutoZoomAxes : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the Java class reference, which JNIEnv.FindClass fills on the first use of
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAutoZoomAxes", ref java_class_handle);
			}
		}


		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAutoZoomAxes); }
		}

		/// <summary>
		/// The only constructor is internal and wraps an existing reference, so managed code
		/// obtains values only from the Java side.
		/// </summary>
		internal NChartAutoZoomAxes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoZoomAxes']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAutoZoomAxes;", "")]
		public static unsafe NChart3D_Android.NChartAutoZoomAxes ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAutoZoomAxes;");
			// The name is passed as a Java string local reference, and the finally block deletes
			// it after the static call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef lets the wrapper take over the reference that valueOf returns.
				NChart3D_Android.NChartAutoZoomAxes __ret = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartAutoZoomAxes> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoZoomAxes']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartAutoZoomAxes;", "")]
		public static NChart3D_Android.NChartAutoZoomAxes[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartAutoZoomAxes;");
			// GetArray turns the returned Java array into a managed NChartAutoZoomAxes array,
			// taking ownership of the array reference.
			return (NChart3D_Android.NChartAutoZoomAxes[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartAutoZoomAxes));
		}

		static IntPtr NormalAxis_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoZoomAxes']/field[@name='NormalAxis']"
		[Register ("NormalAxis")]
		public static global::NChart3D_Android.NChartAutoZoomAxes NormalAxis {
			get {
				if (NormalAxis_jfieldId == IntPtr.Zero)
					NormalAxis_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NormalAxis", "Lcom/nulana/NChart/NChartAutoZoomAxes;");
				// Each get reads the static field from Java again; only the field ID is cached,
				// not the returned object.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoZoomAxes> (JNIEnv.GetStaticObjectField (class_ref, NormalAxis_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr SecondaryAxis_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoZoomAxes']/field[@name='SecondaryAxis']"
		[Register ("SecondaryAxis")]
		public static global::NChart3D_Android.NChartAutoZoomAxes SecondaryAxis {
			get {
				if (SecondaryAxis_jfieldId == IntPtr.Zero)
					SecondaryAxis_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SecondaryAxis", "Lcom/nulana/NChart/NChartAutoZoomAxes;");
				// Same pattern as NormalAxis: the field ID is cached, and the value is fetched and
				// wrapped on every get.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoZoomAxes> (JNIEnv.GetStaticObjectField (class_ref, SecondaryAxis_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ZoomBothAxes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoZoomAxes']/field[@name='ZoomBothAxes']"
		[Register ("ZoomBothAxes")]
		public static global::NChart3D_Android.NChartAutoZoomAxes ZoomBothAxes {
			get {
				if (ZoomBothAxes_jfieldId == IntPtr.Zero)
					ZoomBothAxes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZoomBothAxes", "Lcom/nulana/NChart/NChartAutoZoomAxes;");
				// Reads the ZoomBothAxes constant with the same cached-field-ID pattern used by
				// the two fields above.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoZoomAxes> (JNIEnv.GetStaticObjectField (class_ref, ZoomBothAxes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
