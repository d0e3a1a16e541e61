/*
 * Exposes a Java enum from the Android NChart library to C# as a sealed wrapper over
 * Java.Lang.Enum. The three constant properties and the ValueOf and Values methods each look up a
 * JNI field or method ID once, cache it in a static IntPtr, then fetch the Java result and wrap it
 * through GetObject or GetArray. Every lookup resolves the Java class through class_ref, which
 * keeps its handle in java_class_handle.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxisLabelsAlignment", DoNotGenerateAcw=true)]
	public sealed class NChartAxisLabelsAlignment : global::Java.Lang.Enum {

		static IntPtr Center_jfieldId;

		[Register ("Center")]
		public static NChartAxisLabelsAlignment Center {
			get {
				// The field ID is looked up only while the cached value is still zero, so later
				// reads skip the lookup.
				if (Center_jfieldId == IntPtr.Zero)
					Center_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Center", "Lcom/nulana/NChart/NChartAxisLabelsAlignment;");
				// TransferLocalRef passes ownership of the local reference returned by
				// GetStaticObjectField to the wrapper that GetObject returns.
				return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisLabelsAlignment> (JNIEnv.GetStaticObjectField (class_ref, Center_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Left_jfieldId;

		[Register ("Left")]
		public static NChartAxisLabelsAlignment Left {
			get {
				if (Left_jfieldId == IntPtr.Zero)
					Left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Left", "Lcom/nulana/NChart/NChartAxisLabelsAlignment;");
				return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisLabelsAlignment> (JNIEnv.GetStaticObjectField (class_ref, Left_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Right_jfieldId;

		[Register ("Right")]
		public static NChartAxisLabelsAlignment Right {
			get {
				if (Right_jfieldId == IntPtr.Zero)
					Right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Right", "Lcom/nulana/NChart/NChartAxisLabelsAlignment;");
				return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisLabelsAlignment> (JNIEnv.GetStaticObjectField (class_ref, Right_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up on first use and stores the handle in
				// java_class_handle for later calls.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxisLabelsAlignment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxisLabelsAlignment); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		internal NChartAxisLabelsAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAxisLabelsAlignment;", "")]
		public static unsafe NChart3D_Android.NChartAxisLabelsAlignment ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartAxisLabelsAlignment;");
			// The Java string made here is a local reference, so the finally block deletes it even
			// when valueOf throws for an unknown name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				var __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args); 
				return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisLabelsAlignment> (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/nulana/NChart/NChartAxisLabelsAlignment;", "")]
		public static NChart3D_Android.NChartAxisLabelsAlignment[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartAxisLabelsAlignment;");
			// GetArray converts the returned Java array into a C# array of wrappers, taking
			// ownership of the array reference.
			return (NChart3D_Android.NChartAxisLabelsAlignment[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartAxisLabelsAlignment));
		}

	}
}
