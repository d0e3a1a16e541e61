using System;
using Android.Runtime;


namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmootherLagrange']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartDataSmootherLagrange", DoNotGenerateAcw=true)]
	public partial class NChartDataSmootherLagrange : global::NChart3D_Android.NChartDataSmoother {
		static IntPtr java_class_handle;

		internal new static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/nulana/NChart/NChartDataSmootherLagrange", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return NChart3D_Android.NChartDataSmootherLagrange.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartDataSmootherLagrange); }
		}

		protected NChartDataSmootherLagrange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartDataSmootherLagrange']/constructor[@name='NChartDataSmootherLagrange' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartDataSmootherLagrange () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (NChartDataSmootherLagrange)) {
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
