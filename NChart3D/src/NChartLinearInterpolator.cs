/*
 * Exposes a Java interpolator class to C# through JNI. The Java class handle and the no-argument
 * constructor's method ID are looked up on first use and cached in static fields. ThresholdClass
 * and ThresholdType tell the binding runtime which Java class and .NET type this wrapper stands
 * for. The public constructor creates the matching Java object and attaches its handle.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
    [Register("com/nulana/NChart/NChartLinearInterpolator", DoNotGenerateAcw = true)]
    public sealed class NChartLinearInterpolator : NChartInterpolator
    {
        /// <summary>
        /// Cached Java class handle, filled in by FindClass the first time class_ref is read; `new`
        /// hides the base class's field of the same name.
        /// </summary>
        new internal static nint java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor, looked up once and then reused by every
        /// later construction.
        /// </summary>
        static nint id_ctor;

        internal static nint class_ref
        {
            get { return JNIEnv.FindClass("com/nulana/NChart/NChartLinearInterpolator", ref java_class_handle); }
        }

        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(NChartLinearInterpolator); }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of that reference.
        /// </summary>
        internal NChartLinearInterpolator(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public NChartLinearInterpolator() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // For a .NET subclass, the instance is created from the runtime type, so the Java
            // object matches that subclass and not the base class.
            if (GetType() != typeof(NChartLinearInterpolator))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
            }
            else
            {
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
            }
        }
    }
}
