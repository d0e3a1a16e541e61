/*
 * Binds managed code to the Java class com/nulana/NChart/NChart through JNI, so managed callers
 * can read and write its properties and Java can call back into managed overrides. Each accessor
 * looks up and caches a JNI method ID on first use. It then calls the Java method virtually when
 * the object's runtime type is exactly NChart, or nonvirtually against the bound Java class when a
 * managed subclass is in use, so the Java implementation runs instead of being dispatched back
 * into that subclass's override. In the other direction, each Register attribute names a static
 * handler that lazily builds a delegate around an n_ method; that method finds the managed wrapper
 * for the Java this pointer and forwards to the virtual property. All method IDs and delegates sit
 * in static fields shared by every instance and are filled on first use, not at type load.
 */
using System;

using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChart", DoNotGenerateAcw=true)]
	public partial class NChart : global::Java.Lang.Object {
		/// <summary>
		/// Global reference to the Java class, zero until the first read of class_ref fills it;
		/// `new` hides the base member of the same name so this binding keeps its own class handle.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class goes through here, so the class is resolved once
		/// and the handle is reused on later reads.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChart", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the boundary between this binding and any managed subclass; the accessors use it
		/// as the class for nonvirtual calls when GetType() differs from ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in each accessor: equal means the instance is a plain NChart
		/// and a normal virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChart); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected NChart (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate, null until GetIsAdaptiveAntialiasingHandler first runs; later
		/// calls return the same instance.
		/// </summary>
		static Delegate cb_isAdaptiveAntialiasing;
		/// <summary>
		/// Called by name, as given in the getter's Register attribute, when a Java peer for a
		/// managed subclass registers its native methods.
		/// </summary>
		static Delegate GetIsAdaptiveAntialiasingHandler ()
		{
			// Builds the delegate only once; JNINativeWrapper.CreateDelegate wraps
			// n_IsAdaptiveAntialiasing so Java can invoke it as a native method.
			if (cb_isAdaptiveAntialiasing == null)
				cb_isAdaptiveAntialiasing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAdaptiveAntialiasing);
			return cb_isAdaptiveAntialiasing;
		}

		/// <summary>
		/// Runs when Java calls isAdaptiveAntialiasing on a peer of a managed subclass; jnienv and
		/// native__this come straight from the JNI call.
		/// </summary>
		static bool n_IsAdaptiveAntialiasing (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the Java caller's frame, so the
			// wrapper must not delete it.
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a managed override runs instead of the base
			// JNI call.
			return __this.AdaptiveAntialiasing;
		}

		/// <summary>
		/// Cached delegate for the setter callback; the _Z suffix matches the single boolean
		/// parameter in the "(Z)V" signature.
		/// </summary>
		static Delegate cb_setAdaptiveAntialiasing_Z;
		static Delegate GetSetAdaptiveAntialiasing_ZHandler ()
		{
			if (cb_setAdaptiveAntialiasing_Z == null)
				cb_setAdaptiveAntialiasing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAdaptiveAntialiasing_Z);
			return cb_setAdaptiveAntialiasing_Z;
		}

		/// <summary>
		/// Java-to-managed path for setAdaptiveAntialiasing; the boolean arrives already marshalled
		/// from jboolean.
		/// </summary>
		static void n_SetAdaptiveAntialiasing_Z (IntPtr jnienv, IntPtr native__this, bool adaptiveAntialiasing)
		{
			// The this reference is borrowed from the caller, so ownership stays with Java.
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdaptiveAntialiasing = adaptiveAntialiasing;
		}

		/// <summary>
		/// Marked unsafe only because the setter builds its argument array with stackalloc.
		/// </summary>
		public unsafe virtual bool AdaptiveAntialiasing {
			[Register ("isAdaptiveAntialiasing", "()Z", "GetIsAdaptiveAntialiasingHandler")]
			get {
				// A zero ID means it has not been looked up yet; the lookup uses class_ref, the
				// bound class, not the object's runtime class.
				if (id_isAdaptiveAntialiasing == IntPtr.Zero)
					id_isAdaptiveAntialiasing = JNIEnv.GetMethodID (class_ref, "isAdaptiveAntialiasing", "()Z");
				try {

					// Example: a plain NChart makes GetType() equal typeof(NChart), so the cached
					// ID is used with CallBooleanMethod. A subclass instance takes the nonvirtual
					// branch, which looks the ID up on ThresholdClass on every call instead of
					// caching it.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAdaptiveAntialiasing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAdaptiveAntialiasing", "()Z"));
				} finally {
				}
			}
			// "(Z)V" is the JNI signature: one boolean argument, void return.
			[Register ("setAdaptiveAntialiasing", "(Z)V", "GetSetAdaptiveAntialiasing_ZHandler")]
			set {
				if (id_setAdaptiveAntialiasing_Z == IntPtr.Zero)
					id_setAdaptiveAntialiasing_Z = JNIEnv.GetMethodID (class_ref, "setAdaptiveAntialiasing", "(Z)V");
				try {
					// A one-slot argument array on the stack, valid only for the duration of this
					// call, so no heap allocation is made per set.
					JValue* __args = stackalloc JValue [1];
					// Packs the bool into the jboolean slot of the JValue union.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAdaptiveAntialiasing_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdaptiveAntialiasing", "(Z)V"), __args);
				} finally {
				}
			}
		}
		/// <summary>
		/// Static, so one lookup serves every NChart instance.
		/// </summary>
		static IntPtr id_isAdaptiveAntialiasing;
		static IntPtr id_setAdaptiveAntialiasing_Z;

		/// <summary>
		/// Same getter pattern as AdaptiveAntialiasing, here for isAlwaysPreserveZoomAndPosition.
		/// </summary>
		static Delegate cb_isAlwaysPreserveZoomAndPosition;
		static Delegate GetIsAlwaysPreserveZoomAndPositionHandler ()
		{
			if (cb_isAlwaysPreserveZoomAndPosition == null)
				cb_isAlwaysPreserveZoomAndPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAlwaysPreserveZoomAndPosition);
			return cb_isAlwaysPreserveZoomAndPosition;
		}

		/// <summary>
		/// Java-to-managed entry for the getter; forwards to the virtual property so an override is
		/// honoured.
		/// </summary>
		static bool n_IsAlwaysPreserveZoomAndPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlwaysPreserveZoomAndPosition;
		}

		static Delegate cb_setAlwaysPreserveZoomAndPosition_Z;
		static Delegate GetSetAlwaysPreserveZoomAndPosition_ZHandler ()
		{
			if (cb_setAlwaysPreserveZoomAndPosition_Z == null)
				cb_setAlwaysPreserveZoomAndPosition_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlwaysPreserveZoomAndPosition_Z);
			return cb_setAlwaysPreserveZoomAndPosition_Z;
		}

		/// <summary>
		/// Java-to-managed entry for the setter; the boolean is passed on unchanged.
		/// </summary>
		static void n_SetAlwaysPreserveZoomAndPosition_Z (IntPtr jnienv, IntPtr native__this, bool alwaysPreserveZoomAndPosition)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlwaysPreserveZoomAndPosition = alwaysPreserveZoomAndPosition;
		}

		/// <summary>
		/// Same virtual versus nonvirtual split as AdaptiveAntialiasing, keyed on GetType() ==
		/// ThresholdType.
		/// </summary>
		public unsafe virtual bool AlwaysPreserveZoomAndPosition {
			[Register ("isAlwaysPreserveZoomAndPosition", "()Z", "GetIsAlwaysPreserveZoomAndPositionHandler")]
			get {
				if (id_isAlwaysPreserveZoomAndPosition == IntPtr.Zero)
					id_isAlwaysPreserveZoomAndPosition = JNIEnv.GetMethodID (class_ref, "isAlwaysPreserveZoomAndPosition", "()Z");
				try {

					// Subclass instances take the nonvirtual branch so Java's own implementation
					// answers.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAlwaysPreserveZoomAndPosition);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlwaysPreserveZoomAndPosition", "()Z"));
				} finally {
				}
			}
			[Register ("setAlwaysPreserveZoomAndPosition", "(Z)V", "GetSetAlwaysPreserveZoomAndPosition_ZHandler")]
			set {
				if (id_setAlwaysPreserveZoomAndPosition_Z == IntPtr.Zero)
					id_setAlwaysPreserveZoomAndPosition_Z = JNIEnv.GetMethodID (class_ref, "setAlwaysPreserveZoomAndPosition", "(Z)V");
				try {
					// One boolean argument for "(Z)V", held on the stack for this call only.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAlwaysPreserveZoomAndPosition_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlwaysPreserveZoomAndPosition", "(Z)V"), __args);
				} finally {
				}
			}
		}
		static IntPtr id_isAlwaysPreserveZoomAndPosition;
		static IntPtr id_setAlwaysPreserveZoomAndPosition_Z;

		/// <summary>
		/// Start of the float-valued property; the delegate type returns float to match the "()F"
		/// signature.
		/// </summary>
		static Delegate cb_getAutoScrollDuration;
		static Delegate GetGetAutoScrollDurationHandler ()
		{
			if (cb_getAutoScrollDuration == null)
				cb_getAutoScrollDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAutoScrollDuration);
			return cb_getAutoScrollDuration;
		}

		/// <summary>
		/// Returns the managed property value as jfloat to the Java caller.
		/// </summary>
		static float n_GetAutoScrollDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AutoScrollDuration;
		}

		static Delegate cb_setAutoScrollDuration_F;
		static Delegate GetSetAutoScrollDuration_FHandler ()
		{
			if (cb_setAutoScrollDuration_F == null)
				cb_setAutoScrollDuration_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetAutoScrollDuration_F);
			return cb_setAutoScrollDuration_F;
		}

		/// <summary>
		/// The float argument arrives unboxed from JNI and is assigned directly.
		/// </summary>
		static void n_SetAutoScrollDuration_F (IntPtr jnienv, IntPtr native__this, float autoScrollDuration)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AutoScrollDuration = autoScrollDuration;
		}

		/// <summary>
		/// Float counterpart of the boolean properties above; CallFloatMethod and
		/// CallNonvirtualFloatMethod pick the return type.
		/// </summary>
		public unsafe virtual float AutoScrollDuration {
			[Register ("getAutoScrollDuration", "()F", "GetGetAutoScrollDurationHandler")]
			get {
				if (id_getAutoScrollDuration == IntPtr.Zero)
					id_getAutoScrollDuration = JNIEnv.GetMethodID (class_ref, "getAutoScrollDuration", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getAutoScrollDuration);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAutoScrollDuration", "()F"));
				} finally {
				}
			}
			// "(F)V": takes a float, returns nothing.
			[Register ("setAutoScrollDuration", "(F)V", "GetSetAutoScrollDuration_FHandler")]
			set {
				if (id_setAutoScrollDuration_F == IntPtr.Zero)
					id_setAutoScrollDuration_F = JNIEnv.GetMethodID (class_ref, "setAutoScrollDuration", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue(float) fills the jfloat slot.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAutoScrollDuration_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoScrollDuration", "(F)V"), __args);
				} finally {
				}
			}
		}
		static IntPtr id_getAutoScrollDuration;
		static IntPtr id_setAutoScrollDuration_F;

		/// <summary>
		/// Object-valued property: delegates here take and return IntPtr JNI references instead of
		/// primitives.
		/// </summary>
		static Delegate cb_getAutoScrollLabel;
		static Delegate GetGetAutoScrollLabelHandler ()
		{
			if (cb_getAutoScrollLabel == null)
				cb_getAutoScrollLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAutoScrollLabel);
			return cb_getAutoScrollLabel;
		}

		/// <summary>
		/// Java expects a JNI reference as the return value, so the managed wrapper is turned into
		/// a local reference.
		/// </summary>
		static IntPtr n_GetAutoScrollLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed wrapper returned by the property into a local
			// reference that Java receives as the method result.
			return JNIEnv.ToLocalJniHandle (__this.AutoScrollLabel);
		}

		static Delegate cb_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_;
		static Delegate GetSetAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_Handler ()
		{
			if (cb_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_ == null)
				cb_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_);
			return cb_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_;
		}

		/// <summary>
		/// The argument comes in as a raw reference and is wrapped before it is assigned to the
		/// property.
		/// </summary>
		static void n_SetAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_autoScrollLabel)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference belongs to the Java caller; the wrapper
			// only borrows it.
			global::NChart3D_Android.NChartAutoScrollLabel autoScrollLabel = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (native_autoScrollLabel, JniHandleOwnership.DoNotTransfer);
			__this.AutoScrollLabel = autoScrollLabel;
		}

		public unsafe virtual global::NChart3D_Android.NChartAutoScrollLabel AutoScrollLabel {
			[Register ("getAutoScrollLabel", "()Lcom/nulana/NChart/NChartAutoScrollLabel;", "GetGetAutoScrollLabelHandler")]
			get {
				if (id_getAutoScrollLabel == IntPtr.Zero)
					id_getAutoScrollLabel = JNIEnv.GetMethodID (class_ref, "getAutoScrollLabel", "()Lcom/nulana/NChart/NChartAutoScrollLabel;");
				try {

					// CallObjectMethod returns a new local reference; TransferLocalRef hands it to
					// GetObject, which takes ownership while building the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (JNIEnv.CallObjectMethod  (Handle, id_getAutoScrollLabel), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAutoScrollLabel", "()Lcom/nulana/NChart/NChartAutoScrollLabel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter's JNI signature names the parameter's Java class, and the callback field
			// name encodes the same class with underscores.
			[Register ("setAutoScrollLabel", "(Lcom/nulana/NChart/NChartAutoScrollLabel;)V", "GetSetAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_Handler")]
			set {
				if (id_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_ == IntPtr.Zero)
					id_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_ = JNIEnv.GetMethodID (class_ref, "setAutoScrollLabel", "(Lcom/nulana/NChart/NChartAutoScrollLabel;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// JValue built from a Java object passes its JNI handle in the slot.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoScrollLabel", "(Lcom/nulana/NChart/NChartAutoScrollLabel;)V"), __args);
				} finally {
					// Keeps value reachable until the JNI call has returned, so a garbage
					// collection during the call cannot release the handle stored in __args; it
					// sits in finally so it also runs if the call throws.
					GC.KeepAlive (value);
				}
			}
		}
		static IntPtr id_getAutoScrollLabel;
		static IntPtr id_setAutoScrollLabel_Lcom_nulana_NChart_NChartAutoScrollLabel_;

		/// <summary>
		/// Background callbacks follow the same object-reference pattern as AutoScrollLabel, with
		/// NChartBrush as the value type.
		/// </summary>
		static Delegate cb_getBackground;
		static Delegate GetGetBackgroundHandler ()
		{
			if (cb_getBackground == null)
				cb_getBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackground);
			return cb_getBackground;
		}

		/// <summary>
		/// Converts the managed Background value into a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetBackground (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Background);
		}

		static Delegate cb_setBackground_Lcom_nulana_NChart_NChartBrush_;
		static Delegate GetSetBackground_Lcom_nulana_NChart_NChartBrush_Handler ()
		{
			if (cb_setBackground_Lcom_nulana_NChart_NChartBrush_ == null)
				cb_setBackground_Lcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackground_Lcom_nulana_NChart_NChartBrush_);
			return cb_setBackground_Lcom_nulana_NChart_NChartBrush_;
		}

		static void n_SetBackground_Lcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_background)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming brush without taking over the caller's reference.
			global::NChart3D_Android.NChartBrush background = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (native_background, JniHandleOwnership.DoNotTransfer);
			__this.Background = background;
		}

		/// <summary>
		/// Cached method IDs for the Background accessors, zero until first looked up.
		/// </summary>
		static IntPtr id_getBackground;
		static IntPtr id_setBackground_Lcom_nulana_NChart_NChartBrush_;

		static Delegate cb_getCaption;
		static IntPtr id_getCaption;
		static Delegate cb_getCartesianSystem;
		static IntPtr id_getCartesianSystem;
		static Delegate cb_getDelegate;
		static Delegate cb_setDelegate_Lcom_nulana_NChart_NChartDelegate_;
		static IntPtr id_getDelegate;
		static IntPtr id_setDelegate_Lcom_nulana_NChart_NChartDelegate_;
		static Delegate cb_isDrawIn3D;
		static Delegate cb_setDrawIn3D_Z;
		static IntPtr id_isDrawIn3D;
		static IntPtr id_setDrawIn3D_Z;
		static Delegate cb_isIncrementalMinMaxMode;
		static Delegate cb_setIncrementalMinMaxMode_Z;
		static IntPtr id_isIncrementalMinMaxMode;
		static IntPtr id_setIncrementalMinMaxMode_Z;
		static Delegate cb_getInitialPolarAngle;
		static Delegate cb_setInitialPolarAngle_F;
		static IntPtr id_getInitialPolarAngle;
		static IntPtr id_setInitialPolarAngle_F;
		static Delegate cb_getInitialXAngle;
		static Delegate cb_setInitialXAngle_F;
		static IntPtr id_getInitialXAngle;
		static IntPtr id_setInitialXAngle_F;
		static Delegate cb_getInitialYAngle;
		static Delegate cb_setInitialYAngle_F;
		static IntPtr id_getInitialYAngle;
		static IntPtr id_setInitialYAngle_F;
		/// <summary>
		/// Read-only members such as this one have a single cb_/id_ pair and no set_ pair.
		/// </summary>
		static Delegate cb_isTransitionPlaying;
		static IntPtr id_isTransitionPlaying;
		static Delegate cb_getLegend;
		static IntPtr id_getLegend;
		static Delegate cb_getLicenseKey;
		/// <summary>
		/// Ljava_lang_String_ stands for one java.lang.String parameter.
		/// </summary>
		static Delegate cb_setLicenseKey_Ljava_lang_String_;
		static IntPtr id_getLicenseKey;
		static IntPtr id_setLicenseKey_Ljava_lang_String_;
		static Delegate cb_getMargin;
		static Delegate cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
		static IntPtr id_getMargin;
		static IntPtr id_setMargin_Lcom_nulana_NChart_NChartMargin_;
		static Delegate cb_getMaxZoom;
		static Delegate cb_setMaxZoom_F;
		static IntPtr id_getMaxZoom;
		static IntPtr id_setMaxZoom_F;
		static Delegate cb_getMinZoom;
		static Delegate cb_setMinZoom_F;
		static IntPtr id_getMinZoom;
		static IntPtr id_setMinZoom_F;
		static Delegate cb_getPermanentRotationX;
		static Delegate cb_setPermanentRotationX_Z;
		static IntPtr id_getPermanentRotationX;
		static IntPtr id_setPermanentRotationX_Z;
		static Delegate cb_getPermanentRotationXSpeed;
		static Delegate cb_setPermanentRotationXSpeed_F;
		static IntPtr id_getPermanentRotationXSpeed;
		static IntPtr id_setPermanentRotationXSpeed_F;
		static Delegate cb_getPermanentRotationY;
		static Delegate cb_setPermanentRotationY_Z;
		static IntPtr id_getPermanentRotationY;
		static IntPtr id_setPermanentRotationY_Z;
		static Delegate cb_getPermanentRotationYSpeed;
		static Delegate cb_setPermanentRotationYSpeed_F;
		static IntPtr id_getPermanentRotationYSpeed;
		static IntPtr id_setPermanentRotationYSpeed_F;
		static Delegate cb_getPivot;
		/// <summary>
		/// The parameter is an android.graphics.PointF.
		/// </summary>
		static Delegate cb_setPivot_Landroid_graphics_PointF_;
		static IntPtr id_getPivot;
		static IntPtr id_setPivot_Landroid_graphics_PointF_;
		static Delegate cb_isPointSelectionEnabled;
		static Delegate cb_setPointSelectionEnabled_Z;
		static IntPtr id_isPointSelectionEnabled;
		static IntPtr id_setPointSelectionEnabled_Z;
		/// <summary>
		/// _I marks one int parameter, as in a "(I)V" setter.
		/// </summary>
		static Delegate cb_getPointsHistoryLength;
		static Delegate cb_setPointsHistoryLength_I;
		static IntPtr id_getPointsHistoryLength;
		static IntPtr id_setPointsHistoryLength_I;
		static Delegate cb_getPolarAngle;
		static Delegate cb_setPolarAngle_F;
		static IntPtr id_getPolarAngle;
		static IntPtr id_setPolarAngle_F;
		static Delegate cb_getPolarSystem;
		static IntPtr id_getPolarSystem;
		static Delegate cb_getShadingModel;
		static Delegate cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_;
		static IntPtr id_getShadingModel;
		static IntPtr id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_;
		static Delegate cb_shouldAntialias;
		static Delegate cb_setShouldAntialias_Z;
		static IntPtr id_shouldAntialias;
		static IntPtr id_setShouldAntialias_Z;
		static Delegate cb_shouldAutoScroll;
		static Delegate cb_setShouldAutoScroll_Z;
		static IntPtr id_shouldAutoScroll;
		static IntPtr id_setShouldAutoScroll_Z;
		static Delegate cb_shouldBouncePan;
		static Delegate cb_setShouldBouncePan_Z;
		static IntPtr id_shouldBouncePan;
		static IntPtr id_setShouldBouncePan_Z;
		static Delegate cb_shouldBounceZoom;
		static Delegate cb_setShouldBounceZoom_Z;
		static IntPtr id_shouldBounceZoom;
		static IntPtr id_setShouldBounceZoom_Z;
		static Delegate cb_shouldCalculate2DZoomBoundsAutomatically;
		static Delegate cb_setShouldCalculate2DZoomBoundsAutomatically_Z;
		static IntPtr id_shouldCalculate2DZoomBoundsAutomatically;
		static IntPtr id_setShouldCalculate2DZoomBoundsAutomatically_Z;
		static Delegate cb_shouldConvertZoomToAllowed;
		static Delegate cb_setShouldConvertZoomToAllowed_Z;
		static IntPtr id_shouldConvertZoomToAllowed;
		static IntPtr id_setShouldConvertZoomToAllowed_Z;
		static Delegate cb_shouldLimitRotationX;
		static Delegate cb_setShouldLimitRotationX_Z;
		static IntPtr id_shouldLimitRotationX;
		static IntPtr id_setShouldLimitRotationX_Z;
		static Delegate cb_shouldStopAtCenter;
		static Delegate cb_setShouldStopAtCenter_Z;
		static IntPtr id_shouldStopAtCenter;
		static IntPtr id_setShouldStopAtCenter_Z;
		static Delegate cb_shouldToggleAutoScrollByPan;
		static Delegate cb_setShouldToggleAutoScrollByPan_Z;
		static IntPtr id_shouldToggleAutoScrollByPan;
		static IntPtr id_setShouldToggleAutoScrollByPan_Z;
		static Delegate cb_isShowFPS;
		static Delegate cb_setShowFPS_Z;
		static IntPtr id_isShowFPS;
		static IntPtr id_setShowFPS_Z;
		static Delegate cb_getSizeAxis;
		static IntPtr id_getSizeAxis;
		static Delegate cb_isStreamingMode;
		static Delegate cb_setStreamingMode_Z;
		static IntPtr id_isStreamingMode;
		static IntPtr id_setStreamingMode_Z;
		static Delegate cb_getTimeAxis;
		static IntPtr id_getTimeAxis;
		static Delegate cb_isUseParallelProjection;
		static Delegate cb_setUseParallelProjection_Z;
		static IntPtr id_isUseParallelProjection;
		static IntPtr id_setUseParallelProjection_Z;
		static Delegate cb_getUserInteractionMode;
		static Delegate cb_setUserInteractionMode_I;
		static IntPtr id_getUserInteractionMode;
		static IntPtr id_setUserInteractionMode_I;
		static Delegate cb_getVersionInfo;
		static IntPtr id_getVersionInfo;
		static Delegate cb_getXAngle;
		static Delegate cb_setXAngle_F;
		static IntPtr id_getXAngle;
		static IntPtr id_setXAngle_F;
		static Delegate cb_getYAngle;
		static Delegate cb_setYAngle_F;
		static IntPtr id_getYAngle;
		static IntPtr id_setYAngle_F;
		static Delegate cb_getZoom;
		static Delegate cb_setZoom_F;
		static IntPtr id_getZoom;
		static IntPtr id_setZoom_F;
		static Delegate cb_getZoomMode;
		static Delegate cb_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_;
		static IntPtr id_getZoomMode;
		static IntPtr id_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_;
		static Delegate cb_isZoomToPointMode;
		static Delegate cb_setZoomToPointMode_Z;
		static IntPtr id_isZoomToPointMode;
		static IntPtr id_setZoomToPointMode_Z;
		/// <summary>
		/// Members from here on are Java methods rather than property accessors, and each has one
		/// cb_/id_ pair.
		/// </summary>
		static Delegate cb_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_;
		static IntPtr id_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_;
		static Delegate cb_addSeries_Lcom_nulana_NChart_NChartSeries_;
		static IntPtr id_addSeries_Lcom_nulana_NChart_NChartSeries_;
		static Delegate cb_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_;
		static IntPtr id_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_;
		static Delegate cb_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_;
		static IntPtr id_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_;
		/// <summary>
		/// _F: one float argument.
		/// </summary>
		static Delegate cb_alignCenter_F;
		static IntPtr id_alignCenter_F;
		static Delegate cb_beginTransaction;
		static IntPtr id_beginTransaction;
		static Delegate cb_endTransaction;
		static IntPtr id_endTransaction;
		static Delegate cb_extendData;
		static IntPtr id_extendData;
		static Delegate cb_fitToScreen_F;
		static IntPtr id_fitToScreen_F;
		static Delegate cb_flushChanges;
		static IntPtr id_flushChanges;
		static Delegate cb_getScaleLegends;
		static IntPtr id_getScaleLegends;
		static Delegate cb_getSeries;
		static IntPtr id_getSeries;
		static Delegate cb_getStaticLines;
		static IntPtr id_getStaticLines;
		static IntPtr id_initNativeLibrary;
		/// <summary>
		/// Example of the suffix rule: two android.graphics.PointF values, two floats (FF), then an
		/// NChartEventPhase.
		/// </summary>
		static Delegate cb_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_;
		static IntPtr id_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_;
		/// <summary>
		/// Suffix reads as three PointF arguments, one int (I), then an NChartEventPhase.
		/// </summary>
		static Delegate cb_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_;
		static IntPtr id_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_;
		/// <summary>
		/// _FZ: a float followed by a boolean, in that order.
		/// </summary>
		static Delegate cb_playTransition_FZ;
		static IntPtr id_playTransition_FZ;
		static Delegate cb_rebuildSeries;
		static IntPtr id_rebuildSeries;
		static Delegate cb_relayout;
		static IntPtr id_relayout;
		static Delegate cb_removeAllScaleLegends;
		static IntPtr id_removeAllScaleLegends;
		static Delegate cb_removeAllSeries;
		static IntPtr id_removeAllSeries;
		static Delegate cb_removeAllSeriesSettings;
		static IntPtr id_removeAllSeriesSettings;
		static Delegate cb_removeAllStaticLines;
		static IntPtr id_removeAllStaticLines;
		static Delegate cb_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_;
		static IntPtr id_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_;
		static Delegate cb_removeSeries_Lcom_nulana_NChart_NChartSeries_;
		static IntPtr id_removeSeries_Lcom_nulana_NChart_NChartSeries_;
		/// <summary>
		/// Ljava_lang_Class_ means the parameter is a java.lang.Class object, not an instance of a
		/// series settings type.
		/// </summary>
		static Delegate cb_removeSeriesSettings_Ljava_lang_Class_;
		static IntPtr id_removeSeriesSettings_Ljava_lang_Class_;
		static Delegate cb_resetTransformations_F;
		static IntPtr id_resetTransformations_F;
		static Delegate cb_resetTransition;
		static IntPtr id_resetTransition;
		/// <summary>
		/// _FFF: three float arguments.
		/// </summary>
		static Delegate cb_rotateAroundXToAngle_FFF;
		static IntPtr id_rotateAroundXToAngle_FFF;
		static Delegate cb_rotateAroundYToAngle_FFF;
		static IntPtr id_rotateAroundYToAngle_FFF;
		static Delegate cb_rotatePolarToAngle_FFF;
		static IntPtr id_rotatePolarToAngle_FFF;
		/// <summary>
		/// Takes a java.lang.Class, like removeSeriesSettings.
		/// </summary>
		static Delegate cb_seriesSettings_Ljava_lang_Class_;
		static IntPtr id_seriesSettings_Ljava_lang_Class_;
		static Delegate cb_stopTransition;
		static IntPtr id_stopTransition;
		static Delegate cb_streamData;
		static IntPtr id_streamData;
		static Delegate cb_updateData;
		static IntPtr id_updateData;
		static Delegate cb_updateSeries;
		static IntPtr id_updateSeries;
		/// <summary>
		/// zoomTo also takes three floats, so its suffix is _FFF.
		/// </summary>
		static Delegate cb_zoomTo_FFF;
		static IntPtr id_zoomTo_FFF;
	}
}
