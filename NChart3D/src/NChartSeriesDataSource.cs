/*
 * Wraps a Java object implementing com.nulana.NChart.NChartSeriesDataSource so managed code can
 * ask it for a series' points, extra points, image and name through JNI. It also supplies static
 * callbacks through which Java reaches a managed implementation of the same four methods.
 * Construction first checks the handle against the interface class, then keeps a global reference
 * to the object's own runtime class. Each outgoing call looks up its method ID on that class on
 * first use, passes the series as the one argument and converts the returned local reference into
 * a managed value. Dispose releases the class reference before the base releases the object.
 */
using System;

using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartSeriesDataSource']"
	[Register ("com/nulana/NChart/NChartSeriesDataSource", DoNotGenerateAcw=true)]
	internal class INChartSeriesDataSourceInvoker : Java.Lang.Object, INChartSeriesDataSource {

		/// <summary>
		/// Resolved once for the type and shared by all instances; only Validate consults it, to
		/// check that a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartSeriesDataSource");
		/// <summary>
		/// Global reference to the runtime class of this particular wrapped object, which may be
		/// any class implementing the interface; method IDs are looked up against it, and it stays
		/// valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the per-instance class held in class_ref rather than the shared interface class,
		/// so it reads zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INChartSeriesDataSourceInvoker); }
		}


		/// <summary>
		/// Returns the managed peer for a raw handle; transfer says whether the caller's reference
		/// is adopted and released by the wrapper or left with the caller.
		/// </summary>
		public static INChartSeriesDataSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<INChartSeriesDataSource> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type is rejected
		/// before any wrapper exists; the message names the object's actual Java class and the
		/// expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartSeriesDataSource"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted and zeroed first so a second Dispose does not delete it
		/// again, then the base releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INChartSeriesDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only for the current native frame, so
			// it is promoted to a global reference and the local one deleted at once so local
			// references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed extraPoints callback, shared by all instances.
		/// </summary>
		static Delegate cb_extraPoints_Lcom_nulana_NChart_NChartSeries_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the same one afterwards; its shape,
		/// three handles in and a handle out, matches n_ExtraPoints below.
		/// </summary>
		static Delegate GetExtraPoints_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_extraPoints_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_extraPoints_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtraPoints_Lcom_nulana_NChart_NChartSeries_);
			return cb_extraPoints_Lcom_nulana_NChart_NChartSeries_;
		}

		/// <summary>
		/// Entry point when Java calls extraPoints on an object backed by managed code: both
		/// handles are borrowed from the caller, hence DoNotTransfer, and the managed result is
		/// turned into a new Java array whose local reference goes back to Java.
		/// </summary>
		static IntPtr n_ExtraPoints_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INChartSeriesDataSource __this = global::Java.Lang.Object.GetObject<INChartSeriesDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSeries p0 = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.ExtraPoints (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first ExtraPoints call on this instance; then holds the method ID found
		/// on class_ref and is reused.
		/// </summary>
		IntPtr id_extraPoints_Lcom_nulana_NChart_NChartSeries_;
		public unsafe NChart3D_Android.NChartPoint[] ExtraPoints (NChart3D_Android.NChartSeries p0)
		{
			// The signature reads as one NChartSeries argument returning an array of NChartPoint,
			// so the lookup fails if the Java method's types differ.
			if (id_extraPoints_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_extraPoints_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "extraPoints", "(Lcom/nulana/NChart/NChartSeries;)[Lcom/nulana/NChart/NChartPoint;");
			// One stack-allocated JValue slot carries the single argument and lives only for this
			// call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// TransferLocalRef lets GetArray take over the returned local reference and release it
			// after building the managed NChartPoint array.
			return (NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_extraPoints_Lcom_nulana_NChart_NChartSeries_, __args), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPoint));
		}

		static Delegate cb_image_Lcom_nulana_NChart_NChartSeries_;
#pragma warning disable 0169
		static Delegate GetImage_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_image_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_image_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Image_Lcom_nulana_NChart_NChartSeries_);
			return cb_image_Lcom_nulana_NChart_NChartSeries_;
		}

		static IntPtr n_Image_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INChartSeriesDataSource __this = global::Java.Lang.Object.GetObject<INChartSeriesDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSeries p0 = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Image returns a single object, so ToLocalJniHandle creates a local reference for
			// Java instead of an array.
			return JNIEnv.ToLocalJniHandle (__this.Image (p0));
		}
#pragma warning restore 0169

		IntPtr id_image_Lcom_nulana_NChart_NChartSeries_;
		public unsafe global::Android.Graphics.Bitmap Image (NChart3D_Android.NChartSeries p0)
		{
			if (id_image_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_image_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "image", "(Lcom/nulana/NChart/NChartSeries;)Landroid/graphics/Bitmap;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The returned local reference is adopted by the Bitmap wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_image_Lcom_nulana_NChart_NChartSeries_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_name_Lcom_nulana_NChart_NChartSeries_;
#pragma warning disable 0169
		static Delegate GetName_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_name_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_name_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Name_Lcom_nulana_NChart_NChartSeries_);
			return cb_name_Lcom_nulana_NChart_NChartSeries_;
		}

		static IntPtr n_Name_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INChartSeriesDataSource __this = global::Java.Lang.Object.GetObject<INChartSeriesDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSeries p0 = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string and its local reference
			// returned.
			return JNIEnv.NewString (__this.Name (p0));
		}
#pragma warning restore 0169

		IntPtr id_name_Lcom_nulana_NChart_NChartSeries_;
		public unsafe string Name (NChart3D_Android.NChartSeries p0)
		{
			if (id_name_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_name_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "name", "(Lcom/nulana/NChart/NChartSeries;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString copies the Java string into a managed string and, with TransferLocalRef,
			// frees the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_name_Lcom_nulana_NChart_NChartSeries_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_points_Lcom_nulana_NChart_NChartSeries_;
#pragma warning disable 0169
		static Delegate GetPoints_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_points_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_points_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Points_Lcom_nulana_NChart_NChartSeries_);
			return cb_points_Lcom_nulana_NChart_NChartSeries_;
		}

		static IntPtr n_Points_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			INChartSeriesDataSource __this = global::Java.Lang.Object.GetObject<INChartSeriesDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSeries p0 = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSeries> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same path as extraPoints, but calling Points on the managed implementation.
			return JNIEnv.NewArray (__this.Points (p0));
		}
#pragma warning restore 0169

		IntPtr id_points_Lcom_nulana_NChart_NChartSeries_;
		public unsafe NChart3D_Android.NChartPoint[] Points (NChart3D_Android.NChartSeries p0)
		{
			if (id_points_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_points_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "points", "(Lcom/nulana/NChart/NChartSeries;)[Lcom/nulana/NChart/NChartPoint;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return (NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_points_Lcom_nulana_NChart_NChartSeries_, __args), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPoint));
		}

	}
}
