/*
 * Binds the Java axis position coordinate object, exposing a boolean HostsOnSAxis, a double Value
 * and a ValueType taken from the NChartAxisPositionCoordValue enumeration. Each property getter or
 * setter finds the Java class through class_ref, caches the JNI method ID in a static field on
 * first use, and calls the matching Java getter or setter on Handle. The static n_ callbacks carry
 * calls from Java back into managed code when a managed subclass overrides a property. The handler
 * methods named in each Register attribute create their delegates lazily. Unlike the grid lines
 * wrapper, this class derives directly from Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoord']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxisPositionCoord", DoNotGenerateAcw=true)]
	public class NChartAxisPositionCoord : global::Java.Lang.Object {
		/// <summary>
		/// Shared static slot where JNIEnv.FindClass stores the class reference on first use of
		/// class_ref, so later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxisPositionCoord", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType choose between virtual and nonvirtual calls. If
		/// GetType() is exactly this class, the Java method is called virtually. Otherwise it is
		/// called nonvirtually against this class, so a managed override is not re-entered through
		/// Java.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxisPositionCoord); }
		}

		/// <summary>
		/// Protected wrapping constructor: instances come from existing Java objects, and transfer
		/// states whether the reference is adopted or borrowed.
		/// </summary>
		protected NChartAxisPositionCoord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getHostsOnSAxis;
		static Delegate GetGetHostsOnSAxisHandler ()
		{
			// The first call builds the JNI callback delegate for getHostsOnSAxis; later calls
			// return the cached one.
			if (cb_getHostsOnSAxis == null)
				cb_getHostsOnSAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHostsOnSAxis);
			return cb_getHostsOnSAxis;
		}

		static bool n_GetHostsOnSAxis (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java this without taking ownership of the
			// reference, then reads the property, which may be overridden.
			var __this = global::Java.Lang.Object.GetObject<NChartAxisPositionCoord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HostsOnSAxis;
		}

		static Delegate cb_setHostsOnSAxis_Z;
		static Delegate GetSetHostsOnSAxis_ZHandler ()
		{
			if (cb_setHostsOnSAxis_Z == null)
				cb_setHostsOnSAxis_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHostsOnSAxis_Z);
			return cb_setHostsOnSAxis_Z;
		}

		static void n_SetHostsOnSAxis_Z (IntPtr jnienv, IntPtr native__this, bool hostsOnSAxis)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisPositionCoord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HostsOnSAxis = hostsOnSAxis;
		}

		static IntPtr id_getHostsOnSAxis;
		static IntPtr id_setHostsOnSAxis_Z;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoord']/property[@name='HostsOnSAxis']"
		public virtual unsafe bool HostsOnSAxis {
			[Register ("getHostsOnSAxis", "()Z", "GetGetHostsOnSAxisHandler")]
			get {
				if (id_getHostsOnSAxis == IntPtr.Zero)
					id_getHostsOnSAxis = JNIEnv.GetMethodID (class_ref, "getHostsOnSAxis", "()Z");
				try {

					// A Java boolean comes back as the managed bool. A managed subclass takes the
					// nonvirtual branch, which resolves its method ID anew each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_getHostsOnSAxis);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostsOnSAxis", "()Z"));
				} finally {
				}
			}
			[Register ("setHostsOnSAxis", "(Z)V", "GetSetHostsOnSAxis_ZHandler")]
			set {
				if (id_setHostsOnSAxis_Z == IntPtr.Zero)
					id_setHostsOnSAxis_Z = JNIEnv.GetMethodID (class_ref, "setHostsOnSAxis", "(Z)V");
				try {
					// Stack buffer for the single Java argument; JValue wraps the bool for the
					// (Z)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					    if (GetType () == ThresholdType)
					        JNIEnv.CallVoidMethod  (Handle, id_setHostsOnSAxis_Z, __args);
					    else
					        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostsOnSAxis", "(Z)V"), __args);
					} finally {
				}
			}
		}

		static Delegate cb_getValue;
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Returns the managed Value to Java as a double, so Java sees the result of any managed
		/// override of Value.
		/// </summary>
		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisPositionCoord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}

		static Delegate cb_setValue_D;
		static Delegate GetSetValue_DHandler ()
		{
			if (cb_setValue_D == null)
				cb_setValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetValue_D);
			return cb_setValue_D;
		}

		static void n_SetValue_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisPositionCoord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Value = value;
		}

		static IntPtr id_getValue;
		static IntPtr id_setValue_D;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoord']/property[@name='Value']"
		public virtual unsafe double Value {
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
				// The ID for getValue ()D is resolved once and reused by later calls from any
				// instance.
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()D");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getValue);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()D"));
				} finally {
				}
			}
			[Register ("setValue", "(D)V", "GetSetValue_DHandler")]
			set {
				if (id_setValue_D == IntPtr.Zero)
					id_setValue_D = JNIEnv.GetMethodID (class_ref, "setValue", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Value is passed as a Java double through the one-slot argument buffer,
					// matching the (D)V signature.
					__args [0] = new JValue (value);
					    if (GetType () == ThresholdType)
					        JNIEnv.CallVoidMethod  (Handle, id_setValue_D, __args);
					    else
					        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(D)V"), __args);
					} finally {
				}
			}
		}

		static Delegate cb_getValueType;
		static Delegate GetGetValueTypeHandler ()
		{
			if (cb_getValueType == null)
				cb_getValueType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueType);
			return cb_getValueType;
		}

		static IntPtr n_GetValueType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisPositionCoord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed enum wrapper into a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ValueType);
		}

		static Delegate cb_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_;
		static Delegate GetSetValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_Handler ()
		{
			if (cb_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_ == null)
				cb_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_);
			return cb_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_;
		}

		static void n_SetValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueType)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisPositionCoord> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java enum constant without taking ownership, then assigns it
			// through the managed setter.
			var valueType = global::Java.Lang.Object.GetObject<NChartAxisPositionCoordValue> (native_valueType, JniHandleOwnership.DoNotTransfer);
			__this.ValueType = valueType;
		}

		static IntPtr id_getValueType;
		static IntPtr id_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisPositionCoord']/property[@name='ValueType']"
		public virtual unsafe global::NChart3D_Android.NChartAxisPositionCoordValue ValueType {
			[Register ("getValueType", "()Lcom/nulana/NChart/NChartAxisPositionCoordValue;", "GetGetValueTypeHandler")]
			get {
				if (id_getValueType == IntPtr.Zero)
					id_getValueType = JNIEnv.GetMethodID (class_ref, "getValueType", "()Lcom/nulana/NChart/NChartAxisPositionCoordValue;");
				try {

					// The wrapper adopts the local reference returned from getValueType via
					// TransferLocalRef, so no explicit DeleteLocalRef follows.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoordValue> (JNIEnv.CallObjectMethod  (Handle, id_getValueType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoordValue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueType", "()Lcom/nulana/NChart/NChartAxisPositionCoordValue;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setValueType", "(Lcom/nulana/NChart/NChartAxisPositionCoordValue;)V", "GetSetValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_Handler")]
			set {
				if (id_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_ == IntPtr.Zero)
					id_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_ = JNIEnv.GetMethodID (class_ref, "setValueType", "(Lcom/nulana/NChart/NChartAxisPositionCoordValue;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod  (Handle, id_setValueType_Lcom_nulana_NChart_NChartAxisPositionCoordValue_, __args);
					// GC.KeepAlive holds the managed enum value until Java has finished with the
					// handle stored in __args.
					global::System.GC.KeepAlive (value);
					return;
				}
				// Path for managed subclasses: calls this class's setValueType nonvirtually, then
				// applies the same KeepAlive.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValueType", "(Lcom/nulana/NChart/NChartAxisPositionCoordValue;)V"), __args);
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
