/*
 * Wraps the Java view class com/nulana/NChart/NChartView so managed code can create it, read its
 * chart and pan-speed queue, and forward lifecycle, touch, rendering, cleanup and screenshot calls
 * to it. Each member resolves its JNI method ID once into a static field and then calls through
 * the instance Handle. Each bound method has two halves: the public member calls into Java, and a
 * static n_ callback lets Java call back into a managed subclass override; the callback is handed
 * out by the Get...Handler method named in the RegisterAttribute. The GetType() check in each
 * member makes a virtual call for a plain NChartView and a non-virtual call on the Java class for
 * a managed subclass.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Android.Views;

namespace NChart3D_Android
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java counterpart for this type, because it
    /// binds a Java class that already exists; managed subclasses still get their own.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/nulana/NChart/NChartView", DoNotGenerateAcw=true)]
    public class NChartView : global::NChart3D_Android.NGLView
    {
        /// <summary>
        /// Holds the JNI class reference once FindClass has resolved it, and stays zero until the
        /// first read of class_ref.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Hides NGLView's class_ref, so method lookups in this class resolve against NChartView's
        /// Java class rather than the parent's.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/nulana/NChart/NChartView", ref java_class_handle);
            }
        }

        /// <summary>
        /// Java class used as the target of the non-virtual calls that the members make when the
        /// instance is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every member; a match means no managed subclass sits between
        /// this object and NChartView.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (NChartView); }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the passed reference, and no Java constructor runs.
        /// </summary>
        protected NChartView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached constructor ID for the exact NChartView class; subclass instances take the
        /// by-signature path and never read it.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_;
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe NChartView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base is given IntPtr.Zero, so a non-zero Handle here means a Java instance is
            // already bound to this object; the constructor then leaves it as it is instead of
            // creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // JNI takes the arguments as a stack array of JValue, and the context is stored by its
            // Java handle.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (context);
            // For a managed subclass, the Java type registered for GetType() is created by
            // constructor signature, so the instance gets the subclass's Java counterpart with its
            // overrides.
            if (GetType () != typeof (NChartView)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                // StartCreateInstance only allocates the object, and FinishCreateInstance then
                // runs the Java constructor; because SetHandle binds the handle in between,
                // callbacks made from that constructor can find this managed object.
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
                return;
            }

            if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
            // Keeps context reachable up to this point, because __args holds only its raw handle
            // while the JNI calls above use it.
            GC.KeepAlive (context);
        }

        /// <summary>
        /// Constructor ID for the (Context, AttributeSet) form, the one Android uses when inflating
        /// a view from layout XML; it is cached on first use like the single-argument one.
        /// </summary>
        static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe NChartView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (context);
            // Both arguments are stored in the order the Java signature lists them: context first,
            // then attrs.
            __args [1] = new JValue (attrs);
            if (GetType () != typeof (NChartView)) {
                SetHandle (
                        JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
                return;
            }

            if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
                id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
            SetHandle (
                    JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
            GC.KeepAlive (context);
            // Both managed arguments are kept alive until the Java constructor has finished with
            // their raw handles.
            GC.KeepAlive (attrs);
        }


        /// <summary>
        /// Delegate for getChart callbacks from Java; it is created on first request and then
        /// reused, so the same delegate object stays referenced.
        /// </summary>
        static Delegate cb_getChart;
#pragma warning disable 0169
        /// <summary>
        /// The runtime reaches this method by the name "GetGetChartHandler" in the connector string
        /// when it registers native methods for a Java subclass, not through any direct call.
        /// </summary>
        static Delegate GetGetChartHandler ()
        {
            if (cb_getChart == null)
                cb_getChart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChart);
            return cb_getChart;
        }

        /// <summary>
        /// Java calls this on a subclass instance. It finds the managed object for native__this,
        /// reads Chart, which may be a managed override, and returns a new local reference that
        /// Java then owns.
        /// </summary>
        static IntPtr n_GetChart (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the JNI caller, so the wrapper
            // must not take it over or delete it.
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Chart);
        }
#pragma warning restore 0169

        static IntPtr id_getChart;
        public virtual unsafe global::NChart3D_Android.NChart Chart {
            [Android.Runtime.RegisterAttribute ("getChart", "()Lcom/nulana/NChart/NChart;", "GetGetChartHandler")]
            get {
                if (id_getChart == IntPtr.Zero)
                    id_getChart = JNIEnv.GetMethodID (class_ref, "getChart", "()Lcom/nulana/NChart/NChart;");
                // An exact NChartView makes an ordinary virtual Java call. For a managed subclass,
                // a virtual call would reach its Java counterpart, which routes getChart back
                // through n_GetChart into this getter again. So the call goes non-virtually to
                // NChartView's own Java getChart instead, and that path looks up its method ID on
                // every call. In both cases TransferLocalRef lets the wrapper take over the
                // returned local reference.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallObjectMethod  (Handle, id_getChart), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChart", "()Lcom/nulana/NChart/NChart;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getPanSpeedQueue;
#pragma warning disable 0169
        static Delegate GetGetPanSpeedQueueHandler ()
        {
            if (cb_getPanSpeedQueue == null)
                cb_getPanSpeedQueue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPanSpeedQueue);
            return cb_getPanSpeedQueue;
        }

        /// <summary>
        /// Same callback pattern as n_GetChart, but for the pan-speed queue: the managed object is
        /// looked up and its property is returned as a fresh local reference.
        /// </summary>
        static IntPtr n_GetPanSpeedQueue (IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PanSpeedQueue);
        }
#pragma warning restore 0169

        static IntPtr id_getPanSpeedQueue;
        /// <summary>
        /// Overrides NGLView's property, so it binds the Java getter through NChartView's class and
        /// is typed as NGLView.SpeedQueue.
        /// </summary>
        public override unsafe global::NChart3D_Android.NGLView.SpeedQueue PanSpeedQueue {
            [Android.Runtime.RegisterAttribute ("getPanSpeedQueue", "()Lcom/nulana/NChart/NGLView$SpeedQueue;", "GetGetPanSpeedQueueHandler")]
            get {
                if (id_getPanSpeedQueue == IntPtr.Zero)
                    id_getPanSpeedQueue = JNIEnv.GetMethodID (class_ref, "getPanSpeedQueue", "()Lcom/nulana/NChart/NGLView$SpeedQueue;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NGLView.SpeedQueue> (JNIEnv.CallObjectMethod  (Handle, id_getPanSpeedQueue), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NGLView.SpeedQueue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPanSpeedQueue", "()Lcom/nulana/NChart/NGLView$SpeedQueue;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_NGLDroidViewChanged_II;
#pragma warning disable 0169
        static Delegate GetNGLDroidViewChanged_IIHandler ()
        {
            if (cb_NGLDroidViewChanged_II == null)
                cb_NGLDroidViewChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NGLDroidViewChanged_II);
            return cb_NGLDroidViewChanged_II;
        }

        /// <summary>
        /// Java passes scaledWidth and scaledHeight as plain ints, so the only work here is finding
        /// the managed object and forwarding both values.
        /// </summary>
        static void n_NGLDroidViewChanged_II (IntPtr jnienv, IntPtr native__this, int scaledWidth, int scaledHeight)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NGLDroidViewChanged (scaledWidth, scaledHeight);
        }
#pragma warning restore 0169

        static IntPtr id_NGLDroidViewChanged_II;
        [global::Android.Runtime.RegisterAttribute ("NGLDroidViewChanged", "(II)V", "GetNGLDroidViewChanged_IIHandler")]
        public virtual unsafe void NGLDroidViewChanged (int scaledWidth, int scaledHeight)
        {
            if (id_NGLDroidViewChanged_II == IntPtr.Zero)
                id_NGLDroidViewChanged_II = JNIEnv.GetMethodID (class_ref, "NGLDroidViewChanged", "(II)V");
            // The two ints are packed in the (II) order of the Java signature: width first, then
            // height.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (scaledWidth);
            __args [1] = new JValue (scaledHeight);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewChanged_II, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewChanged", "(II)V"), __args);
        }

        static Delegate cb_NGLDroidViewCreated;
#pragma warning disable 0169
        static Delegate GetNGLDroidViewCreatedHandler ()
        {
            if (cb_NGLDroidViewCreated == null)
                cb_NGLDroidViewCreated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NGLDroidViewCreated);
            return cb_NGLDroidViewCreated;
        }

        static void n_NGLDroidViewCreated (IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NGLDroidViewCreated ();
        }
#pragma warning restore 0169

        static IntPtr id_NGLDroidViewCreated;
        /// <summary>
        /// Virtual here, so it starts a new override chain at NChartView, while the overridden
        /// members below continue one from NGLView; both use the same dispatch check.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("NGLDroidViewCreated", "()V", "GetNGLDroidViewCreatedHandler")]
        public virtual unsafe void NGLDroidViewCreated ()
        {
            if (id_NGLDroidViewCreated == IntPtr.Zero)
                id_NGLDroidViewCreated = JNIEnv.GetMethodID (class_ref, "NGLDroidViewCreated", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewCreated);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewCreated", "()V"));
        }

        static Delegate cb_NGLDroidViewDeleted;
#pragma warning disable 0169
        static Delegate GetNGLDroidViewDeletedHandler ()
        {
            if (cb_NGLDroidViewDeleted == null)
                cb_NGLDroidViewDeleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NGLDroidViewDeleted);
            return cb_NGLDroidViewDeleted;
        }

        /// <summary>
        /// Called from Java to reach a managed override of NGLDroidViewDeleted on a subclass
        /// instance.
        /// </summary>
        static void n_NGLDroidViewDeleted (IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NGLDroidViewDeleted ();
        }
#pragma warning restore 0169

        static IntPtr id_NGLDroidViewDeleted;
        /// <summary>
        /// Overrides the NGLView member, and forwards to the Java method through this class's
        /// method ID.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("NGLDroidViewDeleted", "()V", "GetNGLDroidViewDeletedHandler")]
        public override unsafe void NGLDroidViewDeleted ()
        {
            if (id_NGLDroidViewDeleted == IntPtr.Zero)
                id_NGLDroidViewDeleted = JNIEnv.GetMethodID (class_ref, "NGLDroidViewDeleted", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewDeleted);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewDeleted", "()V"));
        }

        static Delegate cb_NGLDroidViewRawTouch_IFF;
#pragma warning disable 0169
        static Delegate GetNGLDroidViewRawTouch_IFFHandler ()
        {
            if (cb_NGLDroidViewRawTouch_IFF == null)
                cb_NGLDroidViewRawTouch_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_NGLDroidViewRawTouch_IFF);
            return cb_NGLDroidViewRawTouch_IFF;
        }

        /// <summary>
        /// Java delivers one touch sample as an int phase and two float coordinates, and they are
        /// forwarded unchanged to the managed method.
        /// </summary>
        static void n_NGLDroidViewRawTouch_IFF (IntPtr jnienv, IntPtr native__this, int phase, float x, float y)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NGLDroidViewRawTouch (phase, x, y);
        }
#pragma warning restore 0169

        static IntPtr id_NGLDroidViewRawTouch_IFF;
        [global::Android.Runtime.RegisterAttribute ("NGLDroidViewRawTouch", "(IFF)V", "GetNGLDroidViewRawTouch_IFFHandler")]
        public virtual unsafe void NGLDroidViewRawTouch (int phase, float x, float y)
        {
            if (id_NGLDroidViewRawTouch_IFF == IntPtr.Zero)
                id_NGLDroidViewRawTouch_IFF = JNIEnv.GetMethodID (class_ref, "NGLDroidViewRawTouch", "(IFF)V");
            // The three values go in the (IFF) order of the Java signature; phase is passed
            // through without any range check.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (phase);
            __args [1] = new JValue (x);
            __args [2] = new JValue (y);
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewRawTouch_IFF, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewRawTouch", "(IFF)V"), __args);
        }

        static Delegate cb_NGLDroidViewRendering;
#pragma warning disable 0169
        static Delegate GetNGLDroidViewRenderingHandler ()
        {
            if (cb_NGLDroidViewRendering == null)
                cb_NGLDroidViewRendering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NGLDroidViewRendering);
            return cb_NGLDroidViewRendering;
        }

        static void n_NGLDroidViewRendering (IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NGLDroidViewRendering ();
        }
#pragma warning restore 0169

        static IntPtr id_NGLDroidViewRendering;
        /// <summary>
        /// Takes no arguments and returns nothing, so only the dispatch choice differs from a plain
        /// JNI void call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("NGLDroidViewRendering", "()V", "GetNGLDroidViewRenderingHandler")]
        public virtual unsafe void NGLDroidViewRendering ()
        {
            if (id_NGLDroidViewRendering == IntPtr.Zero)
                id_NGLDroidViewRendering = JNIEnv.GetMethodID (class_ref, "NGLDroidViewRendering", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewRendering);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewRendering", "()V"));
        }

        static Delegate cb_cleanup;
#pragma warning disable 0169
        static Delegate GetCleanupHandler ()
        {
            if (cb_cleanup == null)
                cb_cleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cleanup);
            return cb_cleanup;
        }

        static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Cleanup ();
        }
#pragma warning restore 0169

        static IntPtr id_cleanup;
        /// <summary>
        /// Overrides NGLView's cleanup; the call runs through the usual dispatch check, with
        /// nothing done before or after the Java call.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("cleanup", "()V", "GetCleanupHandler")]
        public override unsafe void Cleanup ()
        {
            if (id_cleanup == IntPtr.Zero)
                id_cleanup = JNIEnv.GetMethodID (class_ref, "cleanup", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_cleanup);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanup", "()V"));
        }

        static Delegate cb_createScreenshot;
#pragma warning disable 0169
        static Delegate GetCreateScreenshotHandler ()
        {
            if (cb_createScreenshot == null)
                cb_createScreenshot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateScreenshot);
            return cb_createScreenshot;
        }

        /// <summary>
        /// Returns the Bitmap that the managed CreateScreenshot produces as a new local reference
        /// for the Java caller.
        /// </summary>
        static IntPtr n_CreateScreenshot (IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreateScreenshot ());
        }
#pragma warning restore 0169

        static IntPtr id_createScreenshot;
        [global::Android.Runtime.RegisterAttribute ("createScreenshot", "()Landroid/graphics/Bitmap;", "GetCreateScreenshotHandler")]
        public virtual unsafe global::Android.Graphics.Bitmap CreateScreenshot ()
        {
            if (id_createScreenshot == IntPtr.Zero)
                id_createScreenshot = JNIEnv.GetMethodID (class_ref, "createScreenshot", "()Landroid/graphics/Bitmap;");
            // TransferLocalRef hands the returned Bitmap reference to the managed wrapper; a Java
            // null result comes back as null.
            if (GetType () == ThresholdType)
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_createScreenshot), JniHandleOwnership.TransferLocalRef);
            else
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createScreenshot", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
        {
            if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
                cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnTouchEvent_Landroid_view_MotionEvent_);
            return cb_onTouchEvent_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// p0 is wrapped without taking ownership because the Java caller still owns the
        /// MotionEvent, and the bool result goes straight back to Java.
        /// </summary>
        static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.MotionEvent p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.OnTouchEvent (p0);
            return __ret;
        }
#pragma warning restore 0169

        static IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
        [global::Android.Runtime.RegisterAttribute ("onTouchEvent", "(Landroid/view/MotionEvent;)Z", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler")]
        public override unsafe bool OnTouchEvent (global::Android.Views.MotionEvent p0)
        {
            if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
                id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod  (Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouchEvent", "(Landroid/view/MotionEvent;)Z"), __args);
            // Keeps the MotionEvent wrapper alive until the Java call, which only received its raw
            // handle, has returned.
            GC.KeepAlive (p0);
            return __ret;
        }

        static Delegate cb_requestRenderingCB;
#pragma warning disable 0169
        static Delegate GetRequestRenderingCBHandler ()
        {
            if (cb_requestRenderingCB == null)
                cb_requestRenderingCB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestRenderingCB);
            return cb_requestRenderingCB;
        }

        static void n_RequestRenderingCB (IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RequestRenderingCB ();
        }
#pragma warning restore 0169

        static IntPtr id_requestRenderingCB;
        /// <summary>
        /// Overrides the NGLView member; it makes the Java requestRenderingCB call through the same
        /// dispatch check as the other members.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("requestRenderingCB", "()V", "GetRequestRenderingCBHandler")]
        public override unsafe void RequestRenderingCB ()
        {
            if (id_requestRenderingCB == IntPtr.Zero)
                id_requestRenderingCB = JNIEnv.GetMethodID (class_ref, "requestRenderingCB", "()V");
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_requestRenderingCB);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestRenderingCB", "()V"));
        }
    }
}
