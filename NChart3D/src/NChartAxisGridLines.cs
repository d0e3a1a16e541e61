/*
 * Wraps the Java chart class for axis grid lines so managed code can read and set its color, dash
 * pattern and thickness. Each property getter or setter gets the Java class through class_ref,
 * caches the JNI method ID on first use, and calls the Java accessor on the object's Handle. The
 * n_ static methods run the other way: Java calls them for a managed subclass, they recover the
 * managed wrapper for the Java this, and they forward to the same virtual property. The
 * Get...Handler methods named in each Register attribute build those callback delegates once and
 * cache them in static fields.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGridLines']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxisGridLines", DoNotGenerateAcw=true)]
	public class NChartAxisGridLines : NChartObject {
		/// <summary>
		/// Cached class reference that JNIEnv.FindClass fills on the first class_ref access; all
		/// instances and every method lookup below share it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxisGridLines", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors compare GetType() with ThresholdType. An exact match makes an ordinary
		/// virtual Java call. A managed subclass instead gets a nonvirtual call bound to this
		/// class, so the Java implementation here runs rather than dispatching back into the
		/// subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxisGridLines); }
		}

		/// <summary>
		/// The binding runtime uses this to wrap an existing Java object; transfer states whether
		/// the wrapper takes over the reference or only borrows it.
		/// </summary>
		protected NChartAxisGridLines (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getColor;
		/// <summary>
		/// Returns the delegate that the Java peer of a managed subclass binds for getColor; it is
		/// built on first request and then reused from cb_getColor.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Int32>) n_GetColor);
			return cb_getColor;
		}

		static Int32 n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame, so the
			// wrapper must not delete it.
			var __this = global::Java.Lang.Object.GetObject<NChartAxisGridLines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}

		static Delegate cb_setColor_I;
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Int32>) n_SetColor_I);
			return cb_setColor_I;
		}

		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, Int32 color)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisGridLines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}

		static IntPtr id_getColor;
		static IntPtr id_setColor_I;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGridLines']/property[@name='Color']"
		public virtual unsafe int Color {
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				// The method ID is looked up once and kept in the static field; the nonvirtual
				// branch below looks its ID up again on every call.
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
				} finally {
				}
			}
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				try {
					// A one-element argument buffer on the stack holds the int passed to
					// setColor(int).
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					    if (GetType () == ThresholdType)
					        JNIEnv.CallVoidMethod  (Handle, id_setColor_I, __args);
					    else
					        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
					} finally {
				}
			}
		}

		static Delegate cb_getLineDash;
		static Delegate GetGetLineDashHandler ()
		{
			if (cb_getLineDash == null)
				cb_getLineDash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineDash);
			return cb_getLineDash;
		}

		static IntPtr n_GetLineDash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisGridLines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local JNI reference, which the Java caller receives
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.LineDash);
		}

		static Delegate cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		static Delegate GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler ()
		{
			if (cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == null)
				cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_);
			return cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		}

		static void n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineDash)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisGridLines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java line dash without taking ownership, so the reference Java
			// passed stays valid for the caller.
			var lineDash = global::Java.Lang.Object.GetObject<NChartLineDash> (native_lineDash, JniHandleOwnership.DoNotTransfer);
			__this.LineDash = lineDash;
		}

		static IntPtr id_getLineDash;
		static IntPtr id_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGridLines']/property[@name='LineDash']"
		public virtual unsafe global::NChart3D_Android.NChartLineDash LineDash {
			[Register ("getLineDash", "()Lcom/nulana/NChart/NChartLineDash;", "GetGetLineDashHandler")]
			get {
				if (id_getLineDash == IntPtr.Zero)
					id_getLineDash = JNIEnv.GetMethodID (class_ref, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;");
				try {

					// TransferLocalRef hands the local reference returned by the Java getter to
					// the wrapper, which then owns and releases it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallObjectMethod  (Handle, id_getLineDash), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V", "GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler")]
			set {
				if (id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == IntPtr.Zero)
					id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNIEnv.GetMethodID (class_ref, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod  (Handle, id_setLineDash_Lcom_nulana_NChart_NChartLineDash_, __args);
					// Keeps the managed value reachable until the Java call returns, so a
					// collection in the middle of the call cannot release the JNI handle held in
					// __args.
					global::System.GC.KeepAlive (value);
					return;
				}
				// Reached only for a subclass instance; the same KeepAlive rule applies after the
				// nonvirtual call.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V"), __args);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_getThickness;
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThickness);
			return cb_getThickness;
		}

		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisGridLines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}

		static Delegate cb_setThickness_F;
		static Delegate GetSetThickness_FHandler ()
		{
			if (cb_setThickness_F == null)
				cb_setThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetThickness_F);
			return cb_setThickness_F;
		}

		static void n_SetThickness_F (IntPtr jnienv, IntPtr native__this, float thickness)
		{
			var __this = global::Java.Lang.Object.GetObject<NChartAxisGridLines> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = thickness;
		}

		static IntPtr id_getThickness;
		static IntPtr id_setThickness_F;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGridLines']/property[@name='Thickness']"
		public virtual unsafe float Thickness {
			[Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getThickness);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
				} finally {
				}
			}
			[Register ("setThickness", "(F)V", "GetSetThickness_FHandler")]
			set {
				if (id_setThickness_F == IntPtr.Zero)
					id_setThickness_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(F)V");
				try {
					// Thickness is passed as a Java float, matching the (F)V signature.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					    if (GetType () == ThresholdType)
					        JNIEnv.CallVoidMethod  (Handle, id_setThickness_F, __args);
					    else
					        JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(F)V"), __args);
					} finally {
				}
			}
		}

	}
}
