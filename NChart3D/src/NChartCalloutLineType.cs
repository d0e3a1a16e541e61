/*
 * Binds a Java enum for C# use over JNI. Each static property looks up its Java field ID on first
 * use, stores it in a static, then reads the Java constant and wraps it as a managed object.
 * class_ref finds and keeps the Java class handle, which every field and method lookup here uses.
 * ValueOf and Values call the enum's static Java methods the same way, each keeping its method ID
 * after the first call.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCalloutLineType", DoNotGenerateAcw = true)]
	public sealed class NChartCalloutLineType : global::Java.Lang.Enum {

		static IntPtr Broken_jfieldId;

		[global::Android.Runtime.Register ("Broken")]
		public static global::NChart3D_Android.NChartCalloutLineType Broken {
			get {
				// A zero ID means the lookup has not run yet, so the JNI field lookup happens only
				// on the first read.
				if (Broken_jfieldId == IntPtr.Zero)
					Broken_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Broken", "Lcom/nulana/NChart/NChartCalloutLineType;");
				// TransferLocalRef gives the JNI local reference to the wrapper, so no explicit
				// delete follows here.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineType> (JNIEnv.GetStaticObjectField (class_ref, Broken_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Straight_jfieldId;

		[global::Android.Runtime.Register ("Straight")]
		public static global::NChart3D_Android.NChartCalloutLineType Straight {
			get {
				if (Straight_jfieldId == IntPtr.Zero)
					Straight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Straight", "Lcom/nulana/NChart/NChartCalloutLineType;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineType> (JNIEnv.GetStaticObjectField (class_ref, Straight_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// java_class_handle is passed by ref, so FindClass can store the handle there and
				// reuse it on later calls.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartCalloutLineType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartCalloutLineType); }
		}

		internal NChartCalloutLineType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartCalloutLineType;", "")]
		public static unsafe global::NChart3D_Android.NChartCalloutLineType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartCalloutLineType;");
			// The managed string is copied into a new Java local reference, which the finally
			// block deletes even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single stack-allocated JValue carries the one string argument to the Java
				// method.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		[global::Android.Runtime.Register ("values", "()[Lcom/nulana/NChart/NChartCalloutLineType;", "")]
		public static unsafe global::NChart3D_Android.NChartCalloutLineType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartCalloutLineType;");
			// GetArray turns the returned Java array into a managed array of wrappers and takes
			// over its local reference.
			return (global::NChart3D_Android.NChartCalloutLineType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartCalloutLineType));
		}

	}
}
