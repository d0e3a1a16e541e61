/*
 * Maps a set of Java chart properties onto managed properties of NChart through JNI: margin, zoom
 * limits, X and Y auto-rotation flags and speeds, pivot point, point selection and point history
 * length. Each property works in both directions. Its managed getter and setter call the Java
 * method. A static connector hands Java a cached delegate so Java can call back into the managed
 * property when the instance is a managed subclass. Method IDs and delegates live in static fields
 * that are filled on first use and then reused. Every accessor compares GetType() with
 * ThresholdType to choose a virtual or non-virtual JNI call.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	public partial class NChart : global::Java.Lang.Object {

#pragma warning disable 0169
		/// <summary>
		/// Connector named as the third argument of the getMargin Register attribute; the runtime
		/// looks it up by that name when Java needs the native callback, so renaming it breaks the
		/// binding.
		/// </summary>
		static Delegate GetGetMarginHandler ()
		{
			// Creates the wrapped delegate on first request and reuses it afterwards; keeping it
			// in a static field also keeps the delegate from being collected while Java can still
			// call it.
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMargin);
			return cb_getMargin;
		}
		/// <summary>
		/// Runs when Java calls getMargin on an object that has a managed peer. It resolves that
		/// peer and reads Margin through the virtual property, so a subclass override is honoured.
		/// </summary>
		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			// The handle is borrowed from the Java caller, so DoNotTransfer leaves ownership with
			// it and the wrapper does not delete it.
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A JNI method returning an object must hand back a local reference the caller can
			// own, so the managed wrapper is converted into a fresh local handle rather than
			// returning its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setMargin, registered on the property's setter; it follows the same lazy
		/// create-and-cache pattern as the getter connector.
		/// </summary>
		static Delegate GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler ()
		{
			if (cb_setMargin_Lcom_nulana_NChart_NChartMargin_ == null)
				cb_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMargin_Lcom_nulana_NChart_NChartMargin_);
			return cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
		}
		/// <summary>
		/// Java calls this with three handles: the environment, the target object and the margin
		/// argument. Each handle is turned into its managed wrapper before the property is
		/// assigned.
		/// </summary>
		static void n_SetMargin_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_margin)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle belongs to the Java frame that made the call, so it is wrapped
			// without taking ownership either.
			global::NChart3D_Android.NChartMargin margin = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (native_margin, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property runs a managed override if there is one. If a
			// subclass does not override it, the base setter below sees GetType() differ from
			// ThresholdType and calls Java non-virtually, so the call does not bounce back here.
			__this.Margin = margin;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getMargin' and count(parameter)=0]"
		[Register ("getMargin", "()Lcom/nulana/NChart/NChartMargin;", "GetGetMarginHandler")]
		public virtual unsafe global::NChart3D_Android.NChartMargin Margin {
			// The getter resolves the getMargin method ID against class_ref once. Later reads
			// reuse the cached ID and skip the lookup.
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/nulana/NChart/NChartMargin;");
				// When the runtime type is exactly the bound type, a normal virtual call is
				// correct. For a managed subclass, a virtual call would dispatch to the Java
				// override, which forwards to the managed override and recurses. The non-virtual
				// call on ThresholdClass reaches the Java implementation directly.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getMargin", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
			}
			// Register on the setter ties setMargin, its JNI signature taking one NChartMargin and
			// returning void, to the setter's connector.
			[Register ("setMargin", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				if (id_setMargin_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V");
				// One JValue holds the single argument; stackalloc keeps it on the stack, so no
				// heap allocation happens per call and nothing needs freeing.
				JValue* __args = stackalloc JValue [1];
				// For an object value, the JValue carries the wrapper's JNI handle, so Java
				// receives a reference to the same Java object.
				__args [0] = new JValue (value);
				// This is the same exact-type test as the getter; only the subclass branch
				// resolves the method ID on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMargin_Lcom_nulana_NChart_NChartMargin_, __args);
				else {
					// Unlike the cached ID used above, this method ID is looked up on
					// ThresholdClass on every subclass call.
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
					// Keeps the managed wrapper reachable until the JNI call has returned, so its
					// handle cannot be released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getMaxZoom; the delegate signature returns float because the JNI signature
		/// "()F" returns a Java float.
		/// </summary>
		static Delegate GetGetMaxZoomHandler ()
		{
			if (cb_getMaxZoom == null)
				cb_getMaxZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxZoom);
			return cb_getMaxZoom;
		}
		/// <summary>
		/// The primitive float crosses JNI as is, so no handle conversion or ownership decision is
		/// needed on return.
		/// </summary>
		static float n_GetMaxZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxZoom;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setMaxZoom; the "_F" suffix mirrors the single float parameter in the
		/// "(F)V" signature.
		/// </summary>
		static Delegate GetSetMaxZoom_FHandler ()
		{
			if (cb_setMaxZoom_F == null)
				cb_setMaxZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxZoom_F);
			return cb_setMaxZoom_F;
		}
		/// <summary>
		/// The float argument arrives by value from Java and is assigned through the virtual
		/// property, so a managed override sees it unchanged.
		/// </summary>
		static void n_SetMaxZoom_F (IntPtr jnienv, IntPtr native__this, float maxZoom)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxZoom = maxZoom;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getMaxZoom' and count(parameter)=0]"
		[Register ("getMaxZoom", "()F", "GetGetMaxZoomHandler")]
		public virtual unsafe float MaxZoom {
			// This getter has the same shape as Margin's, but CallFloatMethod returns the value
			// directly instead of a handle that would need wrapping.
			get {
				if (id_getMaxZoom == IntPtr.Zero)
					id_getMaxZoom = JNIEnv.GetMethodID (class_ref, "getMaxZoom", "()F");
				// A managed subclass takes the non-virtual branch so its own MaxZoom override is
				// not re-entered through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxZoom);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getMaxZoom", "()F"));
			}

			// Binds setMaxZoom, which takes a float and returns void, to its connector.
			[Register ("setMaxZoom", "(F)V", "GetSetMaxZoom_FHandler")]
			set {
				if (id_setMaxZoom_F == IntPtr.Zero)
					id_setMaxZoom_F = JNIEnv.GetMethodID (class_ref, "setMaxZoom", "(F)V");
				// A one-slot stack buffer is enough for the single float argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// There is no GC.KeepAlive here because a float has no managed wrapper whose
				// lifetime matters during the call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxZoom_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setMaxZoom", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getMinZoom. It is cached the same way as the MaxZoom connector but in its
		/// own static field, so the two never share a delegate.
		/// </summary>
		static Delegate GetGetMinZoomHandler ()
		{
			if (cb_getMinZoom == null)
				cb_getMinZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinZoom);
			return cb_getMinZoom;
		}
		/// <summary>
		/// Returns the managed peer's MinZoom; if a subclass overrides MinZoom, Java observes the
		/// overridden value.
		/// </summary>
		static float n_GetMinZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinZoom;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setMinZoom with the "(F)V" signature.
		/// </summary>
		static Delegate GetSetMinZoom_FHandler ()
		{
			if (cb_setMinZoom_F == null)
				cb_setMinZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinZoom_F);
			return cb_setMinZoom_F;
		}
		/// <summary>
		/// Writes the float argument received from Java into the managed peer's MinZoom property.
		/// </summary>
		static void n_SetMinZoom_F (IntPtr jnienv, IntPtr native__this, float minZoom)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinZoom = minZoom;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getMinZoom' and count(parameter)=0]"
		[Register ("getMinZoom", "()F", "GetGetMinZoomHandler")]
		public virtual unsafe float MinZoom {
			// The getMinZoom method ID is cached in id_getMinZoom after the first read.
			get {
				if (id_getMinZoom == IntPtr.Zero)
					id_getMinZoom = JNIEnv.GetMethodID (class_ref, "getMinZoom", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinZoom);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getMinZoom", "()F"));
			}

			// Binds the MinZoom setter to setMinZoom, which takes a float and returns void.
			[Register ("setMinZoom", "(F)V", "GetSetMinZoom_FHandler")]
			set {
				if (id_setMinZoom_F == IntPtr.Zero)
					id_setMinZoom_F = JNIEnv.GetMethodID (class_ref, "setMinZoom", "(F)V");
				// The value is packed into a single JValue for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// This is the same dispatch rule as MaxZoom, so Java's setMinZoom on the base
				// class runs for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinZoom_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setMinZoom", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPermanentRotationX; the JNI signature "()Z" means the Java method
		/// returns a boolean.
		/// </summary>
		static Delegate GetGetPermanentRotationXHandler ()
		{
			if (cb_getPermanentRotationX == null)
				cb_getPermanentRotationX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPermanentRotationX);
			return cb_getPermanentRotationX;
		}
		/// <summary>
		/// The jboolean result is marshalled to a managed bool through the delegate type given in
		/// the connector.
		/// </summary>
		static bool n_GetPermanentRotationX (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermanentRotationX;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPermanentRotationX; the "_Z" suffix reflects its single boolean
		/// parameter.
		/// </summary>
		static Delegate GetSetPermanentRotationX_ZHandler ()
		{
			if (cb_setPermanentRotationX_Z == null)
				cb_setPermanentRotationX_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPermanentRotationX_Z);
			return cb_setPermanentRotationX_Z;
		}
		/// <summary>
		/// Assigns the flag from Java to the managed peer's property.
		/// </summary>
		static void n_SetPermanentRotationX_Z (IntPtr jnienv, IntPtr native__this, bool permanentRotationX)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PermanentRotationX = permanentRotationX;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getPermanentRotationX' and count(parameter)=0]"
		[Register ("getPermanentRotationX", "()Z", "GetGetPermanentRotationXHandler")]
		public virtual unsafe bool PermanentRotationX {
			// CallBooleanMethod gives back the Java boolean as a managed bool, and the method ID
			// is cached after first use.
			get {
				if (id_getPermanentRotationX == IntPtr.Zero)
					id_getPermanentRotationX = JNIEnv.GetMethodID (class_ref, "getPermanentRotationX", "()Z");
				// For example, a managed subclass overriding PermanentRotationX takes the else
				// branch, so calling base.PermanentRotationX reaches Java's getter instead of
				// looping back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getPermanentRotationX);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPermanentRotationX", "()Z"));
			}

			// Binds setPermanentRotationX, which takes a boolean and returns void, to its
			// connector.
			[Register ("setPermanentRotationX", "(Z)V", "GetSetPermanentRotationX_ZHandler")]
			set {
				if (id_setPermanentRotationX_Z == IntPtr.Zero)
					id_setPermanentRotationX_Z = JNIEnv.GetMethodID (class_ref, "setPermanentRotationX", "(Z)V");
				// The bool is stored in one stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPermanentRotationX_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPermanentRotationX", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPermanentRotationXSpeed, which returns a float.
		/// </summary>
		static Delegate GetGetPermanentRotationXSpeedHandler ()
		{
			if (cb_getPermanentRotationXSpeed == null)
				cb_getPermanentRotationXSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPermanentRotationXSpeed);
			return cb_getPermanentRotationXSpeed;
		}
		/// <summary>
		/// The managed getter's float result goes straight back to Java.
		/// </summary>
		static float n_GetPermanentRotationXSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermanentRotationXSpeed;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPermanentRotationXSpeed, which takes one float.
		/// </summary>
		static Delegate GetSetPermanentRotationXSpeed_FHandler ()
		{
			if (cb_setPermanentRotationXSpeed_F == null)
				cb_setPermanentRotationXSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPermanentRotationXSpeed_F);
			return cb_setPermanentRotationXSpeed_F;
		}
		/// <summary>
		/// Hands the float from Java to the managed property, running any managed override.
		/// </summary>
		static void n_SetPermanentRotationXSpeed_F (IntPtr jnienv, IntPtr native__this, float permanentRotationXSpeed)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PermanentRotationXSpeed = permanentRotationXSpeed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getPermanentRotationXSpeed' and count(parameter)=0]"
		[Register ("getPermanentRotationXSpeed", "()F", "GetGetPermanentRotationXSpeedHandler")]
		public virtual unsafe float PermanentRotationXSpeed {
			// The getter caches the method ID in id_getPermanentRotationXSpeed on first call.
			get {
				if (id_getPermanentRotationXSpeed == IntPtr.Zero)
					id_getPermanentRotationXSpeed = JNIEnv.GetMethodID (class_ref, "getPermanentRotationXSpeed", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getPermanentRotationXSpeed);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPermanentRotationXSpeed", "()F"));
			}

			// Binds the setter to setPermanentRotationXSpeed, which takes a float and returns
			// void.
			[Register ("setPermanentRotationXSpeed", "(F)V", "GetSetPermanentRotationXSpeed_FHandler")]
			set {
				if (id_setPermanentRotationXSpeed_F == IntPtr.Zero)
					id_setPermanentRotationXSpeed_F = JNIEnv.GetMethodID (class_ref, "setPermanentRotationXSpeed", "(F)V");
				// A single float argument is passed in a one-element stack buffer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// An exact-type instance calls virtually with the cached ID; a subclass resolves
				// the ID on ThresholdClass each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPermanentRotationXSpeed_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPermanentRotationXSpeed", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPermanentRotationY, the boolean counterpart of the X-axis flag.
		/// </summary>
		static Delegate GetGetPermanentRotationYHandler ()
		{
			if (cb_getPermanentRotationY == null)
				cb_getPermanentRotationY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPermanentRotationY);
			return cb_getPermanentRotationY;
		}
		/// <summary>
		/// Reads the managed peer's PermanentRotationY for Java.
		/// </summary>
		static bool n_GetPermanentRotationY (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermanentRotationY;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPermanentRotationY, which takes one boolean.
		/// </summary>
		static Delegate GetSetPermanentRotationY_ZHandler ()
		{
			if (cb_setPermanentRotationY_Z == null)
				cb_setPermanentRotationY_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPermanentRotationY_Z);
			return cb_setPermanentRotationY_Z;
		}
		/// <summary>
		/// Forwards the boolean from Java to the managed setter.
		/// </summary>
		static void n_SetPermanentRotationY_Z (IntPtr jnienv, IntPtr native__this, bool permanentRotationY)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PermanentRotationY = permanentRotationY;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getPermanentRotationY' and count(parameter)=0]"
		[Register ("getPermanentRotationY", "()Z", "GetGetPermanentRotationYHandler")]
		public virtual unsafe bool PermanentRotationY {
			// This getter follows the same caching and dispatch as PermanentRotationX, with its
			// own method ID field.
			get {
				if (id_getPermanentRotationY == IntPtr.Zero)
					id_getPermanentRotationY = JNIEnv.GetMethodID (class_ref, "getPermanentRotationY", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getPermanentRotationY);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPermanentRotationY", "()Z"));
			}

			// Binds setPermanentRotationY, with signature "(Z)V", to its connector.
			[Register ("setPermanentRotationY", "(Z)V", "GetSetPermanentRotationY_ZHandler")]
			set {
				if (id_setPermanentRotationY_Z == IntPtr.Zero)
					id_setPermanentRotationY_Z = JNIEnv.GetMethodID (class_ref, "setPermanentRotationY", "(Z)V");
				// The boolean argument travels in a one-slot JValue buffer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPermanentRotationY_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPermanentRotationY", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPermanentRotationYSpeed, which returns a float.
		/// </summary>
		static Delegate GetGetPermanentRotationYSpeedHandler ()
		{
			if (cb_getPermanentRotationYSpeed == null)
				cb_getPermanentRotationYSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPermanentRotationYSpeed);
			return cb_getPermanentRotationYSpeed;
		}
		/// <summary>
		/// Returns the managed peer's Y rotation speed as a Java float.
		/// </summary>
		static float n_GetPermanentRotationYSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PermanentRotationYSpeed;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPermanentRotationYSpeed, which takes one float.
		/// </summary>
		static Delegate GetSetPermanentRotationYSpeed_FHandler ()
		{
			if (cb_setPermanentRotationYSpeed_F == null)
				cb_setPermanentRotationYSpeed_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPermanentRotationYSpeed_F);
			return cb_setPermanentRotationYSpeed_F;
		}
		/// <summary>
		/// Applies the float from Java through the virtual managed property.
		/// </summary>
		static void n_SetPermanentRotationYSpeed_F (IntPtr jnienv, IntPtr native__this, float permanentRotationYSpeed)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PermanentRotationYSpeed = permanentRotationYSpeed;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getPermanentRotationYSpeed' and count(parameter)=0]"
		[Register ("getPermanentRotationYSpeed", "()F", "GetGetPermanentRotationYSpeedHandler")]
		public virtual unsafe float PermanentRotationYSpeed {
			// The getter caches the method ID once; the subclass branch looks it up on
			// ThresholdClass per call.
			get {
				if (id_getPermanentRotationYSpeed == IntPtr.Zero)
					id_getPermanentRotationYSpeed = JNIEnv.GetMethodID (class_ref, "getPermanentRotationYSpeed", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getPermanentRotationYSpeed);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPermanentRotationYSpeed", "()F"));
			}

			// Binds the setter to setPermanentRotationYSpeed, with signature "(F)V".
			[Register ("setPermanentRotationYSpeed", "(F)V", "GetSetPermanentRotationYSpeed_FHandler")]
			set {
				if (id_setPermanentRotationYSpeed_F == IntPtr.Zero)
					id_setPermanentRotationYSpeed_F = JNIEnv.GetMethodID (class_ref, "setPermanentRotationYSpeed", "(F)V");
				// One stack JValue holds the float argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPermanentRotationYSpeed_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPermanentRotationYSpeed", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPivot; it returns an IntPtr because the Java method returns an
		/// android.graphics.PointF object.
		/// </summary>
		static Delegate GetGetPivotHandler ()
		{
			if (cb_getPivot == null)
				cb_getPivot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPivot);
			return cb_getPivot;
		}
		/// <summary>
		/// Like n_GetMargin, it returns an object handle that Java takes over as a local reference.
		/// </summary>
		static IntPtr n_GetPivot (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed PointF wrapper is converted into a new local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Pivot);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPivot, whose argument is an android.graphics.PointF handle.
		/// </summary>
		static Delegate GetSetPivot_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setPivot_Landroid_graphics_PointF_ == null)
				cb_setPivot_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPivot_Landroid_graphics_PointF_);
			return cb_setPivot_Landroid_graphics_PointF_;
		}
		/// <summary>
		/// Receives the PointF argument as a raw handle that must be wrapped before use.
		/// </summary>
		static void n_SetPivot_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pivot)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PointF handle is borrowed from the Java caller, so DoNotTransfer leaves
			// ownership with Java.
			global::Android.Graphics.PointF pivot = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_pivot, JniHandleOwnership.DoNotTransfer);
			__this.Pivot = pivot;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getPivot' and count(parameter)=0]"
		[Register ("getPivot", "()Landroid/graphics/PointF;", "GetGetPivotHandler")]
		public virtual unsafe global::Android.Graphics.PointF Pivot {
			// The getter resolves and caches the getPivot method ID the first time Pivot is read.
			get {
				if (id_getPivot == IntPtr.Zero)
					id_getPivot = JNIEnv.GetMethodID (class_ref, "getPivot", "()Landroid/graphics/PointF;");
				// TransferLocalRef hands the local reference returned by Java to the wrapper,
				// which takes charge of releasing it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getPivot), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getPivot", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
			// Binds setPivot, which takes a PointF and returns void, to its connector.
			[Register ("setPivot", "(Landroid/graphics/PointF;)V", "GetSetPivot_Landroid_graphics_PointF_Handler")]
			set {
				if (id_setPivot_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setPivot_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setPivot", "(Landroid/graphics/PointF;)V");
				// The PointF argument is stored as its handle in one stack-allocated JValue.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPivot_Landroid_graphics_PointF_, __args);
				else {
					// The subclass path calls Java's own setPivot on ThresholdClass and resolves
					// the method ID each time.
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPivot", "(Landroid/graphics/PointF;)V"), __args);
					// Keeps the PointF wrapper alive across the non-virtual call so its handle
					// stays valid until Java returns.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for isPointSelectionEnabled; the Java method uses the "is" prefix while the
		/// managed property is named PointSelectionEnabled.
		/// </summary>
		static Delegate GetIsPointSelectionEnabledHandler ()
		{
			if (cb_isPointSelectionEnabled == null)
				cb_isPointSelectionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPointSelectionEnabled);
			return cb_isPointSelectionEnabled;
		}
		/// <summary>
		/// Reached when Java calls isPointSelectionEnabled on an object with a managed peer.
		/// </summary>
		static bool n_IsPointSelectionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Maps the Java "is" getter onto the managed PointSelectionEnabled property.
			return __this.PointSelectionEnabled;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPointSelectionEnabled, which takes one boolean.
		/// </summary>
		static Delegate GetSetPointSelectionEnabled_ZHandler ()
		{
			if (cb_setPointSelectionEnabled_Z == null)
				cb_setPointSelectionEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPointSelectionEnabled_Z);
			return cb_setPointSelectionEnabled_Z;
		}
		/// <summary>
		/// Passes the boolean from Java into the managed property.
		/// </summary>
		static void n_SetPointSelectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool pointSelectionEnabled)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointSelectionEnabled = pointSelectionEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isPointSelectionEnabled' and count(parameter)=0]"
		[Register ("isPointSelectionEnabled", "()Z", "GetIsPointSelectionEnabledHandler")]
		public virtual unsafe bool PointSelectionEnabled {
			// The getter looks up isPointSelectionEnabled, not a "get" name, because the JNI
			// lookup must use the Java method's exact name.
			get {
				if (id_isPointSelectionEnabled == IntPtr.Zero)
					id_isPointSelectionEnabled = JNIEnv.GetMethodID (class_ref, "isPointSelectionEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPointSelectionEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isPointSelectionEnabled", "()Z"));
			}

			// Binds the PointSelectionEnabled setter to setPointSelectionEnabled, with signature
			// "(Z)V".
			[Register ("setPointSelectionEnabled", "(Z)V", "GetSetPointSelectionEnabled_ZHandler")]
			set {
				if (id_setPointSelectionEnabled_Z == IntPtr.Zero)
					id_setPointSelectionEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPointSelectionEnabled", "(Z)V");
				// The boolean argument is packed into one JValue on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPointSelectionEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "setPointSelectionEnabled", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for getPointsHistoryLength; its delegate returns int, which maps to a Java
		/// int.
		/// </summary>
		static Delegate GetGetPointsHistoryLengthHandler ()
		{
			if (cb_getPointsHistoryLength == null)
				cb_getPointsHistoryLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPointsHistoryLength);
			return cb_getPointsHistoryLength;
		}
		/// <summary>
		/// Returns the managed PointsHistoryLength value to Java without any conversion.
		/// </summary>
		static int n_GetPointsHistoryLength (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointsHistoryLength;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for setPointsHistoryLength; the "_I" suffix reflects its single int parameter.
		/// </summary>
		static Delegate GetSetPointsHistoryLength_IHandler ()
		{
			if (cb_setPointsHistoryLength_I == null)
				cb_setPointsHistoryLength_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPointsHistoryLength_I);
			return cb_setPointsHistoryLength_I;
		}
		/// <summary>
		/// Receives the int from Java and stores it through the managed peer's property.
		/// </summary>
		static void n_SetPointsHistoryLength_I (IntPtr jnienv, IntPtr native__this, int pointsHistoryLength)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assignment goes through the virtual property, so a managed override sees values that
			// Java sets.
			__this.PointsHistoryLength = pointsHistoryLength;
		}
#pragma warning restore 0169
	}
}
