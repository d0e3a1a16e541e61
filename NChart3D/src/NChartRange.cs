/*
 * Lets C# code read and write the Java `com/nulana/NChart/NChartRange` object behind this wrapper:
 * its brush, its `XRange` and `SXRange` axis ranges, and the two minimal lengths. Each accessor
 * looks up its JNI method ID on first use, caches it in a static field and invokes the Java method
 * on `Handle`. The static `n_` methods go the other way: Java calls them through delegates built
 * on demand by the handler methods named in each `Register` attribute, and they find the managed
 * wrapper for the Java `this` and forward to the same property. All static state is shared by
 * every instance: the class handle, the method IDs and the delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRange']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartRange", DoNotGenerateAcw=true)]
	public class NChartRange : global::NChart3D_Android.NChartObject {

		/// <summary>
		/// Filled in by `JNIEnv.FindClass` through its `ref` argument, so the class lookup happens
		/// once and later reads of `class_ref` reuse the stored handle.
		/// </summary>
		internal	static IntPtr java_class_handle;
		internal static 	IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartRange", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by every accessor: when a managed subclass is running, the Java method is invoked
		/// nonvirtually on this class rather than dispatched to the subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with `GetType()` in each accessor; equality means the object is exactly
		/// `NChartRange`, so a normal virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartRange); }
		}

		/// <summary>
		/// Wraps an existing Java instance; `transfer` says whether this wrapper takes over the
		/// passed reference or leaves it with the caller.
		/// </summary>
		protected NChartRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once on the first request and then reused, so Java always receives the same
		/// delegate for `getBrush` callbacks.
		/// </summary>
		static Delegate cb_getBrush;
		static Delegate GetGetBrushHandler ()
		{
			if (cb_getBrush == null) {
				cb_getBrush = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrush);
			}
			return cb_getBrush;
		}
		/// <summary>
		/// Runs when Java calls `getBrush` on an object backed by a managed subclass. It resolves
		/// the managed object without taking ownership of `native__this`, since that reference
		/// belongs to the Java caller.
		/// </summary>
		static IntPtr n_GetBrush (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			// Returns a new local reference, because the managed property's own handle cannot be
			// handed back to Java directly.
			return JNIEnv.ToLocalJniHandle (__this.Brush);
		}

		static Delegate cb_setBrush_Lcom_nulana_NChart_NChartBrush_;
		static Delegate GetSetBrush_Lcom_nulana_NChart_NChartBrush_Handler ()
		{
			if (cb_setBrush_Lcom_nulana_NChart_NChartBrush_ == null) {
				cb_setBrush_Lcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBrush_Lcom_nulana_NChart_NChartBrush_);
			}
			return cb_setBrush_Lcom_nulana_NChart_NChartBrush_;
		}
		/// <summary>
		/// Runs when Java calls `setBrush`. Both incoming references stay owned by the Java caller,
		/// so they are wrapped with `DoNotTransfer` and the property setter is invoked with the
		/// managed brush.
		/// </summary>
		static void n_SetBrush_Lcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brush)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartBrush p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.Brush = p0;
		}

		/// <summary>
		/// Zero until the first access; these IDs are resolved against `class_ref` and reused from
		/// then on.
		/// </summary>
		static IntPtr id_getBrush;
		static IntPtr id_setBrush_Lcom_nulana_NChart_NChartBrush_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRange']/method[@name='getBrush' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartBrush Brush {
			// The third `Register` argument names the handler that supplies the delegate Java
			// calls when a subclass overrides this getter.
			[Register ("getBrush", "()Lcom/nulana/NChart/NChartBrush;", "GetGetBrushHandler")]
			get {
				if (id_getBrush == IntPtr.Zero)
					id_getBrush = JNIEnv.GetMethodID (class_ref, "getBrush", "()Lcom/nulana/NChart/NChartBrush;");
				// For a managed subclass, the method ID comes from `ThresholdClass` and the call
				// is nonvirtual, so an override that calls `base.Brush` reaches the Java
				// implementation instead of recursing into itself. That ID is looked up on every
				// call rather than cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod (Handle, id_getBrush), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrush", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
			}
			// Mirrors the getter: the ID is cached in `id_setBrush_…`, and for a subclass the call
			// goes nonvirtually to `ThresholdClass`.
			[Register ("setBrush", "(Lcom/nulana/NChart/NChartBrush;)V", "GetSetBrush_Lcom_nulana_NChart_NChartBrush_Handler")]
			set {
				if (id_setBrush_Lcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
					id_setBrush_Lcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setBrush", "(Lcom/nulana/NChart/NChartBrush;)V");
				// The single Java parameter is packed into a one-element stack buffer that lives
				// only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBrush_Lcom_nulana_NChart_NChartBrush_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBrush", "(Lcom/nulana/NChart/NChartBrush;)V"), __args);
				// Keeps the managed brush, and so its Java handle, reachable until the JNI call
				// above has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// `SXRange` has a getter only, so there is a getter delegate here but no setter delegate.
		/// </summary>
		static Delegate cb_getSXRange;
		static Delegate GetGetSXRangeHandler ()
		{
			if (cb_getSXRange == null) {
				cb_getSXRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSXRange);
			}
			return cb_getSXRange;
		}
		/// <summary>
		/// Forwards a Java `getSXRange` call to the managed property and hands the result back as a
		/// fresh local reference.
		/// </summary>
		static IntPtr n_GetSXRange (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.SXRange);
		}

		static IntPtr id_getSXRange;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRange']/method[@name='getSXRange' and count(parameter)=0]"
		public virtual global::NChart3D_Android.NChartValueAxisRange SXRange {
			// Read-only: there is no `setSXRange` mapping, so the value can only be changed on the
			// Java side.
			[Register ("getSXRange", "()Lcom/nulana/NChart/NChartValueAxisRange;", "GetGetSXRangeHandler")]
			get {
				if (id_getSXRange == IntPtr.Zero)
					id_getSXRange = JNIEnv.GetMethodID (class_ref, "getSXRange", "()Lcom/nulana/NChart/NChartValueAxisRange;");
				// `TransferLocalRef` gives the returned local reference to `GetObject`, which
				// takes over that reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisRange> (JNIEnv.CallObjectMethod (Handle, id_getSXRange), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisRange> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSXRange", "()Lcom/nulana/NChart/NChartValueAxisRange;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSXRangeMinimalLength;
		static Delegate cb_setSXRangeMinimalLength_D;
		static Delegate GetGetSXRangeMinimalLengthHandler ()
		{
			if (cb_getSXRangeMinimalLength == null) {
				cb_getSXRangeMinimalLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetSXRangeMinimalLength);
			}
			return cb_getSXRangeMinimalLength;
		}
		/// <summary>
		/// Java-to-managed bridge for `getSXRangeMinimalLength`; the double passes through
		/// unchanged, so no handle conversion is needed.
		/// </summary>
		static double n_GetSXRangeMinimalLength (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return __this.SXRangeMinimalLength;
		}

		static Delegate GetSetSXRangeMinimalLength_DHandler ()
		{
			if (cb_setSXRangeMinimalLength_D == null) {
				cb_setSXRangeMinimalLength_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetSXRangeMinimalLength_D);
			}
			return cb_setSXRangeMinimalLength_D;
		}
		/// <summary>
		/// Receives the new length from Java as a plain double and applies it through the managed
		/// setter, which may be overridden.
		/// </summary>
		static void n_SetSXRangeMinimalLength_D (IntPtr jnienv, IntPtr native__this, double minimalLength)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SXRangeMinimalLength = minimalLength;
		}

		static IntPtr id_getSXRangeMinimalLength;
		static IntPtr id_setSXRangeMinimalLength_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRange']/method[@name='getSXRangeMinimalLength' and count(parameter)=0]"
		public virtual unsafe double SXRangeMinimalLength {
			// `"()D"` is the JNI signature for a method with no arguments that returns a Java
			// `double`.
			[Register ("getSXRangeMinimalLength", "()D", "GetGetSXRangeMinimalLengthHandler")]
			get {
				if (id_getSXRangeMinimalLength == IntPtr.Zero)
					id_getSXRangeMinimalLength = JNIEnv.GetMethodID (class_ref, "getSXRangeMinimalLength", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getSXRangeMinimalLength);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSXRangeMinimalLength", "()D"));
			}
			[Register ("setSXRangeMinimalLength", "(D)V", "GetSetSXRangeMinimalLength_DHandler")]
			set {
				if (id_setSXRangeMinimalLength_D == IntPtr.Zero)
					id_setSXRangeMinimalLength_D = JNIEnv.GetMethodID (class_ref, "setSXRangeMinimalLength", "(D)V");
				// A primitive argument needs no `GC.KeepAlive` afterwards, unlike the object
				// setters, because no managed wrapper has to stay reachable.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSXRangeMinimalLength_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSXRangeMinimalLength", "(D)V"), __args);
			}
		}

		/// <summary>
		/// `XRange`, unlike `SXRange`, has both accessors, so two callback delegates are cached.
		/// </summary>
		static Delegate cb_getXRange;
		static Delegate cb_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_;
		static Delegate GetGetXRangeHandler ()
		{
			if (cb_getXRange == null) {
				cb_getXRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXRange);
			}
			return cb_getXRange;
		}
		static IntPtr n_GetXRange (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return JNIEnv.ToLocalJniHandle (__this.XRange);
		}

		static Delegate GetSetXRange_Lcom_nulana_NChart_NChartValueAxisRange_Handler ()
		{
			if (cb_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_ == null) {
				cb_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetXRange_Lcom_nulana_NChart_NChartValueAxisRange_);
			}
			return cb_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_;
		}
		/// <summary>
		/// Wraps the incoming Java range without taking ownership and assigns it through the
		/// managed `XRange` setter.
		/// </summary>
		static void n_SetXRange_Lcom_nulana_NChart_NChartValueAxisRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartValueAxisRange p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisRange> (native_range, JniHandleOwnership.DoNotTransfer);
			__this.XRange = p0;
		}

		/// <summary>
		/// The setter ID is cached apart from the getter ID because each has its own name and
		/// signature.
		/// </summary>
		static IntPtr id_getXRange;
		static IntPtr id_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRange']/method[@name='getXRange' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartValueAxisRange XRange {
			[Register ("getXRange", "()Lcom/nulana/NChart/NChartValueAxisRange;", "GetGetXRangeHandler")]
			get {
				if (id_getXRange == IntPtr.Zero)
					id_getXRange = JNIEnv.GetMethodID (class_ref, "getXRange", "()Lcom/nulana/NChart/NChartValueAxisRange;");
				// The same dispatch rule as `Brush`: a virtual call for an exact `NChartRange`, a
				// nonvirtual call on `ThresholdClass` for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisRange> (JNIEnv.CallObjectMethod (Handle, id_getXRange), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisRange> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXRange", "()Lcom/nulana/NChart/NChartValueAxisRange;")), JniHandleOwnership.TransferLocalRef);
			}
			// Takes an `NChartValueAxisRange` and returns void, matching the
			// `(L…NChartValueAxisRange;)V` signature.
			[Register ("setXRange", "(Lcom/nulana/NChart/NChartValueAxisRange;)V", "GetSetXRange_Lcom_nulana_NChart_NChartValueAxisRange_Handler")]
			set {
				if (id_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_ == IntPtr.Zero)
					id_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_ = JNIEnv.GetMethodID (class_ref, "setXRange", "(Lcom/nulana/NChart/NChartValueAxisRange;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setXRange_Lcom_nulana_NChart_NChartValueAxisRange_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setXRange", "(Lcom/nulana/NChart/NChartValueAxisRange;)V"), __args);
				// Keeps the range wrapper reachable until the Java call above completes.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// These delegates are built lazily by the two handler methods below and, once set, are
		/// never replaced.
		/// </summary>
		static Delegate cb_getXRangeMinimalLength;
		static Delegate cb_setXRangeMinimalLength_D;
		static Delegate GetGetXRangeMinimalLengthHandler ()
		{
			if (cb_getXRangeMinimalLength == null) {
				cb_getXRangeMinimalLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetXRangeMinimalLength);
			}
			return cb_getXRangeMinimalLength;
		}
		/// <summary>
		/// Returns the managed property value to Java as a `double`, so no local reference is
		/// created.
		/// </summary>
		static double n_GetXRangeMinimalLength (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer); 
			return __this.XRangeMinimalLength;
		}

		static Delegate GetSetXRangeMinimalLength_DHandler ()
		{
			if (cb_setXRangeMinimalLength_D == null) {
				cb_setXRangeMinimalLength_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetXRangeMinimalLength_D);
			}
			return cb_setXRangeMinimalLength_D;
		}
		/// <summary>
		/// Assigns the length from Java through the possibly overridden managed setter.
		/// </summary>
		static void n_SetXRangeMinimalLength_D (IntPtr jnienv, IntPtr native__this, double minimalLength)
		{
			global::NChart3D_Android.NChartRange __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.XRangeMinimalLength = minimalLength;
		}

		static IntPtr id_getXRangeMinimalLength;
		static IntPtr id_setXRangeMinimalLength_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRange']/method[@name='getXRangeMinimalLength' and count(parameter)=0]"
		public virtual unsafe double XRangeMinimalLength {
			// The getter resolves and caches `id_getXRangeMinimalLength` before the type check, so
			// both branches run after the lookup.
			[Register ("getXRangeMinimalLength", "()D", "GetGetXRangeMinimalLengthHandler")]
			get {
				if (id_getXRangeMinimalLength == IntPtr.Zero)
					id_getXRangeMinimalLength = JNIEnv.GetMethodID (class_ref, "getXRangeMinimalLength", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getXRangeMinimalLength);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXRangeMinimalLength", "()D"));
			}
			// Sends the double in one `JValue`, choosing a virtual or nonvirtual call by the same
			// `ThresholdType` test as the other setters.
			[Register ("setXRangeMinimalLength", "(D)V", "GetSetXRangeMinimalLength_DHandler")]
			set {
				if (id_setXRangeMinimalLength_D == IntPtr.Zero)
					id_setXRangeMinimalLength_D = JNIEnv.GetMethodID (class_ref, "setXRangeMinimalLength", "(D)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setXRangeMinimalLength_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setXRangeMinimalLength", "(D)V"), __args);
			}
		}

	}
}
