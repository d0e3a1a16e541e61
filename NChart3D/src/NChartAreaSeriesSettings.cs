/*
 * Wraps the Java area-series settings class and gives managed code a no-argument constructor for
 * it. The constructor follows the same pattern as NChartAreaSeries. For managed subclasses it
 * creates the Java object from the subclass type; otherwise it uses the Java class's cached
 * constructor ID.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAreaSeriesSettings", DoNotGenerateAcw=true)]
	public partial class NChartAreaSeriesSettings : global::NChart3D_Android.NChartSolidSeriesSettings {
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAreaSeriesSettings", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAreaSeriesSettings); }
		}

		protected NChartAreaSeriesSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAreaSeriesSettings']/constructor[@name='NChartAreaSeriesSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartAreaSeriesSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops if a handle is already set, so an existing Java object is never replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets its instance from its own Java type, so Java calls to
				// its overrides reach managed code.
				if (GetType () != typeof (NChartAreaSeriesSettings)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
