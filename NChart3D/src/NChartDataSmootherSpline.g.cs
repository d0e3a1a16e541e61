using System;
using Android.Runtime;


namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmootherSpline']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartDataSmootherSpline", DoNotGenerateAcw=true)]
	public partial class NChartDataSmootherSpline : global::NChart3D_Android.NChartDataSmoother {
		static IntPtr java_class_handle;

		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/nulana/NChart/NChartDataSmootherSpline", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return NChart3D_Android.NChartDataSmootherSpline.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartDataSmootherSpline); }
		}

		protected NChartDataSmootherSpline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmootherSpline']/constructor[@name='NChartDataSmootherSpline' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartDataSmootherSpline () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (NChartDataSmootherSpline)) {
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
