/*
 * Lets managed code query a Java object implementing com.nulana.NChart.NChartSizeAxisDataSource
 * for a size axis's minimum and maximum size and minimum and maximum value. It also gives Java
 * static callbacks that forward the same four queries to a managed implementation. The constructor
 * validates the handle against the interface class, then keeps a global reference to the object's
 * own class, against which each method looks up and caches its method ID on first use. The size
 * queries pass floats straight through JNI, while the value queries return java.lang.Number
 * objects that are wrapped or converted to local references. Dispose deletes the class reference
 * before the base releases the object.
 */
using System;

using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartSizeAxisDataSource']"
	[Register ("com/nulana/NChart/NChartSizeAxisDataSource", DoNotGenerateAcw=true)]
	internal class INChartSizeAxisDataSourceInvoker : Java.Lang.Object, INChartSizeAxisDataSource {

		/// <summary>
		/// Looked up once for the type and used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartSizeAxisDataSource");
		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance and
		/// deleted in Dispose; method IDs are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INChartSizeAxisDataSourceInvoker); }
		}


		public static INChartSizeAxisDataSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<INChartSizeAxisDataSource> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base constructor call, so a handle whose object does not implement
		/// the interface raises InvalidCastException before the wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartSizeAxisDataSource"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete makes a repeated Dispose skip the delete; the object handle is
		/// released afterwards by the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INChartSizeAxisDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, which outlives this native
			// frame, and then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_maxSize_Lcom_nulana_NChart_NChartSizeAxis_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches one delegate shared by all instances; its Func type ends in
		/// float because maxSize returns a primitive.
		/// </summary>
		static Delegate GetMaxSize_Lcom_nulana_NChart_NChartSizeAxis_Handler ()
		{
			if (cb_maxSize_Lcom_nulana_NChart_NChartSizeAxis_ == null)
				cb_maxSize_Lcom_nulana_NChart_NChartSizeAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_MaxSize_Lcom_nulana_NChart_NChartSizeAxis_);
			return cb_maxSize_Lcom_nulana_NChart_NChartSizeAxis_;
		}

		/// <summary>
		/// Java-to-managed entry for maxSize; both handles stay owned by the caller
		/// (DoNotTransfer), and the float result goes back as is, with no reference to create.
		/// </summary>
		static float n_MaxSize_Lcom_nulana_NChart_NChartSizeAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sizeAxis)
		{
			INChartSizeAxisDataSource __this = global::Java.Lang.Object.GetObject<INChartSizeAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSizeAxis sizeAxis = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSizeAxis> (native_sizeAxis, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSize (sizeAxis);
		}
#pragma warning restore 0169

		IntPtr id_maxSize_Lcom_nulana_NChart_NChartSizeAxis_;
		public unsafe float MaxSize (NChart3D_Android.NChartSizeAxis sizeAxis)
		{
			// The signature means one NChartSizeAxis argument and a float result, matching the
			// CallFloatMethod below.
			if (id_maxSize_Lcom_nulana_NChart_NChartSizeAxis_ == IntPtr.Zero)
				id_maxSize_Lcom_nulana_NChart_NChartSizeAxis_ = JNIEnv.GetMethodID (class_ref, "maxSize", "(Lcom/nulana/NChart/NChartSizeAxis;)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sizeAxis);
			// Primitive result, so no local reference comes back and nothing needs releasing.
			return JNIEnv.CallFloatMethod  (Handle, id_maxSize_Lcom_nulana_NChart_NChartSizeAxis_, __args);
		}

		static Delegate cb_maxValue_Lcom_nulana_NChart_NChartSizeAxis_;
#pragma warning disable 0169
		static Delegate GetMaxValue_Lcom_nulana_NChart_NChartSizeAxis_Handler ()
		{
			if (cb_maxValue_Lcom_nulana_NChart_NChartSizeAxis_ == null)
				cb_maxValue_Lcom_nulana_NChart_NChartSizeAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MaxValue_Lcom_nulana_NChart_NChartSizeAxis_);
			return cb_maxValue_Lcom_nulana_NChart_NChartSizeAxis_;
		}

		static IntPtr n_MaxValue_Lcom_nulana_NChart_NChartSizeAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sizeAxis)
		{
			INChartSizeAxisDataSource __this = global::Java.Lang.Object.GetObject<INChartSizeAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSizeAxis sizeAxis = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSizeAxis> (native_sizeAxis, JniHandleOwnership.DoNotTransfer);
			// maxValue returns an object, so the managed Number is turned into a local JNI
			// reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.MaxValue (sizeAxis));
		}
#pragma warning restore 0169

		IntPtr id_maxValue_Lcom_nulana_NChart_NChartSizeAxis_;
		/// <summary>
		/// The Number return type makes this an object call: CallObjectMethod returns a local
		/// reference, which GetObject adopts through TransferLocalRef.
		/// </summary>
		public unsafe global::Java.Lang.Number MaxValue (NChart3D_Android.NChartSizeAxis sizeAxis)
		{
			if (id_maxValue_Lcom_nulana_NChart_NChartSizeAxis_ == IntPtr.Zero)
				id_maxValue_Lcom_nulana_NChart_NChartSizeAxis_ = JNIEnv.GetMethodID (class_ref, "maxValue", "(Lcom/nulana/NChart/NChartSizeAxis;)Ljava/lang/Number;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sizeAxis);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod  (Handle, id_maxValue_Lcom_nulana_NChart_NChartSizeAxis_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_minSize_Lcom_nulana_NChart_NChartSizeAxis_;
#pragma warning disable 0169
		static Delegate GetMinSize_Lcom_nulana_NChart_NChartSizeAxis_Handler ()
		{
			if (cb_minSize_Lcom_nulana_NChart_NChartSizeAxis_ == null)
				cb_minSize_Lcom_nulana_NChart_NChartSizeAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float>) n_MinSize_Lcom_nulana_NChart_NChartSizeAxis_);
			return cb_minSize_Lcom_nulana_NChart_NChartSizeAxis_;
		}

		static float n_MinSize_Lcom_nulana_NChart_NChartSizeAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sizeAxis)
		{
			INChartSizeAxisDataSource __this = global::Java.Lang.Object.GetObject<INChartSizeAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSizeAxis sizeAxis = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSizeAxis> (native_sizeAxis, JniHandleOwnership.DoNotTransfer);
			// As with maxSize, the float goes back to Java unchanged.
			return __this.MinSize (sizeAxis);
		}
#pragma warning restore 0169

		IntPtr id_minSize_Lcom_nulana_NChart_NChartSizeAxis_;
		public unsafe float MinSize (NChart3D_Android.NChartSizeAxis sizeAxis)
		{
			if (id_minSize_Lcom_nulana_NChart_NChartSizeAxis_ == IntPtr.Zero)
				id_minSize_Lcom_nulana_NChart_NChartSizeAxis_ = JNIEnv.GetMethodID (class_ref, "minSize", "(Lcom/nulana/NChart/NChartSizeAxis;)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sizeAxis);
			// Same float path as MaxSize, with its own cached method ID.
			return JNIEnv.CallFloatMethod  (Handle, id_minSize_Lcom_nulana_NChart_NChartSizeAxis_, __args);
		}

		static Delegate cb_minValue_Lcom_nulana_NChart_NChartSizeAxis_;
#pragma warning disable 0169
		static Delegate GetMinValue_Lcom_nulana_NChart_NChartSizeAxis_Handler ()
		{
			if (cb_minValue_Lcom_nulana_NChart_NChartSizeAxis_ == null)
				cb_minValue_Lcom_nulana_NChart_NChartSizeAxis_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MinValue_Lcom_nulana_NChart_NChartSizeAxis_);
			return cb_minValue_Lcom_nulana_NChart_NChartSizeAxis_;
		}

		static IntPtr n_MinValue_Lcom_nulana_NChart_NChartSizeAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sizeAxis)
		{
			INChartSizeAxisDataSource __this = global::Java.Lang.Object.GetObject<INChartSizeAxisDataSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart3D_Android.NChartSizeAxis sizeAxis = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSizeAxis> (native_sizeAxis, JniHandleOwnership.DoNotTransfer);
			// Same conversion as maxValue: the managed Number becomes a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.MinValue (sizeAxis));
		}
#pragma warning restore 0169

		IntPtr id_minValue_Lcom_nulana_NChart_NChartSizeAxis_;
		public unsafe global::Java.Lang.Number MinValue (NChart3D_Android.NChartSizeAxis sizeAxis)
		{
			if (id_minValue_Lcom_nulana_NChart_NChartSizeAxis_ == IntPtr.Zero)
				id_minValue_Lcom_nulana_NChart_NChartSizeAxis_ = JNIEnv.GetMethodID (class_ref, "minValue", "(Lcom/nulana/NChart/NChartSizeAxis;)Ljava/lang/Number;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (sizeAxis);
			// As in MaxValue, the wrapper takes ownership of the returned reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallObjectMethod  (Handle, id_minValue_Lcom_nulana_NChart_NChartSizeAxis_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
