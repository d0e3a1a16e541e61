/*
 * Mirrors a Java margin object that has four float fields: left, right, bottom and top. No values
 * are stored on the C# side; each property getter and setter reads or writes the Java field
 * directly through JNI on Handle. Field IDs are looked up by name with signature "F" on first
 * access and cached in static fields that every instance shares. The public constructor passes the
 * four floats to the Java (FFFF)V constructor and attaches the resulting handle.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
    [Register("com/nulana/NChart/NChartMargin", DoNotGenerateAcw = true)]
	public class NChartMargin : Java.Lang.Object
	{
        /// <summary>
        /// Cached JNI field IDs, one per Java field, which stay zero until that property is first
        /// used.
        /// </summary>
        static nint bottom_jfieldId;
        static nint left_jfieldId;
        static nint right_jfieldId;
        static nint top_jfieldId;
        internal static nint java_class_handle;
        static nint id_ctor_FFFF;

        [Register("bottom")]
        public float Bottom {
            get {
                // The field ID is resolved lazily; both getter and setter check it, so either one
                // may be the first access.
                if (bottom_jfieldId == IntPtr.Zero)
                    bottom_jfieldId = JNIEnv.GetFieldID (class_ref, "bottom", "F");
                return JNIEnv.GetFloatField (Handle, bottom_jfieldId);
            }
            set {
                if (bottom_jfieldId == IntPtr.Zero)
                    bottom_jfieldId = JNIEnv.GetFieldID (class_ref, "bottom", "F");
                // The write goes straight to the Java object, so a later read from any wrapper of
                // the same object sees the new value.
                JNIEnv.SetField (Handle, bottom_jfieldId, value);
            }
        }

        [Register("left")]
        public float Left {
            get {
                if (left_jfieldId == IntPtr.Zero)
                    left_jfieldId = JNIEnv.GetFieldID (class_ref, "left", "F");
                return JNIEnv.GetFloatField (Handle, left_jfieldId);
            }
            set {
                if (left_jfieldId == IntPtr.Zero)
                    left_jfieldId = JNIEnv.GetFieldID (class_ref, "left", "F");
                JNIEnv.SetField (Handle, left_jfieldId, value);
            }
        }

        [Register("right")]
        public float Right {
            get {
                if (right_jfieldId == IntPtr.Zero)
                    right_jfieldId = JNIEnv.GetFieldID (class_ref, "right", "F");
                return JNIEnv.GetFloatField (Handle, right_jfieldId);
            }
            set {
                if (right_jfieldId == IntPtr.Zero)
                    right_jfieldId = JNIEnv.GetFieldID (class_ref, "right", "F");
                JNIEnv.SetField (Handle, right_jfieldId, value);
            }
        }

        [Register("top")]
        public float Top {
            get {
                if (top_jfieldId == IntPtr.Zero)
                    top_jfieldId = JNIEnv.GetFieldID (class_ref, "top", "F");
                return JNIEnv.GetFloatField (Handle, top_jfieldId);
            }
            set {
                if (top_jfieldId == IntPtr.Zero)
                    top_jfieldId = JNIEnv.GetFieldID (class_ref, "top", "F");
                JNIEnv.SetField (Handle, top_jfieldId, value);
            }
        }

        internal static nint class_ref {
            // FindClass fills java_class_handle on the first call; later calls reuse the cached
            // handle.
            get { return JNIEnv.FindClass ("com/nulana/NChart/NChartMargin", ref java_class_handle); }
        }

        protected override nint ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (NChartMargin); }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new object; transfer decides
        /// ownership.
        /// </summary>
        protected NChartMargin (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(FFFF)V", "")]
        public unsafe NChartMargin (float left, float right, float bottom, float top) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Argument order must match the (FFFF)V signature: left, right, bottom, top. A call
            // such as NChartMargin(1, 2, 3, 4) sets left=1, right=2, bottom=3 and top=4.
            JValue* args = stackalloc JValue [4];
            args [0] = new JValue (left);
            args [1] = new JValue (right);
            args [2] = new JValue (bottom);
            args [3] = new JValue (top);

            // A subclass is created from its own runtime type, so its Java object matches that
            // subclass.
            if (GetType () != typeof (NChartMargin))
            {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(FFFF)V", args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(FFFF)V", args);
            }
            else
            {
                // The constructor ID is looked up only once and then reused on every later
                // construction.
                if (id_ctor_FFFF == IntPtr.Zero)
                    id_ctor_FFFF = JNIEnv.GetMethodID (class_ref, "<init>", "(FFFF)V");
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_FFFF, args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_FFFF, args);
            }
        }
	}
}
