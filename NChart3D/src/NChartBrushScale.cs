/*
 * Wraps a Java com/nulana/NChart/NChartBrushScale object so managed code can read and set its
 * gradient flag and gradient sharpness, ask it for the brush that matches a java.lang.Number, and
 * fetch its brush and value arrays. Each virtual member calls Java through a JNI method ID cached
 * in a static field. When the runtime object is a managed subclass, the call is made nonvirtually
 * on the Java base class, and static n_ callbacks route Java calls back to managed overrides.
 * Objects are only built around existing Java references here.
 */
using Android.Runtime;
using System;

namespace NChart3D_Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrushScale']"
    [global::Android.Runtime.Register("com/nulana/NChart/NChartBrushScale", DoNotGenerateAcw = true)]
    public class NChartBrushScale : global::Java.Lang.Object
    {
		/// <summary>
		/// Cached reference to the Java class. It is filled on the first read of class_ref and used
		/// for every method ID lookup in this class.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartBrushScale", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartBrushScale); }
		}

		/// <summary>
		/// This is the only constructor, and it wraps a Java object that already exists. The
		/// transfer flag says whether the wrapper takes over the given reference.
		/// </summary>
		protected NChartBrushScale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		#pragma warning disable 0169
		static IntPtr id_ctor_arrayLcom_nulana_NChart_NChartBrush_arrayLjava_lang_Number_;
		#pragma warning restore 0169

		static Delegate cb_isGradient;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the isGradient callback delegate on first request and returns the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetIsGradientHandler ()
		{
			if (cb_isGradient == null)
				cb_isGradient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGradient);
			return cb_isGradient;
		}

		/// <summary>
		/// Called from Java. It maps the Java this-reference to its managed object without taking
		/// ownership and returns the possibly overridden Gradient value.
		/// </summary>
		static bool n_IsGradient (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartBrushScale __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gradient;
		}
		#pragma warning restore 0169

		static Delegate cb_setGradient_Z;
		#pragma warning disable 0169
		static Delegate GetSetGradient_ZHandler ()
		{
			if (cb_setGradient_Z == null)
				cb_setGradient_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGradient_Z);
			return cb_setGradient_Z;
		}

		/// <summary>
		/// Forwards Java's setGradient argument to the managed Gradient setter, so a managed
		/// override sees Java-side writes.
		/// </summary>
		static void n_SetGradient_Z (IntPtr jnienv, IntPtr native__this, bool isGradient)
		{
			global::NChart3D_Android.NChartBrushScale __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Gradient = isGradient;
		}
		#pragma warning restore 0169

		static IntPtr id_isGradient;
		static IntPtr id_setGradient_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrushScale']/method[@name='isGradient' and count(parameter)=0]"
		public virtual unsafe bool Gradient {
			// Java's boolean getter is named isGradient, so the Register attribute binds it to
			// this property's get accessor.
			[Register ("isGradient", "()Z", "GetIsGradientHandler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (id_isGradient == IntPtr.Zero)
					id_isGradient = JNIEnv.GetMethodID (class_ref, "isGradient", "()Z");
				// For a managed subclass a virtual call would come back through n_IsGradient to
				// the override, so the base Java method is called nonvirtually instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isGradient);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGradient", "()Z"));
			}
			[Register ("setGradient", "(Z)V", "GetSetGradient_ZHandler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				if (id_setGradient_Z == IntPtr.Zero)
					id_setGradient_Z = JNIEnv.GetMethodID (class_ref, "setGradient", "(Z)V");
				// The bool is packed into a one-element JValue array on the stack for the
				// setGradient call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGradient_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGradient", "(Z)V"), __args);
			}
		}

		static Delegate cb_getGradientSharpness;
		#pragma warning disable 0169
		static Delegate GetGetGradientSharpnessHandler ()
		{
			if (cb_getGradientSharpness == null)
				cb_getGradientSharpness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGradientSharpness);
			return cb_getGradientSharpness;
		}

		/// <summary>
		/// Returns the managed GradientSharpness value to Java, so a managed override also answers
		/// Java callers.
		/// </summary>
		static float n_GetGradientSharpness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartBrushScale __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GradientSharpness;
		}
		#pragma warning restore 0169

		static Delegate cb_setGradientSharpness_F;
		#pragma warning disable 0169
		static Delegate GetSetGradientSharpness_FHandler ()
		{
			if (cb_setGradientSharpness_F == null)
				cb_setGradientSharpness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetGradientSharpness_F);
			return cb_setGradientSharpness_F;
		}

		/// <summary>
		/// Forwards the float from Java's setGradientSharpness to the managed setter.
		/// </summary>
		static void n_SetGradientSharpness_F (IntPtr jnienv, IntPtr native__this, float gradientSharpness)
		{
			global::NChart3D_Android.NChartBrushScale __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GradientSharpness = gradientSharpness;
		}
		#pragma warning restore 0169

		static IntPtr id_getGradientSharpness;
		static IntPtr id_setGradientSharpness_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrushScale']/method[@name='getGradientSharpness' and count(parameter)=0]"
		public virtual unsafe float GradientSharpness {
			[Register ("getGradientSharpness", "()F", "GetGetGradientSharpnessHandler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (id_getGradientSharpness == IntPtr.Zero)
					id_getGradientSharpness = JNIEnv.GetMethodID (class_ref, "getGradientSharpness", "()F");
				// Reads the float from Java, choosing between a virtual and a nonvirtual call by
				// the same subclass test as Gradient.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getGradientSharpness);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGradientSharpness", "()F"));
			}
			[Register ("setGradientSharpness", "(F)V", "GetSetGradientSharpness_FHandler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				if (id_setGradientSharpness_F == IntPtr.Zero)
					id_setGradientSharpness_F = JNIEnv.GetMethodID (class_ref, "setGradientSharpness", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGradientSharpness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGradientSharpness", "(F)V"), __args);
			}
		}

		static Delegate cb_brushForValue_Ljava_lang_Number_;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BrushForValue names this method, and the delegate it returns
		/// handles Java calls to brushForValue.
		/// </summary>
		static Delegate GetBrushForValue_Ljava_lang_Number_Handler ()
		{
			if (cb_brushForValue_Ljava_lang_Number_ == null)
				cb_brushForValue_Ljava_lang_Number_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_BrushForValue_Ljava_lang_Number_);
			return cb_brushForValue_Ljava_lang_Number_;
		}

		static IntPtr n_BrushForValue_Ljava_lang_Number_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::NChart3D_Android.NChartBrushScale __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Number argument is borrowed from the Java caller, so it is wrapped without
			// taking ownership.
			global::Java.Lang.Number value = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (native_value, JniHandleOwnership.DoNotTransfer);
			// The brush picked by the managed method goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.BrushForValue (value));
		}
		#pragma warning restore 0169

		static IntPtr id_brushForValue_Ljava_lang_Number_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrushScale']/method[@name='brushForValue' and count(parameter)=1 and parameter[1][@type='java.lang.Number']]"
		[Register ("brushForValue", "(Ljava/lang/Number;)Lcom/nulana/NChart/NChartBrush;", "GetBrushForValue_Ljava_lang_Number_Handler")]
		public virtual unsafe global::NChart3D_Android.NChartBrush BrushForValue (global::Java.Lang.Number value)
		{
			// This ID serves the virtual path only. The nonvirtual branch fetches the ID from
			// ThresholdClass each time.
			if (id_brushForValue_Ljava_lang_Number_ == IntPtr.Zero)
				id_brushForValue_Ljava_lang_Number_ = JNIEnv.GetMethodID (class_ref, "brushForValue", "(Ljava/lang/Number;)Lcom/nulana/NChart/NChartBrush;");
			JValue* __args = stackalloc JValue [1];
			// The managed Number is stored as its JNI reference in the argument array.
			__args [0] = new JValue (value);
			global::NChart3D_Android.NChartBrush __ret;
			// Either branch returns a local reference that the brush wrapper takes over through
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod  (Handle, id_brushForValue_Ljava_lang_Number_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "brushForValue", "(Ljava/lang/Number;)Lcom/nulana/NChart/NChartBrush;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps the Number wrapper reachable until the Java call has returned, so its Java
			// object stays valid while Java uses the reference.
			global::System.GC.KeepAlive (value);
			return __ret;
		}

		static Delegate cb_getBrushes;
		#pragma warning disable 0169
		static Delegate GetGetBrushesHandler ()
		{
			if (cb_getBrushes == null)
				cb_getBrushes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrushes);
			return cb_getBrushes;
		}

		static IntPtr n_GetBrushes (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartBrushScale __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed brush array into a new Java array and returns its handle to the
			// Java caller.
			return JNIEnv.NewArray (__this.GetBrushes ());
		}
		#pragma warning restore 0169

		static IntPtr id_getBrushes;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrushScale']/method[@name='getBrushes' and count(parameter)=0]"
		[Register ("getBrushes", "()[Lcom/nulana/NChart/NChartBrush;", "GetGetBrushesHandler")]
		public virtual unsafe global::NChart3D_Android.NChartBrush[] GetBrushes ()
		{
			if (id_getBrushes == IntPtr.Zero)
				id_getBrushes = JNIEnv.GetMethodID (class_ref, "getBrushes", "()[Lcom/nulana/NChart/NChartBrush;");
			// GetArray copies the Java array into a managed NChartBrush array and takes over the
			// returned local reference. The same subclass test picks a virtual or nonvirtual call.
			if (GetType () == ThresholdType)
				return (global::NChart3D_Android.NChartBrush[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getBrushes), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartBrush));
			else
				return (global::NChart3D_Android.NChartBrush[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrushes", "()[Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartBrush));
		}

		static Delegate cb_getValues;
		#pragma warning disable 0169
		static Delegate GetGetValuesHandler ()
		{
			if (cb_getValues == null)
				cb_getValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValues);
			return cb_getValues;
		}

		static IntPtr n_GetValues (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartBrushScale __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed Number array into a Java array for the caller, in the same way as
			// n_GetBrushes.
			return JNIEnv.NewArray (__this.GetValues ());
		}
		#pragma warning restore 0169

		static IntPtr id_getValues;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrushScale']/method[@name='getValues' and count(parameter)=0]"
		[Register ("getValues", "()[Ljava/lang/Number;", "GetGetValuesHandler")]
		public virtual unsafe global::Java.Lang.Number[] GetValues ()
		{
			if (id_getValues == IntPtr.Zero)
				id_getValues = JNIEnv.GetMethodID (class_ref, "getValues", "()[Ljava/lang/Number;");
			// The values come back as a java.lang.Number array, converted into a managed
			// Java.Lang.Number array with ownership of the reference taken.
			if (GetType () == ThresholdType)
				return (global::Java.Lang.Number[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getValues), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Number));
			else
				return (global::Java.Lang.Number[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValues", "()[Ljava/lang/Number;")), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Number));
		}
    }
}
