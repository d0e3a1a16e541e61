/*
 * Wraps a Java line series settings object and exposes one property, AnimationType, which forwards
 * to the Java getAnimationType and setAnimationType. Calls from C# go through cached method IDs on
 * Handle. They use virtual dispatch for this exact class and non-virtual dispatch through
 * ThresholdClass for managed subclasses. Calls from Java reach a subclass override through the
 * cached handler delegates and the n_ methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartLineSeriesSettings", DoNotGenerateAcw=true)]
	public class NChartLineSeriesSettings : global::NChart3D_Android.NChartSeriesSettings {
		/// <summary>
		/// Class handle cached by FindClass through the ref argument when class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLineSeriesSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// Supplies the Java class that subclass calls target non-virtually, so an override calling
		/// its base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLineSeriesSettings); }
		}
		
		/// <summary>
		/// Wraps a Java object that already exists, with transfer deciding whether this wrapper
		/// takes over the reference.
		/// </summary>
		protected NChartLineSeriesSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeriesSettings']/constructor[@name='NChartLineSeriesSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NChartLineSeriesSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, nothing more is created.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass is created by its own runtime type so that Java sees its
			// overrides. This path skips id_ctor entirely.
			if (GetType () != typeof (NChartLineSeriesSettings)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is resolved once for this exact class. The handle is then set
			// between start and finish, so it exists before the Java constructor body runs.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getAnimationType callback. The static field keeps it
		/// reachable.
		/// </summary>
		static Delegate cb_getAnimationType;
#pragma warning disable 0169
		static Delegate GetGetAnimationTypeHandler ()
		{
			if (cb_getAnimationType == null)
				cb_getAnimationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnimationType);
			return cb_getAnimationType;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides AnimationType. It finds the peer
		/// without taking over the caller's reference.
		/// </summary>
		static IntPtr n_GetAnimationType (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartLineSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value as a new local reference for the JNI caller.
			return JNIEnv.ToLocalJniHandle (__this.AnimationType);
		}
#pragma warning restore 0169

		static Delegate cb_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_;
#pragma warning disable 0169
		static Delegate GetSetAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_Handler ()
		{
			if (cb_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_ == null)
				cb_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_);
			return cb_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_;
		}

		static void n_SetAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animationType)
		{
			global::NChart3D_Android.NChartLineSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming animation type reference is wrapped with DoNotTransfer, because the
			// Java caller still owns it.
			global::NChart3D_Android.NChartLineAnimationType animationType = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineAnimationType> (native_animationType, JniHandleOwnership.DoNotTransfer);
			__this.AnimationType = animationType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the getter and setter, filled on first use.
		/// </summary>
		static IntPtr id_getAnimationType;
		static IntPtr id_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeriesSettings']/method[@name='getAnimationType' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeriesSettings']/method[@name='setAnimationType' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartLineAnimationType']]"
		public virtual unsafe global::NChart3D_Android.NChartLineAnimationType AnimationType {
			[Register ("getAnimationType", "()Lcom/nulana/NChart/NChartLineAnimationType;", "GetGetAnimationTypeHandler")]
			get {
				if (id_getAnimationType == IntPtr.Zero)
					id_getAnimationType = JNIEnv.GetMethodID (class_ref, "getAnimationType", "()Lcom/nulana/NChart/NChartLineAnimationType;");
				// An exact type uses the cached ID virtually. A subclass resolves getAnimationType
				// on ThresholdClass on every call and invokes it non-virtually. In both cases the
				// wrapper takes ownership of the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineAnimationType> (JNIEnv.CallObjectMethod (Handle, id_getAnimationType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineAnimationType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationType", "()Lcom/nulana/NChart/NChartLineAnimationType;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnimationType", "(Lcom/nulana/NChart/NChartLineAnimationType;)V", "GetSetAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_Handler")]
			set {
				if (id_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_ == IntPtr.Zero)
					id_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_ = JNIEnv.GetMethodID (class_ref, "setAnimationType", "(Lcom/nulana/NChart/NChartLineAnimationType;)V");
				JValue* __args = stackalloc JValue [1];
				// The single argument goes into a stack JValue that matches the one-parameter
				// signature.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setAnimationType_Lcom_nulana_NChart_NChartLineAnimationType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationType", "(Lcom/nulana/NChart/NChartLineAnimationType;)V"), __args);
				// Keeps the managed argument reachable until Java has returned from
				// setAnimationType.
				GC.KeepAlive (value);
			}
		}
	}
}
