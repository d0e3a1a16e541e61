/*
 * Exposes a Java enum from the com.nulana.NChart package to .NET as a sealed Java.Lang.Enum
 * wrapper, reaching its three constants and its valueOf and values methods through JNI. Each
 * member looks up its JNI field or method ID on first use and caches it in a static IntPtr, and
 * every lookup goes through class_ref, which resolves and caches the Java class handle. Java local
 * references returned by calls are passed with TransferLocalRef, so the wrapper takes them over.
 */
namespace NChart3D_Android
{
	using System;
	using Android.Runtime;
	using Java.Interop;
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxesType']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartValueAxesType", DoNotGenerateAcw=true)]
	public sealed class NChartValueAxesType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Cached JNI field ID for Absolute; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr Absolute_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxesType']/field[@name='Absolute']"
		[Register ("Absolute")]
		public static global::NChart3D_Android.NChartValueAxesType Absolute {
			get {
				if (Absolute_jfieldId == IntPtr.Zero)
					Absolute_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Absolute", "Lcom/nulana/NChart/NChartValueAxesType;");
				// Only the field ID is cached: each read fetches the static field again through
				// JNI and wraps the returned local reference.
				return GetObject<global::NChart3D_Android.NChartValueAxesType> (JNIEnv.GetStaticObjectField (class_ref, Absolute_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Additive_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxesType']/field[@name='Additive']"
		[Register ("Additive")]
		public static global::NChart3D_Android.NChartValueAxesType Additive {
			get {
				if (Additive_jfieldId == IntPtr.Zero)
					Additive_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Additive", "Lcom/nulana/NChart/NChartValueAxesType;");
				return GetObject<global::NChart3D_Android.NChartValueAxesType> (JNIEnv.GetStaticObjectField (class_ref, Additive_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Percent_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxesType']/field[@name='Percent']"
		[Register ("Percent")]
		public static global::NChart3D_Android.NChartValueAxesType Percent {
			get {
				if (Percent_jfieldId == IntPtr.Zero)
					Percent_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Percent", "Lcom/nulana/NChart/NChartValueAxesType;");
				return GetObject<global::NChart3D_Android.NChartValueAxesType> (JNIEnv.GetStaticObjectField (class_ref, Percent_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the resolved handle in java_class_handle through the ref argument, so
		/// later reads reuse it instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartValueAxesType", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// Tells the binding runtime which Java class this wrapper is bound to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// Tells the binding runtime which .NET type this wrapper is bound to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartValueAxesType); }
		}
		
		/// <summary>
		/// Used when wrapping an existing Java reference; transfer says whether this wrapper takes
		/// ownership of it.
		/// </summary>
		internal NChartValueAxesType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxesType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartValueAxesType;", "")]
		public static unsafe global::NChart3D_Android.NChartValueAxesType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartValueAxesType;");
			// The Java string built from p0 is a local reference that must be released by hand.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-element JValue buffer on the stack carries the single string argument to
				// the static call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return GetObject<global::NChart3D_Android.NChartValueAxesType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so the string's local reference is always deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValueAxesType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartValueAxesType;", "")]
		public static unsafe global::NChart3D_Android.NChartValueAxesType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartValueAxesType;");
			// GetArray turns the returned Java array into a .NET array of wrappers and takes over
			// the array's local reference.
			return (global::NChart3D_Android.NChartValueAxesType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartValueAxesType));
		}

	}
}
