using System;

using Android.Runtime;

namespace NChart3D_Android {
	/// <summary>
	/// Binds this managed class to the Java enum class of the same path, so each instance wraps a
	/// reference to one Java constant; DoNotGenerateAcw tells the build not to emit a Java wrapper
	/// class, since the Java class is used as it is.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartTooltipArrowOrientation", DoNotGenerateAcw=true)]
	public sealed class NChartTooltipArrowOrientation : global::Java.Lang.Enum {
		/// <summary>
		/// JNI field ID for the Java constant, zero until the Bottom getter first looks it up and
		/// then reused on every later access.
		/// </summary>
		static IntPtr Bottom_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("Bottom")]
		public static global::NChart3D_Android.NChartTooltipArrowOrientation Bottom {
			get {
				// Field lookup happens only while the cached ID is still zero; repeating it on a
				// race just stores the same ID again.
				if (Bottom_jfieldId == IntPtr.Zero)
					Bottom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bottom", "Lcom/nulana/NChart/NChartTooltipArrowOrientation;");
				// Each call reads the static field anew, and TransferLocalRef hands the returned
				// local reference to the wrapper so it is released rather than kept.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltipArrowOrientation> (JNIEnv.GetStaticObjectField (class_ref, Bottom_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached JNI method ID for Java's valueOf, filled lazily by ValueOf below.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		static IntPtr Left_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("Left")]
		public static global::NChart3D_Android.NChartTooltipArrowOrientation Left {
			get {
				if (Left_jfieldId == IntPtr.Zero)
					Left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Left", "Lcom/nulana/NChart/NChartTooltipArrowOrientation;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltipArrowOrientation> (JNIEnv.GetStaticObjectField (class_ref, Left_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr None_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("None")]
		public static global::NChart3D_Android.NChartTooltipArrowOrientation None {
			get {
				if (None_jfieldId == IntPtr.Zero)
					None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/nulana/NChart/NChartTooltipArrowOrientation;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltipArrowOrientation> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr Right_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("Right")]
		public static global::NChart3D_Android.NChartTooltipArrowOrientation Right {
			get {
				if (Right_jfieldId == IntPtr.Zero)
					Right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Right", "Lcom/nulana/NChart/NChartTooltipArrowOrientation;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltipArrowOrientation> (JNIEnv.GetStaticObjectField (class_ref, Right_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr Top_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("Top")]
		public static global::NChart3D_Android.NChartTooltipArrowOrientation Top {
			get {
				if (Top_jfieldId == IntPtr.Zero)
					Top_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Top", "Lcom/nulana/NChart/NChartTooltipArrowOrientation;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltipArrowOrientation> (JNIEnv.GetStaticObjectField (class_ref, Top_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the class handle that FindClass fills on first use; every getter and method here
		/// resolves the class through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while the handle is zero and afterwards
				// returns the stored handle.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTooltipArrowOrientation", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and managed type this wrapper stands for to the Java.Lang.Object
		/// base, which uses them when calling into Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTooltipArrowOrientation); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal NChartTooltipArrowOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_values;
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/nulana/NChart/NChartTooltipArrowOrientation;", "")]
		public static unsafe global::NChart3D_Android.NChartTooltipArrowOrientation[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartTooltipArrowOrientation;");
			// Calls Java values() and copies the returned Java array into a managed array of
			// wrappers, releasing the array's local reference.
			return (global::NChart3D_Android.NChartTooltipArrowOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartTooltipArrowOrientation));
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartTooltipArrowOrientation;", "")]
		public static unsafe global::NChart3D_Android.NChartTooltipArrowOrientation ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartTooltipArrowOrientation;");
			// Makes a Java string local reference for the name; the finally block below frees it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-slot argument buffer on the stack for the single string argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java valueOf matches names exactly and case-sensitively, so "Top" gives the Top
				// constant while "top" is rejected by Java with an exception.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltipArrowOrientation> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether valueOf returns or throws, so repeated calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
