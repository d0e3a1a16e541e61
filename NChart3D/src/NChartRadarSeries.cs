/*
 * Wraps the Java class NChartRadarSeries and adds only a parameterless constructor, which creates
 * a new Java object behind the managed one. Every other member comes from NChartAreaSeries.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRadarSeries']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartRadarSeries", DoNotGenerateAcw=true)]
	public class NChartRadarSeries : global::NChart3D_Android.NChartAreaSeries {
	
		/// <summary>
		/// Cached Java class reference, filled in by FindClass the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartRadarSeries", ref java_class_handle);
			}
		}
	
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartRadarSeries); }
		}
	
		protected NChartRadarSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRadarSeries']/constructor[@name='NChartRadarSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartRadarSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				// A managed subclass creates an instance of its own Java class, found from its
				// type, so the Java object matches the managed type and can reach its overrides.
				if (GetType () != typeof (NChartRadarSeries)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
	
				// For this exact type, the ()V constructor ID is cached and reused by every later
				// construction.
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
