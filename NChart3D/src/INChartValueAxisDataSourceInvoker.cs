/*
 * Lets managed code work with a Java object that implements the Java interface
 * com.nulana.NChart.NChartValueAxisDataSource through the managed INChartValueAxisDataSource
 * interface, and lets Java call a managed implementation of that interface. Calls run two ways.
 * Each public instance method resolves and caches a Java method ID against class_ref, packs its
 * arguments into a JValue array, invokes the Java method and converts the returned local reference
 * into a managed value. Each static n_ method does the reverse: it receives raw JNI handles, finds
 * the managed objects behind them, calls the matching interface member and returns a new JNI
 * reference. The constructor must validate the handle and take the global class reference before
 * any instance method runs, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
    /// <summary>
    /// Ties this class to the Java type name com/nulana/NChart/NChartValueAxisDataSource.
    /// DoNotGenerateAcw=true means no Java-side callable wrapper is emitted for it, because it only
    /// wraps Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register ("com/nulana/NChart/NChartValueAxisDataSource", DoNotGenerateAcw=true)]
    internal class INChartValueAxisDataSourceInvoker : global::Java.Lang.Object, global::NChart3D_Android.INChartValueAxisDataSource
    {
        /// <summary>
        /// Resolved once, when the class is first used. Validate uses it only to test that an
        /// incoming handle is an instance of the Java interface; method lookups use class_ref
        /// instead.
        /// </summary>
        static readonly IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartValueAxisDataSource");

        /// <summary>
        /// Global reference to the runtime class of the wrapped Java object, not to the interface.
        /// It is set in the constructor and reset to IntPtr.Zero in Dispose. Every method ID below
        /// is resolved against it, so it must be valid before any instance method is called.
        /// </summary>
        IntPtr class_ref;

        #region IJavaPeerable
        /// <summary>
        /// Returns the global class reference taken in the constructor, so after Dispose this reads
        /// as IntPtr.Zero.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports this invoker type itself, pairing with ThresholdClass so both describe the
        /// wrapped object rather than a subclass.
        /// </summary>
        protected override Type ThresholdType {
            get { return typeof (INChartValueAxisDataSourceInvoker); }
        }

        /// <summary>
        /// Hides the base GetObject and returns the managed object for the handle typed as the
        /// interface. The transfer argument decides whether that object takes over the given JNI
        /// reference.
        /// </summary>
        public static new INChartValueAxisDataSource GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<INChartValueAxisDataSource> (handle, transfer);
        }

        /// <summary>
        /// Evaluated as the argument to the base constructor, so a handle that does not implement
        /// the Java interface raises InvalidCastException before the base constructor runs. The
        /// message names both the actual Java class and the expected one.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartValueAxisDataSource"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only while it is non-zero and then zeroes it, so a
        /// second Dispose call never deletes the same reference twice. Base cleanup runs last,
        /// after the class reference is gone.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validates the handle first, then lets the base take it according to transfer, and only
        /// then reads the object's class. That order is needed because the class lookup uses the
        /// Handle the base constructor has just stored.
        /// </summary>
        public INChartValueAxisDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass yields a local reference, valid only for the current JNI frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            // Promoting the class to a global reference keeps it usable across later calls and
            // threads, which the cached method IDs depend on.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Once the global reference exists, the local one is released so it does not occupy a
            // slot in the local reference table.
            JNIEnv.DeleteLocalRef (local_ref);
        }
        #endregion

        #region "Methods"
        /// <summary>
        /// Caches the delegate that wraps n_DateStep_Lcom_nulana_NChart_NChartValueAxis_. It is
        /// static, so one delegate serves all instances.
        /// </summary>
        static Delegate cb_dateStep_Lcom_nulana_NChart_NChartValueAxis_;

        /// <summary>
        /// Builds the delegate on the first call and returns the same instance afterwards. Keeping
        /// it in a static field also keeps it from being garbage-collected while it is in use.
        /// </summary>
        static Delegate GetDateStep_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            // The Func shape mirrors the native callback. It takes JNIEnv pointer, Java this and
            // axis handle, and returns the result handle: three IntPtr inputs and one IntPtr
            // output.
            if (cb_dateStep_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_dateStep_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DateStep_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_dateStep_Lcom_nulana_NChart_NChartValueAxis_;
        }

        /// <summary>
        /// Entry point when Java calls dateStep on a managed implementation. It maps both handles
        /// to managed objects, calls DateStep and returns the resulting Number as a JNI handle.
        /// </summary>
        static IntPtr n_DateStep_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            // DoNotTransfer because the references passed in belong to the Java caller. The
            // managed wrappers must not delete them.
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            // The returned Java.Lang.Number is handed back as a fresh local reference, which the
            // Java caller then owns.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DateStep (axis));
            return __ret;
        }

        /// <summary>
        /// Per-instance cache of the Java method ID. IntPtr.Zero means it has not been looked up
        /// yet, so the lookup happens on the first call made through each invoker.
        /// </summary>
        IntPtr id_dateStep_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's dateStep. The cached ID, the argument array and the call
        /// all go through class_ref and this object's Handle.
        /// </summary>
        public unsafe global::Java.Lang.Number DateStep (global::NChart3D_Android.NChartValueAxis axis)
        {
            // The signature string must match the Java method exactly. In
            // "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;", the part in parentheses
            // is the one object parameter, and the part after ')' is the return type.
            if (id_dateStep_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_dateStep_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "dateStep", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;");
            // stackalloc puts the argument array on the stack for the duration of the call. Its
            // length must equal the number of parameters in the signature, here one.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            // TransferLocalRef lets the managed Number take over the local reference returned by
            // CallObjectMethod, so it is not left behind in the JNI frame.
            global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_dateStep_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetDateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_ == null)
                cb_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, double, IntPtr, IntPtr>) n_DateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_);
            return cb_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_;
        }

        /// <summary>
        /// tickInterval arrives as a primitive double and is passed straight through, while date
        /// and axis are object handles that need wrapping first.
        /// </summary>
        static IntPtr n_DateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date, double tickInterval, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            // NewString converts the managed string into a new Java String local reference for the
            // Java caller.
            IntPtr __ret = JNIEnv.NewString (__this.DateToString (date, tickInterval, axis));
            return __ret;
        }

        IntPtr id_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's dateToString and converts the Java String result into a
        /// managed string.
        /// </summary>
        public unsafe string DateToString (global::Java.Util.Date date, double tickInterval, global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "dateToString", "(Ljava/util/Date;DLcom/nulana/NChart/NChartValueAxis;)Ljava/lang/String;");
            // Tracing the signature
            // "(Ljava/util/Date;DLcom/nulana/NChart/NChartValueAxis;)Ljava/lang/String;" gives
            // three parameters: a Date object, D for a primitive double, and the axis object.
            // Hence slot 0 is date, slot 1 is tickInterval and slot 2 is axis, and that order must
            // not change.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (date);
            __args [1] = new JValue (tickInterval);
            __args [2] = new JValue (axis);
            // GetString reads the returned Java String into a managed string. With
            // TransferLocalRef, it also takes over the local reference returned by the call.
            string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_dateToString_Ljava_util_Date_DLcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_doubleToString_DLcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetDoubleToString_DLcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_doubleToString_DLcom_nulana_NChart_NChartValueAxis_ == null)
                cb_doubleToString_DLcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr, IntPtr>) n_DoubleToString_DLcom_nulana_NChart_NChartValueAxis_);
            return cb_doubleToString_DLcom_nulana_NChart_NChartValueAxis_;
        }

        /// <summary>
        /// Same pattern as the date callback but without the Date handle. The numeric value arrives
        /// as a raw double.
        /// </summary>
        static IntPtr n_DoubleToString_DLcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, double value, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.DoubleToString (value, axis));
            return __ret;
        }

        IntPtr id_doubleToString_DLcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's doubleToString. The "D" in its signature marks the first
        /// parameter as a primitive double, so it fills a JValue directly with no object wrapping.
        /// </summary>
        public unsafe string DoubleToString (double value, global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_doubleToString_DLcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_doubleToString_DLcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "doubleToString", "(DLcom/nulana/NChart/NChartValueAxis;)Ljava/lang/String;");
            // Two slots matching "(DLcom/nulana/NChart/NChartValueAxis;)": slot 0 is the double
            // value and slot 1 is the axis.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (value);
            __args [1] = new JValue (axis);
            string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_doubleToString_DLcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_extraTicks_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetExtraTicks_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_extraTicks_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_extraTicks_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtraTicks_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_extraTicks_Lcom_nulana_NChart_NChartValueAxis_;
        }

        /// <summary>
        /// The parameter is called p0 here rather than axis, but it is handled like the axis
        /// argument in the other callbacks.
        /// </summary>
        static IntPtr n_ExtraTicks_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_p0, JniHandleOwnership.DoNotTransfer);
            // NewArray turns the managed string[] returned by ExtraTicks into a Java array
            // reference for the caller.
            IntPtr __ret = JNIEnv.NewArray (__this.ExtraTicks (p0));
            return __ret;
        }

        IntPtr id_extraTicks_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's extraTicks. The "[Ljava/lang/String;" return in the
        /// signature means a Java String array.
        /// </summary>
        public unsafe string[] ExtraTicks (global::NChart3D_Android.NChartValueAxis p0)
        {
            if (id_extraTicks_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_extraTicks_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "extraTicks", "(Lcom/nulana/NChart/NChartValueAxis;)[Ljava/lang/String;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // GetArray with typeof(string) converts the returned Java String[] into elements of
            // type string, and the cast gives the managed string[]. TransferLocalRef covers the
            // local array reference.
            string[] __ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_extraTicks_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
            return __ret;
        }

        static Delegate cb_length_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetLength_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_length_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_length_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Length_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_length_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_Length_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            // Length yields a Java.Lang.Number, returned the same way as DateStep through a new
            // local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Length (axis));
            return __ret;
        }

        IntPtr id_length_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's length with the axis and wraps the returned Number like
        /// DateStep does.
        /// </summary>
        public unsafe global::Java.Lang.Number Length (global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_length_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_length_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "length", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_length_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_max_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetMax_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_max_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_max_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Max_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_max_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_Max_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            // The Number from the managed Max implementation goes back to Java as a fresh local
            // reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Max (axis));
            return __ret;
        }

        IntPtr id_max_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's max and returns its Number wrapper, under the same
        /// reference rules as Min and Step.
        /// </summary>
        public unsafe global::Java.Lang.Number Max (global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_max_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_max_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "max", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_max_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_maxDate_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetMaxDate_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_maxDate_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_maxDate_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MaxDate_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_maxDate_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_MaxDate_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            // A Java.Util.Date result travels back through ToLocalJniHandle just like a Number,
            // because both are Java objects.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MaxDate (axis));
            return __ret;
        }

        IntPtr id_maxDate_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to maxDate. Its signature returns "Ljava/util/Date;", so the result is wrapped
        /// as Java.Util.Date rather than Number.
        /// </summary>
        public unsafe global::Java.Util.Date MaxDate (global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_maxDate_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_maxDate_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "maxDate", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/util/Date;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_maxDate_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_min_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetMin_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_min_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_min_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Min_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_min_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_Min_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Min (axis));
            return __ret;
        }

        IntPtr id_min_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's min with the same one-slot argument layout as max.
        /// </summary>
        public unsafe global::Java.Lang.Number Min (global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_min_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_min_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "min", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_min_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_minDate_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetMinDate_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_minDate_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_minDate_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MinDate_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_minDate_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_MinDate_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.MinDate (axis));
            return __ret;
        }

        IntPtr id_minDate_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to minDate and wraps the returned local reference as a Java.Util.Date.
        /// </summary>
        public unsafe global::Java.Util.Date MinDate (global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_minDate_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_minDate_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "minDate", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/util/Date;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            global::Java.Util.Date __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_minDate_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_name_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetName_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_name_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_name_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Name_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_name_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_Name_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            // The managed Name result is converted with NewString, as in the two string-formatting
            // callbacks.
            IntPtr __ret = JNIEnv.NewString (__this.Name (axis));
            return __ret;
        }

        IntPtr id_name_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's name and converts the Java String it returns into a
        /// managed string.
        /// </summary>
        public unsafe string Name (global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_name_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_name_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "name", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/String;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_name_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_step_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetStep_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_step_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_step_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Step_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_step_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_Step_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis axis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Step (axis));
            return __ret;
        }

        IntPtr id_step_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's step. It has the same signature shape as dateStep but a
        /// different Java method name, so each keeps its own cached ID.
        /// </summary>
        public unsafe global::Java.Lang.Number Step (global::NChart3D_Android.NChartValueAxis axis)
        {
            if (id_step_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_step_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "step", "(Lcom/nulana/NChart/NChartValueAxis;)Ljava/lang/Number;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (axis);
            global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_step_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        static Delegate cb_ticks_Lcom_nulana_NChart_NChartValueAxis_;

        static Delegate GetTicks_Lcom_nulana_NChart_NChartValueAxis_Handler ()
        {
            if (cb_ticks_Lcom_nulana_NChart_NChartValueAxis_ == null)
                cb_ticks_Lcom_nulana_NChart_NChartValueAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Ticks_Lcom_nulana_NChart_NChartValueAxis_);
            return cb_ticks_Lcom_nulana_NChart_NChartValueAxis_;
        }

        static IntPtr n_Ticks_Lcom_nulana_NChart_NChartValueAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::NChart3D_Android.INChartValueAxisDataSource __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::NChart3D_Android.NChartValueAxis p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Converts the string[] from the managed Ticks implementation into a Java array, as
            // ExtraTicks does.
            IntPtr __ret = JNIEnv.NewArray (__this.Ticks (p0));
            return __ret;
        }

        IntPtr id_ticks_Lcom_nulana_NChart_NChartValueAxis_;
        /// <summary>
        /// Forwards to the Java object's ticks, which returns a Java String array converted the
        /// same way as in ExtraTicks.
        /// </summary>
        public unsafe string[] Ticks (global::NChart3D_Android.NChartValueAxis p0)
        {
            if (id_ticks_Lcom_nulana_NChart_NChartValueAxis_ == IntPtr.Zero)
                id_ticks_Lcom_nulana_NChart_NChartValueAxis_ = JNIEnv.GetMethodID (class_ref, "ticks", "(Lcom/nulana/NChart/NChartValueAxis;)[Ljava/lang/String;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // The array conversion and ownership transfer match ExtraTicks, so the local reference
            // returned by CallObjectMethod is taken over here as well.
            string[] __ret = (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_ticks_Lcom_nulana_NChart_NChartValueAxis_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
            return __ret;
        }

        #endregion
    }
}
