/*
 * Exposes a Java enum to managed code as static properties, one per Java constant, plus ValueOf
 * and Values. Each member looks up a JNI field or method ID against class_ref on first use and
 * caches it. It then reads the field or calls the method through JNI and wraps the returned local
 * reference in a managed peer with GetObject. class_ref resolves the Java class once into
 * java_class_handle, so every member shares that one class handle.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartTexturePosition", DoNotGenerateAcw=true)]
	public sealed class NChartTexturePosition : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the Center constant; it stays IntPtr.Zero until the getter first
		/// runs, and the other constants use the same pattern.
		/// </summary>
		static IntPtr Center_jfieldId;

		[global::Android.Runtime.Register ("Center")]
		public static NChartTexturePosition Center {
			get {
				// The field is looked up by name and type signature only on the first read, and
				// later reads reuse the cached ID.
				if (Center_jfieldId == IntPtr.Zero)
					Center_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Center", "Lcom/nulana/NChart/NChartTexturePosition;");
				// Each access reads the static field again rather than caching the object.
				// TransferLocalRef hands the JNI local reference to GetObject, which releases it
				// after finding or creating the managed wrapper, so repeated reads leave no local
				// references behind.
				return global::Java.Lang.Object.GetObject<NChartTexturePosition> (JNIEnv.GetStaticObjectField (class_ref, Center_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Scale_jfieldId;

		[global::Android.Runtime.Register ("Scale")]
		public static NChartTexturePosition Scale {
			get {
				if (Scale_jfieldId == IntPtr.Zero)
					Scale_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Scale", "Lcom/nulana/NChart/NChartTexturePosition;");
				return global::Java.Lang.Object.GetObject<NChartTexturePosition> (JNIEnv.GetStaticObjectField (class_ref, Scale_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ScaleKeepMaxAspect_jfieldId;

		[global::Android.Runtime.Register ("ScaleKeepMaxAspect")]
		public static NChartTexturePosition ScaleKeepMaxAspect {
			get {
				if (ScaleKeepMaxAspect_jfieldId == IntPtr.Zero)
					ScaleKeepMaxAspect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ScaleKeepMaxAspect", "Lcom/nulana/NChart/NChartTexturePosition;");
				return global::Java.Lang.Object.GetObject<NChartTexturePosition> (JNIEnv.GetStaticObjectField (class_ref, ScaleKeepMaxAspect_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ScaleKeepMinAspect_jfieldId;

		[global::Android.Runtime.Register ("ScaleKeepMinAspect")]
		public static NChartTexturePosition ScaleKeepMinAspect {
			get {
				if (ScaleKeepMinAspect_jfieldId == IntPtr.Zero)
					ScaleKeepMinAspect_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ScaleKeepMinAspect", "Lcom/nulana/NChart/NChartTexturePosition;");
				return global::Java.Lang.Object.GetObject<NChartTexturePosition> (JNIEnv.GetStaticObjectField (class_ref, ScaleKeepMinAspect_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TopLeftCorner_jfieldId;

		[global::Android.Runtime.Register ("TopLeftCorner")]
		public static NChartTexturePosition TopLeftCorner {
			get {
				if (TopLeftCorner_jfieldId == IntPtr.Zero)
					TopLeftCorner_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TopLeftCorner", "Lcom/nulana/NChart/NChartTexturePosition;");
				return global::Java.Lang.Object.GetObject<NChartTexturePosition> (JNIEnv.GetStaticObjectField (class_ref, TopLeftCorner_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the cached handle
		/// afterwards, so the lookup by class name happens once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTexturePosition", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTexturePosition); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java enum instance; transfer says
		/// whether the wrapper takes over the given reference.
		/// </summary>
		internal NChartTexturePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartTexturePosition;", "")]
		public static unsafe NChartTexturePosition ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartTexturePosition;");
			// The managed string is copied into a new Java string local reference, and the finally
			// block deletes it whether or not valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<NChartTexturePosition> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/nulana/NChart/NChartTexturePosition;", "")]
		public static NChartTexturePosition[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartTexturePosition;");
			// GetArray converts the returned Java array into a managed array of wrappers and takes
			// over the array's local reference.
			return (NChartTexturePosition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NChartTexturePosition));
		}

	}
}
