/*
 * Bridges a Java object that implements com/nulana/NChart/NChartLegendDelegate to the managed
 * INChartLegendDelegate interface. Managed calls to SeriesClicked are forwarded to the Java object
 * through JNI. The static n_ handler works the other way: it takes a Java call and dispatches it
 * to whichever managed implementation wraps the receiving handle. Each instance holds a global
 * reference to the object's runtime class from construction until Dispose, and method IDs are
 * resolved against it.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace NChart3D_Android
{
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartLegendDelegate", DoNotGenerateAcw=true)]
	internal class INChartLegendDelegateInvoker : global::Java.Lang.Object, global::NChart3D_Android.INChartLegendDelegate {
		
		/// <summary>
		/// Resolved once per type; only Validate uses it, to check that a handle is an instance of
		/// the delegate interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartLegendDelegate");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INChartLegendDelegateInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, which may be a concrete
		/// implementation rather than the interface itself.
		/// </summary>
		IntPtr class_ref;

		public static global::NChart3D_Android.INChartLegendDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartLegendDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base-constructor argument, so a handle of the wrong type throws
			// before any reference is taken.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartLegendDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset let Dispose run more than once while deleting the
			// global reference only once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INChartLegendDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is promoted to a global one so it outlives the current JNI
			// frame, then released to free its local slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
			
		static Delegate cb_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_;
		#pragma warning disable 0169
		static Delegate GetSeriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_Handler ()
		{
			// The delegate is built on first request and cached statically, so every registration
			// reuses the same instance.
			if (cb_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_ == null)
				cb_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SeriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_);
			return cb_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_;
		}

		static void n_SeriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series, IntPtr native_legend)
		{
			// All three handles are borrowed with DoNotTransfer, so ownership stays with the Java
			// caller.
			global::NChart3D_Android.INChartLegendDelegate __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartLegendDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartSeries series = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartLegend legend = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegend> (native_legend, JniHandleOwnership.DoNotTransfer);
			__this.SeriesClicked (series, legend);
		}
		#pragma warning restore 0169

		IntPtr id_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_;
		public unsafe void SeriesClicked (global::NChart3D_Android.NChartSeries series, global::NChart3D_Android.NChartLegend legend)
		{
			// The method ID is looked up on the first call and then cached per instance.
			if (id_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_ == IntPtr.Zero)
				id_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_ = JNIEnv.GetMethodID (class_ref, "seriesClicked", "(Lcom/nulana/NChart/NChartSeries;Lcom/nulana/NChart/NChartLegend;)V");
			// The argument order must match the JNI signature: series first, then legend.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (series);
			__args [1] = new JValue (legend);
			JNIEnv.CallVoidMethod  (Handle, id_seriesClicked_Lcom_nulana_NChart_NChartSeries_Lcom_nulana_NChart_NChartLegend_, __args);
		}

	}
}
