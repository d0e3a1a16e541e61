/*
 * Wraps the Java class com/nulana/NChart/NChartPlaced as an abstract C# type with seven read-write
 * properties: Background, BorderColor, BorderRadius, BorderThickness, Margin, Opacity and Padding.
 * Each accessor looks up its JNI method ID on first use, caches it in a static field, and calls
 * into Java on the object's Handle. It picks a virtual or a nonvirtual call by comparing the
 * runtime type with ThresholdType. For calls from Java, each Register attribute names a handler
 * factory that returns a cached delegate to a static n_ callback, which finds the C# peer and
 * forwards to the property, so C# overrides are reached from Java. NChartPlacedInvoker is the
 * concrete type used to wrap Java handles of this abstract class.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartPlaced", DoNotGenerateAcw=true)]
	public abstract class NChartPlaced : global::NChart3D_Android.NChartObject {
		/// <summary>
		/// Caches the JNI reference to the Java class. It starts as zero, is filled by FindClass
		/// the first time class_ref is read, and is then reused by every method ID lookup in this
		/// class. It hides the base field of the same name so this binding keeps its own class
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass do the lookup only while the field is
				// zero and return the stored reference afterwards.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartPlaced", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class targeted by the nonvirtual calls in the accessors below; it stays
		/// NChartPlaced even for the invoker subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares GetType() with this value. A match means no C# subclass sits
		/// between this binding and the object, so a plain virtual Java call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartPlaced); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base whether this wrapper takes over
		/// the given reference or only reads it.
		/// </summary>
		protected NChartPlaced (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// No-argument constructor ID, looked up from class_ref only on the path that creates an
		/// exact NChartPlaced.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/constructor[@name='NChartPlaced' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NChartPlaced () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means a Java object is attached, so no second
			// instance is created here.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java instance is made from the subclass's own Java type,
			// found through GetType(), so Java calls on it can reach the subclass's overrides.
			if (GetType () != typeof (NChartPlaced)) {
				// TransferLocalRef hands the local reference from StartCreateInstance to
				// SetHandle, which keeps its own reference and releases the local one.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two steps so the handle is set before the Java
				// constructor runs; a callback into C# from that constructor can then find this
				// object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Same two-step creation for an exact NChartPlaced, but with the class and constructor
			// ID resolved here rather than from GetType().
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java calls to getBackground, built once by the factory below and kept so
		/// later registrations reuse it.
		/// </summary>
		static Delegate cb_getBackground;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Background getter. The runtime calls it when it
		/// binds the Java native method for a subclass, and after the first call it returns the
		/// same delegate every time.
		/// </summary>
		static Delegate GetGetBackgroundHandler ()
		{
			if (cb_getBackground == null)
				cb_getBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackground);
			return cb_getBackground;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because native__this belongs to the calling
		/// frame, so the peer lookup must not release it. Reading __this.Background runs any C#
		/// override, and ToLocalJniHandle turns the result into a local reference that Java can
		/// own.
		/// </summary>
		static IntPtr n_GetBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Background);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setBackground; its factory below is named in the Register
		/// attribute on the Background setter.
		/// </summary>
		static Delegate cb_setBackground_Lcom_nulana_NChart_NChartBrush_;
#pragma warning disable 0169
		static Delegate GetSetBackground_Lcom_nulana_NChart_NChartBrush_Handler ()
		{
			if (cb_setBackground_Lcom_nulana_NChart_NChartBrush_ == null)
				cb_setBackground_Lcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackground_Lcom_nulana_NChart_NChartBrush_);
			return cb_setBackground_Lcom_nulana_NChart_NChartBrush_;
		}

		/// <summary>
		/// Both the receiver and the brush arrive as references owned by the Java caller, so each
		/// is looked up with DoNotTransfer before the setter, which may be overridden, is called.
		/// </summary>
		static void n_SetBackground_Lcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_background)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartBrush background = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (native_background, JniHandleOwnership.DoNotTransfer);
			__this.Background = background;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the two Java accessors. Zero means not yet looked up; once set, they are
		/// shared by every instance.
		/// </summary>
		static IntPtr id_getBackground;
		static IntPtr id_setBackground_Lcom_nulana_NChart_NChartBrush_;
		public virtual unsafe global::NChart3D_Android.NChartBrush Background {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='getBackground' and count(parameter)=0]"
			[Register ("getBackground", "()Lcom/nulana/NChart/NChartBrush;", "GetGetBackgroundHandler")]
			get {
				if (id_getBackground == IntPtr.Zero)
					id_getBackground = JNIEnv.GetMethodID (class_ref, "getBackground", "()Lcom/nulana/NChart/NChartBrush;");
				// Example: a C# class MyPlaced that overrides Background and calls base.Background
				// has GetType() equal to MyPlaced, not NChartPlaced, so the nonvirtual branch
				// runs. A virtual call would go to MyPlaced's Java type, back into its override
				// and back here again without end. That branch looks up its method ID on every
				// call instead of using the cache.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod  (Handle, id_getBackground), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackground", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='setBackground' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartBrush']]"
			[Register ("setBackground", "(Lcom/nulana/NChart/NChartBrush;)V", "GetSetBackground_Lcom_nulana_NChart_NChartBrush_Handler")]
			set {
				// The ID is looked up once; after that every setter call reuses the cached value.
				if (id_setBackground_Lcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
					id_setBackground_Lcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setBackground", "(Lcom/nulana/NChart/NChartBrush;)V");
				// A single stack slot holds the one argument for the call and is gone when the
				// setter returns; new JValue(value) stores the brush's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBackground_Lcom_nulana_NChart_NChartBrush_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackground", "(Lcom/nulana/NChart/NChartBrush;)V"), __args);
			}
		}

		/// <summary>
		/// BorderColor follows the same pattern with a Java int, which is returned and passed
		/// unchanged in both directions.
		/// </summary>
		static Delegate cb_getBorderColor;
#pragma warning disable 0169
		static Delegate GetGetBorderColorHandler ()
		{
			if (cb_getBorderColor == null)
				cb_getBorderColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBorderColor);
			return cb_getBorderColor;
		}

		/// <summary>
		/// The int from the C# property goes back to Java as is; a primitive needs no reference
		/// handling.
		/// </summary>
		static int n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderColor;
		}
#pragma warning restore 0169

		static Delegate cb_setBorderColor_I;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_IHandler ()
		{
			if (cb_setBorderColor_I == null)
				cb_setBorderColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBorderColor_I);
			return cb_setBorderColor_I;
		}

		static void n_SetBorderColor_I (IntPtr jnienv, IntPtr native__this, int borderColor)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderColor = borderColor;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderColor;
		static IntPtr id_setBorderColor_I;
		/// <summary>
		/// Both branches read a plain Java int, so unlike Background no wrapper object is created
		/// on get.
		/// </summary>
		public virtual unsafe int BorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='getBorderColor' and count(parameter)=0]"
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBorderColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
			set {
				if (id_setBorderColor_I == IntPtr.Zero)
					id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)V");
				// The int is copied into the single argument slot before dispatch.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBorderColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// BorderRadius uses the float JNI signatures ()F and (F)V; otherwise the pattern matches
		/// BorderColor, with float in place of int.
		/// </summary>
		static Delegate cb_getBorderRadius;
#pragma warning disable 0169
		static Delegate GetGetBorderRadiusHandler ()
		{
			if (cb_getBorderRadius == null)
				cb_getBorderRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBorderRadius);
			return cb_getBorderRadius;
		}

		static float n_GetBorderRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderRadius;
		}
#pragma warning restore 0169

		static Delegate cb_setBorderRadius_F;
#pragma warning disable 0169
		static Delegate GetSetBorderRadius_FHandler ()
		{
			if (cb_setBorderRadius_F == null)
				cb_setBorderRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBorderRadius_F);
			return cb_setBorderRadius_F;
		}

		static void n_SetBorderRadius_F (IntPtr jnienv, IntPtr native__this, float borderRadius)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderRadius = borderRadius;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderRadius;
		static IntPtr id_setBorderRadius_F;
		/// <summary>
		/// The float value is passed through with no range check on the C# side.
		/// </summary>
		public virtual unsafe float BorderRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='getBorderRadius' and count(parameter)=0]"
			[Register ("getBorderRadius", "()F", "GetGetBorderRadiusHandler")]
			get {
				if (id_getBorderRadius == IntPtr.Zero)
					id_getBorderRadius = JNIEnv.GetMethodID (class_ref, "getBorderRadius", "()F");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getBorderRadius);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderRadius", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='setBorderRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBorderRadius", "(F)V", "GetSetBorderRadius_FHandler")]
			set {
				if (id_setBorderRadius_F == IntPtr.Zero)
					id_setBorderRadius_F = JNIEnv.GetMethodID (class_ref, "setBorderRadius", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBorderRadius_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderRadius", "(F)V"), __args);
			}
		}

		/// <summary>
		/// BorderThickness is the same float pattern under the names getBorderThickness and
		/// setBorderThickness.
		/// </summary>
		static Delegate cb_getBorderThickness;
#pragma warning disable 0169
		static Delegate GetGetBorderThicknessHandler ()
		{
			if (cb_getBorderThickness == null)
				cb_getBorderThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBorderThickness);
			return cb_getBorderThickness;
		}

		static float n_GetBorderThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderThickness;
		}
#pragma warning restore 0169

		static Delegate cb_setBorderThickness_F;
#pragma warning disable 0169
		static Delegate GetSetBorderThickness_FHandler ()
		{
			if (cb_setBorderThickness_F == null)
				cb_setBorderThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBorderThickness_F);
			return cb_setBorderThickness_F;
		}

		static void n_SetBorderThickness_F (IntPtr jnienv, IntPtr native__this, float borderThickness)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderThickness = borderThickness;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderThickness;
		static IntPtr id_setBorderThickness_F;
		public virtual unsafe float BorderThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='getBorderThickness' and count(parameter)=0]"
			[Register ("getBorderThickness", "()F", "GetGetBorderThicknessHandler")]
			get {
				if (id_getBorderThickness == IntPtr.Zero)
					id_getBorderThickness = JNIEnv.GetMethodID (class_ref, "getBorderThickness", "()F");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getBorderThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderThickness", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBorderThickness", "(F)V", "GetSetBorderThickness_FHandler")]
			set {
				if (id_setBorderThickness_F == IntPtr.Zero)
					id_setBorderThickness_F = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The nonvirtual path is taken only for C# subclasses of NChartPlaced.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBorderThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderThickness", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Margin returns a Java object, so its getter callback, like Background, converts the C#
		/// result with ToLocalJniHandle.
		/// </summary>
		static Delegate cb_getMargin;
#pragma warning disable 0169
		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMargin);
			return cb_getMargin;
		}

		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}
#pragma warning restore 0169

		static Delegate cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
#pragma warning disable 0169
		static Delegate GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler ()
		{
			if (cb_setMargin_Lcom_nulana_NChart_NChartMargin_ == null)
				cb_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMargin_Lcom_nulana_NChart_NChartMargin_);
			return cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
		}

		static void n_SetMargin_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_margin)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The margin argument arrives as a Java reference owned by the caller, hence
			// DoNotTransfer.
			global::NChart3D_Android.NChartMargin margin = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (native_margin, JniHandleOwnership.DoNotTransfer);
			__this.Margin = margin;
		}
#pragma warning restore 0169

		static IntPtr id_getMargin;
		static IntPtr id_setMargin_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Margin and Padding share the NChartMargin type but map to separate Java methods and
		/// separate cached IDs.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartMargin Margin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='getMargin' and count(parameter)=0]"
			[Register ("getMargin", "()Lcom/nulana/NChart/NChartMargin;", "GetGetMarginHandler")]
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/nulana/NChart/NChartMargin;");
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMargin", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='setMargin' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMargin']]"
			[Register ("setMargin", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				if (id_setMargin_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMargin_Lcom_nulana_NChart_NChartMargin_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
			}
		}

		/// <summary>
		/// Opacity is another float property, wired the same way as BorderRadius.
		/// </summary>
		static Delegate cb_getOpacity;
#pragma warning disable 0169
		static Delegate GetGetOpacityHandler ()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOpacity);
			return cb_getOpacity;
		}

		static float n_GetOpacity (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Opacity;
		}
#pragma warning restore 0169

		static Delegate cb_setOpacity_F;
#pragma warning disable 0169
		static Delegate GetSetOpacity_FHandler ()
		{
			if (cb_setOpacity_F == null)
				cb_setOpacity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetOpacity_F);
			return cb_setOpacity_F;
		}

		static void n_SetOpacity_F (IntPtr jnienv, IntPtr native__this, float opacity)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Opacity = opacity;
		}
#pragma warning restore 0169

		static IntPtr id_getOpacity;
		static IntPtr id_setOpacity_F;
		public virtual unsafe float Opacity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='getOpacity' and count(parameter)=0]"
			[Register ("getOpacity", "()F", "GetGetOpacityHandler")]
			get {
				if (id_getOpacity == IntPtr.Zero)
					id_getOpacity = JNIEnv.GetMethodID (class_ref, "getOpacity", "()F");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getOpacity);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpacity", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='setOpacity' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setOpacity", "(F)V", "GetSetOpacity_FHandler")]
			set {
				if (id_setOpacity_F == IntPtr.Zero)
					id_setOpacity_F = JNIEnv.GetMethodID (class_ref, "setOpacity", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOpacity_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOpacity", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Padding mirrors Margin: it has the same NChartMargin type but its own Java getter and
		/// setter.
		/// </summary>
		static Delegate cb_getPadding;
#pragma warning disable 0169
		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}
#pragma warning restore 0169

		static Delegate cb_setPadding_Lcom_nulana_NChart_NChartMargin_;
#pragma warning disable 0169
		static Delegate GetSetPadding_Lcom_nulana_NChart_NChartMargin_Handler ()
		{
			if (cb_setPadding_Lcom_nulana_NChart_NChartMargin_ == null)
				cb_setPadding_Lcom_nulana_NChart_NChartMargin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPadding_Lcom_nulana_NChart_NChartMargin_);
			return cb_setPadding_Lcom_nulana_NChart_NChartMargin_;
		}

		/// <summary>
		/// Works like the Margin setter callback, but assigns Padding.
		/// </summary>
		static void n_SetPadding_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_padding)
		{
			global::NChart3D_Android.NChartPlaced __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPlaced> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartMargin padding = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (native_padding, JniHandleOwnership.DoNotTransfer);
			__this.Padding = padding;
		}
#pragma warning restore 0169

		static IntPtr id_getPadding;
		static IntPtr id_setPadding_Lcom_nulana_NChart_NChartMargin_;
		public virtual unsafe global::NChart3D_Android.NChartMargin Padding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='getPadding' and count(parameter)=0]"
			[Register ("getPadding", "()Lcom/nulana/NChart/NChartMargin;", "GetGetPaddingHandler")]
			get {
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Lcom/nulana/NChart/NChartMargin;");
				// Each call returns a new local reference, which GetObject wraps and then
				// releases.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPadding", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']/method[@name='setPadding' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMargin']]"
			[Register ("setPadding", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetPadding_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				if (id_setPadding_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setPadding_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setPadding", "(Lcom/nulana/NChart/NChartMargin;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setPadding_Lcom_nulana_NChart_NChartMargin_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPadding", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
			}
		}

	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPlaced']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartPlaced", DoNotGenerateAcw=true)]
	internal class NChartPlacedInvoker : global::NChart3D_Android.NChartPlaced {

		/// <summary>
		/// Passes the handle and ownership straight to the NChartPlaced wrapping constructor, which
		/// creates no new Java object.
		/// </summary>
		public NChartPlacedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType for invoker
		/// instances. The accessors then make virtual Java calls, which run the method of whichever
		/// Java subclass the wrapped object really is.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartPlacedInvoker); }
		}
	}

}
