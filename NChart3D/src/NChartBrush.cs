/*
 * Binds the abstract Java class com/nulana/NChart/NChartBrush to managed code, with opacity and
 * shading-model properties plus abstract copy and colour-scaling methods. Each Java method has two
 * directions. The managed member calls into Java through a cached JNI method ID. A static n_
 * callback, whose delegate comes from the Get…Handler method named in its Register attribute, lets
 * Java call back into a managed override. NChartBrushInvoker is the concrete type used to wrap
 * Java brush objects that have no managed subclass. Its overrides of the abstract members simply
 * forward to the Java methods.
 */
using Android.Runtime;
using System;
using Android.Graphics;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrush']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartBrush", DoNotGenerateAcw=true)]
	public abstract class NChartBrush : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached global reference to the Java class. It is filled by the first read of
		/// class_ref and shared by this class and NChartBrushInvoker.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartBrush", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together decide, in every virtual member, whether Java
		/// is called virtually or nonvirtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartBrush); }
		}

		/// <summary>
		/// Used when a managed wrapper is built around a Java object that already exists, for
		/// example a brush returned from a Java call.
		/// </summary>
		protected NChartBrush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public NChartBrush ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object was created first and is now getting its
			// managed peer, so no new Java instance is made.
			if (Handle != IntPtr.Zero)
				return;
			// For a managed subclass, the instance is created from the subclass's own type so its
			// Java counterpart is the subclass peer. Without this, overrides would never be
			// reached from Java.
			if (GetType () != typeof (NChartBrush)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// The constructor ID is looked up once and reused. The created object arrives as a
			// local reference, which SetHandle takes over.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate that Java uses to reach a managed getOpacity override. It is created
		/// only on the first request.
		/// </summary>
		static Delegate cb_getOpacity;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Opacity getter names this method. The runtime calls it to
		/// get the delegate it binds as the native implementation of getOpacity.
		/// </summary>
		static Delegate GetGetOpacityHandler ()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOpacity);
			return cb_getOpacity;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object for the Java this-reference without
		/// taking ownership, because that reference belongs to the calling JNI frame, and then
		/// reads Opacity, which may be an override.
		/// </summary>
		static double n_GetOpacity (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Opacity;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetOpacity_DHandler ()
		{
			if (cb_setOpacity_D == null)
				cb_setOpacity_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetOpacity_D);
			return cb_setOpacity_D;
		}

		/// <summary>
		/// Java calls this for setOpacity, and it forwards the double to the managed Opacity
		/// setter.
		/// </summary>
		static void n_SetOpacity_D (IntPtr jnienv, IntPtr native__this, double opacity)
		{
			global::NChart3D_Android.NChartBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Opacity = opacity;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Getter and setter share one pattern. Say a user subclass MyBrush reads Opacity:
		/// GetType() is MyBrush, not NChartBrush, so the call is nonvirtual on the Java NChartBrush
		/// class. A virtual call would reach the Java peer of MyBrush, come back through
		/// n_GetOpacity to the override, and could loop forever.
		/// </summary>
		public virtual unsafe double Opacity {
			[Register ("getOpacity", "()D", "GetGetOpacityHandler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (id_getOpacity == IntPtr.Zero)
					id_getOpacity = JNIEnv.GetMethodID (class_ref, "getOpacity", "()D");
				// This ID is used only for the virtual path. The nonvirtual path looks its ID up
				// again from ThresholdClass on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getOpacity);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpacity", "()D"));
			}
			[Register ("setOpacity", "(D)V", "GetSetOpacity_DHandler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				if (id_setOpacity_D == IntPtr.Zero)
					id_setOpacity_D = JNIEnv.GetMethodID (class_ref, "setOpacity", "(D)V");
				// The double is put in a one-element JValue array on the stack, as JNI requires
				// for method arguments.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOpacity_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOpacity", "(D)V"), __args);
			}
		}
		static Delegate cb_setOpacity_D;
		static IntPtr id_getOpacity;
		static IntPtr id_setOpacity_D;

		static Delegate cb_getShadingModel;
		#pragma warning disable 0169
		static Delegate GetGetShadingModelHandler ()
		{
			if (cb_getShadingModel == null)
				cb_getShadingModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShadingModel);
			return cb_getShadingModel;
		}

		/// <summary>
		/// Returns the shading model to Java as a new local reference made by ToLocalJniHandle.
		/// Java then owns that reference and releases it when the native frame returns.
		/// </summary>
		static IntPtr n_GetShadingModel (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShadingModel);
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetSetShadingModel_Lcom_nulana_NChart_NChartShadingModel_Handler ()
		{
			if (cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ == null)
				cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShadingModel_Lcom_nulana_NChart_NChartShadingModel_);
			return cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_;
		}

		static void n_SetShadingModel_Lcom_nulana_NChart_NChartShadingModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shadingModel)
		{
			global::NChart3D_Android.NChartBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument from Java is a borrowed reference, so it is wrapped with DoNotTransfer
			// before being given to the managed setter.
			global::NChart3D_Android.NChartShadingModel shadingModel = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartShadingModel> (native_shadingModel, JniHandleOwnership.DoNotTransfer);
			__this.ShadingModel = shadingModel;
		}
		#pragma warning restore 0169

		public virtual unsafe global::NChart3D_Android.NChartShadingModel ShadingModel {
			[Register ("getShadingModel", "()Lcom/nulana/NChart/NChartShadingModel;", "GetGetShadingModelHandler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get {
				if (id_getShadingModel == IntPtr.Zero)
					id_getShadingModel = JNIEnv.GetMethodID (class_ref, "getShadingModel", "()Lcom/nulana/NChart/NChartShadingModel;");
				// CallObjectMethod returns a new local reference. TransferLocalRef lets the
				// returned wrapper take it over, so it is released without leaking.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartShadingModel> (JNIEnv.CallObjectMethod (Handle, id_getShadingModel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartShadingModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShadingModel", "()Lcom/nulana/NChart/NChartShadingModel;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShadingModel", "(Lcom/nulana/NChart/NChartShadingModel;)V", "GetSetShadingModel_Lcom_nulana_NChart_NChartShadingModel_Handler")]
			[global::System.Runtime.CompilerServices.MethodImpl (global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set {
				if (id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ == IntPtr.Zero)
					id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ = JNIEnv.GetMethodID (class_ref, "setShadingModel", "(Lcom/nulana/NChart/NChartShadingModel;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShadingModel", "(Lcom/nulana/NChart/NChartShadingModel;)V"), __args);
			}
		}
		static Delegate cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_;
		static IntPtr id_getShadingModel;
		static IntPtr id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_;

		/// <summary>
		/// Caches the callback delegate for copy. Java reaches managed Copy overrides through it.
		/// </summary>
		static Delegate cb_copy;
		#pragma warning disable 0169
		static Delegate GetCopyHandler ()
		{
			if (cb_copy == null)
				cb_copy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Copy);
			return cb_copy;
		}

		static IntPtr n_Copy (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The copy made by the managed override goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Copy ());
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrush']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/nulana/NChart/NChartBrush;", "GetCopyHandler")]
		public abstract global::NChart3D_Android.NChartBrush Copy ();

		/// <summary>
		/// Uses the same callback pattern as copy, but with three float arguments passed in order
		/// to the managed override.
		/// </summary>
		static Delegate cb_scaleColorHSV_FFF;
		#pragma warning disable 0169
		static Delegate GetScaleColorHSV_FFFHandler ()
		{
			if (cb_scaleColorHSV_FFF == null)
				cb_scaleColorHSV_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_ScaleColorHSV_FFF);
			return cb_scaleColorHSV_FFF;
		}

		static void n_ScaleColorHSV_FFF (IntPtr jnienv, IntPtr native__this, float hScale, float sScale, float vScale)
		{
			global::NChart3D_Android.NChartBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleColorHSV (hScale, sScale, vScale);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrush']/method[@name='scaleColorHSV' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorHSV", "(FFF)V", "GetScaleColorHSV_FFFHandler")]
		public abstract void ScaleColorHSV (float hScale, float sScale, float vScale);

		static Delegate cb_scaleColorRGB_FFF;
		#pragma warning disable 0169
		static Delegate GetScaleColorRGB_FFFHandler ()
		{
			if (cb_scaleColorRGB_FFF == null)
				cb_scaleColorRGB_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_ScaleColorRGB_FFF);
			return cb_scaleColorRGB_FFF;
		}

		static void n_ScaleColorRGB_FFF (IntPtr jnienv, IntPtr native__this, float rScale, float gScale, float bScale)
		{
			global::NChart3D_Android.NChartBrush __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScaleColorRGB (rScale, gScale, bScale);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrush']/method[@name='scaleColorRGB' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorRGB", "(FFF)V", "GetScaleColorRGB_FFFHandler")]
		public abstract void ScaleColorRGB (float rScale, float gScale, float bScale);

	}

	/// <summary>
	/// Registered under the same Java class name as NChartBrush. When Java returns a brush with no
	/// managed subclass, it can be wrapped in this concrete type even though NChartBrush is
	/// abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartBrush", DoNotGenerateAcw=true)]
	internal class NChartBrushInvoker : global::NChart3D_Android.NChartBrush {

		public NChartBrushInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type keeps GetType() == ThresholdType true in the inherited Opacity
		/// and ShadingModel members, so they always call Java virtually and reach the real Java
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartBrushInvoker); }
		}

		static IntPtr id_copy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrush']/method[@name='copy' and count(parameter)=0]"
		[Register ("copy", "()Lcom/nulana/NChart/NChartBrush;", "GetCopyHandler")]
		public override global::NChart3D_Android.NChartBrush Copy ()
		{
			// The method ID comes from the NChartBrush class, so the virtual call dispatches to
			// whatever Java subclass the wrapped object really is.
			if (id_copy == IntPtr.Zero)
				id_copy = JNIEnv.GetMethodID (class_ref, "copy", "()Lcom/nulana/NChart/NChartBrush;");
			// The Java result is wrapped as a brush, and the wrapper takes ownership of the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod  (Handle, id_copy), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_scaleColorHSV_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrush']/method[@name='scaleColorHSV' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorHSV", "(FFF)V", "GetScaleColorHSV_FFFHandler")]
		public override unsafe void ScaleColorHSV (float hScale, float sScale, float vScale)
		{
			if (id_scaleColorHSV_FFF == IntPtr.Zero)
				id_scaleColorHSV_FFF = JNIEnv.GetMethodID (class_ref, "scaleColorHSV", "(FFF)V");
			// The three floats go in the order given by the "(FFF)V" signature: hue, saturation,
			// then value scale at indexes 0, 1 and 2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (hScale);
			__args [1] = new JValue (sScale);
			__args [2] = new JValue (vScale);
			JNIEnv.CallVoidMethod  (Handle, id_scaleColorHSV_FFF, __args);
		}

		static IntPtr id_scaleColorRGB_FFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBrush']/method[@name='scaleColorRGB' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("scaleColorRGB", "(FFF)V", "GetScaleColorRGB_FFFHandler")]
		public override unsafe void ScaleColorRGB (float rScale, float gScale, float bScale)
		{
			// RGB scaling uses the same forwarding as HSV, with red, green and blue scale at
			// indexes 0, 1 and 2.
			if (id_scaleColorRGB_FFF == IntPtr.Zero)
				id_scaleColorRGB_FFF = JNIEnv.GetMethodID (class_ref, "scaleColorRGB", "(FFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (rScale);
			__args [1] = new JValue (gScale);
			__args [2] = new JValue (bScale);
			JNIEnv.CallVoidMethod  (Handle, id_scaleColorRGB_FFF, __args);
		}

	}
}
