/*
 * Wraps a Java step-series chart class for C# through JNI. It inherits all chart behaviour from
 * the line-series wrapper and adds only construction. The public constructor creates the Java peer
 * object and binds its handle to this wrapper. The Java class reference and the constructor method
 * ID are looked up once and kept in static fields.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	[Android.Runtime.Register ("com/nulana/NChart/NChartStepSeries", DoNotGenerateAcw=true)]
	public class NChartStepSeries : NChartLineSeries
	{
		/// <summary>
		/// Filled by FindClass on first use of class_ref and reused afterwards, so the class lookup
		/// runs only once.
		/// </summary>
		internal static System.IntPtr java_class_handle;
		internal static System.IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/nulana/NChart/NChartStepSeries", ref java_class_handle);
			}
		}

		protected override System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartStepSeries); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected NChartStepSeries (IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[Android.Runtime.Register (".ctor", "()V", "")]
		public NChartStepSeries ()
			: base (IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A base constructor may already have bound a handle, in which case there is no Java
			// object left to create.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A C# subclass needs its own Java peer type, so the object is created from the
				// managed runtime type with the no-argument signature instead of this class's
				// cached constructor ID.
				if (GetType () != typeof (NChartStepSeries)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							Android.Runtime.JniHandleOwnership.TransferLocalRef);
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The no-argument constructor ID is resolved once and cached for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						Android.Runtime.JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
