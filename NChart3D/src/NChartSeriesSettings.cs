/*
 * Binds the Java class NChartSeriesSettings to managed code and exposes its rudiment flag as the
 * RudimentEnabled property. Managed calls reach Java through a class reference and method IDs that
 * are looked up once and cached in static fields. Java calls come back through the n_ callbacks,
 * which the connector names in the Register attributes hand to the runtime. Each accessor compares
 * GetType() with ThresholdType to choose a virtual or a nonvirtual JNI call. The internal Invoker
 * subclass gives the runtime a concrete type for wrapping Java instances of this abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartSeriesSettings", DoNotGenerateAcw=true)]
	public abstract class NChartSeriesSettings : global::Java.Lang.Object {

		/// <summary>
		/// Cached global class reference. It stays zero until class_ref is first read, then
		/// FindClass fills it through the ref argument, so the lookup by name happens once.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartSeriesSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell each accessor whether this object is
		/// exactly the bound type or a managed subclass of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSeriesSettings); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// incoming JNI reference or leaves it to the caller.
		/// </summary>
		protected NChartSeriesSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NChartSeriesSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java peer already exists and is bound to this
			// object, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, so that Java-side virtual calls reach the managed overrides.
				if (GetType () != typeof (NChartSeriesSettings)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor method ID is resolved on the first direct construction and
				// reused after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Bridge delegate for Java-to-managed getter calls, built on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_isRudimentEnabled;
#pragma warning disable 0169
		static Delegate GetIsRudimentEnabledHandler ()
		{
			if (cb_isRudimentEnabled == null)
				cb_isRudimentEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRudimentEnabled);
			return cb_isRudimentEnabled;
		}

		/// <summary>
		/// Java calls this when it reads the flag on a managed subclass. DoNotTransfer leaves
		/// native__this owned by the JNI call frame, and reading the property runs any managed
		/// override.
		/// </summary>
		static bool n_IsRudimentEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RudimentEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setRudimentEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetRudimentEnabled_ZHandler ()
		{
			if (cb_setRudimentEnabled_Z == null)
				cb_setRudimentEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRudimentEnabled_Z);
			return cb_setRudimentEnabled_Z;
		}

		/// <summary>
		/// Setter counterpart of the callback above: it forwards the Java argument into the managed
		/// property, so an override of the setter runs.
		/// </summary>
		static void n_SetRudimentEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isRudimentEnabled)
		{
			global::NChart3D_Android.NChartSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RudimentEnabled = isRudimentEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isRudimentEnabled;
		static IntPtr id_setRudimentEnabled_Z;
		public virtual unsafe bool RudimentEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeriesSettings']/method[@name='isRudimentEnabled' and count(parameter)=0]"
			[Register ("isRudimentEnabled", "()Z", "GetIsRudimentEnabledHandler")]
			get  {
				if (id_isRudimentEnabled == IntPtr.Zero)
					id_isRudimentEnabled = JNIEnv.GetMethodID (class_ref, "isRudimentEnabled", "()Z");
				try {
					// Exact type: a normal virtual call. Subclass: a nonvirtual call fixed to the
					// Java NChartSeriesSettings method, so a managed override that calls
					// base.RudimentEnabled does not dispatch back through Java into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isRudimentEnabled);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isRudimentEnabled", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeriesSettings']/method[@name='setRudimentEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setRudimentEnabled", "(Z)V", "GetSetRudimentEnabled_ZHandler")]
			set {
				if (id_setRudimentEnabled_Z == IntPtr.Zero)
					id_setRudimentEnabled_Z = JNIEnv.GetMethodID (class_ref, "setRudimentEnabled", "(Z)V");
				// Single stack-allocated JNI argument slot that holds the boolean for the setter
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// Same exact-type versus subclass choice as the getter, which keeps a base
					// call from a setter override from recursing.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRudimentEnabled_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRudimentEnabled", "(Z)V"), __args);
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartSeriesSettings", DoNotGenerateAcw=true)]
	internal class NChartSeriesSettingsInvoker : global::NChart3D_Android.NChartSeriesSettings {
		/// <summary>
		/// Concrete wrapper that the runtime uses when a Java NChartSeriesSettings instance has no
		/// more specific managed type.
		/// </summary>
		public NChartSeriesSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSeriesSettingsInvoker); }
		}
	}
}
