/*
 * Wraps the Java class com/nulana/NChart/NChartPolarSystem so managed code can read its azimuth
 * and radius axes, grid and margin, and read or write its border colour, thickness and visibility.
 * Each property accessor looks up its JNI method ID once, caches it in a static field, and calls
 * the Java method on the wrapped Handle through JNIEnv. Each accessor also has a static n_
 * callback and a Get...Handler factory, named in its Register attribute, through which Java calls
 * back into a managed subclass that overrides the property. class_ref and ThresholdType are shared
 * by all members and decide whether a call is virtual or non-virtual.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartPolarSystem", DoNotGenerateAcw=true)]
	public class NChartPolarSystem : global::NChart3D_Android.NChartCoordSystem {
	
		/// <summary>
		/// Cached Java class reference: zero until class_ref is first read, then filled in by
		/// FindClass through the ref parameter and reused by every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartPolarSystem", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// The base class compares ThresholdType with the runtime type and uses ThresholdClass for
		/// non-virtual calls. Both point at this class, so calls made from managed subclasses reach
		/// NChartPolarSystem's own Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartPolarSystem); }
		}
	
		/// <summary>
		/// Wraps an existing Java object rather than creating one. transfer says whether this
		/// wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected NChartPolarSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Holds the delegate built by GetGetAzimuthAxisHandler in a static field, so it stays
		/// reachable while Java can still call it.
		/// </summary>
		static Delegate cb_getAzimuthAxis;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name given in AzimuthAxis's Register attribute
		/// when it binds a managed subclass to Java. CreateDelegate wraps n_GetAzimuthAxis so that
		/// a managed exception is passed to Java instead of unwinding through the JNI frame.
		/// </summary>
		static Delegate GetGetAzimuthAxisHandler ()
		{
			if (cb_getAzimuthAxis == null)
				cb_getAzimuthAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAzimuthAxis);
			return cb_getAzimuthAxis;
		}
	
		static IntPtr n_GetAzimuthAxis (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is the Java object whose getAzimuthAxis was called. DoNotTransfer
			// leaves that reference with the JNI caller, which owns it for the duration of the
			// call.
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference it owns, while the managed wrapper
			// keeps its own reference. A null axis becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AzimuthAxis);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Method ID for getAzimuthAxis, looked up against class_ref on the first read and reused
		/// after that.
		/// </summary>
		static IntPtr id_getAzimuthAxis;
		public unsafe virtual global::NChart3D_Android.NChartValueAxis AzimuthAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='getAzimuthAxis' and count(parameter)=0]"
			[Register ("getAzimuthAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetAzimuthAxisHandler")]
			get {
				if (id_getAzimuthAxis == IntPtr.Zero)
					id_getAzimuthAxis = JNIEnv.GetMethodID (class_ref, "getAzimuthAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				// The Java call returns a local reference. GetObject with TransferLocalRef takes
				// that reference over and releases it, and returns null when Java returned null.
				try {
	
					// When the runtime type is exactly NChartPolarSystem, a plain virtual call is
					// enough. For a subclass, the Java object's getAzimuthAxis leads back to the
					// managed override, so a base call from that override would recurse.
					// CallNonvirtualObjectMethod runs this class's Java method instead, and this
					// branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getAzimuthAxis), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAzimuthAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Delegate cache for Java reading getBorderColor on a managed subclass. The colour is a
		/// plain int, so no reference handling is needed on the way back.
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
		/// Reads the managed BorderColor, which runs a subclass override if one exists, and returns
		/// the int to Java unchanged.
		/// </summary>
		static int n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderColor;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Setter counterpart: a setBorderColor(int) call on a subclass's Java object arrives
		/// through this delegate.
		/// </summary>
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
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property runs the managed setter, so a subclass override receives the
			// exact value Java passed.
			__this.BorderColor = borderColor;
		}
#pragma warning restore 0169
	
		static IntPtr id_getBorderColor;
		static IntPtr id_setBorderColor_I;
		public unsafe virtual int BorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='getBorderColor' and count(parameter)=0]"
			[Register ("getBorderColor", "()I", "GetGetBorderColorHandler")]
			get {
				if (id_getBorderColor == IntPtr.Zero)
					id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()I");
				try {
	
					// Same virtual versus non-virtual choice as AzimuthAxis. The JNI int result
					// maps straight onto the C# int.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getBorderColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderColor", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBorderColor", "(I)V", "GetSetBorderColor_IHandler")]
			set {
				// The setter ID is cached on its own, so a property that is only ever read never
				// looks it up.
				if (id_setBorderColor_I == IntPtr.Zero)
					id_setBorderColor_I = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(I)V");
				try {
					// A one-slot argument buffer on the stack. JValue carries the int as a JNI
					// jint, and the buffer exists only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
	
					// A subclass goes through CallNonvirtualVoidMethod, so base.BorderColor = x
					// inside an override does not come back through Java into the same override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBorderColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderColor", "(I)V"), __args);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Delegate cache for the float getter, matching the ()F signature.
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
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float goes back to Java as a jfloat with no conversion.
			return __this.BorderThickness;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Delegate cache for setBorderThickness(float) calls that arrive from Java.
		/// </summary>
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
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed setter, so a subclass override sees the thickness Java supplied.
			__this.BorderThickness = borderThickness;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Cached IDs for getBorderThickness and setBorderThickness, stored separately for the same
		/// reason as the border colour IDs.
		/// </summary>
		static IntPtr id_getBorderThickness;
		static IntPtr id_setBorderThickness_F;
		public unsafe virtual float BorderThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='getBorderThickness' and count(parameter)=0]"
			[Register ("getBorderThickness", "()F", "GetGetBorderThicknessHandler")]
			get {
				if (id_getBorderThickness == IntPtr.Zero)
					id_getBorderThickness = JNIEnv.GetMethodID (class_ref, "getBorderThickness", "()F");
				try {
	
					// For a subclass the non-virtual branch runs NChartPolarSystem's Java getter,
					// not the override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getBorderThickness);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderThickness", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='setBorderThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBorderThickness", "(F)V", "GetSetBorderThickness_FHandler")]
			set {
				if (id_setBorderThickness_F == IntPtr.Zero)
					id_setBorderThickness_F = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue stores the value as a jfloat, matching the F in (F)V, so it is not
					// widened to double.
					__args [0] = new JValue (value);
	
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBorderThickness_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderThickness", "(F)V"), __args);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// The Java getter is named isBorderVisible, so this callback and its ID follow that name
		/// while the managed property is called BorderVisible.
		/// </summary>
		static Delegate cb_isBorderVisible;
#pragma warning disable 0169
		static Delegate GetIsBorderVisibleHandler ()
		{
			if (cb_isBorderVisible == null)
				cb_isBorderVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBorderVisible);
			return cb_isBorderVisible;
		}
	
		static bool n_IsBorderVisible (IntPtr jnienv, IntPtr native__this)
		{
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed bool goes back to Java as a jboolean.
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
	
		static void n_SetBorderVisible_Z (IntPtr jnienv, IntPtr native__this, bool borderVisible)
		{
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderVisible = borderVisible;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// IDs for the is-getter and the setter, each looked up on first use.
		/// </summary>
		static IntPtr id_isBorderVisible;
		static IntPtr id_setBorderVisible_Z;
		public unsafe virtual bool BorderVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='isBorderVisible' and count(parameter)=0]"
			[Register ("isBorderVisible", "()Z", "GetIsBorderVisibleHandler")]
			get {
				if (id_isBorderVisible == IntPtr.Zero)
					id_isBorderVisible = JNIEnv.GetMethodID (class_ref, "isBorderVisible", "()Z");
				try {
	
					// Same dispatch rule as the other getters, using the ()Z signature for the
					// boolean result.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isBorderVisible);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBorderVisible", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='setBorderVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setBorderVisible", "(Z)V", "GetSetBorderVisible_ZHandler")]
			set {
				if (id_setBorderVisible_Z == IntPtr.Zero)
					id_setBorderVisible_Z = JNIEnv.GetMethodID (class_ref, "setBorderVisible", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is stored as a jboolean, matching the Z in (Z)V.
					__args [0] = new JValue (value);
	
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBorderVisible_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderVisible", "(Z)V"), __args);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Delegate cache for Java reading getGrid on a managed subclass. Grid has a getter and no
		/// setter.
		/// </summary>
		static Delegate cb_getGrid;
#pragma warning disable 0169
		static Delegate GetGetGridHandler ()
		{
			if (cb_getGrid == null)
				cb_getGrid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGrid);
			return cb_getGrid;
		}
	
		static IntPtr n_GetGrid (IntPtr jnienv, IntPtr native__this)
		{
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the grid's Java object for Java to own, or a zero
			// handle if the managed Grid is null.
			return JNIEnv.ToLocalJniHandle (__this.Grid);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Method ID for getGrid, looked up once against class_ref.
		/// </summary>
		static IntPtr id_getGrid;
		public unsafe virtual global::NChart3D_Android.NChartAxisGrid Grid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='getGrid' and count(parameter)=0]"
			[Register ("getGrid", "()Lcom/nulana/NChart/NChartAxisGrid;", "GetGetGridHandler")]
			get {
				if (id_getGrid == IntPtr.Zero)
					id_getGrid = JNIEnv.GetMethodID (class_ref, "getGrid", "()Lcom/nulana/NChart/NChartAxisGrid;");
				try {
	
					// Each read makes a new JNI call and builds or finds a wrapper for the
					// returned NChartAxisGrid reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGrid> (JNIEnv.CallObjectMethod  (Handle, id_getGrid), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGrid> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGrid", "()Lcom/nulana/NChart/NChartAxisGrid;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
		/// <summary>
		/// Delegate cache for Java reading getMargin on a managed subclass.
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
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Margin is an object, so Java receives a new local reference to it instead of a
			// value.
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// The callback name encodes the JNI parameter type NChartMargin, following the same
		/// pattern as _I, _F and _Z on the other setters.
		/// </summary>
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
			global::NChart3D_Android.NChartPolarSystem __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming margin reference belongs to Java, so it is wrapped with DoNotTransfer.
			// A zero native_margin gives a null margin.
			global::NChart3D_Android.NChartMargin margin = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (native_margin, JniHandleOwnership.DoNotTransfer);
			__this.Margin = margin;
		}
#pragma warning restore 0169
	
		static IntPtr id_getMargin;
		static IntPtr id_setMargin_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Overrides NChartCoordSystem's Margin, so reading Margin through a base-typed reference
		/// to a polar system uses this class's method IDs and threshold.
		/// </summary>
		public override unsafe global::NChart3D_Android.NChartMargin Margin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='getMargin' and count(parameter)=0]"
			[Register ("getMargin", "()Lcom/nulana/NChart/NChartMargin;", "GetGetMarginHandler")]
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/nulana/NChart/NChartMargin;");
				try {
	
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMargin", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='setMargin' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMargin']]"
			[Register ("setMargin", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				if (id_setMargin_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue keeps only the margin's Java handle. A null margin is passed as a
					// null Java reference.
					__args [0] = new JValue (value);
	
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMargin_Lcom_nulana_NChart_NChartMargin_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
				} finally {
					// Keeps the managed margin reachable until the JNI call has returned. Without
					// it, only the raw handle is in use, and the wrapper could be collected and
					// its reference released during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	
		/// <summary>
		/// Delegate cache for Java reading getRadiusAxis on a managed subclass. RadiusAxis has a
		/// getter and no setter.
		/// </summary>
		static Delegate cb_getRadiusAxis;
#pragma warning disable 0169
		static Delegate GetGetRadiusAxisHandler ()
		{
			if (cb_getRadiusAxis == null)
				cb_getRadiusAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadiusAxis);
			return cb_getRadiusAxis;
		}
	
		static IntPtr n_GetRadiusAxis (IntPtr jnienv, IntPtr native__this)
		{
			NChartPolarSystem __this = global::Java.Lang.Object.GetObject<NChartPolarSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed RadiusAxis to Java as a new local reference, or a zero handle if
			// it is null.
			return JNIEnv.ToLocalJniHandle (__this.RadiusAxis);
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Method ID for getRadiusAxis. It has the same JNI signature as getAzimuthAxis but is a
		/// separate Java method.
		/// </summary>
		static IntPtr id_getRadiusAxis;
		public unsafe virtual global::NChart3D_Android.NChartValueAxis RadiusAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPolarSystem']/method[@name='getRadiusAxis' and count(parameter)=0]"
			[Register ("getRadiusAxis", "()Lcom/nulana/NChart/NChartValueAxis;", "GetGetRadiusAxisHandler")]
			get {
				if (id_getRadiusAxis == IntPtr.Zero)
					id_getRadiusAxis = JNIEnv.GetMethodID (class_ref, "getRadiusAxis", "()Lcom/nulana/NChart/NChartValueAxis;");
				try {
	
					// Both axes are NChartValueAxis, so the result goes through the same GetObject
					// path as AzimuthAxis.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (JNIEnv.CallObjectMethod  (Handle, id_getRadiusAxis), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRadiusAxis", "()Lcom/nulana/NChart/NChartValueAxis;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	
	}
}
