/*
 * Wraps a Java line series object so C# code can read and set its line dash, line thickness,
 * marker and no-data color. Each property getter or setter looks up a JNI method ID once, caches
 * it, and then calls the Java method on Handle. The call is virtual when the runtime type is
 * exactly this class, and non-virtual through ThresholdClass when it is a managed subclass. Calls
 * also run the other way: each Get...Handler builds and caches a delegate to an n_ method. Java
 * invokes that method when a managed subclass overrides a property, and it finds the managed peer
 * and runs the C# property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartLineSeries", DoNotGenerateAcw=true)]
	public class NChartLineSeries : global::NChart3D_Android.NChartSolidSeries {
		/// <summary>
		/// Cached class handle, written through the ref argument by FindClass on the first read of
		/// class_ref and reused on every read after that. It stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLineSeries", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementations the non-virtual calls below run when the
		/// runtime type is a managed subclass rather than this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equality means the object is exactly this
		/// wrapper class, so plain virtual JNI dispatch is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLineSeries); }
		}
		
		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value tells the base
		/// class whether this wrapper takes over the given reference.
		/// </summary>
		protected NChartLineSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor. It is looked up once and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/constructor[@name='NChartLineSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NChartLineSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already attached to this peer.
			// Going on would create a second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass needs a Java object of its own Java-side type, or its overrides
			// are never reachable from Java. Creating by GetType() instead of class_ref gives that
			// type, and the subclass path returns here without touching id_ctor.
			if (GetType () != typeof (NChartLineSeries)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only the exact NChartLineSeries type reaches this point. The constructor ID is
			// resolved once and then reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Start and finish are separate steps so that SetHandle records the handle before the
			// Java constructor body runs in FinishCreateInstance. TransferLocalRef gives the new
			// local reference to this wrapper.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getLineDash callback. Keeping it in a static field
		/// keeps the delegate given to the runtime reachable.
		/// </summary>
		static Delegate cb_getLineDash;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when it
		/// registers a managed subclass that overrides LineDash, and only the first call builds the
		/// wrapped delegate.
		/// </summary>
		static Delegate GetGetLineDashHandler ()
		{
			if (cb_getLineDash == null)
				cb_getLineDash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineDash);
			return cb_getLineDash;
		}

		/// <summary>
		/// Java calls this for getLineDash on a subclass instance. jnienv and native__this are
		/// supplied by the JNI caller.
		/// </summary>
		static IntPtr n_GetLineDash (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming this reference belongs to the JNI caller,
			// so the wrapper must not release it.
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which is how a JNI method returns
			// an object to its Java caller.
			return JNIEnv.ToLocalJniHandle (__this.LineDash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setLineDash callback, following the same pattern as
		/// cb_getLineDash.
		/// </summary>
		static Delegate cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
#pragma warning disable 0169
		static Delegate GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler ()
		{
			if (cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == null)
				cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_);
			return cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		}

		static void n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineDash)
		{
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is looked up the same way as this, again without taking over the
			// caller's reference, before the managed setter runs.
			global::NChart3D_Android.NChartLineDash lineDash = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (native_lineDash, JniHandleOwnership.DoNotTransfer);
			__this.LineDash = lineDash;
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method IDs for the Java accessors, each filled on first use.
		/// </summary>
		static IntPtr id_getLineDash;
		static IntPtr id_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='getLineDash' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='setLineDash' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartLineDash']]"
		public virtual unsafe global::NChart3D_Android.NChartLineDash LineDash {
			[Register ("getLineDash", "()Lcom/nulana/NChart/NChartLineDash;", "GetGetLineDashHandler")]
			get {
				// The cached ID serves only the virtual path. The non-virtual path below looks its
				// ID up again against ThresholdClass on every call.
				if (id_getLineDash == IntPtr.Zero)
					id_getLineDash = JNIEnv.GetMethodID (class_ref, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;");
				// Example: a managed subclass overrides LineDash and its override calls
				// base.LineDash. A virtual call here would let Java dispatch back into that
				// override and loop forever. The non-virtual call instead runs the Java class's
				// own getLineDash. TransferLocalRef passes ownership of the returned local
				// reference to the lookup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallObjectMethod (Handle, id_getLineDash), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V", "GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler")]
			set {
				if (id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == IntPtr.Zero)
					id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNIEnv.GetMethodID (class_ref, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V");
				// One stack-allocated JValue, matching the single parameter in the signature. It
				// exists only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLineDash_Lcom_nulana_NChart_NChartLineDash_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V"), __args);
				// Keeps the managed argument reachable until the JNI call has returned, so its
				// Java reference is not released while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the getLineThickness callback. A float passes through JNI as is, so
		/// n_GetLineThickness does no handle conversion.
		/// </summary>
		static Delegate cb_getLineThickness;
#pragma warning disable 0169
		static Delegate GetGetLineThicknessHandler ()
		{
			if (cb_getLineThickness == null)
				cb_getLineThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLineThickness);
			return cb_getLineThickness;
		}

		/// <summary>
		/// Finds the managed peer and returns its LineThickness directly to Java.
		/// </summary>
		static float n_GetLineThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineThickness;
		}
#pragma warning restore 0169

		static Delegate cb_setLineThickness_F;
#pragma warning disable 0169
		static Delegate GetSetLineThickness_FHandler ()
		{
			if (cb_setLineThickness_F == null)
				cb_setLineThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLineThickness_F);
			return cb_setLineThickness_F;
		}

		static void n_SetLineThickness_F (IntPtr jnienv, IntPtr native__this, float lineThickness)
		{
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineThickness = lineThickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the float getter and setter, cached on first use.
		/// </summary>
		static IntPtr id_getLineThickness;
		static IntPtr id_setLineThickness_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='getLineThickness' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='setLineThickness' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual unsafe float LineThickness {
			[Register ("getLineThickness", "()F", "GetGetLineThicknessHandler")]
			get {
				if (id_getLineThickness == IntPtr.Zero)
					id_getLineThickness = JNIEnv.GetMethodID (class_ref, "getLineThickness", "()F");
				// Uses the same virtual or non-virtual choice as LineDash. The float result comes
				// back directly, with no reference to own.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getLineThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineThickness", "()F"));
			}
			[Register ("setLineThickness", "(F)V", "GetSetLineThickness_FHandler")]
			set {
				if (id_setLineThickness_F == IntPtr.Zero)
					id_setLineThickness_F = JNIEnv.GetMethodID (class_ref, "setLineThickness", "(F)V");
				// There is no GC.KeepAlive after this call, because a float argument carries no
				// Java reference that could be released during it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLineThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineThickness", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getMarker callback, built by GetGetMarkerHandler the first time
		/// it is requested.
		/// </summary>
		static Delegate cb_getMarker;
#pragma warning disable 0169
		static Delegate GetGetMarkerHandler ()
		{
			if (cb_getMarker == null)
				cb_getMarker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarker);
			return cb_getMarker;
		}

		/// <summary>
		/// Finds the managed peer and returns its Marker to the Java caller as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetMarker (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Marker);
		}
#pragma warning restore 0169

		static Delegate cb_setMarker_Lcom_nulana_NChart_NChartMarker_;
#pragma warning disable 0169
		static Delegate GetSetMarker_Lcom_nulana_NChart_NChartMarker_Handler ()
		{
			if (cb_setMarker_Lcom_nulana_NChart_NChartMarker_ == null)
				cb_setMarker_Lcom_nulana_NChart_NChartMarker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarker_Lcom_nulana_NChart_NChartMarker_);
			return cb_setMarker_Lcom_nulana_NChart_NChartMarker_;
		}

		static void n_SetMarker_Lcom_nulana_NChart_NChartMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the marker argument without taking over the caller's reference, then hands it
			// to the managed setter.
			global::NChart3D_Android.NChartMarker marker = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (native_marker, JniHandleOwnership.DoNotTransfer);
			__this.Marker = marker;
		}
#pragma warning restore 0169

		static IntPtr id_getMarker;
		static IntPtr id_setMarker_Lcom_nulana_NChart_NChartMarker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='getMarker' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='setMarker' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMarker']]"
		public virtual unsafe global::NChart3D_Android.NChartMarker Marker {
			[Register ("getMarker", "()Lcom/nulana/NChart/NChartMarker;", "GetGetMarkerHandler")]
			get {
				if (id_getMarker == IntPtr.Zero)
					id_getMarker = JNIEnv.GetMethodID (class_ref, "getMarker", "()Lcom/nulana/NChart/NChartMarker;");
				// Same dispatch rule as LineDash. The exact type calls virtually, and a subclass
				// calls the Java class's getMarker non-virtually so it does not re-enter its own
				// override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (JNIEnv.CallObjectMethod (Handle, id_getMarker), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarker", "()Lcom/nulana/NChart/NChartMarker;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMarker", "(Lcom/nulana/NChart/NChartMarker;)V", "GetSetMarker_Lcom_nulana_NChart_NChartMarker_Handler")]
			set {
				if (id_setMarker_Lcom_nulana_NChart_NChartMarker_ == IntPtr.Zero)
					id_setMarker_Lcom_nulana_NChart_NChartMarker_ = JNIEnv.GetMethodID (class_ref, "setMarker", "(Lcom/nulana/NChart/NChartMarker;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMarker_Lcom_nulana_NChart_NChartMarker_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarker", "(Lcom/nulana/NChart/NChartMarker;)V"), __args);
				// Keeps value alive across the JNI call, as the LineDash setter does.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the getNoDataColor callback. The color travels as a Java int in both
		/// directions.
		/// </summary>
		static Delegate cb_getNoDataColor;
#pragma warning disable 0169
		static Delegate GetGetNoDataColorHandler ()
		{
			if (cb_getNoDataColor == null)
				cb_getNoDataColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNoDataColor);
			return cb_getNoDataColor;
		}

		static int n_GetNoDataColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NoDataColor;
		}
#pragma warning restore 0169

		static Delegate cb_setNoDataColor_I;
#pragma warning disable 0169
		static Delegate GetSetNoDataColor_IHandler ()
		{
			if (cb_setNoDataColor_I == null)
				cb_setNoDataColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetNoDataColor_I);
			return cb_setNoDataColor_I;
		}

		/// <summary>
		/// Passes the int from Java straight to the managed setter with no conversion.
		/// </summary>
		static void n_SetNoDataColor_I (IntPtr jnienv, IntPtr native__this, int noDataColor)
		{
			global::NChart3D_Android.NChartLineSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NoDataColor = noDataColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the int accessors, cached the same way as the others.
		/// </summary>
		static IntPtr id_getNoDataColor;
		static IntPtr id_setNoDataColor_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='getNoDataColor' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineSeries']/method[@name='setNoDataColor' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int NoDataColor {
			[Register ("getNoDataColor", "()I", "GetGetNoDataColorHandler")]
			get {
				if (id_getNoDataColor == IntPtr.Zero)
					id_getNoDataColor = JNIEnv.GetMethodID (class_ref, "getNoDataColor", "()I");
				// Uses the same split as the other getters, and the int result needs no wrapping.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNoDataColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNoDataColor", "()I"));
			}
			[Register ("setNoDataColor", "(I)V", "GetSetNoDataColor_IHandler")]
			set {
				if (id_setNoDataColor_I == IntPtr.Zero)
					id_setNoDataColor_I = JNIEnv.GetMethodID (class_ref, "setNoDataColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// As with LineThickness, a primitive argument holds no reference, so no KeepAlive
				// follows the call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setNoDataColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setNoDataColor", "(I)V"), __args);
			}
		}
	}
}
