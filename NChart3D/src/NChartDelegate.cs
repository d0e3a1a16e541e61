/*
 * Binds the general chart delegate interface in both directions, in the same way as the crosshair
 * invoker: a checked handle, a global reference to the runtime class, lazily cached method IDs and
 * cached static callback delegates. Outgoing methods pack their arguments into JValue slots
 * matching each JNI signature and call the Java method on the wrapped object. Incoming calls from
 * Java land in the static n_ methods. These turn raw handles into managed wrappers, pass primitive
 * doubles through unchanged and call the matching interface method. The six callbacks carry a
 * chart plus, depending on the event, a phase, an animated object and animation type, a point, or
 * a time index.
 */
using Android.Runtime;
using System;

namespace NChart3D_Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartDelegate']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartDelegate", DoNotGenerateAcw=true)]
	internal class INChartDelegateInvoker : global::Java.Lang.Object, INChartDelegate {
		/// <summary>
		/// Used only by Validate to confirm that a handle implements the interface before the base
		/// constructor accepts it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/nulana/NChart/NChartDelegate");

		/// <summary>
		/// Owned by this instance: set in the constructor and deleted in Dispose. Every GetMethodID
		/// call below searches this class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reported to the Java.Lang.Object base as the managed type this wrapper binds, paired
		/// with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (INChartDelegateInvoker); }
		}

		public static INChartDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<INChartDelegate> (handle, transfer);
		}

		/// <summary>
		/// Checks the object with JNI IsInstanceOf against the interface class. On failure it
		/// throws InvalidCastException naming the object's actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.nulana.NChart.NChartDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded so that disposing twice, or after a failed setup, never deletes a zero
			// reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INChartDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class is taken from the handle after the base constructor has stored
			// it. It is made global because a local reference would not outlive this native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_;
#pragma warning disable 0169
		/// <summary>
		/// Returns one shared delegate for the zoom-phase callback. It is built on the first
		/// request with a four-pointer signature: environment, receiver, chart and phase.
		/// </summary>
		static Delegate GetDidChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_Handler ()
		{
			if (cb_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_ == null)
				cb_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_DidChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_);
			return cb_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_;
		}

		static void n_DidChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chart, IntPtr native_phase)
		{
			// The receiver handle is resolved with the jnienv overload. The chart and phase
			// arguments use the plain overload, and none of them takes ownership.
			INChartDelegate __this = global::Java.Lang.Object.GetObject<INChartDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart chart = global::Java.Lang.Object.GetObject<NChart> (native_chart, JniHandleOwnership.DoNotTransfer);
			// The phase arrives as a Java object reference, not a primitive, so it is wrapped like
			// any other object.
			NChartEventPhase phase = global::Java.Lang.Object.GetObject<NChartEventPhase> (native_phase, JniHandleOwnership.DoNotTransfer);
			__this.DidChangeZoomPhase (chart, phase);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature lists a chart then a phase and returns void; the JValue slots below
		/// must follow that order.
		/// </summary>
		IntPtr id_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_;
		public unsafe void DidChangeZoomPhase (NChart chart, NChartEventPhase phase)
		{
			if (id_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_ == IntPtr.Zero)
				id_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_ = JNIEnv.GetMethodID (class_ref, "didChangeZoomPhase", "(Lcom/nulana/NChart/NChart;Lcom/nulana/NChart/NChartEventPhase;)V");
			// Two slots, one per parameter: index 0 is the chart and index 1 is the phase.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (chart);
			__args [1] = new JValue (phase);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didChangeZoomPhase_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartEventPhase_, __args);
		}

		static Delegate cb_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has five IntPtr parameters because all three Java arguments are object
		/// references.
		/// </summary>
		static Delegate GetDidEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_Handler ()
		{
			if (cb_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_ == null)
				cb_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_DidEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_);
			return cb_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_;
		}

		static void n_DidEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chart, IntPtr native__object, IntPtr native_animation)
		{
			INChartDelegate __this = global::Java.Lang.Object.GetObject<INChartDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart chart = global::Java.Lang.Object.GetObject<NChart> (native_chart, JniHandleOwnership.DoNotTransfer);
			// The animated object is typed only as java.lang.Object, so the caller receives a
			// general wrapper and must cast it.
			global::Java.Lang.Object @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			// Animation type also comes in as an object reference rather than an int.
			NChartAnimationType animation = global::Java.Lang.Object.GetObject<NChartAnimationType> (native_animation, JniHandleOwnership.DoNotTransfer);
			__this.DidEndAnimating (chart, @object, animation);
		}
#pragma warning restore 0169

		IntPtr id_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_;
		public unsafe void DidEndAnimating (NChart chart, global::Java.Lang.Object @object, NChartAnimationType animation)
		{
			if (id_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_ == IntPtr.Zero)
				id_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_ = JNIEnv.GetMethodID (class_ref, "didEndAnimating", "(Lcom/nulana/NChart/NChart;Ljava/lang/Object;Lcom/nulana/NChart/NChartAnimationType;)V");
			// Three slots filled in signature order: chart, object, animation type.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (chart);
			__args [1] = new JValue (@object);
			__args [2] = new JValue (animation);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didEndAnimating_Lcom_nulana_NChart_NChart_Ljava_lang_Object_Lcom_nulana_NChart_NChartAnimationType_, __args);
		}

		static Delegate cb_didMove_Lcom_nulana_NChart_NChart_;
#pragma warning disable 0169
		/// <summary>
		/// A single-chart callback uses the three-pointer Action shape, the same as the
		/// range-changed handler.
		/// </summary>
		static Delegate GetDidMove_Lcom_nulana_NChart_NChart_Handler ()
		{
			if (cb_didMove_Lcom_nulana_NChart_NChart_ == null)
				cb_didMove_Lcom_nulana_NChart_NChart_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidMove_Lcom_nulana_NChart_NChart_);
			return cb_didMove_Lcom_nulana_NChart_NChart_;
		}

		/// <summary>
		/// Wraps the chart without taking ownership and notifies the managed delegate that the
		/// chart moved.
		/// </summary>
		static void n_DidMove_Lcom_nulana_NChart_NChart_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chart)
		{
			INChartDelegate __this = global::Java.Lang.Object.GetObject<INChartDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart chart = global::Java.Lang.Object.GetObject<NChart> (native_chart, JniHandleOwnership.DoNotTransfer);
			__this.DidMove (chart);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name here starts in lowercase ("didMove"), unlike the crosshair interface's
		/// method names.
		/// </summary>
		IntPtr id_didMove_Lcom_nulana_NChart_NChart_;
		public unsafe void DidMove (NChart chart)
		{
			if (id_didMove_Lcom_nulana_NChart_NChart_ == IntPtr.Zero)
				id_didMove_Lcom_nulana_NChart_NChart_ = JNIEnv.GetMethodID (class_ref, "didMove", "(Lcom/nulana/NChart/NChart;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (chart);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_didMove_Lcom_nulana_NChart_NChart_, __args);
		}

		static Delegate cb_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate that routes point selection from Java into n_PointSelected.
		/// </summary>
		static Delegate GetPointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_Handler ()
		{
			if (cb_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_ == null)
				cb_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_);
			return cb_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_;
		}

		static void n_PointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chart, IntPtr native_point)
		{
			INChartDelegate __this = global::Java.Lang.Object.GetObject<INChartDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart chart = global::Java.Lang.Object.GetObject<NChart> (native_chart, JniHandleOwnership.DoNotTransfer);
			// The selected point is borrowed like the chart; the wrapper does not own its JNI
			// reference.
			NChartPoint point = global::Java.Lang.Object.GetObject<NChartPoint> (native_point, JniHandleOwnership.DoNotTransfer);
			__this.PointSelected (chart, point);
		}
#pragma warning restore 0169

		IntPtr id_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_;
		public unsafe void PointSelected (NChart chart, NChartPoint point)
		{
			if (id_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_ == IntPtr.Zero)
				id_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_ = JNIEnv.GetMethodID (class_ref, "pointSelected", "(Lcom/nulana/NChart/NChart;Lcom/nulana/NChart/NChartPoint;)V");
			// Index 0 holds the chart and index 1 the point, matching the two L types in the
			// signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (chart);
			__args [1] = new JValue (point);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_pointSelected_Lcom_nulana_NChart_NChart_Lcom_nulana_NChart_NChartPoint_, __args);
		}

		static Delegate cb_rangeChanged_Lcom_nulana_NChart_NChart_;
#pragma warning disable 0169
		/// <summary>
		/// Cached on first use, so repeated registration hands Java the same delegate.
		/// </summary>
		static Delegate GetRangeChanged_Lcom_nulana_NChart_NChart_Handler ()
		{
			if (cb_rangeChanged_Lcom_nulana_NChart_NChart_ == null)
				cb_rangeChanged_Lcom_nulana_NChart_NChart_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RangeChanged_Lcom_nulana_NChart_NChart_);
			return cb_rangeChanged_Lcom_nulana_NChart_NChart_;
		}

		static void n_RangeChanged_Lcom_nulana_NChart_NChart_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chart)
		{
			INChartDelegate __this = global::Java.Lang.Object.GetObject<INChartDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart chart = global::Java.Lang.Object.GetObject<NChart> (native_chart, JniHandleOwnership.DoNotTransfer);
			__this.RangeChanged (chart);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up once per wrapper instance; zero marks an ID that has not been resolved yet.
		/// </summary>
		IntPtr id_rangeChanged_Lcom_nulana_NChart_NChart_;
		public unsafe void RangeChanged (NChart chart)
		{
			if (id_rangeChanged_Lcom_nulana_NChart_NChart_ == IntPtr.Zero)
				id_rangeChanged_Lcom_nulana_NChart_NChart_ = JNIEnv.GetMethodID (class_ref, "rangeChanged", "(Lcom/nulana/NChart/NChart;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (chart);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_rangeChanged_Lcom_nulana_NChart_NChart_, __args);
		}

		static Delegate cb_timeIndexChanged_Lcom_nulana_NChart_NChart_D;
#pragma warning disable 0169
		/// <summary>
		/// The handler name ends in DHandler because the JNI-style suffix ends in D, the descriptor
		/// for double.
		/// </summary>
		static Delegate GetTimeIndexChanged_Lcom_nulana_NChart_NChart_DHandler ()
		{
			if (cb_timeIndexChanged_Lcom_nulana_NChart_NChart_D == null)
				cb_timeIndexChanged_Lcom_nulana_NChart_NChart_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double>) n_TimeIndexChanged_Lcom_nulana_NChart_NChart_D);
			return cb_timeIndexChanged_Lcom_nulana_NChart_NChart_D;
		}

		static void n_TimeIndexChanged_Lcom_nulana_NChart_NChart_D (IntPtr jnienv, IntPtr native__this, IntPtr native_chart, double timeIndex)
		{
			INChartDelegate __this = global::Java.Lang.Object.GetObject<INChartDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChart chart = global::Java.Lang.Object.GetObject<NChart> (native_chart, JniHandleOwnership.DoNotTransfer);
			// timeIndex goes straight through. For example, 2.5 from Java reaches TimeIndexChanged
			// as 2.5.
			__this.TimeIndexChanged (chart, timeIndex);
		}
#pragma warning restore 0169

		IntPtr id_timeIndexChanged_Lcom_nulana_NChart_NChart_D;
		public unsafe void TimeIndexChanged (NChart chart, double timeIndex)
		{
			// Signature (Lcom/nulana/NChart/NChart;D)V: one object, one double, void return.
			if (id_timeIndexChanged_Lcom_nulana_NChart_NChart_D == IntPtr.Zero)
				id_timeIndexChanged_Lcom_nulana_NChart_NChart_D = JNIEnv.GetMethodID (class_ref, "timeIndexChanged", "(Lcom/nulana/NChart/NChart;D)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (chart);
			// JValue's double constructor fills the slot that the D in the signature expects. Any
			// other numeric type would not match the JNI signature.
			__args [1] = new JValue (timeIndex);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_timeIndexChanged_Lcom_nulana_NChart_NChart_D, __args);
		}

	}
}
