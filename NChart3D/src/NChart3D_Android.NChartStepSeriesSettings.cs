/*
 * Binds a Java settings class for step series to C# through JNI. It inherits every setting from
 * the line-series settings wrapper, and only its constructors are declared here. The public
 * constructor creates the matching Java object and stores its handle. The class reference and
 * constructor ID are cached statically after their first lookup.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	[Android.Runtime.Register ("com/nulana/NChart/NChartStepSeriesSettings", DoNotGenerateAcw=true)]
	public class NChartStepSeriesSettings : NChartLineSeriesSettings
	{
		/// <summary>
		/// Cache slot that FindClass fills on the first class_ref access; later accesses reuse it.
		/// </summary>
		internal static System.IntPtr java_class_handle;
		internal static System.IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/nulana/NChart/NChartStepSeriesSettings", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartStepSeriesSettings); }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer states whether the wrapper owns the
		/// supplied reference.
		/// </summary>
		protected NChartStepSeriesSettings (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public NChartStepSeriesSettings ()
			: base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle was already bound, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass the Java instance is built from GetType() with signature
				// "()V", so the subclass's own peer class is instantiated.
				if (GetType () != typeof (NChartStepSeriesSettings)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							Android.Runtime.JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up only while still zero, so every later construction reuses the same
				// method ID.
				if (id_ctor == IntPtr.Zero)
					id_ctor = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper.
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						Android.Runtime.JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
