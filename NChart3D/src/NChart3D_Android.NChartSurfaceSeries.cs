/*
 * Binds a Java surface-series chart class to C# through JNI, on top of the solid-series wrapper.
 * Construction creates or adopts the Java peer object, as the other series wrappers do. The single
 * property UseBrushScaleForYValues forwards reads and writes to the Java getter and setter. Static
 * handler methods build cached delegates so Java can call back into the managed property, which
 * lets a C# subclass override what Java sees.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	[Android.Runtime.Register ("com/nulana/NChart/NChartSurfaceSeries", DoNotGenerateAcw=true)]
	public class NChartSurfaceSeries : NChartSolidSeries
	{
		internal static System.IntPtr java_class_handle;
		internal static System.IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/nulana/NChart/NChartSurfaceSeries", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSurfaceSeries); }
		}

		protected NChartSurfaceSeries (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public NChartSurfaceSeries ()
			: base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (NChartSurfaceSeries)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							Android.Runtime.JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						Android.Runtime.JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate, built once by its handler method and then reused.
		/// </summary>
		static Delegate cb_isUseBrushScaleForYValues;
#pragma warning disable 0169
		static Delegate GetIsUseBrushScaleForYValuesHandler ()
		{
			if (cb_isUseBrushScaleForYValues == null)
				cb_isUseBrushScaleForYValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUseBrushScaleForYValues);
			return cb_isUseBrushScaleForYValues;
		}

		/// <summary>
		/// Java calls this with its JNI environment and object pointer. It finds the managed
		/// wrapper without taking ownership of the reference and returns the managed property, so
		/// any C# override is used.
		/// </summary>
		static bool n_IsUseBrushScaleForYValues (IntPtr jnienv, IntPtr native__this)
		{
			NChart3D_Android.NChartSurfaceSeries __this = Java.Lang.Object.GetObject<NChart3D_Android.NChartSurfaceSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UseBrushScaleForYValues;
		}
#pragma warning restore 0169

		static Delegate cb_setUseBrushScaleForYValues_Z;
#pragma warning disable 0169
		static Delegate GetSetUseBrushScaleForYValues_ZHandler ()
		{
			if (cb_setUseBrushScaleForYValues_Z == null)
				cb_setUseBrushScaleForYValues_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseBrushScaleForYValues_Z);
			return cb_setUseBrushScaleForYValues_Z;
		}

		/// <summary>
		/// Callback for the Java setter: it resolves the managed wrapper the same way and assigns
		/// the incoming boolean through the managed property.
		/// </summary>
		static void n_SetUseBrushScaleForYValues_Z (IntPtr jnienv, IntPtr native__this, bool useBrushScaleForYValues)
		{
			NChart3D_Android.NChartSurfaceSeries __this = Java.Lang.Object.GetObject<NChart3D_Android.NChartSurfaceSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UseBrushScaleForYValues = useBrushScaleForYValues;
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI method IDs for the getter and setter, each resolved on first use against this
		/// class.
		/// </summary>
		static IntPtr id_isUseBrushScaleForYValues;
		static IntPtr id_setUseBrushScaleForYValues_Z;
		public unsafe virtual bool UseBrushScaleForYValues {
			[Android.Runtime.Register ("isUseBrushScaleForYValues", "()Z", "GetIsUseBrushScaleForYValuesHandler")]
			get {
				if (id_isUseBrushScaleForYValues == IntPtr.Zero)
					id_isUseBrushScaleForYValues = JNIEnv.GetMethodID (class_ref, "isUseBrushScaleForYValues", "()Z");
				// If the object is exactly this type, a virtual Java call is made. A managed
				// subclass instead gets a non-virtual call to this class's Java method, which
				// bypasses the subclass's own Java override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isUseBrushScaleForYValues);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUseBrushScaleForYValues", "()Z"));
			}
			[Android.Runtime.Register ("setUseBrushScaleForYValues", "(Z)V", "GetSetUseBrushScaleForYValues_ZHandler")]
			set {
				if (id_setUseBrushScaleForYValues_Z == IntPtr.Zero)
					id_setUseBrushScaleForYValues_Z = JNIEnv.GetMethodID (class_ref, "setUseBrushScaleForYValues", "(Z)V");
				try {
					// The boolean goes to Java as a one-element JValue argument array allocated on
					// the stack.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// The same exact-type test as the getter. On the subclass path the method ID
					// is looked up again on every call rather than cached.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setUseBrushScaleForYValues_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUseBrushScaleForYValues", "(Z)V"), __args);
				} finally {
				}
			}
		}

	}
}
