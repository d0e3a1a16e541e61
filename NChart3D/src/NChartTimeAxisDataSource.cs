/*
 * Wraps a Java object implementing com.nulana.NChart.NChartTimeAxisDataSource so managed code can
 * ask it for a time axis's timestamp strings. It also supplies a static callback through which
 * Java reaches a managed implementation. The constructor validates the handle and keeps a global
 * reference to the object's class for method lookups, and Dispose deletes that reference before
 * the base releases the object.
 */
using System;

using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartTimeAxisDataSource']"
	[Register ("com/nulana/NChart/NChartTimeAxisDataSource", DoNotGenerateAcw=true)]
	internal class INChartTimeAxisDataSourceInvoker : Java.Lang.Object, INChartTimeAxisDataSource {

		/// <summary>
		/// Used only by Validate to confirm that a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartTimeAxisDataSource");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INChartTimeAxisDataSourceInvoker); }
		}


		public static INChartTimeAxisDataSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<INChartTimeAxisDataSource> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartTimeAxisDataSource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor; the object's class is then held as a global
		/// reference and the temporary local reference freed.
		/// </summary>
		public INChartTimeAxisDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_timestamps_Lcom_nulana_NChart_NChartTimeAxis_;
#pragma warning disable 0169
		static Delegate GetTimestamps_Lcom_nulana_NChart_NChartTimeAxis_Handler ()
		{
			if (cb_timestamps_Lcom_nulana_NChart_NChartTimeAxis_ == null)
				cb_timestamps_Lcom_nulana_NChart_NChartTimeAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Timestamps_Lcom_nulana_NChart_NChartTimeAxis_);
			return cb_timestamps_Lcom_nulana_NChart_NChartTimeAxis_;
		}

		/// <summary>
		/// Handles from Java are borrowed (DoNotTransfer); the managed string array is copied into
		/// a new Java String array whose local reference is returned.
		/// </summary>
		static IntPtr n_Timestamps_Lcom_nulana_NChart_NChartTimeAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INChartTimeAxisDataSource __this = global::Java.Lang.Object.GetObject<INChartTimeAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartTimeAxis p0 = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartTimeAxis> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.Timestamps (p0));
		}
#pragma warning restore 0169

		IntPtr id_timestamps_Lcom_nulana_NChart_NChartTimeAxis_;
		public unsafe string[] Timestamps (NChart3D_Android.NChartTimeAxis p0)
		{
			// The signature is one NChartTimeAxis argument returning a String array; the method ID
			// is cached in this instance after the first lookup.
			if (id_timestamps_Lcom_nulana_NChart_NChartTimeAxis_ == IntPtr.Zero)
				id_timestamps_Lcom_nulana_NChart_NChartTimeAxis_ = JNIEnv.GetMethodID (class_ref, "timestamps", "(Lcom/nulana/NChart/NChartTimeAxis;)[Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetArray copies each Java string into a managed string[] and releases the returned
			// local reference.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_timestamps_Lcom_nulana_NChart_NChartTimeAxis_, __args), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

	}
}
