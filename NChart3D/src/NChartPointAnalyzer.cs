/*
 * Exposes a Java class to managed code through JNI: two NChartValue properties and two
 * AnalyzePoints overloads each forward to the Java method of the same name. The class handle and
 * method IDs are looked up on first use and cached in static fields. Calls also run the other way:
 * when Java calls one of these methods on an object backed by a managed subclass, the runtime
 * enters through the static n_ methods, found via the handler names in the Register attributes. A
 * threshold type decides whether each outgoing call is virtual or nonvirtual.
 * NChartPointAnalyzerInvoker is the concrete wrapper for Java instances of this abstract type.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='']/class[@name='NChartPointAnalyzer']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartPointAnalyzer", DoNotGenerateAcw=true)]
	public abstract class NChartPointAnalyzer : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference, zero until class_ref first runs; FindClass fills it in through
		/// the ref argument, so later reads reuse the stored handle instead of looking the class up
		/// again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartPointAnalyzer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together choose how each wrapper below calls Java: a
		/// plain virtual JNI call when the instance's runtime type equals ThresholdType, otherwise
		/// a nonvirtual call to the method as defined in ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Example: a subclass MyAnalyzer that overrides AnalyzePoints and calls base.AnalyzePoints
		/// has GetType() equal to MyAnalyzer, not NChartPointAnalyzer, so the nonvirtual path runs;
		/// a virtual call would let Java dispatch back into the override and recurse without end.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartPointAnalyzer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected NChartPointAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='']/class[@name='NChartPointAnalyzer']/constructor[@name='NChartPointAnalyzer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NChartPointAnalyzer ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java handle, no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the Java class registered for
			// GetType(), so Java-side calls can reach the subclass overrides. TransferLocalRef
			// makes this wrapper the owner of the new local reference, and FinishCreateInstance
			// runs the no-argument Java constructor on it.
			if (GetType () != typeof (NChartPointAnalyzer)) {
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
		}

		/// <summary>
		/// Method IDs stay zero until first use and are then reused; the cb_ delegates are built on
		/// first request by the handler methods further down.
		/// </summary>
		static IntPtr id_getStepDimension;
		static Delegate cb_getStepDimension;
		static Delegate cb_setStepDimension_Lcom_nulana_NChart_NChartValue_;
		static IntPtr id_setStepDimension_Lcom_nulana_NChart_NChartValue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='NChartPointAnalyzer']/property[@name='stepDimension']"
		public virtual unsafe NChart3D_Android.NChartValue StepDimension {
			// The third Register argument names the static method the runtime asks for a delegate
			// when Java must call this getter on a managed subclass.
			[Register ("getStepDimension", "()Lcom/nulana/NChart/NChartValue;", "GetGetStepDimensionHandler")]
			get {
				if (id_getStepDimension == IntPtr.Zero)
					id_getStepDimension = JNIEnv.GetMethodID (class_ref, "getStepDimension", "()Lcom/nulana/NChart/NChartValue;");
				// In the nonvirtual branch the method ID is resolved from ThresholdClass on every
				// call rather than taken from the cached field. GetObject with TransferLocalRef
				// wraps the returned reference as an NChartValue and takes ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartValue> (JNIEnv.CallObjectMethod (Handle, id_getStepDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartValue> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStepDimension", "()Lcom/nulana/NChart/NChartValue;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStepDimension", "(Lcom/nulana/NChart/NChartValue;)V", "GetSetStepDimension_Lcom_nulana_NChart_NChartValue_Handler")]
			set {
				if (id_setStepDimension_Lcom_nulana_NChart_NChartValue_ == IntPtr.Zero)
					id_setStepDimension_Lcom_nulana_NChart_NChartValue_ = JNIEnv.GetMethodID (class_ref, "setStepDimension", "(Lcom/nulana/NChart/NChartValue;)V");
				// The one-element argument array lives on this stack frame, which lasts until the
				// synchronous Java call has returned.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setStepDimension_Lcom_nulana_NChart_NChartValue_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStepDimension", "(Lcom/nulana/NChart/NChartValue;)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on the first request and keeps it in a static field, so later
		/// requests get the same instance and it stays reachable while Java may call it.
		/// </summary>
		static Delegate GetGetStepDimensionHandler ()
		{
			if (cb_getStepDimension == null)
				cb_getStepDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStepDimension);
			return cb_getStepDimension;
		}

		/// <summary>
		/// Entered when Java calls getStepDimension on an object whose peer is a managed subclass.
		/// DoNotTransfer leaves the incoming reference with the Java caller; the virtual property
		/// runs any override, and ToLocalJniHandle gives Java a fresh local reference to the
		/// result.
		/// </summary>
		static IntPtr n_GetStepDimension (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPointAnalyzer __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StepDimension);
		}

		static Delegate GetSetStepDimension_Lcom_nulana_NChart_NChartValue_Handler ()
		{
			if (cb_setStepDimension_Lcom_nulana_NChart_NChartValue_ == null)
				cb_setStepDimension_Lcom_nulana_NChart_NChartValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStepDimension_Lcom_nulana_NChart_NChartValue_);
			return cb_setStepDimension_Lcom_nulana_NChart_NChartValue_;
		}

		/// <summary>
		/// Both incoming references stay owned by Java; the argument is wrapped as an NChartValue
		/// and assigned through the virtual property, so an overriding setter runs.
		/// </summary>
		static void n_SetStepDimension_Lcom_nulana_NChart_NChartValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stepDimension)
		{
			global::NChart3D_Android.NChartPointAnalyzer __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartValue p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (native_stepDimension, JniHandleOwnership.DoNotTransfer);
			__this.StepDimension = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same arrangement as StepDimension: cached IDs and delegates for the valueDimension
		/// getter and setter.
		/// </summary>
		static IntPtr id_getValueDimension;
		static Delegate cb_getValueDimension;
		static Delegate cb_setValueDimension_Lcom_nulana_NChart_NChartValue_;
		static IntPtr id_setValueDimension_Lcom_nulana_NChart_NChartValue_;
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='NChartPointAnalyzer']/property[@name='valueDimension']"
		public virtual unsafe NChart3D_Android.NChartValue ValueDimension {
			[Register ("getValueDimension", "()Lcom/nulana/NChart/NChartValue;", "GetGetValueDimensionHandler")]
			get {
				if (id_getValueDimension == IntPtr.Zero)
					id_getValueDimension = JNIEnv.GetMethodID (class_ref, "getValueDimension", "()Lcom/nulana/NChart/NChartValue;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartValue> (JNIEnv.CallObjectMethod (Handle, id_getValueDimension), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<NChart3D_Android.NChartValue> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueDimension", "()Lcom/nulana/NChart/NChartValue;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValueDimension", "(Lcom/nulana/NChart/NChartValue;)V", "GetSetValueDimension_Lcom_nulana_NChart_NChartValue_Handler")]
			set {
				if (id_setValueDimension_Lcom_nulana_NChart_NChartValue_ == IntPtr.Zero)
					id_setValueDimension_Lcom_nulana_NChart_NChartValue_ = JNIEnv.GetMethodID (class_ref, "setValueDimension", "(Lcom/nulana/NChart/NChartValue;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_setValueDimension_Lcom_nulana_NChart_NChartValue_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValueDimension", "(Lcom/nulana/NChart/NChartValue;)V"), __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetValueDimensionHandler ()
		{
			if (cb_getValueDimension == null)
				cb_getValueDimension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueDimension);
			return cb_getValueDimension;
		}

		/// <summary>
		/// Returns to Java a new local reference to whatever the possibly overridden ValueDimension
		/// getter yields.
		/// </summary>
		static IntPtr n_GetValueDimension (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPointAnalyzer __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ValueDimension);
		}

		static Delegate GetSetValueDimension_Lcom_nulana_NChart_NChartValue_Handler ()
		{
			if (cb_setValueDimension_Lcom_nulana_NChart_NChartValue_ == null)
				cb_setValueDimension_Lcom_nulana_NChart_NChartValue_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetValueDimension_Lcom_nulana_NChart_NChartValue_);
			return cb_setValueDimension_Lcom_nulana_NChart_NChartValue_;
		}

		static void n_SetValueDimension_Lcom_nulana_NChart_NChartValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueDimension)
		{
			global::NChart3D_Android.NChartPointAnalyzer __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartValue p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValue> (native_valueDimension, JniHandleOwnership.DoNotTransfer);
			__this.ValueDimension = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The two AnalyzePoints overloads have different JNI signatures, so each keeps its own
		/// method ID and delegate.
		/// </summary>
		static IntPtr id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_;
		static Delegate cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='NChartPointAnalyzer']/method[@name='analyzePoints' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartPoint[]']]"
		[Register ("analyzePoints", "([Lcom/nulana/NChart/NChartPoint;)[Lcom/nulana/NChart/NChartPoint;", "GetAnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_Handler")]
		public virtual unsafe NChart3D_Android.NChartPoint[] AnalyzePoints (NChart3D_Android.NChartPoint[] p0)
		{
			if (id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_ == IntPtr.Zero)
				id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_ = JNIEnv.GetMethodID (class_ref, "analyzePoints", "([Lcom/nulana/NChart/NChartPoint;)[Lcom/nulana/NChart/NChartPoint;");
			// The managed array is copied into a new Java array, which is what the Java method
			// receives and may change.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::NChart3D_Android.NChartPoint[] __rsval;
				// GetArray with TransferLocalRef turns the returned Java array into a new managed
				// NChartPoint[] and releases the returned local reference.
				if (GetType () == ThresholdType)
					__rsval = (NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_, __args), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPoint));
				else
					__rsval = (NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "analyzePoints", "([Lcom/nulana/NChart/NChartPoint;)[Lcom/nulana/NChart/NChartPoint;"), __args), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPoint));
				return __rsval;
			} finally {
				// This runs in finally, so it also happens when the Java call throws: slot
				// contents of the Java array are copied back into p0, then its local reference is
				// deleted. Example: with three points in p0, Java gets a three-element array, and
				// whatever sits in its slots 0 to 2 afterwards is written back into p0. When p0 is
				// null neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetAnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_Handler ()
		{
			if (cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_ == null)
				cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_);
			return cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_;
		}

		/// <summary>
		/// The Java array argument is converted to a managed array without taking ownership, the
		/// virtual AnalyzePoints runs, and its result is copied into a new Java array returned to
		/// the caller.
		/// </summary>
		static IntPtr n_AnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::NChart3D_Android.NChartPointAnalyzer __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartPoint[] p0 = (global::NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::NChart3D_Android.NChartPoint));
			var __ret = JNIEnv.NewArray (__this.AnalyzePoints (p0));
			// Changes the override made to p0 are written back into the caller's Java array;
			// native_p0 is not deleted because the Java caller still owns it.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I;
		static Delegate cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='NChartPointAnalyzer']/method[@name='analyzePoints' and count(parameter)=2 and parameter[1][@type='com.nulana.NChart.NChartPoint[]'] and parameter[2][@type='int']]"
		[Register ("analyzePoints", "([Lcom/nulana/NChart/NChartPoint;I)[Lcom/nulana/NChart/NChartPoint;", "GetAnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_IHandler")]
		public virtual unsafe NChart3D_Android.NChartPoint[] AnalyzePoints (NChart3D_Android.NChartPoint[] p0, int p1)
		{
			if (id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I == IntPtr.Zero)
				id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I = JNIEnv.GetMethodID (class_ref, "analyzePoints", "([Lcom/nulana/NChart/NChartPoint;I)[Lcom/nulana/NChart/NChartPoint;");
			// As in the one-argument overload, p0 goes into a temporary Java array that is copied
			// back and released in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::NChart3D_Android.NChartPoint[] __rsval;
				if (GetType () == ThresholdType)
					__rsval = (NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I, __args), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPoint));
				else
					__rsval = (NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "analyzePoints", "([Lcom/nulana/NChart/NChartPoint;I)[Lcom/nulana/NChart/NChartPoint;"), __args), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPoint));
				return __rsval;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

#pragma warning disable 0169
		static Delegate GetAnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_IHandler ()
		{
			if (cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I == null)
				cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_AnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_I);
			return cb_analyzePoints_arrayLcom_nulana_NChart_NChartPoint_I;
		}

		/// <summary>
		/// Same flow as the one-argument callback, with p1 passed through unchanged.
		/// </summary>
		static IntPtr n_AnalyzePoints_arrayLcom_nulana_NChart_NChartPoint_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::NChart3D_Android.NChartPointAnalyzer __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartPoint[] p0 = (global::NChart3D_Android.NChartPoint[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::NChart3D_Android.NChartPoint));
			var __ret = JNIEnv.NewArray (__this.AnalyzePoints (p0, p1));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// NChartPointAnalyzer is abstract, so a Java object of that class arriving in managed code
	/// needs a concrete type to wrap it; this class supplies one and adds only a constructor and
	/// its threshold type.
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartPointAnalyzer", DoNotGenerateAcw=true)]
	internal class NChartPointAnalyzerInvoker : NChartPointAnalyzer {

		public NChartPointAnalyzerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType for an invoker instance, so
		/// the inherited wrappers make ordinary virtual Java calls and Java dispatches to the
		/// actual object's implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartPointAnalyzerInvoker); }
		}
	}

}
