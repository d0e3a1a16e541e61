/*
 * Exposes the Java enum com/nulana/NChart/NChartZoomMode to managed code through three constants,
 * plus valueOf and values. Field and method IDs are resolved once into static fields, but each
 * property read fetches its constant from Java again and wraps it.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
    /// <summary>
    /// Sealed, binding an existing Java enum, with no Java counterpart generated for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartZoomMode", DoNotGenerateAcw=true)]
    public sealed class NChartZoomMode : global::Java.Lang.Enum {
        internal static IntPtr java_class_handle;
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/nulana/NChart/NChartZoomMode", ref java_class_handle);
            }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (NChartZoomMode); }
        }

        /// <summary>
        /// Instances come only from wrapping Java enum constants that already exist; no Java
        /// constructor runs here.
        /// </summary>
        internal NChartZoomMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr Directional_jfieldId;
        [global::Android.Runtime.RegisterAttribute ("Directional")]
        public static global::NChart3D_Android.NChartZoomMode Directional {
            get {
                if (Directional_jfieldId == IntPtr.Zero)
                    Directional_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Directional", "Lcom/nulana/NChart/NChartZoomMode;");
                // GetStaticObjectField returns a new local reference on each read, and
                // TransferLocalRef lets the wrapper take it over.
                return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartZoomMode> (JNIEnv.GetStaticObjectField (class_ref, Directional_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr None_jfieldId;
        [global::Android.Runtime.RegisterAttribute ("None")]
        public static global::NChart3D_Android.NChartZoomMode None {
            get {
                if (None_jfieldId == IntPtr.Zero)
                    None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/nulana/NChart/NChartZoomMode;");
                return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartZoomMode> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr Proportional_jfieldId;
        [global::Android.Runtime.RegisterAttribute ("Proportional")]
        public static global::NChart3D_Android.NChartZoomMode Proportional {
            get {
                if (Proportional_jfieldId == IntPtr.Zero)
                    Proportional_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Proportional", "Lcom/nulana/NChart/NChartZoomMode;");
                return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartZoomMode> (JNIEnv.GetStaticObjectField (class_ref, Proportional_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr id_valueOf_Ljava_lang_String_;
        [global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartZoomMode;", "")]
        public static unsafe global::NChart3D_Android.NChartZoomMode ValueOf (string p0)
        {
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartZoomMode;");
            // The managed string is copied into a new Java string local reference, which the
            // finally block deletes even if valueOf throws. Java's valueOf throws for a name that
            // matches no constant.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                global::NChart3D_Android.NChartZoomMode __retval = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartZoomMode> (JNIEnv.CallStaticObjectMethod(class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __retval;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        static IntPtr id_values;
        [global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/nulana/NChart/NChartZoomMode;", "")]
        public static unsafe global::NChart3D_Android.NChartZoomMode[] Values ()
        {
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartZoomMode;");
            // GetArray turns the Java array into a managed array of wrappers, in the order Java's
            // values() returns them, and takes over the array's local reference.
            return (global::NChart3D_Android.NChartZoomMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod(class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartZoomMode));
        }

    }
}
