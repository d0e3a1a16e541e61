/*
 * Lets managed code call `tickTapped` on a Java object that implements
 * `com.nulana.NChart.NChartValueAxisDelegate`, and routes Java calls of that method to a managed
 * `INChartValueAxisDelegate`. The constructor checks the handle's Java type, then keeps a global
 * reference to its class. That class reference is used to find the method ID and is released in
 * `Dispose`. `n_TickTapped` converts the incoming JNI handles into managed objects and forwards
 * them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Java.Interop;
namespace NChart3D_Android
{
    [global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartValueAxisDelegate", DoNotGenerateAcw=true)]
    internal class INChartValueAxisDelegateInvoker : Java.Lang.Object, INChartValueAxisDelegate {
        /// <summary>
        /// Global reference to the wrapped object's runtime class, from which the `tickTapped`
        /// method ID is looked up.
        /// </summary>
        IntPtr class_ref;
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (INChartValueAxisDelegateInvoker); }
        }

        public static new INChartValueAxisDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<INChartValueAxisDelegate> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // `Validate` runs as the base constructor's argument, so a handle that is not an
            // instance of the Java interface throws before the base object is built.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartValueAxisDelegate"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            // Zeroing after release means a second `Dispose` cannot delete the same global
            // reference twice.
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public INChartValueAxisDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // `GetObjectClass` returns a local reference, which is promoted to a global one so it
            // outlives the current JNI frame; the local reference is then freed.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_;
        IntPtr id_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_;
        static Delegate GetTickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            // The delegate is built on first request and kept in a static field, so later requests
            // return the same instance.
            if (cb_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_ == null)
                cb_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_TickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_);
            return cb_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_;
        }

        static void n_TickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, double value, IntPtr native_axis)
        {
            // The handles are borrowed from the Java caller (`DoNotTransfer`), so the wrapper
            // takes no ownership and frees nothing before forwarding the call.
            var __this = global::Java.Lang.Object.GetObject<NChart3D_Android.INChartValueAxisDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
            var axis = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            __this.TickTapped (text, value, axis);
        }

        public unsafe void TickTapped (string text, double value, NChart3D_Android.NChartValueAxis axis)
        {
            // The method ID is resolved against `class_ref` on first use and cached per instance.
            if (id_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "tickTapped", "(Ljava/lang/String;DLcom/nulana/NChart/NChartValueAxis;)V");
            IntPtr native_text = JNIEnv.NewString (text);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (native_text);
            __args [1] = new JValue (value);
            __args [2] = new JValue (axis);
            JNIEnv.CallVoidMethod  (Handle, id_tickTapped_Ljava_lang_String_DLcom_nulana_NChart_NChartValueAxis_, __args);
            // The Java string is a local reference created for this call, deleted afterwards so
            // repeated calls do not pile up local references.
            JNIEnv.DeleteLocalRef (native_text);
        }

        /// <summary>
        /// Resolved once when the type initialises; `Validate` checks handles against it.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartValueAxisDelegate");

    }
}
