/*
 * Binds a Java chart line class to C# over JNI, exposing its colour, position and thickness and
 * two per-series queries. Each managed member looks up its Java method ID once, caches it in a
 * static field and calls it on the wrapped Java handle. The opposite direction is handled by the
 * handler getters named in the Register attributes: they lazily build delegates around static n_
 * callbacks, which find the managed wrapper for the Java object and call its virtual member, so a
 * managed override runs. When the runtime type is a managed subclass, every call goes through the
 * nonvirtual JNI variants against ThresholdClass, so the Java implementation of this class runs
 * instead of dispatching back into the override.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartStaticLine", DoNotGenerateAcw=true)]
	public class NChartStaticLine : global::NChart3D_Android.NChartObject {
		/// <summary>
		/// Cached Java class reference, filled by FindClass on first access; `new` hides the base
		/// class field of the same name so this type keeps its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the field by ref, so only the first call does a lookup and later
				// calls reuse the stored reference.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartStaticLine", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared with GetType in every member below: a match means the object is exactly this
		/// class and a normal virtual JNI call is used.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A subclass reports a different GetType, which sends every call below down the nonvirtual
		/// branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartStaticLine); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected NChartStaticLine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, resolved the first time an exact
		/// NChartStaticLine is created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/constructor[@name='NChartStaticLine' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartStaticLine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already bound to this wrapper, so creating a
			// second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from the subclass type so that
				// its own Java class is instantiated rather than the plain base class.
				if (GetType () != typeof (NChartStaticLine)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the Java constructor run as two steps, and
					// FinishCreateInstance needs the handle that SetHandle has just stored.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Lazy lookup; a zero value means the constructor ID has not been resolved yet.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to the
				// wrapper, which then owns it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to getColor, built once and reused for every registration.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Color getter; the runtime calls it when
		/// registering native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer leaves the incoming reference owned by JNI, and
		/// reading the virtual Color runs any managed override.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for Java calls to setColor, created on first request.
		/// </summary>
		static Delegate cb_setColor_I;
#pragma warning disable 0169
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Stores the Java-supplied int through the virtual setter, so a subclass override sees the
		/// value.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately because each is resolved only when its own
		/// accessor first runs.
		/// </summary>
		static IntPtr id_getColor;
		static IntPtr id_setColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='getColor' and count(parameter)=0]"
		public virtual unsafe int Color {
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				// The cached ID is resolved against class_ref, the Java class of this exact type,
				// and is used only on the virtual-call path.
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// An exact NChartStaticLine calls CallIntMethod with the cached ID; an instance of
				// a managed subclass calls CallNonvirtualIntMethod on ThresholdClass, and that
				// path looks up the method ID again on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				// One stack-allocated JValue holds the argument; it lives only until the setter
				// returns, which is enough because the JNI call is synchronous.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter, so a subclass setter that calls the base
				// setter reaches Java without recursing into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to getPosition, built lazily like the colour handlers.
		/// </summary>
		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Returns the float from the virtual Position property, so Java sees the managed
		/// override's value.
		/// </summary>
		static float n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Position;
		}
#pragma warning restore 0169

		static Delegate cb_setPosition_F;
#pragma warning disable 0169
		static Delegate GetSetPosition_FHandler ()
		{
			if (cb_setPosition_F == null)
				cb_setPosition_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPosition_F);
			return cb_setPosition_F;
		}

		/// <summary>
		/// The float from Java goes through the virtual setter unchanged.
		/// </summary>
		static void n_SetPosition_F (IntPtr jnienv, IntPtr native__this, float position)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Position = position;
		}
#pragma warning restore 0169

		static IntPtr id_getPosition;
		static IntPtr id_setPosition_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='getPosition' and count(parameter)=0]"
		public virtual unsafe float Position {
			[Register ("getPosition", "()F", "GetGetPositionHandler")]
			get {
				// A float-returning ID, so the getter uses the Float variants of the JNI calls.
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getPosition);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPosition", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='setPosition' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setPosition", "(F)V", "GetSetPosition_FHandler")]
			set {
				if (id_setPosition_F == IntPtr.Zero)
					id_setPosition_F = JNIEnv.GetMethodID (class_ref, "setPosition", "(F)V");
				// The float value is wrapped in a single JValue, matching the "(F)V" signature's
				// one float parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPosition_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPosition", "(F)V"), __args);
			}
		}

		static Delegate cb_getThickness;
#pragma warning disable 0169
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThickness);
			return cb_getThickness;
		}

		/// <summary>
		/// Same callback pattern as Position, reading the virtual Thickness.
		/// </summary>
		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}
#pragma warning restore 0169

		static Delegate cb_setThickness_F;
#pragma warning disable 0169
		static Delegate GetSetThickness_FHandler ()
		{
			if (cb_setThickness_F == null)
				cb_setThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetThickness_F);
			return cb_setThickness_F;
		}

		/// <summary>
		/// Forwards the Java thickness to the virtual setter.
		/// </summary>
		static void n_SetThickness_F (IntPtr jnienv, IntPtr native__this, float thickness)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = thickness;
		}
#pragma warning restore 0169

		static IntPtr id_getThickness;
		static IntPtr id_setThickness_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='getThickness' and count(parameter)=0]"
		public virtual unsafe float Thickness {
			[Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				// Resolved once, then shared by every later read of Thickness on an exact
				// NChartStaticLine.
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='setThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setThickness", "(F)V", "GetSetThickness_FHandler")]
			set {
				if (id_setThickness_F == IntPtr.Zero)
					id_setThickness_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(F)V");
				// Holds the new thickness for the one-parameter setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for Java calls to nearestPointIndices, which takes a series and returns an
		/// object.
		/// </summary>
		static Delegate cb_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_;
#pragma warning disable 0169
		static Delegate GetNearestPointIndices_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_NearestPointIndices_Lcom_nulana_NChart_NChartSeries_);
			return cb_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_;
		}

		/// <summary>
		/// Wraps both Java references without owning them, calls the virtual managed method, and
		/// converts the managed result into a new local JNI handle that Java receives as the return
		/// value.
		/// </summary>
		static IntPtr n_NearestPointIndices_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChartSeries series = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference for the returned object, which is what a
			// JNI native method is expected to return.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NearestPointIndices (series));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the series-to-range query, resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='nearestPointIndices' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartSeries']]"
		[Register ("nearestPointIndices", "(Lcom/nulana/NChart/NChartSeries;)Lcom/nulana/NChart/NChartInterpolationRange;", "GetNearestPointIndices_Lcom_nulana_NChart_NChartSeries_Handler")]
		public virtual unsafe global::NChart3D_Android.NChartInterpolationRange NearestPointIndices (global::NChart3D_Android.NChartSeries series)
		{
			if (id_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "nearestPointIndices", "(Lcom/nulana/NChart/NChartSeries;)Lcom/nulana/NChart/NChartInterpolationRange;");
			JValue* __args = stackalloc JValue [1];
			// The series wrapper is passed by its JNI handle inside the JValue.
			__args [0] = new JValue (series);
			global::NChart3D_Android.NChartInterpolationRange __ret;
			// TransferLocalRef makes the returned wrapper take over the local reference that the
			// object call returned.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartInterpolationRange> (JNIEnv.CallObjectMethod  (Handle, id_nearestPointIndices_Lcom_nulana_NChart_NChartSeries_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartInterpolationRange> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nearestPointIndices", "(Lcom/nulana/NChart/NChartSeries;)Lcom/nulana/NChart/NChartInterpolationRange;"), __args), JniHandleOwnership.TransferLocalRef);
// Keeps the series wrapper reachable until the call has finished, so its Java reference is not
// released while the raw handle in __args is still being used.
GC.KeepAlive (series);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java calls to underlyingPointState, with a series and a boolean argument.
		/// </summary>
		static Delegate cb_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z;
#pragma warning disable 0169
		static Delegate GetUnderlyingPointState_Lcom_nulana_NChart_NChartSeries_ZHandler ()
		{
			if (cb_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z == null)
				cb_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_UnderlyingPointState_Lcom_nulana_NChart_NChartSeries_Z);
			return cb_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z;
		}

		/// <summary>
		/// The boolean from Java reaches the virtual managed method as shouldInterpolate unchanged.
		/// </summary>
		static IntPtr n_UnderlyingPointState_Lcom_nulana_NChart_NChartSeries_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_series, bool shouldInterpolate)
		{
			NChartStaticLine __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartStaticLine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChartSeries series = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UnderlyingPointState (series, shouldInterpolate));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the two-argument point-state query.
		/// </summary>
		static IntPtr id_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartStaticLine']/method[@name='underlyingPointState' and count(parameter)=2 and parameter[1][@type='com.nulana.NChart.NChartSeries'] and parameter[2][@type='boolean']]"
		[Register ("underlyingPointState", "(Lcom/nulana/NChart/NChartSeries;Z)Lcom/nulana/NChart/NChartPointState;", "GetUnderlyingPointState_Lcom_nulana_NChart_NChartSeries_ZHandler")]
		public virtual unsafe global::NChart3D_Android.NChartPointState UnderlyingPointState (global::NChart3D_Android.NChartSeries series, bool shouldInterpolate)
		{
			if (id_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z == IntPtr.Zero)
				id_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z = JNIEnv.GetMethodID (class_ref, "underlyingPointState", "(Lcom/nulana/NChart/NChartSeries;Z)Lcom/nulana/NChart/NChartPointState;");
			// Two JValues in signature order: the series handle first, then the boolean, matching
			// "(Lcom/nulana/NChart/NChartSeries;Z)".
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (series);
			__args [1] = new JValue (shouldInterpolate);
			global::NChart3D_Android.NChartPointState __ret;
			// Same exact-type versus subclass dispatch as the other members; either way the
			// returned local reference is handed to the wrapper.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartPointState> (JNIEnv.CallObjectMethod  (Handle, id_underlyingPointState_Lcom_nulana_NChart_NChartSeries_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<NChart3D_Android.NChartPointState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "underlyingPointState", "(Lcom/nulana/NChart/NChartSeries;Z)Lcom/nulana/NChart/NChartPointState;"), __args), JniHandleOwnership.TransferLocalRef);
// Like the range query, keeps the series wrapper alive past the JNI call that reads its handle.
GC.KeepAlive (series);
			return __ret;
		}
	}
}
