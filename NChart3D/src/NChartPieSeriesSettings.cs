/*
 * Exposes a Java pie-series settings class to C# as a managed wrapper with three properties: a
 * bevel ratio, a hole ratio and a center-caption tooltip. Each property accessor looks up its Java
 * method ID once, caches it in a static field, and invokes it on the wrapped Java object through
 * JNI. Each property also has a static handler and an n_ callback. These let Java calls on a
 * managed subclass reach the C# property, which may be overridden. The public constructor creates
 * the Java object. The protected constructor wraps an existing handle.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
    [global::Android.Runtime.Register("com/nulana/NChart/NChartPieSeriesSettings", DoNotGenerateAcw = true)]
    public class NChartPieSeriesSettings : global::NChart3D_Android.NChartSolidSeriesSettings
    {
        /// <summary>
        /// Holds the cached JNI class reference. FindClass fills it on first use of class_ref, and
        /// later reads reuse it.
        /// </summary>
        internal new static IntPtr java_class_handle;
        internal new static IntPtr class_ref { get { return JNIEnv.FindClass("com/nulana/NChart/NChartPieSeriesSettings", ref java_class_handle); } }

        /// <summary>
        /// ThresholdClass and ThresholdType together decide whether an accessor can make a plain
        /// virtual JNI call or must call this class's Java implementation directly.
        /// </summary>
        protected override IntPtr ThresholdClass { get { return class_ref; } }

        protected override global::System.Type ThresholdType { get { return typeof(NChartPieSeriesSettings); } }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer argument says
        /// whether the wrapper takes ownership of the given reference.
        /// </summary>
        protected NChartPieSeriesSettings(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPieSeriesSettings']/constructor[@name='NChartPieSeriesSettings' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe NChartPieSeriesSettings() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached to this instance, no second Java object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs its own Java counterpart type rather than this class, so
            // the instance is created from the runtime type with the no-argument signature.
            if (GetType() != typeof(NChartPieSeriesSettings))
            {
                // TransferLocalRef hands the new local reference to the wrapper, which then owns
                // it.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // The constructor method ID is resolved once and shared by every later construction of
            // this exact type.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        static Delegate cb_getBevelRatio;
#pragma warning disable 0169
        /// <summary>
        /// Builds the JNI-callable delegate on first request and then returns the cached one. The
        /// getter's Register attribute names this method, so Java calls to getBevelRatio on a
        /// managed subclass are routed to n_GetBevelRatio.
        /// </summary>
        static Delegate GetGetBevelRatioHandler()
        {
            if (cb_getBevelRatio == null)
                cb_getBevelRatio = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetBevelRatio);
            return cb_getBevelRatio;
        }

        /// <summary>
        /// Maps the raw Java this to its managed wrapper without taking ownership, because the
        /// reference belongs to the JNI call. Reading the virtual property then runs any managed
        /// override.
        /// </summary>
        static float n_GetBevelRatio(IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartPieSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPieSeriesSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.BevelRatio;
        }

        static Delegate cb_setBevelRatio_F;
#pragma warning disable 0169
        static Delegate GetSetBevelRatio_FHandler()
        {
            if (cb_setBevelRatio_F == null)
                cb_setBevelRatio_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetBevelRatio_F);
            return cb_setBevelRatio_F;
        }

        /// <summary>
        /// Same routing as the getter, but for setBevelRatio. The float arrives unchanged and is
        /// assigned through the virtual setter.
        /// </summary>
        static void n_SetBevelRatio_F(IntPtr jnienv, IntPtr native__this, float bevelRatio)
        {
            global::NChart3D_Android.NChartPieSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPieSeriesSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.BevelRatio = bevelRatio;
        }
#pragma warning restore 0169

        static IntPtr id_getBevelRatio;
        static IntPtr id_setBevelRatio_F;
        public virtual unsafe float BevelRatio
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPieSeriesSettings']/method[@name='getBevelRatio' and count(parameter)=0]"
            [global::Android.Runtime.Register("getBevelRatio", "()F", "GetGetBevelRatioHandler")]
            get
            {
                if (id_getBevelRatio == IntPtr.Zero)
                    id_getBevelRatio = JNIEnv.GetMethodID(class_ref, "getBevelRatio", "()F");
                // For this exact type a normal virtual call is enough. For a managed subclass, a
                // virtual call would reach the subclass's Java override and route back into
                // managed code, so the nonvirtual call runs this class's own Java method instead.
                // In that branch the method ID is looked up on ThresholdClass at every call.
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getBevelRatio);
                else
                    return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBevelRatio", "()F"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPieSeriesSettings']/method[@name='setBevelRatio' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("setBevelRatio", "(F)V", "GetSetBevelRatio_FHandler")]
            set
            {
                if (id_setBevelRatio_F == IntPtr.Zero)
                    id_setBevelRatio_F = JNIEnv.GetMethodID(class_ref, "setBevelRatio", "(F)V");
                // JNI takes arguments as a JValue array. One stack slot holds the float, so
                // nothing is allocated on the heap.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setBevelRatio_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBevelRatio", "(F)V"), __args);
            }
        }

        static Delegate cb_getCenterCaption;
#pragma warning disable 0169
        static Delegate GetGetCenterCaptionHandler()
        {
            if (cb_getCenterCaption == null)
                cb_getCenterCaption = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetCenterCaption);
            return cb_getCenterCaption;
        }

        /// <summary>
        /// Returns a fresh local JNI reference to the caption wrapper's Java object, so Java
        /// receives a reference it can use after this callback returns.
        /// </summary>
        static IntPtr n_GetCenterCaption(IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartPieSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPieSeriesSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CenterCaption);
        }

        static Delegate cb_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_;
#pragma warning disable 0169
        static Delegate GetSetCenterCaption_Lcom_nulana_NChart_NChartTooltip_Handler()
        {
            if (cb_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_ == null)
                cb_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetCenterCaption_Lcom_nulana_NChart_NChartTooltip_);
            return cb_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_;
        }

        static void n_SetCenterCaption_Lcom_nulana_NChart_NChartTooltip_(IntPtr jnienv, IntPtr native__this, IntPtr native_centerCaption)
        {
            global::NChart3D_Android.NChartPieSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPieSeriesSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming caption handle is wrapped without ownership transfer, since it is
            // borrowed for the duration of the callback.
            global::NChart3D_Android.NChartTooltip centerCaption = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip>(native_centerCaption, JniHandleOwnership.DoNotTransfer);
            __this.CenterCaption = centerCaption;
        }
#pragma warning restore 0169

        static IntPtr id_getCenterCaption;
        static IntPtr id_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_;
        public virtual unsafe global::NChart3D_Android.NChartTooltip CenterCaption
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPieSeriesSettings']/method[@name='getCenterCaption' and count(parameter)=0]"
            [global::Android.Runtime.Register("getCenterCaption", "()Lcom/nulana/NChart/NChartTooltip;", "GetGetCenterCaptionHandler")]
            get
            {
                if (id_getCenterCaption == IntPtr.Zero)
                    id_getCenterCaption = JNIEnv.GetMethodID(class_ref, "getCenterCaption", "()Lcom/nulana/NChart/NChartTooltip;");
                // The returned local reference is handed to the resulting NChartTooltip wrapper
                // through TransferLocalRef. The nonvirtual branch follows the same subclass rule
                // as BevelRatio.
                if (GetType() == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip>(JNIEnv.CallObjectMethod(Handle, id_getCenterCaption), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getCenterCaption", "()Lcom/nulana/NChart/NChartTooltip;")), JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPieSeriesSettings']/method[@name='setCenterCaption' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartTooltip']]"
            [global::Android.Runtime.Register("setCenterCaption", "(Lcom/nulana/NChart/NChartTooltip;)V", "GetSetCenterCaption_Lcom_nulana_NChart_NChartTooltip_Handler")]
            set
            {
                if (id_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_ == IntPtr.Zero)
                    id_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_ = JNIEnv.GetMethodID(class_ref, "setCenterCaption", "(Lcom/nulana/NChart/NChartTooltip;)V");
                JValue* __args = stackalloc JValue[1];
                // The JValue stores only the raw Java handle of the tooltip, not the managed
                // wrapper itself.
                __args[0] = new JValue(value);
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setCenterCaption_Lcom_nulana_NChart_NChartTooltip_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setCenterCaption", "(Lcom/nulana/NChart/NChartTooltip;)V"), __args);
                // Keeps the managed tooltip reachable until the JNI call has returned. Otherwise
                // the wrapper and its Java reference could be collected while Java is still using
                // the handle in __args.
                GC.KeepAlive(value);
            }
        }

        static Delegate cb_getHoleRatio;
#pragma warning disable 0169
        static Delegate GetGetHoleRatioHandler()
        {
            if (cb_getHoleRatio == null)
                cb_getHoleRatio = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetHoleRatio);
            return cb_getHoleRatio;
        }

        /// <summary>
        /// Callback for getHoleRatio from Java on a managed subclass peer. It resolves the wrapper
        /// and returns the possibly overridden HoleRatio.
        /// </summary>
        static float n_GetHoleRatio(IntPtr jnienv, IntPtr native__this)
        {
            global::NChart3D_Android.NChartPieSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPieSeriesSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HoleRatio;
        }

        static Delegate cb_setHoleRatio_F;
#pragma warning disable 0169
        static Delegate GetSetHoleRatio_FHandler()
        {
            if (cb_setHoleRatio_F == null)
                cb_setHoleRatio_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetHoleRatio_F);
            return cb_setHoleRatio_F;
        }

        /// <summary>
        /// Callback for setHoleRatio from Java. It assigns the incoming float through the virtual
        /// setter, so managed overrides see the call.
        /// </summary>
        static void n_SetHoleRatio_F(IntPtr jnienv, IntPtr native__this, float holeRatio)
        {
            global::NChart3D_Android.NChartPieSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPieSeriesSettings>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HoleRatio = holeRatio;
        }
#pragma warning restore 0169

        static IntPtr id_getHoleRatio;
        static IntPtr id_setHoleRatio_F;
        /// <summary>
        /// Float property backed by the Java getHoleRatio and setHoleRatio methods, using the same
        /// caching and dispatch pattern as BevelRatio.
        /// </summary>
        public virtual unsafe float HoleRatio
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPieSeriesSettings']/method[@name='getHoleRatio' and count(parameter)=0]"
            [global::Android.Runtime.Register("getHoleRatio", "()F", "GetGetHoleRatioHandler")]
            get
            {
                if (id_getHoleRatio == IntPtr.Zero)
                    id_getHoleRatio = JNIEnv.GetMethodID(class_ref, "getHoleRatio", "()F");
                if (GetType() == ThresholdType)
                    return JNIEnv.CallFloatMethod(Handle, id_getHoleRatio);
                else
                    return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getHoleRatio", "()F"));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPieSeriesSettings']/method[@name='setHoleRatio' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("setHoleRatio", "(F)V", "GetSetHoleRatio_FHandler")]
            set
            {
                if (id_setHoleRatio_F == IntPtr.Zero)
                    id_setHoleRatio_F = JNIEnv.GetMethodID(class_ref, "setHoleRatio", "(F)V");
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(value);
                // Same dispatch as the other setters: a virtual call for this exact type, and a
                // nonvirtual call on ThresholdClass for managed subclasses so the call cannot loop
                // back into an override.
                if (GetType() == ThresholdType)
                    JNIEnv.CallVoidMethod(Handle, id_setHoleRatio_F, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setHoleRatio", "(F)V"), __args);
            }
        }
    }
}
