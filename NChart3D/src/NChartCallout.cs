/*
 * Wraps the Java class com/nulana/NChart/NChartCallout so managed code can create one and read or
 * write its seven properties through JNI. Each property looks up its JNI method ID on first use,
 * caches it in a static field, and then calls the Java getter or setter on Handle. When the
 * runtime type is exactly NChartCallout the call is virtual. For a subclass the call is nonvirtual
 * against ThresholdClass, so it does not re-enter the subclass's own override. The cb_ delegates
 * and n_ methods carry calls the other way, from Java into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCallout", DoNotGenerateAcw=true)]
	public partial class NChartCallout : global::NChart3D_Android.NChartTooltip {
		/// <summary>
		/// Cached handle to the Java class, zero until class_ref is first read; new hides the base
		/// class's field so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle when it is still zero and returns the stored handle on
		/// later reads, so the class is looked up only once.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartCallout", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used to wrap a Java instance that already exists; transfer states whether this wrapper
		/// takes over the reference passed in.
		/// </summary>
		protected NChartCallout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the parameterless Java constructor, looked up only the first time an exact
		/// NChartCallout is built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/constructor[@name='NChartCallout' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartCallout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when the instance
			// is being activated from Java, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass gets a Java object built from its own type, so Java-side
				// calls reach the subclass's overrides; using the base constructor ID would create
				// a plain NChartCallout instead.
				if (GetType () != typeof (NChartCallout)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has bound the new object to
					// this wrapper, so the wrapper is already in place if that constructor calls
					// back into managed code.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact NChartCallout: the constructor ID is cached in id_ctor and reused for
				// every later construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}


		/// <summary>
		/// Delegate that Java calls for getDistance when a managed subclass overrides Distance; it
		/// is built once and then reused.
		/// </summary>
		static Delegate cb_getDistance;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Distance getter names this method, and the runtime finds
		/// it by that name, which is why the warning about seemingly unused members is turned off
		/// around it.
		/// </summary>
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// Entry point from Java: GetObject finds the managed wrapper for native__this without
		/// taking ownership of the reference, and the virtual Distance property then reaches any
		/// managed override.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}
#pragma warning restore 0169

		static Delegate cb_setDistance_F;
#pragma warning disable 0169
		static Delegate GetSetDistance_FHandler ()
		{
			if (cb_setDistance_F == null)
				cb_setDistance_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetDistance_F);
			return cb_setDistance_F;
		}

		/// <summary>
		/// Reverse path for setDistance: the float arrives directly from Java and is assigned
		/// through the virtual property, so an override's setter runs.
		/// </summary>
		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float distance)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Distance = distance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getDistance and setDistance, each zero until its accessor first runs.
		/// </summary>
		static IntPtr id_getDistance;
		static IntPtr id_setDistance_F;
		public virtual unsafe float Distance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='getDistance' and count(parameter)=0]"
			[Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				// The ID is looked up on class_ref once and cached, so later reads skip the
				// lookup.
				if (id_getDistance == IntPtr.Zero)
					id_getDistance = JNIEnv.GetMethodID (class_ref, "getDistance", "()F");
				// Exact type makes a normal virtual call. A subclass makes a nonvirtual call to
				// NChartCallout's own Java method, because a virtual call would dispatch to the
				// subclass's Java override, come back through n_GetDistance into the managed
				// override, and recurse without end when that override calls base.Distance.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getDistance);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDistance", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='setDistance' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				if (id_setDistance_F == IntPtr.Zero)
					id_setDistance_F = JNIEnv.GetMethodID (class_ref, "setDistance", "(F)V");
				// One-slot argument array on the stack, released when the setter returns, so a
				// call needs no heap allocation.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same virtual or nonvirtual choice as the getter; the nonvirtual branch looks up
				// its method ID on every call instead of caching it.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDistance_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDistance", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate behind getLineColor calls coming from Java, created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_getLineColor;
#pragma warning disable 0169
		static Delegate GetGetLineColorHandler ()
		{
			if (cb_getLineColor == null)
				cb_getLineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLineColor);
			return cb_getLineColor;
		}

		/// <summary>
		/// Returns the managed LineColor, including any override, as a Java int for a call that
		/// started in Java.
		/// </summary>
		static int n_GetLineColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineColor;
		}
#pragma warning restore 0169

		static Delegate cb_setLineColor_I;
#pragma warning disable 0169
		static Delegate GetSetLineColor_IHandler ()
		{
			if (cb_setLineColor_I == null)
				cb_setLineColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLineColor_I);
			return cb_setLineColor_I;
		}

		/// <summary>
		/// Applies an int passed from Java through the virtual LineColor setter.
		/// </summary>
		static void n_SetLineColor_I (IntPtr jnienv, IntPtr native__this, int lineColor)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineColor = lineColor;
		}
#pragma warning restore 0169

		static IntPtr id_getLineColor;
		static IntPtr id_setLineColor_I;
		/// <summary>
		/// Int property backed by getLineColor and setLineColor; no range check is made on this
		/// side, so any int reaches Java unchanged.
		/// </summary>
		public virtual unsafe int LineColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='getLineColor' and count(parameter)=0]"
			[Register ("getLineColor", "()I", "GetGetLineColorHandler")]
			get {
				if (id_getLineColor == IntPtr.Zero)
					id_getLineColor = JNIEnv.GetMethodID (class_ref, "getLineColor", "()I");
				// Exact type uses CallIntMethod. Subclasses use CallNonvirtualIntMethod on
				// ThresholdClass so they do not re-enter their own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLineColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='setLineColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLineColor", "(I)V", "GetSetLineColor_IHandler")]
			set {
				if (id_setLineColor_I == IntPtr.Zero)
					id_setLineColor_I = JNIEnv.GetMethodID (class_ref, "setLineColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				// The int is wrapped in a JValue so JNI receives it as the single int argument
				// that the (I)V signature expects.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLineColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getLineThickness, following the same pattern as Distance.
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
		/// Called from Java; reads LineThickness through the virtual property so a managed override
		/// supplies the value.
		/// </summary>
		static float n_GetLineThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// Called from Java with the new thickness, which is forwarded to the virtual setter.
		/// </summary>
		static void n_SetLineThickness_F (IntPtr jnienv, IntPtr native__this, float lineThickness)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineThickness = lineThickness;
		}
#pragma warning restore 0169

		static IntPtr id_getLineThickness;
		static IntPtr id_setLineThickness_F;
		/// <summary>
		/// Float property backed by getLineThickness and setLineThickness; nothing here validates
		/// the value, so zero or negative values pass to Java as they are.
		/// </summary>
		public virtual unsafe float LineThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='getLineThickness' and count(parameter)=0]"
			[Register ("getLineThickness", "()F", "GetGetLineThicknessHandler")]
			get {
				if (id_getLineThickness == IntPtr.Zero)
					id_getLineThickness = JNIEnv.GetMethodID (class_ref, "getLineThickness", "()F");
				// Virtual call for the exact type and nonvirtual call for subclasses, for the same
				// recursion reason as Distance.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLineThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineThickness", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='setLineThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLineThickness", "(F)V", "GetSetLineThickness_FHandler")]
			set {
				if (id_setLineThickness_F == IntPtr.Zero)
					id_setLineThickness_F = JNIEnv.GetMethodID (class_ref, "setLineThickness", "(F)V");
				// The stack array holds the float argument only for the duration of this setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLineThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineThickness", "(F)V"), __args);
			}
		}

		/// <summary>
		/// The getLineToLabelConnectionPos callback returns an object, so the delegate's result
		/// type is a JNI handle rather than a primitive.
		/// </summary>
		static Delegate cb_getLineToLabelConnectionPos;
#pragma warning disable 0169
		static Delegate GetGetLineToLabelConnectionPosHandler ()
		{
			if (cb_getLineToLabelConnectionPos == null)
				cb_getLineToLabelConnectionPos = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineToLabelConnectionPos);
			return cb_getLineToLabelConnectionPos;
		}

		static IntPtr n_GetLineToLabelConnectionPos (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed wrapper into a new local reference, which Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.LineToLabelConnectionPos);
		}
#pragma warning restore 0169

		static Delegate cb_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_;
#pragma warning disable 0169
		static Delegate GetSetLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_Handler ()
		{
			if (cb_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_ == null)
				cb_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_);
			return cb_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_;
		}

		static void n_SetLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineToLabelConnectionPos)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle belongs to the Java caller, so it is wrapped with DoNotTransfer
			// and not released here.
			global::NChart3D_Android.NChartCalloutLineToLabelConnectionPos lineToLabelConnectionPos = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineToLabelConnectionPos> (native_lineToLabelConnectionPos, JniHandleOwnership.DoNotTransfer);
			__this.LineToLabelConnectionPos = lineToLabelConnectionPos;
		}
#pragma warning restore 0169

		static IntPtr id_getLineToLabelConnectionPos;
		static IntPtr id_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_;
		/// <summary>
		/// Object-valued property: the getter wraps the returned Java reference in a
		/// NChartCalloutLineToLabelConnectionPos, and the setter passes the wrapper's handle to
		/// Java.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartCalloutLineToLabelConnectionPos LineToLabelConnectionPos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='getLineToLabelConnectionPos' and count(parameter)=0]"
			[Register ("getLineToLabelConnectionPos", "()Lcom/nulana/NChart/NChartCalloutLineToLabelConnectionPos;", "GetGetLineToLabelConnectionPosHandler")]
			get {
				if (id_getLineToLabelConnectionPos == IntPtr.Zero)
					id_getLineToLabelConnectionPos = JNIEnv.GetMethodID (class_ref, "getLineToLabelConnectionPos", "()Lcom/nulana/NChart/NChartCalloutLineToLabelConnectionPos;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands that
				// reference to GetObject, which takes ownership of it, so the reference is not
				// released a second time here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineToLabelConnectionPos> (JNIEnv.CallObjectMethod  (Handle, id_getLineToLabelConnectionPos), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineToLabelConnectionPos> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineToLabelConnectionPos", "()Lcom/nulana/NChart/NChartCalloutLineToLabelConnectionPos;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='setLineToLabelConnectionPos' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartCalloutLineToLabelConnectionPos']]"
			[Register ("setLineToLabelConnectionPos", "(Lcom/nulana/NChart/NChartCalloutLineToLabelConnectionPos;)V", "GetSetLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_Handler")]
			set {
				if (id_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_ == IntPtr.Zero)
					id_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_ = JNIEnv.GetMethodID (class_ref, "setLineToLabelConnectionPos", "(Lcom/nulana/NChart/NChartCalloutLineToLabelConnectionPos;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue stores only the wrapper's handle and does not keep the managed
				// wrapper reachable by itself.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLineToLabelConnectionPos_Lcom_nulana_NChart_NChartCalloutLineToLabelConnectionPos_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineToLabelConnectionPos", "(Lcom/nulana/NChart/NChartCalloutLineToLabelConnectionPos;)V"), __args);
				// Keeps value reachable until the JNI call has returned; without it the GC could
				// finalize the wrapper and invalidate the handle stored in __args while Java is
				// still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate for getLineType calls from Java, returning an object handle.
		/// </summary>
		static Delegate cb_getLineType;
#pragma warning disable 0169
		static Delegate GetGetLineTypeHandler ()
		{
			if (cb_getLineType == null)
				cb_getLineType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineType);
			return cb_getLineType;
		}

		static IntPtr n_GetLineType (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed LineType into a local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.LineType);
		}
#pragma warning restore 0169

		static Delegate cb_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_;
#pragma warning disable 0169
		static Delegate GetSetLineType_Lcom_nulana_NChart_NChartCalloutLineType_Handler ()
		{
			if (cb_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_ == null)
				cb_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineType_Lcom_nulana_NChart_NChartCalloutLineType_);
			return cb_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_;
		}

		static void n_SetLineType_Lcom_nulana_NChart_NChartCalloutLineType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineType)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming handle without taking ownership, because the caller still owns
			// that reference.
			global::NChart3D_Android.NChartCalloutLineType lineType = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineType> (native_lineType, JniHandleOwnership.DoNotTransfer);
			__this.LineType = lineType;
		}
#pragma warning restore 0169

		static IntPtr id_getLineType;
		static IntPtr id_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_;
		/// <summary>
		/// Object-valued property over getLineType and setLineType; the getter and setter follow
		/// the same reference rules as LineToLabelConnectionPos.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartCalloutLineType LineType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='getLineType' and count(parameter)=0]"
			[Register ("getLineType", "()Lcom/nulana/NChart/NChartCalloutLineType;", "GetGetLineTypeHandler")]
			get {
				if (id_getLineType == IntPtr.Zero)
					id_getLineType = JNIEnv.GetMethodID (class_ref, "getLineType", "()Lcom/nulana/NChart/NChartCalloutLineType;");
				// The returned local reference is owned by the resulting wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineType> (JNIEnv.CallObjectMethod  (Handle, id_getLineType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCalloutLineType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineType", "()Lcom/nulana/NChart/NChartCalloutLineType;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='setLineType' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartCalloutLineType']]"
			[Register ("setLineType", "(Lcom/nulana/NChart/NChartCalloutLineType;)V", "GetSetLineType_Lcom_nulana_NChart_NChartCalloutLineType_Handler")]
			set {
				if (id_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_ == IntPtr.Zero)
					id_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_ = JNIEnv.GetMethodID (class_ref, "setLineType", "(Lcom/nulana/NChart/NChartCalloutLineType;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLineType_Lcom_nulana_NChart_NChartCalloutLineType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineType", "(Lcom/nulana/NChart/NChartCalloutLineType;)V"), __args);
				// Keeps the argument wrapper alive across the JNI call so its handle stays valid.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate for getLocateByOrigin calls from Java; the Z in the JNI signatures marks a Java
		/// boolean.
		/// </summary>
		static Delegate cb_getLocateByOrigin;
#pragma warning disable 0169
		static Delegate GetGetLocateByOriginHandler ()
		{
			if (cb_getLocateByOrigin == null)
				cb_getLocateByOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetLocateByOrigin);
			return cb_getLocateByOrigin;
		}

		/// <summary>
		/// Returns the managed flag, including any override, to a Java caller.
		/// </summary>
		static bool n_GetLocateByOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LocateByOrigin;
		}
#pragma warning restore 0169

		static Delegate cb_setLocateByOrigin_Z;
#pragma warning disable 0169
		static Delegate GetSetLocateByOrigin_ZHandler ()
		{
			if (cb_setLocateByOrigin_Z == null)
				cb_setLocateByOrigin_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLocateByOrigin_Z);
			return cb_setLocateByOrigin_Z;
		}

		/// <summary>
		/// Forwards a boolean from Java to the virtual setter.
		/// </summary>
		static void n_SetLocateByOrigin_Z (IntPtr jnienv, IntPtr native__this, bool locateByOrigin)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LocateByOrigin = locateByOrigin;
		}
#pragma warning restore 0169

		static IntPtr id_getLocateByOrigin;
		static IntPtr id_setLocateByOrigin_Z;
		/// <summary>
		/// Boolean property over getLocateByOrigin and setLocateByOrigin; being a value type, it
		/// needs no GC.KeepAlive in the setter.
		/// </summary>
		public virtual unsafe bool LocateByOrigin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='getLocateByOrigin' and count(parameter)=0]"
			[Register ("getLocateByOrigin", "()Z", "GetGetLocateByOriginHandler")]
			get {
				if (id_getLocateByOrigin == IntPtr.Zero)
					id_getLocateByOrigin = JNIEnv.GetMethodID (class_ref, "getLocateByOrigin", "()Z");
				// CallBooleanMethod for the exact type; a subclass calls NChartCallout's Java
				// method nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getLocateByOrigin);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocateByOrigin", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='setLocateByOrigin' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLocateByOrigin", "(Z)V", "GetSetLocateByOrigin_ZHandler")]
			set {
				if (id_setLocateByOrigin_Z == IntPtr.Zero)
					id_setLocateByOrigin_Z = JNIEnv.GetMethodID (class_ref, "setLocateByOrigin", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is wrapped in a JValue so it is passed as the single boolean argument.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLocateByOrigin_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocateByOrigin", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate for getOrigin calls from Java, returning a handle to an
		/// android.graphics.PointF.
		/// </summary>
		static Delegate cb_getOrigin;
#pragma warning disable 0169
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrigin);
			return cb_getOrigin;
		}

		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the PointF that the managed Origin returns.
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}
#pragma warning restore 0169

		static Delegate cb_setOrigin_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetOrigin_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setOrigin_Landroid_graphics_PointF_ == null)
				cb_setOrigin_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrigin_Landroid_graphics_PointF_);
			return cb_setOrigin_Landroid_graphics_PointF_;
		}

		static void n_SetOrigin_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_origin)
		{
			global::NChart3D_Android.NChartCallout __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCallout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming PointF handle without taking over the Java caller's reference.
			global::Android.Graphics.PointF origin = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_origin, JniHandleOwnership.DoNotTransfer);
			__this.Origin = origin;
		}
#pragma warning restore 0169

		static IntPtr id_getOrigin;
		static IntPtr id_setOrigin_Landroid_graphics_PointF_;
		/// <summary>
		/// PointF property over getOrigin and setOrigin; each read wraps whatever reference Java
		/// returns at that moment.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF Origin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='getOrigin' and count(parameter)=0]"
			[Register ("getOrigin", "()Landroid/graphics/PointF;", "GetGetOriginHandler")]
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Landroid/graphics/PointF;");
				// The local reference from the Java call is transferred to the PointF wrapper that
				// GetObject returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrigin", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCallout']/method[@name='setOrigin' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[Register ("setOrigin", "(Landroid/graphics/PointF;)V", "GetSetOrigin_Landroid_graphics_PointF_Handler")]
			set {
				if (id_setOrigin_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setOrigin_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setOrigin", "(Landroid/graphics/PointF;)V");
				JValue* __args = stackalloc JValue [1];
				// Only the PointF's handle is placed in the argument slot.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOrigin_Landroid_graphics_PointF_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrigin", "(Landroid/graphics/PointF;)V"), __args);
				// Holds the PointF wrapper alive until Java has finished receiving its handle.
				GC.KeepAlive (value);
			}
		}

	}
}
