/*
 * Wraps the Java enum NChartAnimationType so managed code can read its five constants and call
 * valueOf and values. Each constant property looks up its static field ID once. On every read it
 * then fetches the field from the Java class and wraps the returned reference. class_ref resolves
 * and caches the Java class handle that all field and method lookups go through.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAnimationType", DoNotGenerateAcw=true)]
	public sealed partial class NChartAnimationType : global::Java.Lang.Enum {

		/// <summary>
		/// Static field ID for Highlight, zero until the first read of the property; each other
		/// constant uses its own field the same way.
		/// </summary>
		static IntPtr Highlight_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']/field[@name='Highlight']"
		[Register ("Highlight")]
		public static global::NChart3D_Android.NChartAnimationType Highlight {
			get {
				if (Highlight_jfieldId == IntPtr.Zero)
					Highlight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Highlight", "Lcom/nulana/NChart/NChartAnimationType;");
				// The field is read from Java on every access. TransferLocalRef gives the local
				// reference to the wrapper, so the caller receives a managed object that owns it.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAnimationType> (JNIEnv.GetStaticObjectField (class_ref, Highlight_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Pan_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']/field[@name='Pan']"
		[Register ("Pan")]
		public static global::NChart3D_Android.NChartAnimationType Pan {
			get {
				if (Pan_jfieldId == IntPtr.Zero)
					Pan_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Pan", "Lcom/nulana/NChart/NChartAnimationType;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAnimationType> (JNIEnv.GetStaticObjectField (class_ref, Pan_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Transition_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']/field[@name='Transition']"
		[Register ("Transition")]
		public static global::NChart3D_Android.NChartAnimationType Transition {
			get {
				if (Transition_jfieldId == IntPtr.Zero)
					Transition_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Transition", "Lcom/nulana/NChart/NChartAnimationType;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAnimationType> (JNIEnv.GetStaticObjectField (class_ref, Transition_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Wheel_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']/field[@name='Wheel']"
		[Register ("Wheel")]
		public static global::NChart3D_Android.NChartAnimationType Wheel {
			get {
				if (Wheel_jfieldId == IntPtr.Zero)
					Wheel_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Wheel", "Lcom/nulana/NChart/NChartAnimationType;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAnimationType> (JNIEnv.GetStaticObjectField (class_ref, Wheel_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Zoom_jfieldId;


		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']/field[@name='Zoom']"
		[Register ("Zoom")]
		public static global::NChart3D_Android.NChartAnimationType Zoom {
			get {
				if (Zoom_jfieldId == IntPtr.Zero)
					Zoom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Zoom", "Lcom/nulana/NChart/NChartAnimationType;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAnimationType> (JNIEnv.GetStaticObjectField (class_ref, Zoom_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// new hides the base class field of the same name, so this enum keeps its own cached class
		/// handle.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter on first use and
				// returns the stored handle afterwards.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAnimationType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAnimationType); }
		}

		/// <summary>
		/// Used when a Java reference to an enum value is wrapped; transfer says whether this
		/// wrapper takes over that reference.
		/// </summary>
		internal NChartAnimationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAnimationType;", "")]
		public static unsafe global::NChart3D_Android.NChartAnimationType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAnimationType;");
			// The name is copied into a new Java string whose local reference must be freed after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAnimationType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so the Java string never outlives this
				// call as a local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAnimationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartAnimationType;", "")]
		public static unsafe global::NChart3D_Android.NChartAnimationType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartAnimationType;");
			// values returns a Java array, and GetArray converts it into a managed array of
			// wrapped constants in the same element order. With TransferLocalRef, GetArray also
			// takes over the array's local reference.
			return (NChart3D_Android.NChartAnimationType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartAnimationType));
		}

	}
}
