/*
 * Lets managed code call a Java object that implements the crosshair delegate interface, and lets
 * Java call back into managed implementations of that interface. The constructor checks the handle
 * against the interface class and then keeps a global reference to the object's own runtime class.
 * That reference backs ThresholdClass and every lazy method-ID lookup, and Dispose releases it.
 * Outgoing calls resolve a method ID once per instance, pack the crosshair into a JValue array and
 * call the Java method. Incoming calls reach the static n_ methods, which wrap both handles
 * without taking ownership and forward to the managed implementation.
 */
using Android.Runtime;
using System;

namespace NChart3D_Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartCrosshairDelegate']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCrosshairDelegate", DoNotGenerateAcw=true)]
	internal class INChartCrosshairDelegateInvoker : global::Java.Lang.Object, INChartCrosshairDelegate {
		/// <summary>
		/// Resolved once when the type initializes. Validate tests incoming handles against this
		/// interface class, while method lookups use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartCrosshairDelegate");

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and zeroed after release, so a second Dispose does not delete it twice.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (INChartCrosshairDelegateInvoker); }
		}

		public static INChartCrosshairDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INChartCrosshairDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the interface
		/// throws InvalidCastException naming its actual Java class, and no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartCrosshairDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INChartCrosshairDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// JNI returns a local reference here, valid only within the current native frame. It
			// is promoted to a global reference for the wrapper's lifetime, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the native-callable delegate on the first request and returns that same instance
		/// afterwards; the static field keeps it reachable.
		/// </summary>
		static Delegate GetDidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_Handler ()
		{
			if (cb_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_ == null)
				cb_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_);
			return cb_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_;
		}

		static void n_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crosshair)
		{
			// DoNotTransfer leaves both JNI references owned by the caller, so these wrappers only
			// borrow them for this call.
			INChartCrosshairDelegate __this = global::Java.Lang.Object.GetObject<INChartCrosshairDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChartCrosshair crosshair = global::Java.Lang.Object.GetObject<NChartCrosshair> (native_crosshair, JniHandleOwnership.DoNotTransfer);
			__this.DidBeginMoving (crosshair);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, where zero means not yet looked up. The lookup searches class_ref,
		/// the runtime class, for a void method that takes one crosshair.
		/// </summary>
		IntPtr id_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_;
		public unsafe void DidBeginMoving (NChartCrosshair crosshair)
		{
			if (id_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_ == IntPtr.Zero)
				id_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_ = JNIEnv.GetMethodID (class_ref, "DidBeginMoving", "(Lcom/nulana/NChart/NChartCrosshair;)V");
			// One JValue slot for each Java parameter, in signature order. Stack memory is enough
			// because JNI only reads the array during the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (crosshair);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_DidBeginMoving_Lcom_nulana_NChart_NChartCrosshair_, __args);
		}

		static Delegate cb_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate cache as the begin-moving handler, here routing into n_DidEndMoving.
		/// </summary>
		static Delegate GetDidEndMoving_Lcom_nulana_NChart_NChartCrosshair_Handler ()
		{
			if (cb_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_ == null)
				cb_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_);
			return cb_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_;
		}

		static void n_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crosshair)
		{
			// Resolves the managed object behind the Java receiver and forwards the end-of-move
			// notification to it.
			INChartCrosshairDelegate __this = global::Java.Lang.Object.GetObject<INChartCrosshairDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChartCrosshair crosshair = global::Java.Lang.Object.GetObject<NChartCrosshair> (native_crosshair, JniHandleOwnership.DoNotTransfer);
			__this.DidEndMoving (crosshair);
		}
#pragma warning restore 0169

		IntPtr id_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_;
		public unsafe void DidEndMoving (NChartCrosshair crosshair)
		{
			// The Java method name is looked up with exactly this capitalization and a
			// one-crosshair, void signature.
			if (id_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_ == IntPtr.Zero)
				id_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_ = JNIEnv.GetMethodID (class_ref, "DidEndMoving", "(Lcom/nulana/NChart/NChartCrosshair;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (crosshair);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_DidEndMoving_Lcom_nulana_NChart_NChartCrosshair_, __args);
		}

		static Delegate cb_DidMove_Lcom_nulana_NChart_NChartCrosshair_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate that routes Java's DidMove calls into n_DidMove.
		/// </summary>
		static Delegate GetDidMove_Lcom_nulana_NChart_NChartCrosshair_Handler ()
		{
			if (cb_DidMove_Lcom_nulana_NChart_NChartCrosshair_ == null)
				cb_DidMove_Lcom_nulana_NChart_NChartCrosshair_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidMove_Lcom_nulana_NChart_NChartCrosshair_);
			return cb_DidMove_Lcom_nulana_NChart_NChartCrosshair_;
		}

		static void n_DidMove_Lcom_nulana_NChart_NChartCrosshair_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crosshair)
		{
			INChartCrosshairDelegate __this = global::Java.Lang.Object.GetObject<INChartCrosshairDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChartCrosshair crosshair = global::Java.Lang.Object.GetObject<NChartCrosshair> (native_crosshair, JniHandleOwnership.DoNotTransfer);
			__this.DidMove (crosshair);
		}
#pragma warning restore 0169

		IntPtr id_DidMove_Lcom_nulana_NChart_NChartCrosshair_;
		public unsafe void DidMove (NChartCrosshair crosshair)
		{
			// Follows the same once-per-instance lookup; the cached ID stays valid while class_ref
			// does.
			if (id_DidMove_Lcom_nulana_NChart_NChartCrosshair_ == IntPtr.Zero)
				id_DidMove_Lcom_nulana_NChart_NChartCrosshair_ = JNIEnv.GetMethodID (class_ref, "DidMove", "(Lcom/nulana/NChart/NChartCrosshair;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (crosshair);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_DidMove_Lcom_nulana_NChart_NChartCrosshair_, __args);
		}

	}
}
