/*
 * Binds the Java class com/nulana/NChart/NChartCartesianSystem to a managed peer derived from
 * NChartCoordSystem, exposing its border, margin, auto-zoom, axis, grid, plane and crosshair
 * members. A managed call looks up and caches a JNI method ID against class_ref, then invokes the
 * Java method on Handle. It uses a plain virtual call when the object's runtime type is exactly
 * this class and a nonvirtual call on ThresholdClass when it is a managed subclass. The reverse
 * path runs from Java through the static n_ callbacks, whose delegates the Get...Handler methods
 * create lazily; each callback resolves the managed peer and forwards to the virtual property or
 * method, so managed overrides run. All state is static and shared by every instance: the class
 * handle, one cached method ID per Java method and one delegate per callback, each filled on first
 * use.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	/// <summary>
	/// Provides functionality for arranging data in a Cartesian system.X Y and Z axis
	/// The NChartCartesianSystem class provides the following set of properties that
	/// can be tuned to make the appearance of the graph suit the needs of the application:
	/// getCrosshairs
	/// isBorderVisible
	/// getBorderColor
	/// getBorderThickness
	/// getAutoZoomAxes
	/// getValueAxesType
	/// getMargin
	/// shouldAutoZoom
	/// getXAxis
	/// getYAxis
	/// getZAxis
	/// getSXAxis
	/// getSYAxis
	/// getSZAxis
	/// getXYPlane
	/// getXZPlane
	/// getYZPlane
	/// getXAlongY
	/// getXAlongZ
	/// getYAlongX
	/// getYAlongZ
	/// getZAlongX
	/// getZAlongY
	/// getSXAlongY
	/// getSXAlongZ
	/// getSYAlongX
	/// getSYAlongZ
	/// getSZAlongX
	/// getSZAlongY
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCartesianSystem", DoNotGenerateAcw=true)]
	public class NChartCartesianSystem : NChartCoordSystem
	{
		/// <summary>
		/// Global handle to the Java class, zero until class_ref is first read. The `new` modifier
		/// hides the field of the same name in NChartCoordSystem, so this type resolves its own
		/// Java class and not the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below goes through this property, so the Java class resolves
		/// before any call into it. The class name here must match the one in the Register
		/// attribute on the type, or lookups would target a different class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass with the ref field does the lookup only while java_class_handle is
				// still zero and stores the result there. Later reads return the stored handle
				// without searching again.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartCartesianSystem", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType to choose how each accessor dispatches. Returning this class's
		/// own handle makes the nonvirtual branches call exactly NChartCartesianSystem's Java
		/// implementation, even when the peer is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this with GetType(). An exact match takes the cached virtual
		/// call. Any managed subclass, such as a class MyChart derived from this one, gives a
		/// different Type and takes the nonvirtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartCartesianSystem); }
		}

		/// <summary>
		/// Called by the runtime to wrap a Java object that already exists. transfer tells the base
		/// constructor whether to take ownership of javaReference or to leave the reference with
		/// the caller; this constructor adds nothing beyond the base.
		/// </summary>
		protected NChartCartesianSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate that Java uses to reach getAutoZoomAxes on a managed peer. Keeping it
		/// in a static field means it is built once and stays referenced for as long as native code
		/// may call it.
		/// </summary>
		static Delegate cb_getAutoZoomAxes;
#pragma warning disable 0169
		/// <summary>
		/// Its name is given as the third argument of the Register attribute on the AutoZoomAxes
		/// getter. The runtime calls it to get the native callback that it binds to the Java
		/// method.
		/// </summary>
		static Delegate GetGetAutoZoomAxesHandler ()
		{
			// The delegate is created only on the first request. CreateDelegate wraps
			// n_GetAutoZoomAxes with the runtime's exception handling for callbacks entered from
			// native code.
			if (cb_getAutoZoomAxes == null)
				cb_getAutoZoomAxes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutoZoomAxes);
			return cb_getAutoZoomAxes;
		}

		/// <summary>
		/// Runs when Java calls getAutoZoomAxes on an object with a managed peer. The peer is found
		/// with DoNotTransfer because native__this belongs to the Java caller. Going through the
		/// virtual AutoZoomAxes property lets a managed override supply the value, which is then
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetAutoZoomAxes (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AutoZoomAxes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setAutoZoomAxes, built at most once by the handler below and kept
		/// referenced in this static field.
		/// </summary>
		static Delegate cb_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_;
#pragma warning disable 0169
		static Delegate GetSetAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_Handler ()
		{
			if (cb_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_ == null)
				cb_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_);
			return cb_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_;
		}

		/// <summary>
		/// Both incoming references stay owned by the Java caller, hence DoNotTransfer for the peer
		/// and for the argument. The wrapped NChartAutoZoomAxes is assigned through the virtual
		/// setter, so a managed override sees the value Java passed.
		/// </summary>
		static void n_SetAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_autoZoomAxes)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartAutoZoomAxes autoZoomAxes = Java.Lang.Object.GetObject<NChart3D_Android.NChartAutoZoomAxes> (native_autoZoomAxes, JniHandleOwnership.DoNotTransfer);
			__this.AutoZoomAxes = autoZoomAxes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the Java getter and setter, cached separately and zero until their first
		/// use. They are resolved against class_ref, so they name NChartCartesianSystem's methods
		/// for every instance.
		/// </summary>
		static IntPtr id_getAutoZoomAxes;
		static IntPtr id_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_;
		/// <summary>
		/// Gets or sets which axes should be zoomed when changing the auto zoom flag
		/// 
		/// By default when auto zoom disabled and re-enabled XYZ axes are zoomed.
		/// 
		/// getAutoZoomAxes
		/// </summary>
		public unsafe virtual global::NChart3D_Android.NChartAutoZoomAxes AutoZoomAxes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getAutoZoomAxes' and count(parameter)=0]"
			[Register ("getAutoZoomAxes", "()Lcom/nulana/NChart/NChartAutoZoomAxes;", "GetGetAutoZoomAxesHandler")]
			get {
				const string __id = "getAutoZoomAxes.()Lcom/nulana/NChart/NChartAutoZoomAxes;";
		
				// The ID is resolved once from class_ref and reused on later virtual calls. A JNI
				// method ID stays valid while the class is loaded, which the global class handle
				// ensures.
				if (id_getAutoZoomAxes == IntPtr.Zero)
					id_getAutoZoomAxes = JNIEnv.GetMethodID (class_ref, "getAutoZoomAxes", "()Lcom/nulana/NChart/NChartAutoZoomAxes;");
				// TransferLocalRef hands the local reference returned by the Java call to the
				// managed wrapper, which takes over releasing it. Local references therefore do
				// not pile up when the property is read repeatedly.
				try {
					// Worked case: for a managed class MyChart derived from this one, GetType() is
					// MyChart and not ThresholdType, so the else branch calls
					// NChartCartesianSystem's Java getAutoZoomAxes nonvirtually. This stops a Java
					// override that forwards to MyChart from calling back here in a loop. That
					// branch looks up its method ID on every call instead of caching it.
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAutoZoomAxes> (JNIEnv.CallObjectMethod  (Handle, id_getAutoZoomAxes), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAutoZoomAxes> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAutoZoomAxes", "()Lcom/nulana/NChart/NChartAutoZoomAxes;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='setAutoZoomAxes' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartAutoZoomAxes']]"
			[Register ("setAutoZoomAxes", "(Lcom/nulana/NChart/NChartAutoZoomAxes;)V", "GetSetAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_Handler")]
			set {
				const string __id = "setAutoZoomAxes.(Lcom/nulana/NChart/NChartAutoZoomAxes;)V";
				// The setter fills the argument buffer before resolving the method ID, and both
				// dispatch branches share that buffer.
				try {
					// One stack-allocated JValue slot, matching the single parameter in the
					// descriptor "(Lcom/nulana/NChart/NChartAutoZoomAxes;)V". It lives only for
					// this call and needs no heap allocation, so the pointer must not be kept
					// beyond the setter.
					JValue* __args = stackalloc JValue [1];
					// The JValue is built from the wrapper object, so what Java receives is the
					// reference held by value.
					__args [0] = new JValue (value);
					if (id_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_ == IntPtr.Zero)
						id_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_ = JNIEnv.GetMethodID (class_ref, "setAutoZoomAxes", "(Lcom/nulana/NChart/NChartAutoZoomAxes;)V");
					// Same dispatch rule as the getter: an exact type match uses the cached ID,
					// and a managed subclass goes nonvirtual to the Java method of this class.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAutoZoomAxes_Lcom_nulana_NChart_NChartAutoZoomAxes_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoZoomAxes", "(Lcom/nulana/NChart/NChartAutoZoomAxes;)V"), __args);
				} finally {
					// Keeps value reachable until the JNI call has returned. This stops its
					// finalizer from releasing the Java reference that __args still holds while
					// Java is using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getBorderColor on managed peers. It follows the same lazy,
		/// single-creation pattern as the auto-zoom callbacks above.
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
		/// The int is returned to Java as is, so no handle conversion is needed, unlike the
		/// object-typed callbacks.
		/// </summary>
		static int n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderColor;
		}
#pragma warning restore 0169

		static Delegate cb_setBorderColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the native callback for setBorderColor. The Func and Action shapes carry the
		/// JNIEnv pointer, the object pointer and, for setters, the argument.
		/// </summary>
		static Delegate GetSetBorderColor_IHandler ()
		{
			if (cb_setBorderColor_I == null)
				cb_setBorderColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBorderColor_I);
			return cb_setBorderColor_I;
		}

		/// <summary>
		/// borderColor arrives as a plain Java int and is passed through the virtual BorderColor
		/// setter unchanged.
		/// </summary>
		static void n_SetBorderColor_I (IntPtr jnienv, IntPtr native__this, int borderColor)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderColor = borderColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the BorderColor accessors; the "_I" suffix on the setter ID matches its
		/// int parameter.
		/// </summary>
		static IntPtr id_getBorderColor;
		static IntPtr id_setBorderColor_I;
		/// <summary>
		/// Gets or sets value for the value of the color of the graph border.
		/// 
		/// getBorderColor
		/// </summary>
		public unsafe virtual int BorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getBorderColor' and count(parameter)=0]"
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				const string __id = "getBorderColor.()I";
		
				// "()I" is the JNI descriptor for a method with no arguments that returns a Java
				// int, which maps directly to C# int.
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				try {
					// CallIntMethod and CallNonvirtualIntMethod return the primitive directly, so
					// no wrapper or reference ownership is involved here.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBorderColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderColor", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
			set {
				const string __id = "setBorderColor.(I)V";
				try {
					// A single JValue carries the int argument for the "(I)V" descriptor: one int
					// parameter and a void return.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setBorderColor_I == IntPtr.Zero)
						id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)V");
					// No GC.KeepAlive follows, unlike the object-typed setters, because the
					// argument is a primitive copied into the JValue and holds no Java reference.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBorderColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getBorderThickness; the Func signature returns float to match the
		/// Java float result.
		/// </summary>
		static Delegate cb_getBorderThickness;
#pragma warning disable 0169
		static Delegate GetGetBorderThicknessHandler ()
		{
			if (cb_getBorderThickness == null)
				cb_getBorderThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBorderThickness);
			return cb_getBorderThickness;
		}

		/// <summary>
		/// Returns the float from the virtual BorderThickness property, so a managed override
		/// decides the value Java sees.
		/// </summary>
		static float n_GetBorderThickness (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// borderThickness arrives as a Java float and is forwarded through the virtual setter
		/// unchanged.
		/// </summary>
		static void n_SetBorderThickness_F (IntPtr jnienv, IntPtr native__this, float borderThickness)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderThickness = borderThickness;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderThickness;
		static IntPtr id_setBorderThickness_F;
		/// <summary>
		/// Gets or sets value for the border thickness of the graph.
		/// 
		/// getBorderThickness
		/// </summary>
		public unsafe virtual float BorderThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getBorderThickness' and count(parameter)=0]"
			[Register ("getBorderThickness", "()F", "GetGetBorderThicknessHandler")]
			get {
				const string __id = "getBorderThickness.()F";
		
				// "()F" means no arguments and a Java float return, read here with the Float
				// variants of the JNI calls.
				if (id_getBorderThickness == IntPtr.Zero)
					id_getBorderThickness = JNIEnv.GetMethodID (class_ref, "getBorderThickness", "()F");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getBorderThickness);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderThickness", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBorderThickness", "(F)V", "GetSetBorderThickness_FHandler")]
			set {
				const string __id = "setBorderThickness.(F)V";
				try {
					// One JValue slot holds the float for the "(F)V" descriptor; the value is
					// copied, so nothing has to be kept alive afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setBorderThickness_F == IntPtr.Zero)
						id_setBorderThickness_F = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(F)V");
					// Same split between the cached virtual call and the per-call nonvirtual
					// lookup as in the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBorderThickness_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderThickness", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java method isBorderVisible. The Java getter uses the "is" prefix,
		/// which is why its handler is named GetIsBorderVisibleHandler and not GetGet...
		/// </summary>
		static Delegate cb_isBorderVisible;
#pragma warning disable 0169
		static Delegate GetIsBorderVisibleHandler ()
		{
			if (cb_isBorderVisible == null)
				cb_isBorderVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBorderVisible);
			return cb_isBorderVisible;
		}

		/// <summary>
		/// Called from Java and returns the virtual BorderVisible value as the Java boolean result.
		/// </summary>
		static bool n_IsBorderVisible (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderVisible;
		}
#pragma warning restore 0169

		static Delegate cb_setBorderVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetBorderVisible_ZHandler ()
		{
			if (cb_setBorderVisible_Z == null)
				cb_setBorderVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBorderVisible_Z);
			return cb_setBorderVisible_Z;
		}

		/// <summary>
		/// The boolean from setBorderVisible is forwarded through the virtual setter, so a managed
		/// override observes it.
		/// </summary>
		static void n_SetBorderVisible_Z (IntPtr jnienv, IntPtr native__this, bool borderVisible)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderVisible = borderVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter ID is cached under the Java name isBorderVisible, and the setter ID carries
		/// the "_Z" suffix for its boolean parameter.
		/// </summary>
		static IntPtr id_isBorderVisible;
		static IntPtr id_setBorderVisible_Z;
		/// <summary>
		/// Gets or sets the visibility property for the graph border.
		/// 
		/// isBorderVisible
		/// </summary>
		public unsafe virtual bool BorderVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='isBorderVisible' and count(parameter)=0]"
			[Register ("isBorderVisible", "()Z", "GetIsBorderVisibleHandler")]
			get {
				const string __id = "isBorderVisible.()Z";
		
				// "()Z" is the descriptor for a no-argument method that returns a Java boolean.
				if (id_isBorderVisible == IntPtr.Zero)
					id_isBorderVisible = JNIEnv.GetMethodID (class_ref, "isBorderVisible", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBorderVisible);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBorderVisible", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='setBorderVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBorderVisible", "(Z)V", "GetSetBorderVisible_ZHandler")]
			set {
				const string __id = "setBorderVisible.(Z)V";
				try {
					// One JValue holds the boolean for "(Z)V". As with the other primitive
					// setters, no reference has to be kept alive.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setBorderVisible_Z == IntPtr.Zero)
						id_setBorderVisible_Z = JNIEnv.GetMethodID (class_ref, "setBorderVisible", "(Z)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBorderVisible_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderVisible", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getMargin. It returns an IntPtr because the result is a Java
		/// object reference, not a primitive.
		/// </summary>
		static Delegate cb_getMargin;
#pragma warning disable 0169
		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMargin);
			return cb_getMargin;
		}

		/// <summary>
		/// Converts the managed NChartMargin from the virtual Margin property into a new local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// The incoming margin reference is wrapped without taking ownership, because the Java
		/// caller still owns it for the duration of the call.
		/// </summary>
		static void n_SetMargin_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_margin)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartMargin margin = Java.Lang.Object.GetObject<NChart3D_Android.NChartMargin> (native_margin, JniHandleOwnership.DoNotTransfer);
			__this.Margin = margin;
		}
#pragma warning restore 0169

		/// <summary>
		/// These IDs belong to this class alone. The Margin below overrides the base property but
		/// still resolves getMargin and setMargin against NChartCartesianSystem.
		/// </summary>
		static IntPtr id_getMargin;
		static IntPtr id_setMargin_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Gets or sets The margin in points from the point (x,y,z) = (0,0,0) in chart coordinate units
		/// 
		/// getMargin
		/// </summary>
		public override unsafe global::NChart3D_Android.NChartMargin Margin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getMargin' and count(parameter)=0]"
			[Register ("getMargin", "()Lcom/nulana/NChart/NChartMargin;", "GetGetMarginHandler")]
			get {
				const string __id = "getMargin.()Lcom/nulana/NChart/NChartMargin;";
		
				// The lookup uses class_ref rather than the base class handle, so the ID names the
				// getMargin declared for NChartCartesianSystem.
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/nulana/NChart/NChartMargin;");
				try {
					// The returned local reference is handed to the NChartMargin wrapper with
					// TransferLocalRef, and the wrapper releases it.
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMargin", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='setMargin' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMargin']]"
			[Register ("setMargin", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				const string __id = "setMargin.(Lcom/nulana/NChart/NChartMargin;)V";
				try {
					// One JValue slot for the NChartMargin argument required by the
					// "(Lcom/nulana/NChart/NChartMargin;)V" descriptor.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setMargin_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
						id_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V");
					// Exact type match means a virtual call. Otherwise the nonvirtual call on
					// ThresholdClass stops a Java override from looping back into a managed
					// override of Margin.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMargin_Lcom_nulana_NChart_NChartMargin_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
				} finally {
					// Keeps the margin wrapper, and so the Java reference inside __args, from
					// being finalized before setMargin returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate for the read-only getter getSXAlongY. No setter callback exists for this
		/// member, so only a single delegate field is declared.
		/// </summary>
		static Delegate cb_getSXAlongY;
#pragma warning disable 0169
		static Delegate GetGetSXAlongYHandler ()
		{
			if (cb_getSXAlongY == null)
				cb_getSXAlongY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSXAlongY);
			return cb_getSXAlongY;
		}

		/// <summary>
		/// Returns the NChartAxisGrid from the virtual SXAlongY property to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetSXAlongY (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SXAlongY);
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter ID is cached because the Java API here offers no setSXAlongY.
		/// </summary>
		static IntPtr id_getSXAlongY;
		/// <summary>
		/// Grid for the SX axis parallel to the XYPlane and along the Y axis
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisGrid SXAlongY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSXAlongY' and count(parameter)=0]"
			[Register ("getSXAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetSXAlongYHandler")]
			get {
				const string __id = "getSXAlongY.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getSXAlongY == IntPtr.Zero)
					id_getSXAlongY = JNIEnv.GetMethodID (class_ref, "getSXAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					// The Java result is wrapped with TransferLocalRef, so the NChartAxisGrid
					// wrapper takes over the local reference produced by the call.
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getSXAlongY), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSXAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSXAlongZ, another read-only NChartAxisGrid getter built on the
		/// same lazy pattern.
		/// </summary>
		static Delegate cb_getSXAlongZ;
#pragma warning disable 0169
		static Delegate GetGetSXAlongZHandler ()
		{
			if (cb_getSXAlongZ == null)
				cb_getSXAlongZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSXAlongZ);
			return cb_getSXAlongZ;
		}

		/// <summary>
		/// Resolves the peer without taking ownership and hands the SXAlongZ grid back to Java as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetSXAlongZ (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SXAlongZ);
		}
#pragma warning restore 0169

		static IntPtr id_getSXAlongZ;
		public virtual global::NChart3D_Android.NChartAxisGrid SXAlongZ {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSXAlongZ' and count(parameter)=0]"
			[Register ("getSXAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetSXAlongZHandler")]
			get {
				const string __id = "getSXAlongZ.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				// Looked up once under "()Lcom/nulana/NChart/NChartAxisGrid;": no arguments and an
				// NChartAxisGrid object result.
				if (id_getSXAlongZ == IntPtr.Zero)
					id_getSXAlongZ = JNIEnv.GetMethodID (class_ref, "getSXAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getSXAlongZ), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSXAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getSXAxis, which returns an NChartValueAxis rather than a grid.
		/// </summary>
		static Delegate cb_getSXAxis;
#pragma warning disable 0169
		static Delegate GetGetSXAxisHandler ()
		{
			if (cb_getSXAxis == null)
				cb_getSXAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSXAxis);
			return cb_getSXAxis;
		}

		/// <summary>
		/// Forwards to the virtual SXAxis property, so a managed override can supply the axis
		/// returned to Java.
		/// </summary>
		static IntPtr n_GetSXAxis (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SXAxis);
		}
#pragma warning restore 0169

		static IntPtr id_getSXAxis;
		public virtual global::NChart3D_Android.NChartValueAxis SXAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSXAxis' and count(parameter)=0]"
			[Register ("getSXAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetSXAxisHandler")]
			get {
				const string __id = "getSXAxis.()Lcom/nulana/NChart/NChartValueAxis;";
		
				if (id_getSXAxis == IntPtr.Zero)
					id_getSXAxis = JNIEnv.GetMethodID (class_ref, "getSXAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				try {
					// Both branches wrap the result as NChartValueAxis. The else branch applies to
					// managed subclasses and looks up its method ID on every read.
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getSXAxis), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSXAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSYAlongX, a read-only grid getter.
		/// </summary>
		static Delegate cb_getSYAlongX;
#pragma warning disable 0169
		static Delegate GetGetSYAlongXHandler ()
		{
			if (cb_getSYAlongX == null)
				cb_getSYAlongX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSYAlongX);
			return cb_getSYAlongX;
		}

		/// <summary>
		/// Returns the SYAlongX grid from the managed peer as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetSYAlongX (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SYAlongX);
		}
#pragma warning restore 0169

		static IntPtr id_getSYAlongX;
		public virtual global::NChart3D_Android.NChartAxisGrid SYAlongX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSYAlongX' and count(parameter)=0]"
			[Register ("getSYAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetSYAlongXHandler")]
			get {
				const string __id = "getSYAlongX.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getSYAlongX == IntPtr.Zero)
					id_getSYAlongX = JNIEnv.GetMethodID (class_ref, "getSYAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					// Same virtual or nonvirtual choice, with the returned local reference
					// transferred to the NChartAxisGrid wrapper.
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getSYAlongX), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSYAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSYAlongZ, created on first request by the handler below.
		/// </summary>
		static Delegate cb_getSYAlongZ;
#pragma warning disable 0169
		static Delegate GetGetSYAlongZHandler ()
		{
			if (cb_getSYAlongZ == null)
				cb_getSYAlongZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSYAlongZ);
			return cb_getSYAlongZ;
		}

		static IntPtr n_GetSYAlongZ (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SYAlongZ);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getSYAlongZ, cached on the first virtual call.
		/// </summary>
		static IntPtr id_getSYAlongZ;
		public virtual global::NChart3D_Android.NChartAxisGrid SYAlongZ {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSYAlongZ' and count(parameter)=0]"
			[Register ("getSYAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetSYAlongZHandler")]
			get {
				const string __id = "getSYAlongZ.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getSYAlongZ == IntPtr.Zero)
					id_getSYAlongZ = JNIEnv.GetMethodID (class_ref, "getSYAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getSYAlongZ), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSYAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getSYAxis, the NChartValueAxis getter paired with SXAxis and SZAxis.
		/// </summary>
		static Delegate cb_getSYAxis;
#pragma warning disable 0169
		static Delegate GetGetSYAxisHandler ()
		{
			if (cb_getSYAxis == null)
				cb_getSYAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSYAxis);
			return cb_getSYAxis;
		}

		static IntPtr n_GetSYAxis (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SYAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached on the first call and shared by every instance, as with all the static IDs in
		/// this class.
		/// </summary>
		static IntPtr id_getSYAxis;
		public virtual global::NChart3D_Android.NChartValueAxis SYAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSYAxis' and count(parameter)=0]"
			[Register ("getSYAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetSYAxisHandler")]
			get {
				const string __id = "getSYAxis.()Lcom/nulana/NChart/NChartValueAxis;";
		
				if (id_getSYAxis == IntPtr.Zero)
					id_getSYAxis = JNIEnv.GetMethodID (class_ref, "getSYAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getSYAxis), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSYAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSZAlongX; like the other grid members it has no setter
		/// counterpart.
		/// </summary>
		static Delegate cb_getSZAlongX;
#pragma warning disable 0169
		static Delegate GetGetSZAlongXHandler ()
		{
			if (cb_getSZAlongX == null)
				cb_getSZAlongX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSZAlongX);
			return cb_getSZAlongX;
		}

		static IntPtr n_GetSZAlongX (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SZAlongX);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getSZAlongX, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_getSZAlongX;
		public virtual global::NChart3D_Android.NChartAxisGrid SZAlongX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSZAlongX' and count(parameter)=0]"
			[Register ("getSZAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetSZAlongXHandler")]
			get {
				const string __id = "getSZAlongX.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getSZAlongX == IntPtr.Zero)
					id_getSZAlongX = JNIEnv.GetMethodID (class_ref, "getSZAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getSZAlongX), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSZAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSZAlongY, the last of the grids whose names begin with S.
		/// </summary>
		static Delegate cb_getSZAlongY;
#pragma warning disable 0169
		static Delegate GetGetSZAlongYHandler ()
		{
			if (cb_getSZAlongY == null)
				cb_getSZAlongY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSZAlongY);
			return cb_getSZAlongY;
		}

		static IntPtr n_GetSZAlongY (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SZAlongY);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getSZAlongY; only the virtual branch reuses it.
		/// </summary>
		static IntPtr id_getSZAlongY;
		public virtual global::NChart3D_Android.NChartAxisGrid SZAlongY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSZAlongY' and count(parameter)=0]"
			[Register ("getSZAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetSZAlongYHandler")]
			get {
				const string __id = "getSZAlongY.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getSZAlongY == IntPtr.Zero)
					id_getSZAlongY = JNIEnv.GetMethodID (class_ref, "getSZAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getSZAlongY), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSZAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getSZAxis, returning an NChartValueAxis through the same callback path.
		/// </summary>
		static Delegate cb_getSZAxis;
#pragma warning disable 0169
		static Delegate GetGetSZAxisHandler ()
		{
			if (cb_getSZAxis == null)
				cb_getSZAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSZAxis);
			return cb_getSZAxis;
		}

		static IntPtr n_GetSZAxis (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SZAxis);
		}
#pragma warning restore 0169

		static IntPtr id_getSZAxis;
		public virtual global::NChart3D_Android.NChartValueAxis SZAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getSZAxis' and count(parameter)=0]"
			[Register ("getSZAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetSZAxisHandler")]
			get {
				const string __id = "getSZAxis.()Lcom/nulana/NChart/NChartValueAxis;";
		
				if (id_getSZAxis == IntPtr.Zero)
					id_getSZAxis = JNIEnv.GetMethodID (class_ref, "getSZAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				try {
					// Result wrapping and dispatch match SXAxis and SYAxis; only the Java method
					// name differs.
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getSZAxis), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSZAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java method shouldAutoZoom, which has no get or is prefix. Its handler
		/// is still named GetIsShouldAutoZoomHandler, and the Register attribute on the getter
		/// refers to it by that name.
		/// </summary>
		static Delegate cb_shouldAutoZoom;
#pragma warning disable 0169
		static Delegate GetIsShouldAutoZoomHandler ()
		{
			if (cb_shouldAutoZoom == null)
				cb_shouldAutoZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldAutoZoom);
			return cb_shouldAutoZoom;
		}

		/// <summary>
		/// Returns the virtual ShouldAutoZoom value to Java as its boolean result.
		/// </summary>
		static bool n_IsShouldAutoZoom (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAutoZoom;
		}
#pragma warning restore 0169

		static Delegate cb_setShouldAutoZoom_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldAutoZoom_ZHandler ()
		{
			if (cb_setShouldAutoZoom_Z == null)
				cb_setShouldAutoZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldAutoZoom_Z);
			return cb_setShouldAutoZoom_Z;
		}

		/// <summary>
		/// The flag passed to setShouldAutoZoom is forwarded through the virtual setter to the
		/// managed peer.
		/// </summary>
		static void n_SetShouldAutoZoom_Z (IntPtr jnienv, IntPtr native__this, bool shouldAutoZoom)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAutoZoom = shouldAutoZoom;
		}
#pragma warning restore 0169

		static IntPtr id_shouldAutoZoom;
		static IntPtr id_setShouldAutoZoom_Z;
		/// <summary>
		/// Whether the chart should autozoom using animation when chart data is changed
		/// 
		/// shouldAutoZoom
		/// </summary>
		public unsafe virtual bool ShouldAutoZoom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='shouldAutoZoom' and count(parameter)=0]"
			[Register ("shouldAutoZoom", "()Z", "GetIsShouldAutoZoomHandler")]
			get {
				const string __id = "shouldAutoZoom.()Z";
		
				// The ID is looked up under the bare name shouldAutoZoom with descriptor "()Z",
				// matching the Java method exactly.
				if (id_shouldAutoZoom == IntPtr.Zero)
					id_shouldAutoZoom = JNIEnv.GetMethodID (class_ref, "shouldAutoZoom", "()Z");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_shouldAutoZoom);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAutoZoom", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='setShouldAutoZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldAutoZoom", "(Z)V", "GetSetShouldAutoZoom_ZHandler")]
			set {
				const string __id = "setShouldAutoZoom.(Z)V";
				try {
					// A single JValue slot for the boolean argument of "(Z)V"; being a primitive,
					// it needs no KeepAlive afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setShouldAutoZoom_Z == IntPtr.Zero)
						id_setShouldAutoZoom_Z = JNIEnv.GetMethodID (class_ref, "setShouldAutoZoom", "(Z)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldAutoZoom_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldAutoZoom", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getValueAxesType. NChartValueAxesType travels as an object reference, so
		/// the callback returns an IntPtr.
		/// </summary>
		static Delegate cb_getValueAxesType;
#pragma warning disable 0169
		static Delegate GetGetValueAxesTypeHandler ()
		{
			if (cb_getValueAxesType == null)
				cb_getValueAxesType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueAxesType);
			return cb_getValueAxesType;
		}

		/// <summary>
		/// Converts the managed NChartValueAxesType into a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetValueAxesType (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueAxesType);
		}
#pragma warning restore 0169

		static Delegate cb_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_;
#pragma warning disable 0169
		static Delegate GetSetValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_Handler ()
		{
			if (cb_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_ == null)
				cb_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_);
			return cb_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_;
		}

		/// <summary>
		/// Wraps the incoming NChartValueAxesType reference without taking ownership and assigns it
		/// through the virtual setter.
		/// </summary>
		static void n_SetValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueAxesType)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartValueAxesType valueAxesType = Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxesType> (native_valueAxesType, JniHandleOwnership.DoNotTransfer);
			__this.ValueAxesType = valueAxesType;
		}
#pragma warning restore 0169

		static IntPtr id_getValueAxesType;
		static IntPtr id_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_;
		/// <summary>
		/// Gets or sets the type of operation on the axes of the Cartesian system for
		/// a LogScaled axis with zero crossing range and for a Scaled axis.
		/// 
		/// getValueAxesType
		/// </summary>
		public unsafe virtual global::NChart3D_Android.NChartValueAxesType ValueAxesType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getValueAxesType' and count(parameter)=0]"
			[Register ("getValueAxesType", "()Lcom/nulana/NChart/NChartValueAxesType;", "GetGetValueAxesTypeHandler")]
			get {
				const string __id = "getValueAxesType.()Lcom/nulana/NChart/NChartValueAxesType;";
		
				// Resolved against class_ref with descriptor
				// "()Lcom/nulana/NChart/NChartValueAxesType;" on the first read only.
				if (id_getValueAxesType == IntPtr.Zero)
					id_getValueAxesType = JNIEnv.GetMethodID (class_ref, "getValueAxesType", "()Lcom/nulana/NChart/NChartValueAxesType;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxesType> (JNIEnv.CallObjectMethod  (Handle, id_getValueAxesType), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxesType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueAxesType", "()Lcom/nulana/NChart/NChartValueAxesType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='setValueAxesType' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartValueAxesType']]"
			[Register ("setValueAxesType", "(Lcom/nulana/NChart/NChartValueAxesType;)V", "GetSetValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_Handler")]
			set {
				const string __id = "setValueAxesType.(Lcom/nulana/NChart/NChartValueAxesType;)V";
				try {
					// One JValue slot holds the NChartValueAxesType argument for setValueAxesType.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (id_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_ == IntPtr.Zero)
						id_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_ = JNIEnv.GetMethodID (class_ref, "setValueAxesType", "(Lcom/nulana/NChart/NChartValueAxesType;)V");
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setValueAxesType_Lcom_nulana_NChart_NChartValueAxesType_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValueAxesType", "(Lcom/nulana/NChart/NChartValueAxesType;)V"), __args);
				} finally {
					// As with the other object setters, keeps value alive until Java has finished
					// with the reference passed in __args.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getXAlongY, the first of the read-only grids whose names have no S
		/// prefix.
		/// </summary>
		static Delegate cb_getXAlongY;
#pragma warning disable 0169
		static Delegate GetGetXAlongYHandler ()
		{
			if (cb_getXAlongY == null)
				cb_getXAlongY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXAlongY);
			return cb_getXAlongY;
		}

		/// <summary>
		/// Returns the XAlongY grid from the managed peer to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetXAlongY (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XAlongY);
		}
#pragma warning restore 0169

		static IntPtr id_getXAlongY;
		/// <summary>
		/// Grid for the X axis parallel to the XZ plane and along the Y axis
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisGrid XAlongY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getXAlongY' and count(parameter)=0]"
			[Register ("getXAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetXAlongYHandler")]
			get {
				const string __id = "getXAlongY.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getXAlongY == IntPtr.Zero)
					id_getXAlongY = JNIEnv.GetMethodID (class_ref, "getXAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					// The exact type match uses the cached ID. A managed subclass calls this
					// class's Java getXAlongY nonvirtually with a fresh lookup.
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getXAlongY), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getXAlongZ, created lazily by the handler below.
		/// </summary>
		static Delegate cb_getXAlongZ;
#pragma warning disable 0169
		static Delegate GetGetXAlongZHandler ()
		{
			if (cb_getXAlongZ == null)
				cb_getXAlongZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXAlongZ);
			return cb_getXAlongZ;
		}

		static IntPtr n_GetXAlongZ (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XAlongZ);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getXAlongZ, zero until the first virtual call fills it.
		/// </summary>
		static IntPtr id_getXAlongZ;
		public virtual global::NChart3D_Android.NChartAxisGrid XAlongZ {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getXAlongZ' and count(parameter)=0]"
			[Register ("getXAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetXAlongZHandler")]
			get {
				const string __id = "getXAlongZ.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getXAlongZ == IntPtr.Zero)
					id_getXAlongZ = JNIEnv.GetMethodID (class_ref, "getXAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getXAlongZ), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getXAxis, which returns the NChartValueAxis for X.
		/// </summary>
		static Delegate cb_getXAxis;
#pragma warning disable 0169
		static Delegate GetGetXAxisHandler ()
		{
			if (cb_getXAxis == null)
				cb_getXAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXAxis);
			return cb_getXAxis;
		}

		static IntPtr n_GetXAxis (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getXAxis, resolved against class_ref so subclasses still address this
		/// class's method.
		/// </summary>
		static IntPtr id_getXAxis;
		public virtual global::NChart3D_Android.NChartValueAxis XAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getXAxis' and count(parameter)=0]"
			[Register ("getXAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetXAxisHandler")]
			get {
				const string __id = "getXAxis.()Lcom/nulana/NChart/NChartValueAxis;";
		
				if (id_getXAxis == IntPtr.Zero)
					id_getXAxis = JNIEnv.GetMethodID (class_ref, "getXAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getXAxis), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getXYPlane. The plane getters return NChartAxesPlane, not a grid or an
		/// axis.
		/// </summary>
		static Delegate cb_getXYPlane;
#pragma warning disable 0169
		static Delegate GetGetXYPlaneHandler ()
		{
			if (cb_getXYPlane == null)
				cb_getXYPlane = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXYPlane);
			return cb_getXYPlane;
		}

		/// <summary>
		/// Returns the XYPlane object from the virtual property to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetXYPlane (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XYPlane);
		}
#pragma warning restore 0169

		static IntPtr id_getXYPlane;
		public virtual global::NChart3D_Android.NChartAxesPlane XYPlane {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getXYPlane' and count(parameter)=0]"
			[Register ("getXYPlane", "()Lcom/nulana/NChart/NChartAxesPlane;", "GetGetXYPlaneHandler")]
			get {
				const string __id = "getXYPlane.()Lcom/nulana/NChart/NChartAxesPlane;";
		
				// Descriptor "()Lcom/nulana/NChart/NChartAxesPlane;": no arguments and an
				// NChartAxesPlane object result.
				if (id_getXYPlane == IntPtr.Zero)
					id_getXYPlane = JNIEnv.GetMethodID (class_ref, "getXYPlane", "()Lcom/nulana/NChart/NChartAxesPlane;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxesPlane> (JNIEnv.CallObjectMethod  (Handle, id_getXYPlane), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxesPlane> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXYPlane", "()Lcom/nulana/NChart/NChartAxesPlane;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getXZPlane, the second NChartAxesPlane getter.
		/// </summary>
		static Delegate cb_getXZPlane;
#pragma warning disable 0169
		static Delegate GetGetXZPlaneHandler ()
		{
			if (cb_getXZPlane == null)
				cb_getXZPlane = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXZPlane);
			return cb_getXZPlane;
		}

		static IntPtr n_GetXZPlane (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XZPlane);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getXZPlane, shared by every instance once resolved.
		/// </summary>
		static IntPtr id_getXZPlane;
		public virtual global::NChart3D_Android.NChartAxesPlane XZPlane {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getXZPlane' and count(parameter)=0]"
			[Register ("getXZPlane", "()Lcom/nulana/NChart/NChartAxesPlane;", "GetGetXZPlaneHandler")]
			get {
				const string __id = "getXZPlane.()Lcom/nulana/NChart/NChartAxesPlane;";
		
				if (id_getXZPlane == IntPtr.Zero)
					id_getXZPlane = JNIEnv.GetMethodID (class_ref, "getXZPlane", "()Lcom/nulana/NChart/NChartAxesPlane;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxesPlane> (JNIEnv.CallObjectMethod  (Handle, id_getXZPlane), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxesPlane> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXZPlane", "()Lcom/nulana/NChart/NChartAxesPlane;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getYAlongX, a read-only NChartAxisGrid member.
		/// </summary>
		static Delegate cb_getYAlongX;
#pragma warning disable 0169
		static Delegate GetGetYAlongXHandler ()
		{
			if (cb_getYAlongX == null)
				cb_getYAlongX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYAlongX);
			return cb_getYAlongX;
		}

		static IntPtr n_GetYAlongX (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.YAlongX);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getYAlongX; the nonvirtual branch does not use it.
		/// </summary>
		static IntPtr id_getYAlongX;
		public virtual global::NChart3D_Android.NChartAxisGrid YAlongX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getYAlongX' and count(parameter)=0]"
			[Register ("getYAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetYAlongXHandler")]
			get {
				const string __id = "getYAlongX.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getYAlongX == IntPtr.Zero)
					id_getYAlongX = JNIEnv.GetMethodID (class_ref, "getYAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getYAlongX), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getYAlongZ, built once and kept referenced.
		/// </summary>
		static Delegate cb_getYAlongZ;
#pragma warning disable 0169
		static Delegate GetGetYAlongZHandler ()
		{
			if (cb_getYAlongZ == null)
				cb_getYAlongZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYAlongZ);
			return cb_getYAlongZ;
		}

		static IntPtr n_GetYAlongZ (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.YAlongZ);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getYAlongZ, resolved on the first virtual call.
		/// </summary>
		static IntPtr id_getYAlongZ;
		public virtual global::NChart3D_Android.NChartAxisGrid YAlongZ {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getYAlongZ' and count(parameter)=0]"
			[Register ("getYAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetYAlongZHandler")]
			get {
				const string __id = "getYAlongZ.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getYAlongZ == IntPtr.Zero)
					id_getYAlongZ = JNIEnv.GetMethodID (class_ref, "getYAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getYAlongZ), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYAlongZ", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getYAxis, returning the NChartValueAxis for Y.
		/// </summary>
		static Delegate cb_getYAxis;
#pragma warning disable 0169
		static Delegate GetGetYAxisHandler ()
		{
			if (cb_getYAxis == null)
				cb_getYAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYAxis);
			return cb_getYAxis;
		}

		static IntPtr n_GetYAxis (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.YAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getYAxis under the "()Lcom/nulana/NChart/NChartValueAxis;" descriptor.
		/// </summary>
		static IntPtr id_getYAxis;
		public virtual global::NChart3D_Android.NChartValueAxis YAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getYAxis' and count(parameter)=0]"
			[Register ("getYAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetYAxisHandler")]
			get {
				const string __id = "getYAxis.()Lcom/nulana/NChart/NChartValueAxis;";
		
				if (id_getYAxis == IntPtr.Zero)
					id_getYAxis = JNIEnv.GetMethodID (class_ref, "getYAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getYAxis), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getYZPlane, the third NChartAxesPlane getter.
		/// </summary>
		static Delegate cb_getYZPlane;
#pragma warning disable 0169
		static Delegate GetGetYZPlaneHandler ()
		{
			if (cb_getYZPlane == null)
				cb_getYZPlane = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYZPlane);
			return cb_getYZPlane;
		}

		static IntPtr n_GetYZPlane (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.YZPlane);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getYZPlane, looked up against class_ref on first use.
		/// </summary>
		static IntPtr id_getYZPlane;
		public virtual global::NChart3D_Android.NChartAxesPlane YZPlane {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getYZPlane' and count(parameter)=0]"
			[Register ("getYZPlane", "()Lcom/nulana/NChart/NChartAxesPlane;", "GetGetYZPlaneHandler")]
			get {
				const string __id = "getYZPlane.()Lcom/nulana/NChart/NChartAxesPlane;";
		
				if (id_getYZPlane == IntPtr.Zero)
					id_getYZPlane = JNIEnv.GetMethodID (class_ref, "getYZPlane", "()Lcom/nulana/NChart/NChartAxesPlane;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxesPlane> (JNIEnv.CallObjectMethod  (Handle, id_getYZPlane), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxesPlane> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYZPlane", "()Lcom/nulana/NChart/NChartAxesPlane;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getZAlongX, a read-only grid getter.
		/// </summary>
		static Delegate cb_getZAlongX;
#pragma warning disable 0169
		static Delegate GetGetZAlongXHandler ()
		{
			if (cb_getZAlongX == null)
				cb_getZAlongX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZAlongX);
			return cb_getZAlongX;
		}

		static IntPtr n_GetZAlongX (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZAlongX);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getZAlongX, zero until the first virtual read.
		/// </summary>
		static IntPtr id_getZAlongX;
		public virtual global::NChart3D_Android.NChartAxisGrid ZAlongX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getZAlongX' and count(parameter)=0]"
			[Register ("getZAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetZAlongXHandler")]
			get {
				const string __id = "getZAlongX.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getZAlongX == IntPtr.Zero)
					id_getZAlongX = JNIEnv.GetMethodID (class_ref, "getZAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getZAlongX), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZAlongX", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getZAlongY, created on first request.
		/// </summary>
		static Delegate cb_getZAlongY;
#pragma warning disable 0169
		static Delegate GetGetZAlongYHandler ()
		{
			if (cb_getZAlongY == null)
				cb_getZAlongY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZAlongY);
			return cb_getZAlongY;
		}

		static IntPtr n_GetZAlongY (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZAlongY);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getZAlongY.
		/// </summary>
		static IntPtr id_getZAlongY;
		public virtual global::NChart3D_Android.NChartAxisGrid ZAlongY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getZAlongY' and count(parameter)=0]"
			[Register ("getZAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetZAlongYHandler")]
			get {
				const string __id = "getZAlongY.()Lcom/nulana/NChart/NChartAxisGrid;";
		
				if (id_getZAlongY == IntPtr.Zero)
					id_getZAlongY = JNIEnv.GetMethodID (class_ref, "getZAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getZAlongY), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZAlongY", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for getZAxis, returning the NChartValueAxis for Z.
		/// </summary>
		static Delegate cb_getZAxis;
#pragma warning disable 0169
		static Delegate GetGetZAxisHandler ()
		{
			if (cb_getZAxis == null)
				cb_getZAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZAxis);
			return cb_getZAxis;
		}

		static IntPtr n_GetZAxis (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getZAxis; together with XAxis and YAxis it follows the same lookup and wrapping
		/// steps.
		/// </summary>
		static IntPtr id_getZAxis;
		public virtual global::NChart3D_Android.NChartValueAxis ZAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='getZAxis' and count(parameter)=0]"
			[Register ("getZAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetZAxisHandler")]
			get {
				const string __id = "getZAxis.()Lcom/nulana/NChart/NChartValueAxis;";
		
				if (id_getZAxis == IntPtr.Zero)
					id_getZAxis = JNIEnv.GetMethodID (class_ref, "getZAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				try {
					if (GetType () == ThresholdType)
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getZAxis), JniHandleOwnership.TransferLocalRef);
					else
						return  Java.Lang.Object.GetObject<NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the addCrosshair method. Unlike the accessors above, it forwards a method
		/// call and returns nothing.
		/// </summary>
		static Delegate cb_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_;
#pragma warning disable 0169
		static Delegate GetAddCrosshair_Lcom_nulana_NChart_NChartCrosshair_Handler ()
		{
			if (cb_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_ == null)
				cb_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCrosshair_Lcom_nulana_NChart_NChartCrosshair_);
			return cb_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_;
		}

		/// <summary>
		/// Wraps both Java references without taking ownership and calls the virtual AddCrosshair,
		/// so a managed override receives the crosshair Java passed.
		/// </summary>
		static void n_AddCrosshair_Lcom_nulana_NChart_NChartCrosshair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crosshair)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartCrosshair crosshair = Java.Lang.Object.GetObject<NChart3D_Android.NChartCrosshair> (native_crosshair, JniHandleOwnership.DoNotTransfer);
			__this.AddCrosshair (crosshair);
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for addCrosshair under descriptor "(Lcom/nulana/NChart/NChartCrosshair;)V": one
		/// NChartCrosshair argument and a void return.
		/// </summary>
		static IntPtr id_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_;
		/// <summary>
		/// Add a new crosshair
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='addCrosshair' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartCrosshair']]"
		[Register ("addCrosshair", "(Lcom/nulana/NChart/NChartCrosshair;)V", "GetAddCrosshair_Lcom_nulana_NChart_NChartCrosshair_Handler")]
		public virtual unsafe void AddCrosshair (global::NChart3D_Android.NChartCrosshair crosshair)
		{
			const string __id = "addCrosshair.(Lcom/nulana/NChart/NChartCrosshair;)V";
			try {
				// One stack slot for the single crosshair argument, filled before the method ID is
				// resolved.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (crosshair);
				if (id_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_ == IntPtr.Zero)
					id_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_ = JNIEnv.GetMethodID (class_ref, "addCrosshair", "(Lcom/nulana/NChart/NChartCrosshair;)V");
				// A virtual call when the runtime type is exactly this class. A managed subclass
				// instead calls NChartCartesianSystem's Java addCrosshair nonvirtually, which
				// stops a Java override from reentering a managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addCrosshair_Lcom_nulana_NChart_NChartCrosshair_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addCrosshair", "(Lcom/nulana/NChart/NChartCrosshair;)V"), __args);
			} finally {
				// Keeps the crosshair wrapper alive until addCrosshair returns, so the Java
				// reference in __args stays valid for the whole call.
				GC.KeepAlive (crosshair);
			}
		}

		/// <summary>
		/// Delegate for removeAllCrosshairs. It takes no arguments, so the Action carries only the
		/// environment and object pointers.
		/// </summary>
		static Delegate cb_removeAllCrosshairs;
#pragma warning disable 0169
		static Delegate GetRemoveAllCrosshairsHandler ()
		{
			if (cb_removeAllCrosshairs == null)
				cb_removeAllCrosshairs = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllCrosshairs);
			return cb_removeAllCrosshairs;
		}

		/// <summary>
		/// Forwards the Java call to the virtual RemoveAllCrosshairs on the managed peer.
		/// </summary>
		static void n_RemoveAllCrosshairs (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllCrosshairs ();
		}
#pragma warning restore 0169

		static IntPtr id_removeAllCrosshairs;
		/// <summary>
		/// Removes all the crosshairs
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='removeAllCrosshairs' and count(parameter)=0]"
		[Register ("removeAllCrosshairs", "()V", "GetRemoveAllCrosshairsHandler")]
		public virtual void RemoveAllCrosshairs ()
		{
			const string __id = "removeAllCrosshairs.()V";
			try {
				// With no arguments, no JValue buffer is needed, which is why this method is not
				// declared unsafe.
				if (id_removeAllCrosshairs == IntPtr.Zero)
					id_removeAllCrosshairs = JNIEnv.GetMethodID (class_ref, "removeAllCrosshairs", "()V");
				// The no-argument forms of CallVoidMethod and CallNonvirtualVoidMethod are used,
				// and the same type check chooses between them.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeAllCrosshairs);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllCrosshairs", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate for removeCrosshair, which takes one NChartCrosshair like addCrosshair.
		/// </summary>
		static Delegate cb_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_;
#pragma warning disable 0169
		static Delegate GetRemoveCrosshair_Lcom_nulana_NChart_NChartCrosshair_Handler ()
		{
			if (cb_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_ == null)
				cb_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCrosshair_Lcom_nulana_NChart_NChartCrosshair_);
			return cb_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_;
		}

		/// <summary>
		/// The crosshair reference stays owned by the Java caller; the wrapper is passed to the
		/// virtual RemoveCrosshair.
		/// </summary>
		static void n_RemoveCrosshair_Lcom_nulana_NChart_NChartCrosshair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crosshair)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartCrosshair crosshair = Java.Lang.Object.GetObject<NChart3D_Android.NChartCrosshair> (native_crosshair, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCrosshair (crosshair);
		}
#pragma warning restore 0169

		static IntPtr id_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_;
		/// <summary>
		/// Removes a crosshair from the current Cartesian system
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='removeCrosshair' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartCrosshair']]"
		[Register ("removeCrosshair", "(Lcom/nulana/NChart/NChartCrosshair;)V", "GetRemoveCrosshair_Lcom_nulana_NChart_NChartCrosshair_Handler")]
		public virtual unsafe void RemoveCrosshair (global::NChart3D_Android.NChartCrosshair crosshair)
		{
			const string __id = "removeCrosshair.(Lcom/nulana/NChart/NChartCrosshair;)V";
			try {
				// One JValue slot holds the crosshair to remove, as required by the
				// "(Lcom/nulana/NChart/NChartCrosshair;)V" descriptor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (crosshair);
				if (id_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_ == IntPtr.Zero)
					id_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_ = JNIEnv.GetMethodID (class_ref, "removeCrosshair", "(Lcom/nulana/NChart/NChartCrosshair;)V");
				// Same dispatch choice as AddCrosshair, with a fresh method ID lookup on the
				// nonvirtual path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeCrosshair_Lcom_nulana_NChart_NChartCrosshair_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeCrosshair", "(Lcom/nulana/NChart/NChartCrosshair;)V"), __args);
			} finally {
				// Keeps the crosshair reachable until removeCrosshair has returned, so the
				// reference Java receives is not released mid-call.
				GC.KeepAlive (crosshair);
			}
		}

		/// <summary>
		/// Delegate for updateCrosshairs, a no-argument void method reached from Java through the
		/// callback below.
		/// </summary>
		static Delegate cb_updateCrosshairs;
#pragma warning disable 0169
		static Delegate GetUpdateCrosshairsHandler ()
		{
			if (cb_updateCrosshairs == null)
				cb_updateCrosshairs = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateCrosshairs);
			return cb_updateCrosshairs;
		}

		/// <summary>
		/// Forwards the Java call to the virtual UpdateCrosshairs, so a managed override runs in
		/// its place.
		/// </summary>
		static void n_UpdateCrosshairs (IntPtr jnienv, IntPtr native__this)
		{
			NChartCartesianSystem __this = Java.Lang.Object.GetObject<NChartCartesianSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateCrosshairs ();
		}
#pragma warning restore 0169

		static IntPtr id_updateCrosshairs;
		/// <summary>
		/// Clips the crosshair lines to the current axis configuration.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCartesianSystem']/method[@name='updateCrosshairs' and count(parameter)=0]"
		[Register ("updateCrosshairs", "()V", "GetUpdateCrosshairsHandler")]
		public virtual void UpdateCrosshairs ()
		{
			const string __id = "updateCrosshairs.()V";
			try {
				// The ID uses descriptor "()V": no arguments and no result. Because nothing is
				// passed or returned, no buffer, wrapper or KeepAlive is involved.
				if (id_updateCrosshairs == IntPtr.Zero)
					id_updateCrosshairs = JNIEnv.GetMethodID (class_ref, "updateCrosshairs", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateCrosshairs);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateCrosshairs", "()V"));
			} finally {
			}
		}
	}
}
