/*
 * Wraps the Java area-series class so managed code can create one, read and set whether its
 * gradient is uniform, and get or set its marker. Construction uses either the Java class's own
 * no-argument constructor or, for a managed subclass, an instance created from the subclass type.
 * Each property accessor caches its JNI method ID and calls Java. Static handler getters and n_
 * callbacks let Java reach managed overrides of the same accessors through the connector names in
 * the Register attributes.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeries']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAreaSeries", DoNotGenerateAcw=true)]
	public partial class NChartAreaSeries : global::NChart3D_Android.NChartSolidSeries {

		/// <summary>
		/// new hides the inherited field, so this class caches its own Java class handle separately
		/// from NChartSolidSeries.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAreaSeries", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAreaSeries); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; used when a
		/// handle already exists.
		/// </summary>
		protected NChartAreaSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeries']/constructor[@name='NChartAreaSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartAreaSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and creating another would
			// replace it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass's own Java
				// type, so Java calls to overridden methods come back to managed code. Using this
				// class's constructor ID instead would bypass those overrides.
				if (GetType () != typeof (NChartAreaSeries)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For this exact type, the Java constructor ID is cached once. The two-step
				// create-then-finish call then builds the object, and TransferLocalRef makes this
				// wrapper own the handle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_isGradientUniform;
		static Delegate cb_setGradientUniform_Z;
#pragma warning disable 0169
		static Delegate GetIsGradientUniformHandler ()
		{
			if (cb_isGradientUniform == null)
				cb_isGradientUniform = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGradientUniform);
			return cb_isGradientUniform;
		}

		static bool n_IsGradientUniform (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAreaSeries __this = global::Java.Lang.Object.GetObject<NChartAreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property value as the JNI boolean result, so an override of
			// GradientUniform decides what Java sees.
			return __this.GradientUniform;
		}

		static Delegate GetSetGradientUniform_ZHandler ()
		{
			if (cb_setGradientUniform_Z == null)
				cb_setGradientUniform_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetGradientUniform_Z);
			return cb_setGradientUniform_Z;
		}

		static void n_SetGradientUniform_Z (IntPtr jnienv, IntPtr native__this, bool isUniform)
		{
			global::NChart3D_Android.NChartAreaSeries __this = global::Java.Lang.Object.GetObject<NChartAreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GradientUniform = isUniform;
		}

#pragma warning restore 0169
		static IntPtr id_isGradientUniform;
		static IntPtr id_setGradientUniform_Z;
		public virtual unsafe bool GradientUniform {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeries']/method[@name='isGradientUniform' and count(parameter)=0]"
			[Register ("isGradientUniform", "()Z", "GetIsGradientUniformHandler")]
			get {
				if (id_isGradientUniform == IntPtr.Zero)
					id_isGradientUniform = JNIEnv.GetMethodID (class_ref, "isGradientUniform", "()Z");
				// Same dispatch rule as elsewhere: virtual for this exact type, nonvirtual on
				// ThresholdClass for subclasses, so the call does not loop back into the override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isGradientUniform);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isGradientUniform", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeries']/method[@name='setGradientUniform' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setGradientUniform", "(Z)V", "GetSetGradientUniform_ZHandler")]
			set {
				if (id_setGradientUniform_Z == IntPtr.Zero)
					id_setGradientUniform_Z = JNIEnv.GetMethodID (class_ref, "setGradientUniform", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the bool as a Java boolean, matching the (Z)V signature.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setGradientUniform_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGradientUniform", "(Z)V"), __args);
			}
		}

		static Delegate cb_getMarker;
		static Delegate cb_setMarker_Lcom_nulana_NChart_NChartMarker_;
#pragma warning disable 0169
		static Delegate GetGetMarkerHandler ()
		{
			if (cb_getMarker == null)
				cb_getMarker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarker);
			return cb_getMarker;
		}

		static IntPtr n_GetMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAreaSeries __this = global::Java.Lang.Object.GetObject<NChartAreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the marker returned by the
			// managed getter.
			return JNIEnv.ToLocalJniHandle (__this.Marker);
		}

		static Delegate GetSetMarker_Lcom_nulana_NChart_NChartMarker_Handler ()
		{
			if (cb_setMarker_Lcom_nulana_NChart_NChartMarker_ == null)
				cb_setMarker_Lcom_nulana_NChart_NChartMarker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarker_Lcom_nulana_NChart_NChartMarker_);
			return cb_setMarker_Lcom_nulana_NChart_NChartMarker_;
		}

		static void n_SetMarker_Lcom_nulana_NChart_NChartMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::NChart3D_Android.NChartAreaSeries __this = global::Java.Lang.Object.GetObject<NChartAreaSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming marker handle belongs to the Java caller, so it is wrapped with
			// DoNotTransfer and not freed here.
			global::NChart3D_Android.NChartMarker marker = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.Marker = marker;
		}

#pragma warning restore 0169
		static IntPtr id_getMarker;
		static IntPtr id_setMarker_Lcom_nulana_NChart_NChartMarker_;
		public virtual unsafe global::NChart3D_Android.NChartMarker Marker {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeries']/method[@name='getMarker' and count(parameter)=0]"
			[Register ("getMarker", "()Lcom/nulana/NChart/NChartMarker;", "GetGetMarkerHandler")]
			get {
				if (id_getMarker == IntPtr.Zero)
					id_getMarker = JNIEnv.GetMethodID (class_ref, "getMarker", "()Lcom/nulana/NChart/NChartMarker;");
				// After TransferLocalRef, the NChartMarker wrapper owns the local reference that
				// Java returned.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (JNIEnv.CallObjectMethod (Handle, id_getMarker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarker", "()Lcom/nulana/NChart/NChartMarker;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeries']/method[@name='setMarker' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMarker']]"
			[Register ("setMarker", "(Lcom/nulana/NChart/NChartMarker;)V", "GetSetMarker_Lcom_nulana_NChart_NChartMarker_Handler")]
			set {
				if (id_setMarker_Lcom_nulana_NChart_NChartMarker_ == IntPtr.Zero)
					id_setMarker_Lcom_nulana_NChart_NChartMarker_ = JNIEnv.GetMethodID (class_ref, "setMarker", "(Lcom/nulana/NChart/NChartMarker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMarker_Lcom_nulana_NChart_NChartMarker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarker", "(Lcom/nulana/NChart/NChartMarker;)V"), __args);
				// Keeps the marker wrapper alive until Java has received its handle, since the
				// JValue holds only that handle.
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
