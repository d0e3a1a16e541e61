/*
 * Exposes a Java chart legend class to .NET through JNI, so managed code can create one from a
 * brush scale and get or set its continuous and descending flags, marker size, scale, scale
 * delegate and boundary and middle-value visibility. Calls from .NET go through the public
 * members, which resolve a JNI method ID and invoke the Java method. Calls from Java come in
 * through the static n_ methods, which the Register attributes bind via the Get...Handler
 * factories. Those n_ methods find the managed wrapper and forward to the same virtual members, so
 * a managed subclass can override either side. Method IDs, handler delegates and the class handle
 * are cached in static fields on first use.
 */
namespace NChart3D_Android {

	using System;
	using Android.Runtime;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartScaleLegend", DoNotGenerateAcw=true)]
	public class NChartScaleLegend : global::NChart3D_Android.NChartLegend {
		/// <summary>
		/// Cached JNI class reference, filled the first time class_ref is read; `new` hides the
		/// base legend's field so this class keeps its own lookup separate from its parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass resolve the class only once and return the
		/// stored handle on later reads; every method ID lookup in this class resolves against it.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartScaleLegend", ref java_class_handle);
			}
		}

		/// <summary>
		/// Class used for non-virtual calls when the instance is a managed subclass; it always
		/// names this Java class, never the subclass's peer class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this; only an exact match takes the plain virtual
		/// JNI call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartScaleLegend); }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer tells the wrapper
		/// whether it now owns javaReference or must leave it to the caller.
		/// </summary>
		protected NChartScaleLegend (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, resolved once and only on the exact-type path; subclasses pass a
		/// signature string instead.
		/// </summary>
		static IntPtr id_ctor_Lcom_nulana_NChart_NChartBrushScale_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/constructor[@name='NChartScaleLegend' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartBrushScale']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/nulana/NChart/NChartBrushScale;)V", "")]
		public unsafe NChartScaleLegend (global::NChart3D_Android.NChartBrushScale scale) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a nonzero Handle here means a Java peer is
			// already bound to this instance, and building another would give it two peers.
			if (Handle != IntPtr.Zero)
				return;

			// One-slot argument buffer on the stack holding the Java reference for scale; it lives
			// only for this call, which is why it can be stackalloc'd.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scale);
			// A managed subclass needs a Java object of its own registered peer type, so the
			// instance is created from GetType() instead of class_ref; overrides can then route
			// back to managed code.
			if (GetType () != typeof (NChartScaleLegend)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/nulana/NChart/NChartBrushScale;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: Start allocates the object and SetHandle binds it to
				// this wrapper before Finish runs the Java constructor, so any callback made
				// during construction already finds this managed instance.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/nulana/NChart/NChartBrushScale;)V", __args);
				return;
			}

			// Exact-type path: the constructor ID is cached once, and later constructions reuse
			// it.
			if (id_ctor_Lcom_nulana_NChart_NChartBrushScale_ == IntPtr.Zero)
				id_ctor_Lcom_nulana_NChart_NChartBrushScale_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/nulana/NChart/NChartBrushScale;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_nulana_NChart_NChartBrushScale_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_nulana_NChart_NChartBrushScale_, __args);
			// Keeps scale's wrapper reachable until the Java constructor has read its reference
			// out of __args; without it the wrapper could be collected while only the raw handle
			// is in use.
			GC.KeepAlive (scale);
		}

		/// <summary>
		/// Lazily built callback delegates for Java-to-managed calls, and cached method IDs for
		/// managed-to-Java calls, both shared by all instances.
		/// </summary>
		static Delegate cb_isContinuous;
		static Delegate cb_setContinuous_Z;
		static IntPtr id_isContinuous;
		static IntPtr id_setContinuous_Z;

		/// <summary>
		/// Named in the getter's Register attribute. It builds the delegate once;
		/// JNINativeWrapper.CreateDelegate wraps n_IsContinuous so managed exceptions are marshaled
		/// instead of crossing into Java unhandled.
		/// </summary>
		static Delegate GetIsContinuousHandler ()
		{
			if (cb_isContinuous == null)
				cb_isContinuous = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsContinuous);

			return cb_isContinuous;
		}

		/// <summary>
		/// Entry point when Java calls isContinuous on a managed subclass's peer. It looks up the
		/// wrapper without taking ownership of __this, because Java still owns that reference, then
		/// reads the virtual property so the override answers.
		/// </summary>
		static bool n_IsContinuous (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Continuous;

		}

		static Delegate GetSetContinuous_ZHandler ()
		{
			if (cb_setContinuous_Z == null)
				cb_setContinuous_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetContinuous_Z);

			return cb_setContinuous_Z;
		}

		/// <summary>
		/// Mirror of n_IsContinuous for the setter; the incoming bool needs no conversion.
		/// </summary>
		static void n_SetContinuous_Z (IntPtr jnienv, IntPtr __this, bool isContinuous)
		{
			global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Continuous = isContinuous;

		}

		/// <summary>
		/// Reads and writes the Java object's continuous flag; the value lives only on the Java
		/// side and nothing is cached in .NET.
		/// </summary>
		public virtual unsafe bool Continuous {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='isContinuous' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isContinuous", "()Z", "GetIsContinuousHandler")]
			get {
				// The ID is resolved against class_ref, not the runtime class, so one cached value
				// serves this class and all subclasses.
				if (id_isContinuous == IntPtr.Zero)
					id_isContinuous = JNIEnv.GetMethodID (class_ref, "isContinuous", "()Z");
				// For an exact instance a normal virtual call lets Java dispatch. For a subclass,
				// a virtual call could land in the managed override and recurse if it calls base.
				// The non-virtual call on ThresholdClass runs this class's Java code. That branch
				// looks up its method ID on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isContinuous);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isContinuous", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setContinuous' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setContinuous", "(Z)V", "GetSetContinuous_ZHandler")]
			set {
				// Same lookup and dispatch as the getter; a bool argument holds no object
				// reference, so no KeepAlive is needed afterwards.
				if (id_setContinuous_Z == IntPtr.Zero)
					id_setContinuous_Z = JNIEnv.GetMethodID (class_ref, "setContinuous", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setContinuous_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContinuous", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Same caching pattern as the Continuous fields, for the descending flag.
		/// </summary>
		static Delegate cb_isDescending;
		static Delegate cb_setDescending_Z;
		static IntPtr id_isDescending;
		static IntPtr id_setDescending_Z;

		static Delegate GetIsDescendingHandler ()
		{
			if (cb_isDescending == null)
				cb_isDescending = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDescending);

			return cb_isDescending;
		}

		/// <summary>
		/// Java-to-managed getter: finds the wrapper for __this without owning it and reads the
		/// virtual Descending.
		/// </summary>
		static bool n_IsDescending (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Descending;

		}

		static Delegate GetSetDescending_ZHandler ()
		{
			if (cb_setDescending_Z == null)
				cb_setDescending_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDescending_Z);

			return cb_setDescending_Z;
		}

		/// <summary>
		/// Forwards Java's setDescending into the virtual setter, so a managed override sees writes
		/// made from Java too.
		/// </summary>
		static void n_SetDescending_Z (IntPtr jnienv, IntPtr __this, bool isDescending)
		{
			global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Descending = isDescending;

		}

		/// <summary>
		/// Reads and writes the Java object's descending flag, using the same exact-type versus
		/// subclass dispatch as Continuous.
		/// </summary>
		public virtual unsafe bool Descending {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='isDescending' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isDescending", "()Z", "GetIsDescendingHandler")]
			get {
				if (id_isDescending == IntPtr.Zero)
					id_isDescending = JNIEnv.GetMethodID (class_ref, "isDescending", "()Z");
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isDescending);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDescending", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setDescending' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setDescending", "(Z)V", "GetSetDescending_ZHandler")]
			set {
				if (id_setDescending_Z == IntPtr.Zero)
					id_setDescending_Z = JNIEnv.GetMethodID (class_ref, "setDescending", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setDescending_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDescending", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Object-valued property: its callbacks must convert between JNI references and managed
		/// wrappers, unlike the bool ones.
		/// </summary>
		static Delegate cb_getMarkerSize;
		static Delegate cb_setMarkerSize_Landroid_graphics_PointF_;
		static IntPtr id_getMarkerSize;
		static IntPtr id_setMarkerSize_Landroid_graphics_PointF_;

		static Delegate GetGetMarkerSizeHandler ()
		{
			if (cb_getMarkerSize == null)
				cb_getMarkerSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerSize);

			return cb_getMarkerSize;
		}

		/// <summary>
		/// ToLocalJniHandle turns the returned PointF wrapper into a fresh local reference, which
		/// is the form a JNI native method must return to Java.
		/// </summary>
		static IntPtr n_GetMarkerSize (IntPtr jnienv, IntPtr __this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).MarkerSize);
		}

		static Delegate GetSetMarkerSize_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setMarkerSize_Landroid_graphics_PointF_ == null)
				cb_setMarkerSize_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerSize_Landroid_graphics_PointF_);

			return cb_setMarkerSize_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Both references arrive owned by Java, so both lookups use DoNotTransfer; the PointF
		/// wrapper is then passed to the virtual setter.
		/// </summary>
		static void n_SetMarkerSize_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr __this, IntPtr native_markerSize)
		{
			global::NChart3D_Android.NChartScaleLegend __this_jsr338 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF markerSize = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_markerSize, JniHandleOwnership.DoNotTransfer);
			__this_jsr338.MarkerSize = markerSize;

		}

		/// <summary>
		/// Marker size as an Android PointF; the getter returns a wrapper over the Java object.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF MarkerSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='getMarkerSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMarkerSize", "()Landroid/graphics/PointF;", "GetGetMarkerSizeHandler")]
			get {
				if (id_getMarkerSize == IntPtr.Zero)
					id_getMarkerSize = JNIEnv.GetMethodID (class_ref, "getMarkerSize", "()Landroid/graphics/PointF;");
				// CallObjectMethod yields a local reference; TransferLocalRef hands it to the
				// returned wrapper, which releases it, so repeated reads do not build up local
				// references.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMarkerSize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerSize", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setMarkerSize' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[global::Android.Runtime.Register ("setMarkerSize", "(Landroid/graphics/PointF;)V", "GetSetMarkerSize_Landroid_graphics_PointF_Handler")]
			set {
				if (id_setMarkerSize_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setMarkerSize_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setMarkerSize", "(Landroid/graphics/PointF;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setMarkerSize_Landroid_graphics_PointF_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarkerSize", "(Landroid/graphics/PointF;)V"), __args);
				// The PointF wrapper must stay reachable until the JNI call has used the handle
				// copied into __args.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached callbacks and IDs for the scale accessors, matching the signature the constructor
		/// takes.
		/// </summary>
		static Delegate cb_getScale;
		static Delegate cb_setScale_Lcom_nulana_NChart_NChartBrushScale_;
		static IntPtr id_getScale;
		static IntPtr id_setScale_Lcom_nulana_NChart_NChartBrushScale_;

		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScale);

			return cb_getScale;
		}

		/// <summary>
		/// Reads the virtual Scale on the wrapper for __this and returns it to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetScale (IntPtr jnienv, IntPtr __this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Scale);
		}

		static Delegate GetSetScale_Lcom_nulana_NChart_NChartBrushScale_Handler ()
		{
			if (cb_setScale_Lcom_nulana_NChart_NChartBrushScale_ == null)
				cb_setScale_Lcom_nulana_NChart_NChartBrushScale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScale_Lcom_nulana_NChart_NChartBrushScale_);

			return cb_setScale_Lcom_nulana_NChart_NChartBrushScale_;
		}

		/// <summary>
		/// Resolves the incoming Java scale object to its managed NChartBrushScale wrapper, without
		/// taking ownership, before assigning through the virtual setter.
		/// </summary>
		static void n_SetScale_Lcom_nulana_NChart_NChartBrushScale_ (IntPtr jnienv, IntPtr __this, IntPtr native_scale)
		{
			global::NChart3D_Android.NChartScaleLegend __this_jsr338 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartBrushScale scale = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (native_scale, JniHandleOwnership.DoNotTransfer);
			__this_jsr338.Scale = scale;

		}

		/// <summary>
		/// The brush scale the legend draws from, the same kind of object supplied at construction;
		/// the getter wraps whatever the Java side currently holds.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartBrushScale Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='getScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScale", "()Lcom/nulana/NChart/NChartBrushScale;", "GetGetScaleHandler")]
			get {
				if (id_getScale == IntPtr.Zero)
					id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()Lcom/nulana/NChart/NChartBrushScale;");
				// TransferLocalRef gives the returned local reference to the wrapper that
				// GetObject produces or reuses.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScale), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScale", "()Lcom/nulana/NChart/NChartBrushScale;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartBrushScale']]"
			[global::Android.Runtime.Register ("setScale", "(Lcom/nulana/NChart/NChartBrushScale;)V", "GetSetScale_Lcom_nulana_NChart_NChartBrushScale_Handler")]
			set {
				if (id_setScale_Lcom_nulana_NChart_NChartBrushScale_ == IntPtr.Zero)
					id_setScale_Lcom_nulana_NChart_NChartBrushScale_ = JNIEnv.GetMethodID (class_ref, "setScale", "(Lcom/nulana/NChart/NChartBrushScale;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setScale_Lcom_nulana_NChart_NChartBrushScale_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(Lcom/nulana/NChart/NChartBrushScale;)V"), __args);
				// Keeps the scale wrapper alive past the JNI call that reads its handle from
				// __args.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached callbacks and IDs for the delegate accessor pair, whose Java type is an
		/// interface.
		/// </summary>
		static Delegate cb_getScaleDelegate;
		static Delegate cb_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_;
		static IntPtr id_getScaleDelegate;
		static IntPtr id_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_;

		static Delegate GetGetScaleDelegateHandler ()
		{
			if (cb_getScaleDelegate == null)
				cb_getScaleDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleDelegate);

			return cb_getScaleDelegate;
		}

		/// <summary>
		/// Hands Java a local reference to whatever object the managed ScaleDelegate getter
		/// returns.
		/// </summary>
		static IntPtr n_GetScaleDelegate (IntPtr jnienv, IntPtr __this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).ScaleDelegate);
		}

		static Delegate GetSetScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_Handler ()
		{
			if (cb_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_ == null)
				cb_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_);

			return cb_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_;
		}

		/// <summary>
		/// The delegate is resolved as the INChartScaleLegendDelegate interface, so GetObject
		/// yields a managed view implementing it over the Java object.
		/// </summary>
		static void n_SetScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_ (IntPtr jnienv, IntPtr __this, IntPtr native__delegate)
		{
			global::NChart3D_Android.NChartScaleLegend __this_jsr338 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer, because the reference was passed in by Java and stays Java's to
			// release.
			global::NChart3D_Android.INChartScaleLegendDelegate delegate__jsr338 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartScaleLegendDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this_jsr338.ScaleDelegate = delegate__jsr338;

		}

		/// <summary>
		/// Delegate object held by the Java legend; reading it converts the Java reference into an
		/// interface wrapper.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.INChartScaleLegendDelegate ScaleDelegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='getScaleDelegate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScaleDelegate", "()Lcom/nulana/NChart/NChartScaleLegendDelegate;", "GetGetScaleDelegateHandler")]
			get {
				if (id_getScaleDelegate == IntPtr.Zero)
					id_getScaleDelegate = JNIEnv.GetMethodID (class_ref, "getScaleDelegate", "()Lcom/nulana/NChart/NChartScaleLegendDelegate;");
				// Both branches wrap the result as the interface type and take over the returned
				// local reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartScaleLegendDelegate> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getScaleDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartScaleLegendDelegate> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleDelegate", "()Lcom/nulana/NChart/NChartScaleLegendDelegate;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setScaleDelegate' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartScaleLegendDelegate']]"
			[global::Android.Runtime.Register ("setScaleDelegate", "(Lcom/nulana/NChart/NChartScaleLegendDelegate;)V", "GetSetScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_Handler")]
			set {
				if (id_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_ == IntPtr.Zero)
					id_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_ = JNIEnv.GetMethodID (class_ref, "setScaleDelegate", "(Lcom/nulana/NChart/NChartScaleLegendDelegate;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setScaleDelegate_Lcom_nulana_NChart_NChartScaleLegendDelegate_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScaleDelegate", "(Lcom/nulana/NChart/NChartScaleLegendDelegate;)V"), __args);
				// Holds the delegate wrapper until the Java setter has read its reference from
				// __args.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The three show setters have no paired property, so each has its own callback and ID
		/// cache, separate from the matching show getters further down.
		/// </summary>
		static Delegate cb_setShowLowerBoundary_Z;
		static IntPtr id_setShowLowerBoundary_Z;

		static Delegate GetSetShowLowerBoundary_ZHandler ()
		{
			if (cb_setShowLowerBoundary_Z == null)
				cb_setShowLowerBoundary_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowLowerBoundary_Z);

			return cb_setShowLowerBoundary_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setShowLowerBoundary; it forwards to the virtual method so a
		/// managed override receives the value.
		/// </summary>
		static void n_SetShowLowerBoundary_Z (IntPtr jnienv, IntPtr __this, bool showLowerBoundary)
		{
			global::NChart3D_Android.NChartScaleLegend __this_jsr338 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_jsr338.SetShowLowerBoundary (showLowerBoundary);
		}

		static Delegate cb_setShowMiddleValues_Z;
		static IntPtr id_setShowMiddleValues_Z;

		static Delegate GetSetShowMiddleValues_ZHandler ()
		{
			if (cb_setShowMiddleValues_Z == null)
				cb_setShowMiddleValues_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowMiddleValues_Z);

			return cb_setShowMiddleValues_Z;
		}

		/// <summary>
		/// Same forwarding for the middle-values flag.
		/// </summary>
		static void n_SetShowMiddleValues_Z (IntPtr jnienv, IntPtr __this, bool showMiddleValues)
		{
			global::NChart3D_Android.NChartScaleLegend __this_jsr338 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_jsr338.SetShowMiddleValues (showMiddleValues);
		}

		static Delegate cb_setShowUpperBoundary_Z;
		static IntPtr id_setShowUpperBoundary_Z;

		static Delegate GetSetShowUpperBoundary_ZHandler ()
		{
			if (cb_setShowUpperBoundary_Z == null)
				cb_setShowUpperBoundary_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowUpperBoundary_Z);

			return cb_setShowUpperBoundary_Z;
		}

		/// <summary>
		/// Same forwarding for the upper-boundary flag.
		/// </summary>
		static void n_SetShowUpperBoundary_Z (IntPtr jnienv, IntPtr __this, bool showUpperBoundary)
		{
			global::NChart3D_Android.NChartScaleLegend __this_jsr338 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer);
			__this_jsr338.SetShowUpperBoundary (showUpperBoundary);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setShowLowerBoundary' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShowLowerBoundary", "(Z)V", "GetSetShowLowerBoundary_ZHandler")]
		public virtual unsafe void SetShowLowerBoundary (bool showLowerBoundary)
		{
			// Each show setter resolves its ID once against class_ref and passes one bool
			// argument; there is nothing to keep alive afterwards.
			if (id_setShowLowerBoundary_Z == IntPtr.Zero)
				id_setShowLowerBoundary_Z = JNIEnv.GetMethodID (class_ref, "setShowLowerBoundary", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (showLowerBoundary);
			// An exact instance uses a virtual call; a subclass calls this class's Java setter
			// non-virtually, so it does not re-enter a managed override.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setShowLowerBoundary_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowLowerBoundary", "(Z)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setShowMiddleValues' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShowMiddleValues", "(Z)V", "GetSetShowMiddleValues_ZHandler")]
		public virtual unsafe void SetShowMiddleValues (bool showMiddleValues)
		{
			// Same dispatch as SetShowLowerBoundary, for the middle-values flag.
			if (id_setShowMiddleValues_Z == IntPtr.Zero)
				id_setShowMiddleValues_Z = JNIEnv.GetMethodID (class_ref, "setShowMiddleValues", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (showMiddleValues);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setShowMiddleValues_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowMiddleValues", "(Z)V"), __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='setShowUpperBoundary' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setShowUpperBoundary", "(Z)V", "GetSetShowUpperBoundary_ZHandler")]
		public virtual unsafe void SetShowUpperBoundary (bool showUpperBoundary)
		{
			// Same dispatch as SetShowLowerBoundary, for the upper-boundary flag.
			if (id_setShowUpperBoundary_Z == IntPtr.Zero)
				id_setShowUpperBoundary_Z = JNIEnv.GetMethodID (class_ref, "setShowUpperBoundary", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (showUpperBoundary);
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setShowUpperBoundary_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowUpperBoundary", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached callback and ID for the showLowerBoundary getter, which is exposed as a method
		/// rather than a property.
		/// </summary>
		static Delegate cb_showLowerBoundary;
		static IntPtr id_showLowerBoundary;

		static Delegate GetShowLowerBoundaryHandler ()
		{
			if (cb_showLowerBoundary == null)
				cb_showLowerBoundary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowLowerBoundary);

			return cb_showLowerBoundary;
		}

		/// <summary>
		/// Java-to-managed getter: reads the value through the virtual method so a managed override
		/// supplies it.
		/// </summary>
		static bool n_ShowLowerBoundary (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).ShowLowerBoundary ();
		}

		static Delegate cb_showMiddleValues;
		static IntPtr id_showMiddleValues;

		static Delegate GetShowMiddleValuesHandler ()
		{
			if (cb_showMiddleValues == null)
				cb_showMiddleValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowMiddleValues);

			return cb_showMiddleValues;
		}

		/// <summary>
		/// Same forwarding for showMiddleValues.
		/// </summary>
		static bool n_ShowMiddleValues (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).ShowMiddleValues ();
		}

		static Delegate cb_showUpperBoundary;
		static IntPtr id_showUpperBoundary;

		static Delegate GetShowUpperBoundaryHandler ()
		{
			if (cb_showUpperBoundary == null)
				cb_showUpperBoundary = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowUpperBoundary);

			return cb_showUpperBoundary;
		}

		/// <summary>
		/// Same forwarding for showUpperBoundary.
		/// </summary>
		static bool n_ShowUpperBoundary (IntPtr jnienv, IntPtr __this)
		{
			return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (jnienv, __this, JniHandleOwnership.DoNotTransfer).ShowUpperBoundary ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='showLowerBoundary' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showLowerBoundary", "()Z", "GetShowLowerBoundaryHandler")]
		public virtual unsafe bool ShowLowerBoundary ()
		{
			// Returns the Java-side flag. The ID is cached after the first call, and subclass
			// instances call this class's implementation non-virtually.
			if (id_showLowerBoundary == IntPtr.Zero)
				id_showLowerBoundary = JNIEnv.GetMethodID (class_ref, "showLowerBoundary", "()Z");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_showLowerBoundary);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showLowerBoundary", "()Z"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='showMiddleValues' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showMiddleValues", "()Z", "GetShowMiddleValuesHandler")]
		public virtual unsafe bool ShowMiddleValues ()
		{
			// Same lookup and dispatch as ShowLowerBoundary, for the middle-values flag.
			if (id_showMiddleValues == IntPtr.Zero)
				id_showMiddleValues = JNIEnv.GetMethodID (class_ref, "showMiddleValues", "()Z");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_showMiddleValues);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showMiddleValues", "()Z"));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartScaleLegend']/method[@name='showUpperBoundary' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showUpperBoundary", "()Z", "GetShowUpperBoundaryHandler")]
		public virtual unsafe bool ShowUpperBoundary ()
		{
			// Same lookup and dispatch as ShowLowerBoundary, for the upper-boundary flag.
			if (id_showUpperBoundary == IntPtr.Zero)
				id_showUpperBoundary = JNIEnv.GetMethodID (class_ref, "showUpperBoundary", "()Z");
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_showUpperBoundary);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showUpperBoundary", "()Z"));
		}

	}
}
