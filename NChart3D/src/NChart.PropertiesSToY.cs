/*
 * Exposes chart settings of the wrapped Java NChart object as C# properties that forward through
 * JNI to the object identified by Handle. These settings include rotation limiting,
 * stop-at-center, pan-driven auto-scroll, FPS display, streaming, projection, interaction mode,
 * angles, zoom, the size and time axes, and version info. Each accessor looks up a JNI method ID
 * from class_ref the first time it runs and keeps it in a static id_ field. It then makes a
 * virtual call when the instance's runtime type is exactly ThresholdType, and a nonvirtual call
 * against ThresholdClass otherwise. In the other direction, each Register attribute names a static
 * connector that builds a delegate and caches it in a cb_ field. That delegate's n_ callback finds
 * the managed NChart for the incoming Java handle and reads or writes the same C# property, so a
 * C# override answers calls made from Java.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	public partial class NChart : global::Java.Lang.Object {

		/// <summary>
		/// Boolean mapped to shouldLimitRotationX and setShouldLimitRotationX. No value is kept on
		/// the managed side, so every get and set goes to the Java object and reads reflect its
		/// current state.
		/// </summary>
		public virtual unsafe bool ShouldLimitRotationX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='shouldLimitRotationX' and count(parameter)=0]"
			[Register ("shouldLimitRotationX", "()Z", "GetIsShouldLimitRotationXHandler")]
			get {
				// IntPtr.Zero means the ID has not been resolved yet. The first get pays for
				// GetMethodID, and later gets on any instance reuse the cached static ID.
				if (id_shouldLimitRotationX == IntPtr.Zero)
					id_shouldLimitRotationX = JNIEnv.GetMethodID (class_ref, "shouldLimitRotationX", "()Z");
				// Exact-type check. For a plain NChart, GetType() equals ThresholdType and the
				// ordinary virtual CallBooleanMethod runs. For a C# subclass, the call is made
				// nonvirtually on ThresholdClass so the base Java implementation runs, rather than
				// a Java override that would route back into this managed property and recurse.
				// The nonvirtual branch looks up its method ID on every call instead of using the
				// cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldLimitRotationX);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldLimitRotationX", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setShouldLimitRotationX' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldLimitRotationX", "(Z)V", "GetSetShouldLimitRotationX_ZHandler")]
			set {
				// The setter has its own cached ID because its signature differs from the
				// getter's: (Z)V takes one boolean and returns nothing.
				if (id_setShouldLimitRotationX_Z == IntPtr.Zero)
					id_setShouldLimitRotationX_Z = JNIEnv.GetMethodID (class_ref, "setShouldLimitRotationX", "(Z)V");
				// A one-element JValue buffer on the stack holds the single argument for the
				// duration of the call, so each set avoids a heap allocation. This is why the
				// property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// JValue(bool) carries the value as a JNI boolean, matching the Z in the
				// signature.
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: a virtual call for an exact NChart, and a
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldLimitRotationX_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldLimitRotationX", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector that the Register attribute on ShouldStopAtCenter's getter refers to by name.
		/// It wraps n_IsShouldStopAtCenter in a JNI-callable delegate and caches it in
		/// cb_shouldStopAtCenter. Holding it in a static field keeps it reachable while native code
		/// holds it, and later requests get the same instance.
		/// </summary>
		static Delegate GetIsShouldStopAtCenterHandler ()
		{
			if (cb_shouldStopAtCenter == null)
				cb_shouldStopAtCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldStopAtCenter);
			return cb_shouldStopAtCenter;
		}

		/// <summary>
		/// Entry point Java calls with its JNIEnv pointer and the Java object's handle. It returns
		/// the managed property, so a C# override of ShouldStopAtCenter answers the Java getter.
		/// </summary>
		static bool n_IsShouldStopAtCenter (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the Java caller for this call.
			// GetObject finds or wraps the managed peer without taking ownership of that
			// reference.
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldStopAtCenter;
		}

#pragma warning disable 0169
		/// <summary>
		/// Setter connector, named by the setter's Register attribute. It follows the same
		/// create-once pattern but uses an Action delegate, because setShouldStopAtCenter returns
		/// void.
		/// </summary>
		static Delegate GetSetShouldStopAtCenter_ZHandler ()
		{
			if (cb_setShouldStopAtCenter_Z == null)
				cb_setShouldStopAtCenter_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldStopAtCenter_Z);
			return cb_setShouldStopAtCenter_Z;
		}

		/// <summary>
		/// Receives the new boolean from Java and assigns it to the managed property, so whatever
		/// C# setter the object's type provides is the one that runs.
		/// </summary>
		static void n_SetShouldStopAtCenter_Z (IntPtr jnienv, IntPtr native__this, bool shouldStopAtCenter)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldStopAtCenter = shouldStopAtCenter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read/write boolean bound to shouldStopAtCenter and setShouldStopAtCenter, using the same
		/// cached-ID and threshold dispatch as ShouldLimitRotationX.
		/// </summary>
		public virtual unsafe bool ShouldStopAtCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='shouldStopAtCenter' and count(parameter)=0]"
			[Register ("shouldStopAtCenter", "()Z", "GetIsShouldStopAtCenterHandler")]
			get {
				if (id_shouldStopAtCenter == IntPtr.Zero)
					id_shouldStopAtCenter = JNIEnv.GetMethodID (class_ref, "shouldStopAtCenter", "()Z");
				// A C# subclass takes the nonvirtual path here, so its own override of this
				// property does not trigger a Java-to-managed round trip.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldStopAtCenter);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldStopAtCenter", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setShouldStopAtCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldStopAtCenter", "(Z)V", "GetSetShouldStopAtCenter_ZHandler")]
			set {
				if (id_setShouldStopAtCenter_Z == IntPtr.Zero)
					id_setShouldStopAtCenter_Z = JNIEnv.GetMethodID (class_ref, "setShouldStopAtCenter", "(Z)V");
				// A stack-allocated argument slot, valid only until the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldStopAtCenter_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldStopAtCenter", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector for the ShouldToggleAutoScrollByPan getter. The Func delegate's bool result
		/// maps to the ()Z return in the Register signature.
		/// </summary>
		static Delegate GetIsShouldToggleAutoScrollByPanHandler ()
		{
			if (cb_shouldToggleAutoScrollByPan == null)
				cb_shouldToggleAutoScrollByPan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldToggleAutoScrollByPan);
			return cb_shouldToggleAutoScrollByPan;
		}

		static bool n_IsShouldToggleAutoScrollByPan (IntPtr jnienv, IntPtr native__this)
		{
			// The Java handle is borrowed, not owned, so DoNotTransfer leaves its release to the
			// caller.
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldToggleAutoScrollByPan;
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the Action delegate Java uses to push a new pan auto-scroll flag into
		/// managed code.
		/// </summary>
		static Delegate GetSetShouldToggleAutoScrollByPan_ZHandler ()
		{
			if (cb_setShouldToggleAutoScrollByPan_Z == null)
				cb_setShouldToggleAutoScrollByPan_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldToggleAutoScrollByPan_Z);
			return cb_setShouldToggleAutoScrollByPan_Z;
		}

		static void n_SetShouldToggleAutoScrollByPan_Z (IntPtr jnienv, IntPtr native__this, bool shouldToggleAutoScrollByPan)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a subclass override sees the value that
			// Java set.
			__this.ShouldToggleAutoScrollByPan = shouldToggleAutoScrollByPan;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean bound to shouldToggleAutoScrollByPan and setShouldToggleAutoScrollByPan. Reads
		/// and writes go straight to Java each time.
		/// </summary>
		public virtual unsafe bool ShouldToggleAutoScrollByPan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='shouldToggleAutoScrollByPan' and count(parameter)=0]"
			[Register ("shouldToggleAutoScrollByPan", "()Z", "GetIsShouldToggleAutoScrollByPanHandler")]
			get {
				if (id_shouldToggleAutoScrollByPan == IntPtr.Zero)
					id_shouldToggleAutoScrollByPan = JNIEnv.GetMethodID (class_ref, "shouldToggleAutoScrollByPan", "()Z");
				// Example: for new NChart(...) the first branch calls Java virtually. For a
				// managed class derived from NChart, the else branch calls the base Java method
				// directly.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldToggleAutoScrollByPan);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldToggleAutoScrollByPan", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setShouldToggleAutoScrollByPan' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldToggleAutoScrollByPan", "(Z)V", "GetSetShouldToggleAutoScrollByPan_ZHandler")]
			set {
				if (id_setShouldToggleAutoScrollByPan_Z == IntPtr.Zero)
					id_setShouldToggleAutoScrollByPan_Z = JNIEnv.GetMethodID (class_ref, "setShouldToggleAutoScrollByPan", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldToggleAutoScrollByPan_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldToggleAutoScrollByPan", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// The connector keeps the Java getter's "is" prefix (isShowFPS) while the C# property is
		/// ShowFPS. The getter's Register attribute must name this method exactly for the runtime
		/// to find it.
		/// </summary>
		static Delegate GetIsShowFPSHandler ()
		{
			if (cb_isShowFPS == null)
				cb_isShowFPS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShowFPS);
			return cb_isShowFPS;
		}

		static bool n_IsShowFPS (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# name ShowFPS differs from the Java name isShowFPS; the Register attribute is
			// what links the two.
			return __this.ShowFPS;
		}

#pragma warning disable 0169
		static Delegate GetSetShowFPS_ZHandler ()
		{
			if (cb_setShowFPS_Z == null)
				cb_setShowFPS_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowFPS_Z);
			return cb_setShowFPS_Z;
		}

		/// <summary>
		/// Forwards Java's setShowFPS argument to the managed ShowFPS setter.
		/// </summary>
		static void n_SetShowFPS_Z (IntPtr jnienv, IntPtr native__this, bool showFPS)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowFPS = showFPS;
		}
#pragma warning restore 0169

		public virtual unsafe bool ShowFPS {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isShowFPS' and count(parameter)=0]"
			[Register ("isShowFPS", "()Z", "GetIsShowFPSHandler")]
			get {
				// Cached under id_isShowFPS, named after the Java method rather than the C#
				// property.
				if (id_isShowFPS == IntPtr.Zero)
					id_isShowFPS = JNIEnv.GetMethodID (class_ref, "isShowFPS", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isShowFPS);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowFPS", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setShowFPS' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShowFPS", "(Z)V", "GetSetShowFPS_ZHandler")]
			set {
				if (id_setShowFPS_Z == IntPtr.Zero)
					id_setShowFPS_Z = JNIEnv.GetMethodID (class_ref, "setShowFPS", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Virtual call for an exact NChart, and a nonvirtual call on ThresholdClass for
				// subclasses, as in the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShowFPS_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowFPS", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector for the read-only SizeAxis. The delegate returns IntPtr because Java expects
		/// an object reference, not a managed object.
		/// </summary>
		static Delegate GetGetSizeAxisHandler ()
		{
			if (cb_getSizeAxis == null)
				cb_getSizeAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSizeAxis);
			return cb_getSizeAxis;
		}

		static IntPtr n_GetSizeAxis (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the Java object
			// behind the managed axis wrapper.
			return JNIEnv.ToLocalJniHandle (__this.SizeAxis);
		}

		/// <summary>
		/// Read-only: only getSizeAxis is bound, so no setter connector or setter callback exists
		/// for this property.
		/// </summary>
		public virtual global::NChart3D_Android.NChartSizeAxis SizeAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getSizeAxis' and count(parameter)=0]"
			[Register ("getSizeAxis", "()Lcom/nulana/NChart/NChartSizeAxis;", "GetGetSizeAxisHandler")]
			get {
				if (id_getSizeAxis == IntPtr.Zero)
					id_getSizeAxis = JNIEnv.GetMethodID (class_ref, "getSizeAxis", "()Lcom/nulana/NChart/NChartSizeAxis;");
				// With TransferLocalRef, GetObject takes over the local reference from
				// CallObjectMethod and releases it once it has found or created the managed
				// NChartSizeAxis peer. A null Java result yields null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (JNIEnv.CallObjectMethod  (Handle, id_getSizeAxis), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSizeAxis", "()Lcom/nulana/NChart/NChartSizeAxis;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the StreamingMode getter, built and cached on first request.
		/// </summary>
		static Delegate GetIsStreamingModeHandler ()
		{
			if (cb_isStreamingMode == null)
				cb_isStreamingMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStreamingMode);
			return cb_isStreamingMode;
		}

		static bool n_IsStreamingMode (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StreamingMode;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the StreamingMode setter. Java reaches n_SetStreamingMode_Z through this
		/// cached delegate.
		/// </summary>
		static Delegate GetSetStreamingMode_ZHandler ()
		{
			if (cb_setStreamingMode_Z == null)
				cb_setStreamingMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStreamingMode_Z);
			return cb_setStreamingMode_Z;
		}

		static void n_SetStreamingMode_Z (IntPtr jnienv, IntPtr native__this, bool streamingMode)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java's flag to the managed StreamingMode setter, which by default calls
			// setStreamingMode back on the Java object.
			__this.StreamingMode = streamingMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean bound to isStreamingMode and setStreamingMode. Like the others, it keeps no
		/// managed copy of the value.
		/// </summary>
		public virtual unsafe bool StreamingMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isStreamingMode' and count(parameter)=0]"
			[Register ("isStreamingMode", "()Z", "GetIsStreamingModeHandler")]
			get {
				if (id_isStreamingMode == IntPtr.Zero)
					id_isStreamingMode = JNIEnv.GetMethodID (class_ref, "isStreamingMode", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isStreamingMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStreamingMode", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setStreamingMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStreamingMode", "(Z)V", "GetSetStreamingMode_ZHandler")]
			set {
				if (id_setStreamingMode_Z == IntPtr.Zero)
					id_setStreamingMode_Z = JNIEnv.GetMethodID (class_ref, "setStreamingMode", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The argument buffer must still be live at this call, so the stackalloc in the
				// same accessor is enough.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStreamingMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStreamingMode", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector for the read-only TimeAxis. The object result is returned to Java as a raw
		/// reference.
		/// </summary>
		static Delegate GetGetTimeAxisHandler ()
		{
			if (cb_getTimeAxis == null)
				cb_getTimeAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeAxis);
			return cb_getTimeAxis;
		}

		static IntPtr n_GetTimeAxis (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference for the managed TimeAxis so Java receives a usable
			// object handle.
			return JNIEnv.ToLocalJniHandle (__this.TimeAxis);
		}

		/// <summary>
		/// Read-only axis wrapper. Each get asks Java for the current axis object and wraps the
		/// returned reference.
		/// </summary>
		public virtual global::NChart3D_Android.NChartTimeAxis TimeAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getTimeAxis' and count(parameter)=0]"
			[Register ("getTimeAxis", "()Lcom/nulana/NChart/NChartTimeAxis;", "GetGetTimeAxisHandler")]
			get {
				if (id_getTimeAxis == IntPtr.Zero)
					id_getTimeAxis = JNIEnv.GetMethodID (class_ref, "getTimeAxis", "()Lcom/nulana/NChart/NChartTimeAxis;");
				// TransferLocalRef hands the returned local reference to the wrapper lookup, which
				// releases it after wrapping.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (JNIEnv.CallObjectMethod  (Handle, id_getTimeAxis), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeAxis", "()Lcom/nulana/NChart/NChartTimeAxis;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the UseParallelProjection getter.
		/// </summary>
		static Delegate GetIsUseParallelProjectionHandler ()
		{
			if (cb_isUseParallelProjection == null)
				cb_isUseParallelProjection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseParallelProjection);
			return cb_isUseParallelProjection;
		}

		static bool n_IsUseParallelProjection (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseParallelProjection;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the UseParallelProjection setter, using the same lazy delegate cache.
		/// </summary>
		static Delegate GetSetUseParallelProjection_ZHandler ()
		{
			if (cb_setUseParallelProjection_Z == null)
				cb_setUseParallelProjection_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseParallelProjection_Z);
			return cb_setUseParallelProjection_Z;
		}

		static void n_SetUseParallelProjection_Z (IntPtr jnienv, IntPtr native__this, bool useParallelProjection)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes Java's projection flag into the managed setter so a subclass override can
			// react to it.
			__this.UseParallelProjection = useParallelProjection;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean bound to isUseParallelProjection and setUseParallelProjection.
		/// </summary>
		public virtual unsafe bool UseParallelProjection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isUseParallelProjection' and count(parameter)=0]"
			[Register ("isUseParallelProjection", "()Z", "GetIsUseParallelProjectionHandler")]
			get {
				if (id_isUseParallelProjection == IntPtr.Zero)
					id_isUseParallelProjection = JNIEnv.GetMethodID (class_ref, "isUseParallelProjection", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUseParallelProjection);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseParallelProjection", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setUseParallelProjection' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUseParallelProjection", "(Z)V", "GetSetUseParallelProjection_ZHandler")]
			set {
				if (id_setUseParallelProjection_Z == IntPtr.Zero)
					id_setUseParallelProjection_Z = JNIEnv.GetMethodID (class_ref, "setUseParallelProjection", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Dispatch follows the ThresholdType rule shared by every setter in this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUseParallelProjection_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseParallelProjection", "(Z)V"), __args);
			}
		}

		static Delegate GetGetUserInteractionModeHandler ()
		{
			if (cb_getUserInteractionMode == null)
				cb_getUserInteractionMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUserInteractionMode);
			return cb_getUserInteractionMode;
		}

		static int n_GetUserInteractionMode (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the raw int from the managed property without any mapping.
			return __this.UserInteractionMode;
		}

#pragma warning disable 0169
		static Delegate GetSetUserInteractionMode_IHandler ()
		{
			if (cb_setUserInteractionMode_I == null)
				cb_setUserInteractionMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetUserInteractionMode_I);
			return cb_setUserInteractionMode_I;
		}

		/// <summary>
		/// Java's int reaches the managed setter unchanged. Nothing in these accessors checks its
		/// range.
		/// </summary>
		static void n_SetUserInteractionMode_I (IntPtr jnienv, IntPtr native__this, int userInteractionMode)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserInteractionMode = userInteractionMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the mode as a plain int, with no enum mapping or validation on either side of
		/// the bridge.
		/// </summary>
		public virtual unsafe int UserInteractionMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getUserInteractionMode' and count(parameter)=0]"
			[Register ("getUserInteractionMode", "()I", "GetGetUserInteractionModeHandler")]
			get {
				if (id_getUserInteractionMode == IntPtr.Zero)
					id_getUserInteractionMode = JNIEnv.GetMethodID (class_ref, "getUserInteractionMode", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUserInteractionMode);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserInteractionMode", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setUserInteractionMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUserInteractionMode", "(I)V", "GetSetUserInteractionMode_IHandler")]
			set {
				if (id_setUserInteractionMode_I == IntPtr.Zero)
					id_setUserInteractionMode_I = JNIEnv.GetMethodID (class_ref, "setUserInteractionMode", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(int) carries the value as a JNI int for the (I)V signature.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setUserInteractionMode_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserInteractionMode", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Connector for the read-only VersionInfo string.
		/// </summary>
		static Delegate GetGetVersionInfoHandler ()
		{
			if (cb_getVersionInfo == null)
				cb_getVersionInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersionInfo);
			return cb_getVersionInfo;
		}

		static IntPtr n_GetVersionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string reference returned to the
			// caller.
			return JNIEnv.NewString (__this.VersionInfo);
		}

		/// <summary>
		/// Read-only string. Each get converts a freshly returned Java string into a managed one.
		/// </summary>
		public virtual string VersionInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getVersionInfo' and count(parameter)=0]"
			[Register ("getVersionInfo", "()Ljava/lang/String;", "GetGetVersionInfoHandler")]
			get {
				if (id_getVersionInfo == IntPtr.Zero)
					id_getVersionInfo = JNIEnv.GetMethodID (class_ref, "getVersionInfo", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersionInfo), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersionInfo", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector for the XAngle getter. The Func returns float to match the ()F signature.
		/// </summary>
		static Delegate GetGetXAngleHandler ()
		{
			if (cb_getXAngle == null)
				cb_getXAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetXAngle);
			return cb_getXAngle;
		}

		static float n_GetXAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.XAngle;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the XAngle setter.
		/// </summary>
		static Delegate GetSetXAngle_FHandler ()
		{
			if (cb_setXAngle_F == null)
				cb_setXAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetXAngle_F);
			return cb_setXAngle_F;
		}

		static void n_SetXAngle_F (IntPtr jnienv, IntPtr native__this, float xAngle)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's float straight to the managed XAngle setter.
			__this.XAngle = xAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float angle passed through as-is. These accessors do no unit conversion, clamping or
		/// normalization.
		/// </summary>
		public virtual unsafe float XAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getXAngle' and count(parameter)=0]"
			[Register ("getXAngle", "()F", "GetGetXAngleHandler")]
			get {
				if (id_getXAngle == IntPtr.Zero)
					id_getXAngle = JNIEnv.GetMethodID (class_ref, "getXAngle", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getXAngle);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXAngle", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setXAngle' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setXAngle", "(F)V", "GetSetXAngle_FHandler")]
			set {
				if (id_setXAngle_F == IntPtr.Zero)
					id_setXAngle_F = JNIEnv.GetMethodID (class_ref, "setXAngle", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// JValue(float) matches the F in the (F)V signature.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setXAngle_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setXAngle", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Connector for the YAngle getter, cached in cb_getYAngle.
		/// </summary>
		static Delegate GetGetYAngleHandler ()
		{
			if (cb_getYAngle == null)
				cb_getYAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetYAngle);
			return cb_getYAngle;
		}

		static float n_GetYAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.YAngle;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the YAngle setter, cached in cb_setYAngle_F.
		/// </summary>
		static Delegate GetSetYAngle_FHandler ()
		{
			if (cb_setYAngle_F == null)
				cb_setYAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetYAngle_F);
			return cb_setYAngle_F;
		}

		static void n_SetYAngle_F (IntPtr jnienv, IntPtr native__this, float yAngle)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.YAngle = yAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float bound to getYAngle and setYAngle, with no transformation of the value.
		/// </summary>
		public virtual unsafe float YAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getYAngle' and count(parameter)=0]"
			[Register ("getYAngle", "()F", "GetGetYAngleHandler")]
			get {
				if (id_getYAngle == IntPtr.Zero)
					id_getYAngle = JNIEnv.GetMethodID (class_ref, "getYAngle", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getYAngle);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYAngle", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='setYAngle' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setYAngle", "(F)V", "GetSetYAngle_FHandler")]
			set {
				if (id_setYAngle_F == IntPtr.Zero)
					id_setYAngle_F = JNIEnv.GetMethodID (class_ref, "setYAngle", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same exact-type test as the getter to pick virtual or nonvirtual
				// dispatch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setYAngle_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setYAngle", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Connector for the Zoom getter, pointing at n_GetZoom.
		/// </summary>
		static Delegate GetGetZoomHandler ()
		{
			if (cb_getZoom == null)
				cb_getZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetZoom);
			return cb_getZoom;
		}

		static float n_GetZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Zoom property, so a C# override of Zoom answers Java's getZoom.
			return __this.Zoom;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Zoom setter, pointing at n_SetZoom_F.
		/// </summary>
		static Delegate GetSetZoom_FHandler ()
		{
			if (cb_setZoom_F == null)
				cb_setZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetZoom_F);
			return cb_setZoom_F;
		}

		/// <summary>
		/// Forwards Java's setZoom argument to the managed Zoom setter, borrowing the object handle
		/// through DoNotTransfer.
		/// </summary>
		static void n_SetZoom_F (IntPtr jnienv, IntPtr native__this, float zoom)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Zoom = zoom;
		}
#pragma warning restore 0169
	}
}
