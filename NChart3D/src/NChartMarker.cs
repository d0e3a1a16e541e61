/*
 * Wraps the Java class com/nulana/NChart/NChartMarker so managed code can get and set its eleven
 * properties over JNI, and so Java can reach managed overrides of those properties. Each property
 * has two sides. A managed accessor calls the Java getter or setter on Handle. Static n_
 * callbacks, reached through handler methods named in the Register attributes, let Java run the
 * managed accessor. The class handle, method IDs and callback delegates live in static fields that
 * are filled lazily on first use and shared by all instances. class_ref must resolve before any
 * method ID lookup, and every accessor needs a Java peer already set in Handle.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	/// <summary>
	/// Binds this managed type to the Java class named here. DoNotGenerateAcw=true means no
	/// separate Java wrapper is produced for NChartMarker itself, because the Java class already
	/// exists and instances of this exact type wrap it directly.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartMarker", DoNotGenerateAcw=true)]
	public class NChartMarker : global::Java.Lang.Object {
		/// <summary>
		/// Global class reference shared by every instance; it stays IntPtr.Zero until class_ref is
		/// first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class on demand. The constructor and every accessor's method ID lookup
		/// go through here, so the class is looked up only once the type is actually used.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the handle on the first
				// call and return the stored value afterward instead of searching again.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartMarker", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies must run when the base implementation is wanted.
		/// Whenever the runtime type is a subclass, the accessors use it in nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares GetType() with this. An exact match means a plain NChartMarker,
		/// so an ordinary virtual Java call is enough; any other result means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartMarker); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer says whether
		/// the wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected NChartMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, used only on the plain-type path
		/// and filled on first use.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Exposes this constructor under the JNI signature ()V, meaning no arguments and no return
		/// value.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NChartMarker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this object. Creating
			// another Java instance would leave two peers, so the constructor keeps the existing
			// one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java instance of its own generated Java class, so
				// that Java calls to overridden accessors come back to managed code.
				// StartCreateInstance with GetType() builds that instance instead of a plain
				// com/nulana/NChart/NChartMarker.
				if (GetType () != typeof (NChartMarker)) {
					// StartCreateInstance allocates the Java object and FinishCreateInstance then
					// runs its ()V constructor. Handle is set in between, so a call back into
					// managed code from the Java constructor can already find this peer.
					// TransferLocalRef hands the new local reference to the wrapper to manage.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// On the plain NChartMarker path the ()V constructor ID is resolved against
				// class_ref once and then reused for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step creation as the subclass path, but with the explicit class and
				// constructor ID instead of the subclass type.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java invokes for getAngleX on a managed subclass. It is kept static,
		/// so one wrapper serves every instance and is created only while the field is still null.
		/// </summary>
		static Delegate cb_getAngleX;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third argument of the getAngleX
		/// Register attribute, so renaming it without updating that string breaks the link. It
		/// builds the wrapper around n_GetAngleX on the first request and returns the cached one
		/// after that.
		/// </summary>
		static Delegate GetGetAngleXHandler ()
		{
			if (cb_getAngleX == null)
				cb_getAngleX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAngleX);
			return cb_getAngleX;
		}

		/// <summary>
		/// Java enters here when getAngleX is called on the Java side of a managed subclass. The
		/// raw this-pointer is turned back into the managed peer and the virtual AngleX is read, so
		/// a subclass override supplies the value Java receives.
		/// </summary>
		static float n_GetAngleX (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame and the
			// wrapper must not release it.
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AngleX;
		}
#pragma warning restore 0169

		static Delegate cb_setAngleX_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_SetAngleX_F for the setAngleX registration. The F in the names mirrors
		/// the float parameter of the (F)V signature.
		/// </summary>
		static Delegate GetSetAngleX_FHandler ()
		{
			if (cb_setAngleX_F == null)
				cb_setAngleX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetAngleX_F);
			return cb_setAngleX_F;
		}

		/// <summary>
		/// On the Java-to-managed path for setAngleX the float already arrives as a primitive. Only
		/// the receiver needs mapping before the virtual AngleX setter runs, which lets a subclass
		/// override intercept values written from Java.
		/// </summary>
		static void n_SetAngleX_F (IntPtr jnienv, IntPtr native__this, float angleX)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AngleX = angleX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, and each is filled only the first time its
		/// accessor runs.
		/// </summary>
		static IntPtr id_getAngleX;
		static IntPtr id_setAngleX_F;
		/// <summary>
		/// The property is virtual so a subclass can override it. The n_ callbacks above route Java
		/// calls to such an override, and the nonvirtual branches below stop base calls from
		/// looping back into it.
		/// </summary>
		public virtual unsafe float AngleX {
			// Ties the getter to Java getAngleX with signature ()F, a float result and no
			// arguments. The name, the signature and the handler string must all match the Java
			// side.
			[Register ("getAngleX", "()F", "GetGetAngleXHandler")]
			get {
				// The ID comes from class_ref, not from the subclass, so it names the NChartMarker
				// method.
				if (id_getAngleX == IntPtr.Zero)
					id_getAngleX = JNIEnv.GetMethodID (class_ref, "getAngleX", "()F");
				// For a plain NChartMarker, GetType() equals ThresholdType and the cached ID is
				// called virtually. Take a subclass MyMarker whose override calls base.AngleX. A
				// virtual call would dispatch to MyMarker's Java wrapper, go back through
				// n_GetAngleX into the override, and recurse. The nonvirtual call on
				// ThresholdClass runs the NChartMarker Java body instead. That branch looks its
				// method ID up on each call rather than using id_getAngleX.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getAngleX);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAngleX", "()F"));
			}
			// Binds the setter to setAngleX with (F)V: one float in, nothing returned.
			[Register ("setAngleX", "(F)V", "GetSetAngleX_FHandler")]
			set {
				if (id_setAngleX_F == IntPtr.Zero)
					id_setAngleX_F = JNIEnv.GetMethodID (class_ref, "setAngleX", "(F)V");
				// One JValue slot holds the single float argument; it is on the stack, so nothing
				// needs freeing after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The setter uses the getter's dispatch rule. For a subclass, the nonvirtual call
				// on ThresholdClass lets an override that calls base reach Java without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAngleX_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAngleX", "(F)V"), __args);
			}
		}

		static Delegate cb_getAngleY;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the AngleX handlers: the delegate for n_GetAngleY is created only
		/// while cb_getAngleY is still null.
		/// </summary>
		static Delegate GetGetAngleYHandler ()
		{
			if (cb_getAngleY == null)
				cb_getAngleY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAngleY);
			return cb_getAngleY;
		}

		/// <summary>
		/// Forwards a Java getAngleY call to the managed AngleY, which may be a subclass override.
		/// </summary>
		static float n_GetAngleY (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AngleY;
		}
#pragma warning restore 0169

		static Delegate cb_setAngleY_F;
#pragma warning disable 0169
		static Delegate GetSetAngleY_FHandler ()
		{
			if (cb_setAngleY_F == null)
				cb_setAngleY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetAngleY_F);
			return cb_setAngleY_F;
		}

		/// <summary>
		/// Java-side setAngleY calls land here and pass the float to the virtual AngleY setter.
		/// </summary>
		static void n_SetAngleY_F (IntPtr jnienv, IntPtr native__this, float angleY)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AngleY = angleY;
		}
#pragma warning restore 0169

		static IntPtr id_getAngleY;
		static IntPtr id_setAngleY_F;
		/// <summary>
		/// Follows the AngleX pattern with the getAngleY and setAngleY Java methods; only the names
		/// and cached IDs differ.
		/// </summary>
		public virtual unsafe float AngleY {
			[Register ("getAngleY", "()F", "GetGetAngleYHandler")]
			get {
				if (id_getAngleY == IntPtr.Zero)
					id_getAngleY = JNIEnv.GetMethodID (class_ref, "getAngleY", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getAngleY);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAngleY", "()F"));
			}
			[Register ("setAngleY", "(F)V", "GetSetAngleY_FHandler")]
			set {
				if (id_setAngleY_F == IntPtr.Zero)
					id_setAngleY_F = JNIEnv.GetMethodID (class_ref, "setAngleY", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAngleY_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAngleY", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Caches the getAngleZ callback delegate the same way as for the X and Y angles.
		/// </summary>
		static Delegate cb_getAngleZ;
#pragma warning disable 0169
		static Delegate GetGetAngleZHandler ()
		{
			if (cb_getAngleZ == null)
				cb_getAngleZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetAngleZ);
			return cb_getAngleZ;
		}

		static float n_GetAngleZ (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AngleZ;
		}
#pragma warning restore 0169

		static Delegate cb_setAngleZ_F;
#pragma warning disable 0169
		static Delegate GetSetAngleZ_FHandler ()
		{
			if (cb_setAngleZ_F == null)
				cb_setAngleZ_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetAngleZ_F);
			return cb_setAngleZ_F;
		}

		static void n_SetAngleZ_F (IntPtr jnienv, IntPtr native__this, float angleZ)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AngleZ = angleZ;
		}
#pragma warning restore 0169

		static IntPtr id_getAngleZ;
		static IntPtr id_setAngleZ_F;
		/// <summary>
		/// Third angle property, with the same ()F and (F)V signatures and the same dispatch rule
		/// as AngleX and AngleY.
		/// </summary>
		public virtual unsafe float AngleZ {
			[Register ("getAngleZ", "()F", "GetGetAngleZHandler")]
			get {
				if (id_getAngleZ == IntPtr.Zero)
					id_getAngleZ = JNIEnv.GetMethodID (class_ref, "getAngleZ", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getAngleZ);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAngleZ", "()F"));
			}
			[Register ("setAngleZ", "(F)V", "GetSetAngleZ_FHandler")]
			set {
				if (id_setAngleZ_F == IntPtr.Zero)
					id_setAngleZ_F = JNIEnv.GetMethodID (class_ref, "setAngleZ", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAngleZ_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAngleZ", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for the object-valued getBorderBrush. Its Func returns IntPtr because
		/// Java receives a JNI reference, not a managed object.
		/// </summary>
		static Delegate cb_getBorderBrush;
#pragma warning disable 0169
		static Delegate GetGetBorderBrushHandler ()
		{
			if (cb_getBorderBrush == null)
				cb_getBorderBrush = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderBrush);
			return cb_getBorderBrush;
		}

		static IntPtr n_GetBorderBrush (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference to the brush's Java object for Java to
			// receive, while the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.BorderBrush);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate for setBorderBrush; the suffix in its name encodes the Java parameter type
		/// NChartBrush.
		/// </summary>
		static Delegate cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_;
#pragma warning disable 0169
		static Delegate GetSetBorderBrush_Lcom_nulana_NChart_NChartBrush_Handler ()
		{
			if (cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ == null)
				cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderBrush_Lcom_nulana_NChart_NChartBrush_);
			return cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_;
		}

		/// <summary>
		/// On the Java-to-managed path for setBorderBrush, the receiver and the brush both arrive
		/// as raw JNI references. Each is mapped to its managed wrapper before the virtual
		/// BorderBrush setter runs.
		/// </summary>
		static void n_SetBorderBrush_Lcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderBrush)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This uses the overload without jnienv, but the DoNotTransfer rule is the same: the
			// brush reference belongs to the calling frame.
			global::NChart3D_Android.NChartBrush borderBrush = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (native_borderBrush, JniHandleOwnership.DoNotTransfer);
			__this.BorderBrush = borderBrush;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderBrush;
		static IntPtr id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_;
		/// <summary>
		/// Object-valued property. The getter wraps a Java reference in an NChartBrush, and the
		/// setter passes the brush's Java object into setBorderBrush.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartBrush BorderBrush {
			[Register ("getBorderBrush", "()Lcom/nulana/NChart/NChartBrush;", "GetGetBorderBrushHandler")]
			get {
				if (id_getBorderBrush == IntPtr.Zero)
					id_getBorderBrush = JNIEnv.GetMethodID (class_ref, "getBorderBrush", "()Lcom/nulana/NChart/NChartBrush;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetObject take
				// ownership of it, so the wrapper releases it instead of leaving it open for the
				// rest of the JNI frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod  (Handle, id_getBorderBrush), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderBrush", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
			}
			// Binds to setBorderBrush, whose signature takes one com/nulana/NChart/NChartBrush
			// object and returns void.
			[Register ("setBorderBrush", "(Lcom/nulana/NChart/NChartBrush;)V", "GetSetBorderBrush_Lcom_nulana_NChart_NChartBrush_Handler")]
			set {
				if (id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
					id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setBorderBrush", "(Lcom/nulana/NChart/NChartBrush;)V");
				JValue* __args = stackalloc JValue [1];
				// For an object argument the JValue holds the brush's JNI handle, not the managed
				// object itself.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderBrush", "(Lcom/nulana/NChart/NChartBrush;)V"), __args);
				// The JValue keeps only the handle. Without KeepAlive the managed brush could be
				// collected, releasing its Java reference, before the Java call finishes; this
				// keeps value reachable until after the call.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getBorderThickness;
#pragma warning disable 0169
		static Delegate GetGetBorderThicknessHandler ()
		{
			if (cb_getBorderThickness == null)
				cb_getBorderThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBorderThickness);
			return cb_getBorderThickness;
		}

		static float n_GetBorderThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BorderThickness;
		}
#pragma warning restore 0169

		static Delegate cb_setBorderThickness_F;
#pragma warning disable 0169
		static Delegate GetSetBorderThickness_FHandler ()
		{
			if (cb_setBorderThickness_F == null)
				cb_setBorderThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBorderThickness_F);
			return cb_setBorderThickness_F;
		}

		static void n_SetBorderThickness_F (IntPtr jnienv, IntPtr native__this, float borderThickness)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BorderThickness = borderThickness;
		}
#pragma warning restore 0169

		static IntPtr id_getBorderThickness;
		static IntPtr id_setBorderThickness_F;
		/// <summary>
		/// Float property mapped to getBorderThickness and setBorderThickness. It follows the
		/// primitive pattern, so its setter needs no GC.KeepAlive.
		/// </summary>
		public virtual unsafe float BorderThickness {
			[Register ("getBorderThickness", "()F", "GetGetBorderThicknessHandler")]
			get {
				if (id_getBorderThickness == IntPtr.Zero)
					id_getBorderThickness = JNIEnv.GetMethodID (class_ref, "getBorderThickness", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getBorderThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderThickness", "()F"));
			}
			[Register ("setBorderThickness", "(F)V", "GetSetBorderThickness_FHandler")]
			set {
				if (id_setBorderThickness_F == IntPtr.Zero)
					id_setBorderThickness_F = JNIEnv.GetMethodID (class_ref, "setBorderThickness", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBorderThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderThickness", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate cache for getBrush, separate from the border brush. Both use NChartBrush but
		/// map to different Java methods.
		/// </summary>
		static Delegate cb_getBrush;
#pragma warning disable 0169
		static Delegate GetGetBrushHandler ()
		{
			if (cb_getBrush == null)
				cb_getBrush = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrush);
			return cb_getBrush;
		}

		static IntPtr n_GetBrush (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a local reference to the managed Brush's Java object, as n_GetBorderBrush
			// does for the border brush.
			return JNIEnv.ToLocalJniHandle (__this.Brush);
		}
#pragma warning restore 0169

		static Delegate cb_setBrush_Lcom_nulana_NChart_NChartBrush_;
#pragma warning disable 0169
		static Delegate GetSetBrush_Lcom_nulana_NChart_NChartBrush_Handler ()
		{
			if (cb_setBrush_Lcom_nulana_NChart_NChartBrush_ == null)
				cb_setBrush_Lcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBrush_Lcom_nulana_NChart_NChartBrush_);
			return cb_setBrush_Lcom_nulana_NChart_NChartBrush_;
		}

		static void n_SetBrush_Lcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brush)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartBrush brush = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (native_brush, JniHandleOwnership.DoNotTransfer);
			__this.Brush = brush;
		}
#pragma warning restore 0169

		static IntPtr id_getBrush;
		static IntPtr id_setBrush_Lcom_nulana_NChart_NChartBrush_;
		/// <summary>
		/// Second NChartBrush-valued property. It mirrors BorderBrush but calls getBrush and
		/// setBrush rather than the border methods.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartBrush Brush {
			[Register ("getBrush", "()Lcom/nulana/NChart/NChartBrush;", "GetGetBrushHandler")]
			get {
				if (id_getBrush == IntPtr.Zero)
					id_getBrush = JNIEnv.GetMethodID (class_ref, "getBrush", "()Lcom/nulana/NChart/NChartBrush;");
				// TransferLocalRef again gives GetObject ownership of the local reference returned
				// by the Java getter.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod  (Handle, id_getBrush), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrush", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBrush", "(Lcom/nulana/NChart/NChartBrush;)V", "GetSetBrush_Lcom_nulana_NChart_NChartBrush_Handler")]
			set {
				if (id_setBrush_Lcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
					id_setBrush_Lcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setBrush", "(Lcom/nulana/NChart/NChartBrush;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBrush_Lcom_nulana_NChart_NChartBrush_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBrush", "(Lcom/nulana/NChart/NChartBrush;)V"), __args);
				// Keeps the brush alive until setBrush has returned, for the same reason as in
				// BorderBrush.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate cache for getModel, whose Java result type is com/nulana/NChart/NChartModel.
		/// </summary>
		static Delegate cb_getModel;
#pragma warning disable 0169
		static Delegate GetGetModelHandler ()
		{
			if (cb_getModel == null)
				cb_getModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
			return cb_getModel;
		}

		static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Model back to a local JNI reference, since Java expects a
			// reference and not a managed object.
			return JNIEnv.ToLocalJniHandle (__this.Model);
		}
#pragma warning restore 0169

		static Delegate cb_setModel_Lcom_nulana_NChart_NChartModel_;
#pragma warning disable 0169
		static Delegate GetSetModel_Lcom_nulana_NChart_NChartModel_Handler ()
		{
			if (cb_setModel_Lcom_nulana_NChart_NChartModel_ == null)
				cb_setModel_Lcom_nulana_NChart_NChartModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetModel_Lcom_nulana_NChart_NChartModel_);
			return cb_setModel_Lcom_nulana_NChart_NChartModel_;
		}

		static void n_SetModel_Lcom_nulana_NChart_NChartModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_model)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming NChartModel reference without taking ownership, then hands it to
			// the virtual setter.
			global::NChart3D_Android.NChartModel model = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartModel> (native_model, JniHandleOwnership.DoNotTransfer);
			__this.Model = model;
		}
#pragma warning restore 0169

		static IntPtr id_getModel;
		static IntPtr id_setModel_Lcom_nulana_NChart_NChartModel_;
		/// <summary>
		/// NChartModel-valued property with the brush properties' object handling: owned local
		/// references on read, KeepAlive on write.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartModel Model {
			[Register ("getModel", "()Lcom/nulana/NChart/NChartModel;", "GetGetModelHandler")]
			get {
				if (id_getModel == IntPtr.Zero)
					id_getModel = JNIEnv.GetMethodID (class_ref, "getModel", "()Lcom/nulana/NChart/NChartModel;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartModel> (JNIEnv.CallObjectMethod  (Handle, id_getModel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartModel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getModel", "()Lcom/nulana/NChart/NChartModel;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setModel", "(Lcom/nulana/NChart/NChartModel;)V", "GetSetModel_Lcom_nulana_NChart_NChartModel_Handler")]
			set {
				if (id_setModel_Lcom_nulana_NChart_NChartModel_ == IntPtr.Zero)
					id_setModel_Lcom_nulana_NChart_NChartModel_ = JNIEnv.GetMethodID (class_ref, "setModel", "(Lcom/nulana/NChart/NChartModel;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setModel_Lcom_nulana_NChart_NChartModel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setModel", "(Lcom/nulana/NChart/NChartModel;)V"), __args);
				// Keeps the model reachable until setModel has returned, because only its handle
				// was copied into the argument slot.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getResolution;
#pragma warning disable 0169
		static Delegate GetGetResolutionHandler ()
		{
			if (cb_getResolution == null)
				cb_getResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResolution);
			return cb_getResolution;
		}

		static int n_GetResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resolution;
		}
#pragma warning restore 0169

		static Delegate cb_setResolution_I;
#pragma warning disable 0169
		static Delegate GetSetResolution_IHandler ()
		{
			if (cb_setResolution_I == null)
				cb_setResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResolution_I);
			return cb_setResolution_I;
		}

		static void n_SetResolution_I (IntPtr jnienv, IntPtr native__this, int resolution)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resolution = resolution;
		}
#pragma warning restore 0169

		static IntPtr id_getResolution;
		static IntPtr id_setResolution_I;
		public virtual unsafe int Resolution {
			[Register ("getResolution", "()I", "GetGetResolutionHandler")]
			get {
				if (id_getResolution == IntPtr.Zero)
					id_getResolution = JNIEnv.GetMethodID (class_ref, "getResolution", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getResolution);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResolution", "()I"));
			}
			[Register ("setResolution", "(I)V", "GetSetResolution_IHandler")]
			set {
				if (id_setResolution_I == IntPtr.Zero)
					id_setResolution_I = JNIEnv.GetMethodID (class_ref, "setResolution", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setResolution_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResolution", "(I)V"), __args);
			}
		}

		static Delegate cb_getSelectionSize;
#pragma warning disable 0169
		static Delegate GetGetSelectionSizeHandler ()
		{
			if (cb_getSelectionSize == null)
				cb_getSelectionSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSelectionSize);
			return cb_getSelectionSize;
		}

		static float n_GetSelectionSize (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectionSize;
		}
#pragma warning restore 0169

		static Delegate cb_setSelectionSize_F;
#pragma warning disable 0169
		static Delegate GetSetSelectionSize_FHandler ()
		{
			if (cb_setSelectionSize_F == null)
				cb_setSelectionSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSelectionSize_F);
			return cb_setSelectionSize_F;
		}

		static void n_SetSelectionSize_F (IntPtr jnienv, IntPtr native__this, float selectionSize)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SelectionSize = selectionSize;
		}
#pragma warning restore 0169

		static IntPtr id_getSelectionSize;
		static IntPtr id_setSelectionSize_F;
		/// <summary>
		/// Float property for getSelectionSize and setSelectionSize, with the same primitive
		/// pattern as Size and the angles.
		/// </summary>
		public virtual unsafe float SelectionSize {
			[Register ("getSelectionSize", "()F", "GetGetSelectionSizeHandler")]
			get {
				if (id_getSelectionSize == IntPtr.Zero)
					id_getSelectionSize = JNIEnv.GetMethodID (class_ref, "getSelectionSize", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getSelectionSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectionSize", "()F"));
			}
			[Register ("setSelectionSize", "(F)V", "GetSetSelectionSize_FHandler")]
			set {
				if (id_setSelectionSize_F == IntPtr.Zero)
					id_setSelectionSize_F = JNIEnv.GetMethodID (class_ref, "setSelectionSize", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSelectionSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSelectionSize", "(F)V"), __args);
			}
		}

		static Delegate cb_getShape;
#pragma warning disable 0169
		static Delegate GetGetShapeHandler ()
		{
			if (cb_getShape == null)
				cb_getShape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShape);
			return cb_getShape;
		}

		static IntPtr n_GetShape (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Shape);
		}
#pragma warning restore 0169

		static Delegate cb_setShape_Lcom_nulana_NChart_NChartMarkerShape_;
#pragma warning disable 0169
		static Delegate GetSetShape_Lcom_nulana_NChart_NChartMarkerShape_Handler ()
		{
			if (cb_setShape_Lcom_nulana_NChart_NChartMarkerShape_ == null)
				cb_setShape_Lcom_nulana_NChart_NChartMarkerShape_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShape_Lcom_nulana_NChart_NChartMarkerShape_);
			return cb_setShape_Lcom_nulana_NChart_NChartMarkerShape_;
		}

		/// <summary>
		/// Maps the raw reference to an NChartMarkerShape wrapper before the virtual Shape setter
		/// runs.
		/// </summary>
		static void n_SetShape_Lcom_nulana_NChart_NChartMarkerShape_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shape)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartMarkerShape shape = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarkerShape> (native_shape, JniHandleOwnership.DoNotTransfer);
			__this.Shape = shape;
		}
#pragma warning restore 0169

		static IntPtr id_getShape;
		static IntPtr id_setShape_Lcom_nulana_NChart_NChartMarkerShape_;
		/// <summary>
		/// Object-valued property holding an NChartMarkerShape. Its getter and setter follow the
		/// ownership rules of the brush and model properties.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartMarkerShape Shape {
			[Register ("getShape", "()Lcom/nulana/NChart/NChartMarkerShape;", "GetGetShapeHandler")]
			get {
				if (id_getShape == IntPtr.Zero)
					id_getShape = JNIEnv.GetMethodID (class_ref, "getShape", "()Lcom/nulana/NChart/NChartMarkerShape;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarkerShape> (JNIEnv.CallObjectMethod  (Handle, id_getShape), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarkerShape> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShape", "()Lcom/nulana/NChart/NChartMarkerShape;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setShape", "(Lcom/nulana/NChart/NChartMarkerShape;)V", "GetSetShape_Lcom_nulana_NChart_NChartMarkerShape_Handler")]
			set {
				if (id_setShape_Lcom_nulana_NChart_NChartMarkerShape_ == IntPtr.Zero)
					id_setShape_Lcom_nulana_NChart_NChartMarkerShape_ = JNIEnv.GetMethodID (class_ref, "setShape", "(Lcom/nulana/NChart/NChartMarkerShape;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShape_Lcom_nulana_NChart_NChartMarkerShape_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShape", "(Lcom/nulana/NChart/NChartMarkerShape;)V"), __args);
				// Keeps the shape reachable until setShape returns, since the JNI call sees only
				// its handle.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getSize;
#pragma warning disable 0169
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Forwards Java getSize to the managed Size, so a subclass override answers Java callers.
		/// </summary>
		static float n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Size;
		}
#pragma warning restore 0169

		static Delegate cb_setSize_F;
#pragma warning disable 0169
		static Delegate GetSetSize_FHandler ()
		{
			if (cb_setSize_F == null)
				cb_setSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetSize_F);
			return cb_setSize_F;
		}

		static void n_SetSize_F (IntPtr jnienv, IntPtr native__this, float size)
		{
			global::NChart3D_Android.NChartMarker __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Size = size;
		}
#pragma warning restore 0169

		static IntPtr id_getSize;
		static IntPtr id_setSize_F;
		/// <summary>
		/// Last float property, bound to getSize and setSize. Like every property here it is
		/// virtual and can be overridden by a managed subclass.
		/// </summary>
		public virtual unsafe float Size {
			[Register ("getSize", "()F", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()F"));
			}
			[Register ("setSize", "(F)V", "GetSetSize_FHandler")]
			set {
				if (id_setSize_F == IntPtr.Zero)
					id_setSize_F = JNIEnv.GetMethodID (class_ref, "setSize", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A plain marker gets a virtual setSize call and a subclass a nonvirtual one on
				// ThresholdClass, as in every setter of this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSize", "(F)V"), __args);
			}
		}

	}
}
