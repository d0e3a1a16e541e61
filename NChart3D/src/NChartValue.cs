/*
 * Exposes the Java enum com/nulana/NChart/NChartValue to C#: seven static properties (Close, High,
 * Low, Open, X, Y, Z) each return the matching Java constant, and ValueOf and Values call the
 * enum's static valueOf and values methods. Every member reaches Java through class_ref, whose
 * handle is found once and kept in java_class_handle. Each member caches its own JNI field or
 * method ID in a static IntPtr that stays zero until first use. Results come back as local
 * references that GetObject or GetArray wrap with TransferLocalRef, so the returned wrapper owns
 * the reference.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartValue", DoNotGenerateAcw=true)]
	public sealed class NChartValue : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/field[@name='Close']"
		[global::Android.Runtime.Register ("Close")]
		public static global::NChart3D_Android.NChartValue Close {
			// The field ID is looked up only on the first read; every read fetches the static
			// field again and wraps the reference it returns.
			get { 
				if (Close_jfieldId == IntPtr.Zero)
					Close_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Close", "Lcom/nulana/NChart/NChartValue;");
				// The signature Lcom/nulana/NChart/NChartValue; types the field as this enum and
				// must match the Java declaration, or the ID lookup fails.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.GetStaticObjectField (class_ref, Close_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Zero means the field ID for Close has not been fetched yet; the other _jfieldId fields
		/// follow the same rule.
		/// </summary>
		static IntPtr Close_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/field[@name='High']"
		[global::Android.Runtime.Register ("High")]
		public static global::NChart3D_Android.NChartValue High {
			// Same pattern as Close; only the field name passed to GetStaticFieldID differs, and
			// the same holds for Low, Open, X, Y and Z.
			get { 
				if (High_jfieldId == IntPtr.Zero)
					High_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "High", "Lcom/nulana/NChart/NChartValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.GetStaticObjectField (class_ref, High_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr High_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/field[@name='Low']"
		[global::Android.Runtime.Register ("Low")]
		public static global::NChart3D_Android.NChartValue Low {
			get { 
				if (Low_jfieldId == IntPtr.Zero)
					Low_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Low", "Lcom/nulana/NChart/NChartValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.GetStaticObjectField (class_ref, Low_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Low_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/field[@name='Open']"
		[global::Android.Runtime.Register ("Open")]
		public static global::NChart3D_Android.NChartValue Open {
			get { 
				if (Open_jfieldId == IntPtr.Zero)
					Open_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Open", "Lcom/nulana/NChart/NChartValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.GetStaticObjectField (class_ref, Open_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Open_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/field[@name='X']"
		[global::Android.Runtime.Register ("X")]
		public static global::NChart3D_Android.NChartValue X {
			get { 
				if (X_jfieldId == IntPtr.Zero)
					X_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "X", "Lcom/nulana/NChart/NChartValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.GetStaticObjectField (class_ref, X_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr X_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/field[@name='Y']"
		[global::Android.Runtime.Register ("Y")]
		public static global::NChart3D_Android.NChartValue Y {
			get { 
				if (Y_jfieldId == IntPtr.Zero)
					Y_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Y", "Lcom/nulana/NChart/NChartValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.GetStaticObjectField (class_ref, Y_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Y_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/field[@name='Z']"
		[global::Android.Runtime.Register ("Z")]
		public static global::NChart3D_Android.NChartValue Z {
			get { 
				if (Z_jfieldId == IntPtr.Zero)
					Z_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Z", "Lcom/nulana/NChart/NChartValue;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.GetStaticObjectField (class_ref, Z_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Z_jfieldId;
		/// <summary>
		/// Java class handle shared by all members of this class; zero until class_ref is first
		/// read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the handle in java_class_handle through the ref argument, so
				// later reads skip the lookup by name.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartValue", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold properties name NChartValue, which Java.Lang.Object uses to decide
		/// between virtual and non-virtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartValue); }
		}

		/// <summary>
		/// Takes an existing Java reference; being internal, it can only be called from this
		/// assembly, for example by the wrapping that GetObject does for the properties above.
		/// </summary>
		internal NChartValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartValue;", "")]
		public static unsafe global::NChart3D_Android.NChartValue ValueOf (string p0)
		{
			// The method ID is fetched once; the signature says valueOf takes a Java String and
			// returns this enum.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartValue;");
			// The C# string is copied into a new Java string, and this method owns that local
			// reference and must release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// valueOf takes one argument, so a one-element JValue array on the stack carries
				// the Java string.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally releases the Java string whether the
				// call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached method ID for values(); zero until Values is first called.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartValue']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartValue;", "")]
		public static global::NChart3D_Android.NChartValue[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartValue;");
			// values returns a Java array; GetArray turns it into a C# array of NChartValue and
			// takes over its local reference, and the cast is needed because GetArray returns a
			// plain System.Array.
			return (global::NChart3D_Android.NChartValue[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartValue));
		}

	}
}
