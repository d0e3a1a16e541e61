/*
 * Lets managed code read and set the display settings of a Java time axis and drive its playback:
 * ticks, tick titles, tooltip, data source, button and slider images, stepping between ticks, play
 * and stop. Every public member caches a JNI method ID in a static field on first use, then
 * chooses between a virtual call and a nonvirtual call pinned to ThresholdClass by comparing
 * GetType() with ThresholdType. Calls from Java into managed overrides go the other way: a static
 * n_ callback finds the managed peer and calls the public member, through a delegate that the
 * handler method named in the member's Register attribute creates once. Object values cross as JNI
 * references whose ownership JniHandleOwnership sets, and reference arguments are held with
 * GC.KeepAlive until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Android.Content;
using Android.Views;
using Java.Lang;

namespace NChart3D_Android {
	/// <summary>
	/// Managed peer for the Java class com/nulana/NChart/NChartTimeAxis. Each member forwards to
	/// the Java object behind Handle. Apart from cached JNI class and method lookups, no state
	/// lives on the managed side. DoNotGenerateAcw=true marks the Java class as already existing,
	/// so no Java wrapper class is produced for this type. The class string here must match the one
	/// in class_ref and in every GetMethodID call, or lookups fail at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartTimeAxis", DoNotGenerateAcw=true)]
	public class NChartTimeAxis : global::NChart3D_Android.NChartAxis {
		/// <summary>
		/// Starts at IntPtr.Zero and holds the class reference once FindClass has resolved it. The
		/// `new` modifier hides the base type's field of the same name, so this type caches its own
		/// Java class and not the one NChartAxis looks up.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this type resolves against this class, so a wrong class string
		/// makes every member fail at its first use. The `new` modifier means code inside this type
		/// sees this property and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Passing the cache field by ref lets one call read and fill it. On the first
				// access java_class_handle is zero, so the class is looked up and its handle is
				// written back. Every later access finds a nonzero handle and returns it without
				// another lookup.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTimeAxis", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each member's nonvirtual branch calls through the class returned here, so a managed
		/// subclass that calls a base member reaches this Java class's implementation and not its
		/// own Java override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). The two are equal only when the object is
		/// exactly NChartTimeAxis, and only then is the plain virtual JNI call used; any managed
		/// subclass gives a different type and takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTimeAxis); }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists, for
		/// example when a GetObject&lt;NChartTimeAxis&gt; call in the callbacks below finds no
		/// managed peer. The transfer argument says whether the new wrapper takes over
		/// javaReference or leaves it with the caller; the base constructor stores the handle that
		/// later becomes Handle.
		/// </summary>
		protected NChartTimeAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Null until the handler below first runs, then holds the one marshalling delegate for
		/// getAnimationTime, so every registration that asks for it gets the same instance.
		/// </summary>
		static Delegate cb_getAnimationTime;
		/// <summary>
		/// Its name is the third argument of the Register attribute on the AnimationTime getter.
		/// The runtime looks it up by that name when a managed subclass is registered with Java, so
		/// renaming it without changing the attribute breaks that registration.
		/// </summary>
		static Delegate GetGetAnimationTimeHandler ()
		{
			// CreateDelegate wraps n_GetAnimationTime so that a managed exception thrown inside is
			// handed to the Java side and does not unwind through native frames. The Func shape is
			// the JNI environment, the Java object and a Single result, which is "()F" with the
			// two JNI pointers in front.
			if (cb_getAnimationTime == null)
				cb_getAnimationTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetAnimationTime);
			return cb_getAnimationTime;
		}

		/// <summary>
		/// Java reaches this only through the delegate above. jnienv is the JNI environment of the
		/// calling thread and native__this is the Java object whose method was called.
		/// </summary>
		static Single n_GetAnimationTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference owned by the calling Java
			// frame, so the wrapper must not delete it. When no managed peer exists yet, GetObject
			// builds one with the protected constructor.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// The property is virtual, so a subclass override runs here and its result goes back
			// to Java as a float.
			return __this.AnimationTime;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setAnimationTime with the same
		/// lifetime rules as cb_getAnimationTime.
		/// </summary>
		static Delegate cb_setAnimationTime_F;
		/// <summary>
		/// Named in the Register attribute on the AnimationTime setter and found by that name when
		/// a managed subclass is registered with Java.
		/// </summary>
		static Delegate GetSetAnimationTime_FHandler ()
		{
			// The Action shape of environment, object and Single with no result matches "(F)V".
			if (cb_setAnimationTime_F == null)
				cb_setAnimationTime_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Single>) n_SetAnimationTime_F);
			return cb_setAnimationTime_F;
		}

		/// <summary>
		/// Called from Java with the raw float argument; float maps to Single directly, so there is
		/// no conversion and no range check here.
		/// </summary>
		static void n_SetAnimationTime_F (IntPtr jnienv, IntPtr native__this, Single animationTime)
		{
			// The peer lookup follows the same ownership rule as in n_GetAnimationTime: the Java
			// frame keeps its reference.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so a subclass override sees the value before
			// anything reaches Java.
			__this.AnimationTime = animationTime;
		}

		/// <summary>
		/// Both ID fields stay IntPtr.Zero until the matching accessor first runs. A method ID
		/// stays valid while its class is loaded, so one lookup for each field is enough.
		/// </summary>
		static IntPtr id_getAnimationTime;
		static IntPtr id_setAnimationTime_F;
		/// <summary>
		/// A Java float and a Single are the same 32-bit type, so values pass both ways unchanged,
		/// NaN and infinities included.
		/// </summary>
		public virtual unsafe Single AnimationTime {
			// The three strings are the Java method name, its JNI signature ("()F": no arguments,
			// float result) and the handler name. All three must agree with the Java class and
			// with GetGetAnimationTimeHandler, or lookup or registration fails at run time.
			[Register ("getAnimationTime", "()F", "GetGetAnimationTimeHandler")]
			get {
				// The first call pays for the lookup; later calls reuse the cached ID.
				if (id_getAnimationTime == IntPtr.Zero)
					id_getAnimationTime = JNIEnv.GetMethodID (class_ref, "getAnimationTime", "()F");
				// Example: a managed subclass MyAxis overrides AnimationTime and calls
				// base.AnimationTime. GetType() is MyAxis, so the else branch calls
				// NChartTimeAxis's getAnimationTime without virtual dispatch. A virtual call would
				// reach MyAxis's Java override, which routes back into the managed override and
				// loops. The else branch looks up its method ID against ThresholdClass on every
				// call and does not use the cached field.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getAnimationTime);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationTime", "()F"));
			}
			// "(F)V" is one float parameter and a void result, and must match the Java setter
			// exactly.
			[Register ("setAnimationTime", "(F)V", "GetSetAnimationTime_FHandler")]
			set {
				if (id_setAnimationTime_F == IntPtr.Zero)
					id_setAnimationTime_F = JNIEnv.GetMethodID (class_ref, "setAnimationTime", "(F)V");
				// The argument block JNI reads lives on the stack and is valid only until the
				// setter returns. The JNI call is synchronous, so the block outlives the call it
				// is passed to.
				JValue* __args = stackalloc JValue [1];
				// The float is stored in the JValue float slot and read by Java as its float
				// parameter.
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter: the exact type takes the virtual call, and a
				// subclass takes the nonvirtual call pinned to ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnimationTime_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationTime", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the marshalling delegate for isAutohideTooltip.
		/// </summary>
		static Delegate cb_isAutohideTooltip;
		/// <summary>
		/// Named in the Register attribute on the AutohideTooltip getter, which is where the
		/// runtime finds it.
		/// </summary>
		static Delegate GetIsAutohideTooltipHandler ()
		{
			// The Func returns bool, which the wrapper marshals as the JNI boolean of the "()Z"
			// signature.
			if (cb_isAutohideTooltip == null)
				cb_isAutohideTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutohideTooltip);
			return cb_isAutohideTooltip;
		}

		/// <summary>
		/// Java calls this for a managed subclass that overrides AutohideTooltip. The result goes
		/// back as a JNI boolean.
		/// </summary>
		static bool n_IsAutohideTooltip (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this, so DoNotTransfer.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override decides the value Java sees.
			return __this.AutohideTooltip;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setAutohideTooltip.
		/// </summary>
		static Delegate cb_setAutohideTooltip_Z;
		/// <summary>
		/// The Register attribute on the AutohideTooltip setter names this method.
		/// </summary>
		static Delegate GetSetAutohideTooltip_ZHandler ()
		{
			// The Action shape with a bool parameter matches "(Z)V".
			if (cb_setAutohideTooltip_Z == null)
				cb_setAutohideTooltip_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAutohideTooltip_Z);
			return cb_setAutohideTooltip_Z;
		}

		/// <summary>
		/// Receives the Java boolean already turned into a C# bool by the delegate wrapper.
		/// </summary>
		static void n_SetAutohideTooltip_Z (IntPtr jnienv, IntPtr native__this, bool autohideTooltip)
		{
			// The Java frame keeps ownership of native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter so a subclass override applies.
			__this.AutohideTooltip = autohideTooltip;
		}

		/// <summary>
		/// Zero until first use; one pair of IDs for the boolean getter and setter.
		/// </summary>
		static IntPtr id_isAutohideTooltip;
		static IntPtr id_setAutohideTooltip_Z;
		/// <summary>
		/// A Java boolean maps to C# bool in both directions.
		/// </summary>
		public virtual unsafe bool AutohideTooltip {
			// The Java getter for this boolean is isAutohideTooltip and not getAutohideTooltip.
			// The name string must match the Java method exactly, or the ID lookup fails.
			[Register ("isAutohideTooltip", "()Z", "GetIsAutohideTooltipHandler")]
			get {
				// Lazily caches the ID for the exact-type path.
				if (id_isAutohideTooltip == IntPtr.Zero)
					id_isAutohideTooltip = JNIEnv.GetMethodID (class_ref, "isAutohideTooltip", "()Z");
				// Chooses the virtual call only for an exact NChartTimeAxis; a subclass goes
				// through ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAutohideTooltip);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutohideTooltip", "()Z"));
			}
			// "(Z)V" takes one boolean and returns nothing.
			[Register ("setAutohideTooltip", "(Z)V", "GetSetAutohideTooltip_ZHandler")]
			set {
				// The first setter call resolves and caches the ID.
				if (id_setAutohideTooltip_Z == IntPtr.Zero)
					id_setAutohideTooltip_Z = JNIEnv.GetMethodID (class_ref, "setAutohideTooltip", "(Z)V");
				// One slot, matching the single parameter in the signature.
				JValue* __args = stackalloc JValue [1];
				// The bool is stored in the JValue boolean slot.
				__args [0] = new JValue (value);
				// Same exact-type check that every member uses to choose the call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAutohideTooltip_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutohideTooltip", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getCurrentIndex.
		/// </summary>
		static Delegate cb_getCurrentIndex;
		/// <summary>
		/// Named in the Register attribute on the CurrentIndex getter.
		/// </summary>
		static Delegate GetGetCurrentIndexHandler ()
		{
			// The Func returns int, matching the 32-bit Java int in "()I".
			if (cb_getCurrentIndex == null)
				cb_getCurrentIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentIndex);
			return cb_getCurrentIndex;
		}

		/// <summary>
		/// Java reaches this for a managed subclass that overrides CurrentIndex.
		/// </summary>
		static int n_GetCurrentIndex (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this; the wrapper must not release it.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual read, so an override supplies the index Java receives.
			return __this.CurrentIndex;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setCurrentIndex.
		/// </summary>
		static Delegate cb_setCurrentIndex_I;
		/// <summary>
		/// Named in the Register attribute on the CurrentIndex setter.
		/// </summary>
		static Delegate GetSetCurrentIndex_IHandler ()
		{
			// The Action shape with an int parameter matches "(I)V".
			if (cb_setCurrentIndex_I == null)
				cb_setCurrentIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCurrentIndex_I);
			return cb_setCurrentIndex_I;
		}

		/// <summary>
		/// The int arrives unchanged; the managed side checks no bounds.
		/// </summary>
		static void n_SetCurrentIndex_I (IntPtr jnienv, IntPtr native__this, int currentIndex)
		{
			// The peer lookup leaves ownership of native__this with Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter.
			__this.CurrentIndex = currentIndex;
		}

		/// <summary>
		/// Zero until first use, then the cached getter and setter IDs.
		/// </summary>
		static IntPtr id_getCurrentIndex;
		static IntPtr id_setCurrentIndex_I;
		/// <summary>
		/// Any int is passed through as it is, negative or past the last tick included; the wrapper
		/// adds no bounds check, so whatever range checks exist belong to the Java method.
		/// </summary>
		public virtual unsafe int CurrentIndex {
			// "()I" is no arguments and a Java int result, the same width as C# int.
			[Register ("getCurrentIndex", "()I", "GetGetCurrentIndexHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getCurrentIndex == IntPtr.Zero)
					id_getCurrentIndex = JNIEnv.GetMethodID (class_ref, "getCurrentIndex", "()I");
				// The virtual call is used only for the exact type.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentIndex", "()I"));
			}
			// "(I)V" takes one int and returns nothing.
			[Register ("setCurrentIndex", "(I)V", "GetSetCurrentIndex_IHandler")]
			set {
				// Resolves the setter ID once.
				if (id_setCurrentIndex_I == IntPtr.Zero)
					id_setCurrentIndex_I = JNIEnv.GetMethodID (class_ref, "setCurrentIndex", "(I)V");
				// One JValue slot for the single int argument.
				JValue* __args = stackalloc JValue [1];
				// The int goes in the JValue int slot.
				__args [0] = new JValue (value);
				// A subclass takes the nonvirtual branch so that calling base does not loop back
				// into its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCurrentIndex_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentIndex", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getDataSource.
		/// </summary>
		static Delegate cb_getDataSource;
		/// <summary>
		/// Named in the Register attribute on the DataSource getter.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			// An object result crosses JNI as a reference, so the Func returns IntPtr and not a
			// managed type.
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides DataSource; the managed result has to
		/// go back as a JNI reference.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because native__this stays owned by the calling Java frame.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the returned object.
			// A null DataSource gives IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setDataSource.
		/// </summary>
		static Delegate cb_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_;
		/// <summary>
		/// Named in the Register attribute on the DataSource setter; the suffix of the name spells
		/// out the Java parameter type, keeping it apart from any other overload.
		/// </summary>
		static Delegate GetSetDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_Handler ()
		{
			// The Action shape has a third IntPtr for the incoming data source reference.
			if (cb_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_ == null)
				cb_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_);
			return cb_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_;
		}

		/// <summary>
		/// native_dataSource is a reference to the Java object passed to setDataSource, or zero for
		/// null.
		/// </summary>
		static void n_SetDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			// Both references here belong to the Java frame, so both lookups use DoNotTransfer.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed object for the Java reference, typed as the interface; a
			// zero reference gives null.
			global::NChart3D_Android.INChartTimeAxisDataSource dataSource = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartTimeAxisDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so an override sees the wrapped data source.
			__this.DataSource = dataSource;
		}

		/// <summary>
		/// Zero until first use, then the cached IDs for getDataSource and setDataSource.
		/// </summary>
		static IntPtr id_getDataSource;
		static IntPtr id_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_;
		/// <summary>
		/// The value is typed as the INChartTimeAxisDataSource interface; the Java side holds the
		/// actual object, and this property reads or replaces it through JNI.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.INChartTimeAxisDataSource DataSource {
			// The return type in the signature is the fully qualified Java interface, with a
			// leading L and a trailing semicolon; a mismatch with the Java method makes the lookup
			// fail.
			[Register ("getDataSource", "()Lcom/nulana/NChart/NChartTimeAxisDataSource;", "GetGetDataSourceHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lcom/nulana/NChart/NChartTimeAxisDataSource;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, which then deletes it. Leaving it out would leave one unreleased local
				// reference per read. A null result from Java gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartTimeAxisDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartTimeAxisDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lcom/nulana/NChart/NChartTimeAxisDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
			// "(Lcom/nulana/NChart/NChartTimeAxisDataSource;)V" takes one data source reference
			// and returns nothing.
			[Register ("setDataSource", "(Lcom/nulana/NChart/NChartTimeAxisDataSource;)V", "GetSetDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_ == IntPtr.Zero)
					id_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Lcom/nulana/NChart/NChartTimeAxisDataSource;)V");
				// One slot for the single reference argument.
				JValue* __args = stackalloc JValue [1];
				// For a reference type the JValue holds the object's Handle; a null value passes a
				// null reference to Java.
				__args [0] = new JValue (value);
				// Same dispatch choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Lcom_nulana_NChart_NChartTimeAxisDataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Lcom/nulana/NChart/NChartTimeAxisDataSource;)V"), __args);
				// The JValue holds only the raw handle, so without this the managed value could
				// become unreachable during the call, be collected, and have its Java reference
				// released while Java is still using it. KeepAlive keeps it reachable until the
				// call has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getFrame.
		/// </summary>
		static Delegate cb_getFrame;
		/// <summary>
		/// Named in the Register attribute on the Frame getter.
		/// </summary>
		static Delegate GetGetFrameHandler ()
		{
			// Returns IntPtr because the RectF result crosses JNI as a reference.
			if (cb_getFrame == null)
				cb_getFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrame);
			return cb_getFrame;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Frame.
		/// </summary>
		static IntPtr n_GetFrame (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame keeps ownership of native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the RectF the property returns, or zero for
			// null.
			return JNIEnv.ToLocalJniHandle (__this.Frame);
		}

		/// <summary>
		/// Frame is read-only here, so only a getter ID is cached.
		/// </summary>
		static IntPtr id_getFrame;
		/// <summary>
		/// Getter only: there is no setter delegate, setter ID or setter body for Frame, so this
		/// wrapper can read the frame but not assign it.
		/// </summary>
		public virtual unsafe global::Android.Graphics.RectF Frame {
			// "()Landroid/graphics/RectF;" is no arguments and an Android RectF result.
			[Register ("getFrame", "()Landroid/graphics/RectF;", "GetGetFrameHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getFrame == IntPtr.Zero)
					id_getFrame = JNIEnv.GetMethodID (class_ref, "getFrame", "()Landroid/graphics/RectF;");
				// The local reference from Java is handed to the RectF wrapper with
				// TransferLocalRef, so it is released along with the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.CallObjectMethod  (Handle, id_getFrame), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrame", "()Landroid/graphics/RectF;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getMargin.
		/// </summary>
		static Delegate cb_getMargin;
		/// <summary>
		/// Named in the Register attribute on the Margin getter.
		/// </summary>
		static Delegate GetGetMarginHandler ()
		{
			// An object result, so the Func returns IntPtr.
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMargin);
			return cb_getMargin;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Margin.
		/// </summary>
		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer for the Java-owned native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// A null Margin becomes a zero handle, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setMargin.
		/// </summary>
		static Delegate cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Named in the Register attribute on the Margin setter.
		/// </summary>
		static Delegate GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler ()
		{
			// The third IntPtr carries the incoming NChartMargin reference.
			if (cb_setMargin_Lcom_nulana_NChart_NChartMargin_ == null)
				cb_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMargin_Lcom_nulana_NChart_NChartMargin_);
			return cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
		}

		/// <summary>
		/// native_margin refers to the Java NChartMargin passed to setMargin.
		/// </summary>
		static void n_SetMargin_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_margin)
		{
			// Both incoming references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// A zero reference gives a null margin.
			global::NChart3D_Android.NChartMargin margin = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (native_margin, JniHandleOwnership.DoNotTransfer);
			// Virtual setter, so an override runs before the value goes back to Java.
			__this.Margin = margin;
		}

		/// <summary>
		/// Zero until first use, then the cached Margin IDs.
		/// </summary>
		static IntPtr id_getMargin;
		static IntPtr id_setMargin_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Margin and Padding both use NChartMargin but call different Java methods and keep
		/// separate cached IDs.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartMargin Margin {
			// The result type is the Java NChartMargin class, written with a leading L and a
			// trailing semicolon.
			[Register ("getMargin", "()Lcom/nulana/NChart/NChartMargin;", "GetGetMarginHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/nulana/NChart/NChartMargin;");
				// TransferLocalRef gives the returned local reference to the wrapper to release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMargin", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
			}
			// "(Lcom/nulana/NChart/NChartMargin;)V" takes one margin reference.
			[Register ("setMargin", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setMargin_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V");
				// One slot for the margin reference.
				JValue* __args = stackalloc JValue [1];
				// Stores the margin's Handle, or a null reference when value is null.
				__args [0] = new JValue (value);
				// Same exact-type dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMargin_Lcom_nulana_NChart_NChartMargin_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
				// Keeps the margin reachable until Java has returned, since the JValue holds only
				// its raw handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getMinTickSpacing.
		/// </summary>
		static Delegate cb_getMinTickSpacing;
		/// <summary>
		/// Named in the Register attribute on the MinTickSpacing getter.
		/// </summary>
		static Delegate GetGetMinTickSpacingHandler ()
		{
			// Float result, so the Func returns Single.
			if (cb_getMinTickSpacing == null)
				cb_getMinTickSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetMinTickSpacing);
			return cb_getMinTickSpacing;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides MinTickSpacing.
		/// </summary>
		static Single n_GetMinTickSpacing (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual read, so an override supplies the value.
			return __this.MinTickSpacing;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setMinTickSpacing.
		/// </summary>
		static Delegate cb_setMinTickSpacing_F;
		/// <summary>
		/// Named in the Register attribute on the MinTickSpacing setter.
		/// </summary>
		static Delegate GetSetMinTickSpacing_FHandler ()
		{
			// Action with a Single parameter for "(F)V".
			if (cb_setMinTickSpacing_F == null)
				cb_setMinTickSpacing_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Single>) n_SetMinTickSpacing_F);
			return cb_setMinTickSpacing_F;
		}

		/// <summary>
		/// The float arrives unchanged; no range is checked here.
		/// </summary>
		static void n_SetMinTickSpacing_F (IntPtr jnienv, IntPtr native__this, Single minTickSpacing)
		{
			// The Java frame keeps native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.MinTickSpacing = minTickSpacing;
		}

		/// <summary>
		/// Zero until first use, then the cached IDs.
		/// </summary>
		static IntPtr id_getMinTickSpacing;
		static IntPtr id_setMinTickSpacing_F;
		/// <summary>
		/// Any float, negative or zero included, is passed on unchanged; whatever limits apply
		/// belong to the Java method.
		/// </summary>
		public virtual unsafe Single MinTickSpacing {
			// "()F": no arguments, float result.
			[Register ("getMinTickSpacing", "()F", "GetGetMinTickSpacingHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getMinTickSpacing == IntPtr.Zero)
					id_getMinTickSpacing = JNIEnv.GetMethodID (class_ref, "getMinTickSpacing", "()F");
				// Exact type takes the virtual call, a subclass the nonvirtual one.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinTickSpacing);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinTickSpacing", "()F"));
			}
			// "(F)V" takes one float.
			[Register ("setMinTickSpacing", "(F)V", "GetSetMinTickSpacing_FHandler")]
			set {
				// Resolves the setter ID once.
				if (id_setMinTickSpacing_F == IntPtr.Zero)
					id_setMinTickSpacing_F = JNIEnv.GetMethodID (class_ref, "setMinTickSpacing", "(F)V");
				// One slot for the float.
				JValue* __args = stackalloc JValue [1];
				// Stored in the JValue float slot.
				__args [0] = new JValue (value);
				// Same dispatch check as the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinTickSpacing_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTickSpacing", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getPadding.
		/// </summary>
		static Delegate cb_getPadding;
		/// <summary>
		/// Named in the Register attribute on the Padding getter.
		/// </summary>
		static Delegate GetGetPaddingHandler ()
		{
			// Object result, so IntPtr.
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPadding);
			return cb_getPadding;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Padding.
		/// </summary>
		static IntPtr n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the Java frame.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// A new local reference for Java, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Padding);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setPadding; its name carries the
		/// NChartMargin parameter type, like the Margin setter's.
		/// </summary>
		static Delegate cb_setPadding_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Named in the Register attribute on the Padding setter.
		/// </summary>
		static Delegate GetSetPadding_Lcom_nulana_NChart_NChartMargin_Handler ()
		{
			// The third IntPtr is the incoming padding reference.
			if (cb_setPadding_Lcom_nulana_NChart_NChartMargin_ == null)
				cb_setPadding_Lcom_nulana_NChart_NChartMargin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPadding_Lcom_nulana_NChart_NChartMargin_);
			return cb_setPadding_Lcom_nulana_NChart_NChartMargin_;
		}

		/// <summary>
		/// native_padding refers to the Java NChartMargin passed to setPadding.
		/// </summary>
		static void n_SetPadding_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_padding)
		{
			// Both references remain owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// A zero reference gives null.
			global::NChart3D_Android.NChartMargin padding = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (native_padding, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.Padding = padding;
		}

		/// <summary>
		/// Zero until first use, then the cached Padding IDs.
		/// </summary>
		static IntPtr id_getPadding;
		static IntPtr id_setPadding_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Same value type as Margin, but reads and writes the Java padding, not the margin.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartMargin Padding {
			// The Java method name setting this apart from Margin is getPadding; the signatures of
			// the two are identical.
			[Register ("getPadding", "()Lcom/nulana/NChart/NChartMargin;", "GetGetPaddingHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getPadding == IntPtr.Zero)
					id_getPadding = JNIEnv.GetMethodID (class_ref, "getPadding", "()Lcom/nulana/NChart/NChartMargin;");
				// The returned local reference is handed to the wrapper with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getPadding), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPadding", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
			}
			// "(Lcom/nulana/NChart/NChartMargin;)V": one margin-typed reference.
			[Register ("setPadding", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetPadding_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setPadding_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setPadding_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setPadding", "(Lcom/nulana/NChart/NChartMargin;)V");
				// One slot for the reference.
				JValue* __args = stackalloc JValue [1];
				// Handle of the value, or a null reference.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPadding_Lcom_nulana_NChart_NChartMargin_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPadding", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
				// Keeps the padding object reachable for the duration of the Java call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickColor.
		/// </summary>
		static Delegate cb_getTickColor;
		/// <summary>
		/// Named in the Register attribute on the TickColor getter.
		/// </summary>
		static Delegate GetGetTickColorHandler ()
		{
			// Int result for "()I".
			if (cb_getTickColor == null)
				cb_getTickColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTickColor);
			return cb_getTickColor;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickColor.
		/// </summary>
		static int n_GetTickColor (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame keeps native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual read.
			return __this.TickColor;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickColor.
		/// </summary>
		static Delegate cb_setTickColor_I;
		/// <summary>
		/// Named in the Register attribute on the TickColor setter.
		/// </summary>
		static Delegate GetSetTickColor_IHandler ()
		{
			// Action with an int parameter for "(I)V".
			if (cb_setTickColor_I == null)
				cb_setTickColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTickColor_I);
			return cb_setTickColor_I;
		}

		/// <summary>
		/// The int color arrives unchanged.
		/// </summary>
		static void n_SetTickColor_I (IntPtr jnienv, IntPtr native__this, int tickColor)
		{
			// Java keeps ownership of native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickColor = tickColor;
		}

		/// <summary>
		/// Zero until first use, then the cached IDs.
		/// </summary>
		static IntPtr id_getTickColor;
		static IntPtr id_setTickColor_I;
		/// <summary>
		/// Crosses JNI as a plain Java int; the wrapper neither packs nor unpacks it.
		/// </summary>
		public virtual unsafe int TickColor {
			// "()I": int result.
			[Register ("getTickColor", "()I", "GetGetTickColorHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickColor == IntPtr.Zero)
					id_getTickColor = JNIEnv.GetMethodID (class_ref, "getTickColor", "()I");
				// Exact-type check picks the call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTickColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickColor", "()I"));
			}
			// "(I)V": one int.
			[Register ("setTickColor", "(I)V", "GetSetTickColor_IHandler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickColor_I == IntPtr.Zero)
					id_setTickColor_I = JNIEnv.GetMethodID (class_ref, "setTickColor", "(I)V");
				// One slot for the int.
				JValue* __args = stackalloc JValue [1];
				// Stored in the JValue int slot.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickOffset.
		/// </summary>
		static Delegate cb_getTickOffset;
		/// <summary>
		/// Named in the Register attribute on the TickOffset getter.
		/// </summary>
		static Delegate GetGetTickOffsetHandler ()
		{
			// Single result for "()F".
			if (cb_getTickOffset == null)
				cb_getTickOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetTickOffset);
			return cb_getTickOffset;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickOffset.
		/// </summary>
		static Single n_GetTickOffset (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual read.
			return __this.TickOffset;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickOffset.
		/// </summary>
		static Delegate cb_setTickOffset_F;
		/// <summary>
		/// Named in the Register attribute on the TickOffset setter.
		/// </summary>
		static Delegate GetSetTickOffset_FHandler ()
		{
			// Action with a Single parameter.
			if (cb_setTickOffset_F == null)
				cb_setTickOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Single>) n_SetTickOffset_F);
			return cb_setTickOffset_F;
		}

		/// <summary>
		/// The float arrives unchanged.
		/// </summary>
		static void n_SetTickOffset_F (IntPtr jnienv, IntPtr native__this, Single tickOffset)
		{
			// Java keeps native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickOffset = tickOffset;
		}

		/// <summary>
		/// Zero until first use, then the cached IDs.
		/// </summary>
		static IntPtr id_getTickOffset;
		static IntPtr id_setTickOffset_F;
		/// <summary>
		/// Float passed both ways unchanged.
		/// </summary>
		public virtual unsafe Single TickOffset {
			// "()F": float result.
			[Register ("getTickOffset", "()F", "GetGetTickOffsetHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickOffset == IntPtr.Zero)
					id_getTickOffset = JNIEnv.GetMethodID (class_ref, "getTickOffset", "()F");
				// Exact type uses the virtual call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getTickOffset);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickOffset", "()F"));
			}
			// "(F)V": one float.
			[Register ("setTickOffset", "(F)V", "GetSetTickOffset_FHandler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickOffset_F == IntPtr.Zero)
					id_setTickOffset_F = JNIEnv.GetMethodID (class_ref, "setTickOffset", "(F)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// JValue float slot.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickOffset_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickOffset", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickShape.
		/// </summary>
		static Delegate cb_getTickShape;
		/// <summary>
		/// Named in the Register attribute on the TickShape getter.
		/// </summary>
		static Delegate GetGetTickShapeHandler ()
		{
			// Object result, so IntPtr.
			if (cb_getTickShape == null)
				cb_getTickShape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickShape);
			return cb_getTickShape;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickShape.
		/// </summary>
		static IntPtr n_GetTickShape (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// New local reference for Java, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.TickShape);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickShape.
		/// </summary>
		static Delegate cb_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_;
		/// <summary>
		/// Named in the Register attribute on the TickShape setter.
		/// </summary>
		static Delegate GetSetTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_Handler ()
		{
			// Third IntPtr carries the tick shape reference.
			if (cb_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_ == null)
				cb_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_);
			return cb_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_;
		}

		/// <summary>
		/// native_tickShape refers to the Java NChartTimeAxisTickShape passed in.
		/// </summary>
		static void n_SetTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tickShape)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the shape reference, giving null for zero.
			global::NChart3D_Android.NChartTimeAxisTickShape tickShape = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisTickShape> (native_tickShape, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickShape = tickShape;
		}

		/// <summary>
		/// Zero until first use, then the cached TickShape IDs.
		/// </summary>
		static IntPtr id_getTickShape;
		static IntPtr id_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_;
		/// <summary>
		/// The shape is a Java object reference, not a C# enum, so values are compared and passed
		/// as wrappers over Java objects.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartTimeAxisTickShape TickShape {
			// Result type is the Java NChartTimeAxisTickShape class.
			[Register ("getTickShape", "()Lcom/nulana/NChart/NChartTimeAxisTickShape;", "GetGetTickShapeHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickShape == IntPtr.Zero)
					id_getTickShape = JNIEnv.GetMethodID (class_ref, "getTickShape", "()Lcom/nulana/NChart/NChartTimeAxisTickShape;");
				// TransferLocalRef passes release of the returned reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisTickShape> (JNIEnv.CallObjectMethod  (Handle, id_getTickShape), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisTickShape> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickShape", "()Lcom/nulana/NChart/NChartTimeAxisTickShape;")), JniHandleOwnership.TransferLocalRef);
			}
			// One NChartTimeAxisTickShape reference, void result.
			[Register ("setTickShape", "(Lcom/nulana/NChart/NChartTimeAxisTickShape;)V", "GetSetTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_ == IntPtr.Zero)
					id_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_ = JNIEnv.GetMethodID (class_ref, "setTickShape", "(Lcom/nulana/NChart/NChartTimeAxisTickShape;)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Handle of the shape, or a null reference.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickShape_Lcom_nulana_NChart_NChartTimeAxisTickShape_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickShape", "(Lcom/nulana/NChart/NChartTimeAxisTickShape;)V"), __args);
				// Keeps the shape wrapper reachable until the call returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickSize.
		/// </summary>
		static Delegate cb_getTickSize;
		/// <summary>
		/// Named in the Register attribute on the TickSize getter.
		/// </summary>
		static Delegate GetGetTickSizeHandler ()
		{
			// PointF result, so IntPtr.
			if (cb_getTickSize == null)
				cb_getTickSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickSize);
			return cb_getTickSize;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickSize.
		/// </summary>
		static IntPtr n_GetTickSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Local reference to the PointF, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.TickSize);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickSize.
		/// </summary>
		static Delegate cb_setTickSize_Landroid_graphics_PointF_;
		/// <summary>
		/// Named in the Register attribute on the TickSize setter.
		/// </summary>
		static Delegate GetSetTickSize_Landroid_graphics_PointF_Handler ()
		{
			// Third IntPtr carries the PointF reference.
			if (cb_setTickSize_Landroid_graphics_PointF_ == null)
				cb_setTickSize_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTickSize_Landroid_graphics_PointF_);
			return cb_setTickSize_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// native_tickSize refers to the Java PointF passed in.
		/// </summary>
		static void n_SetTickSize_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tickSize)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the PointF, or gives null for zero.
			global::Android.Graphics.PointF tickSize = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_tickSize, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickSize = tickSize;
		}

		/// <summary>
		/// Zero until first use, then the cached TickSize IDs.
		/// </summary>
		static IntPtr id_getTickSize;
		static IntPtr id_setTickSize_Landroid_graphics_PointF_;
		/// <summary>
		/// The size travels as an Android PointF object with x and y fields, so it is a reference
		/// and not a pair of floats.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF TickSize {
			// "()Landroid/graphics/PointF;": PointF result.
			[Register ("getTickSize", "()Landroid/graphics/PointF;", "GetGetTickSizeHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickSize == IntPtr.Zero)
					id_getTickSize = JNIEnv.GetMethodID (class_ref, "getTickSize", "()Landroid/graphics/PointF;");
				// The wrapper takes ownership of the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getTickSize), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickSize", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
			// One PointF reference, void result.
			[Register ("setTickSize", "(Landroid/graphics/PointF;)V", "GetSetTickSize_Landroid_graphics_PointF_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickSize_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setTickSize_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setTickSize", "(Landroid/graphics/PointF;)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Handle of the PointF, or a null reference.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickSize_Landroid_graphics_PointF_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickSize", "(Landroid/graphics/PointF;)V"), __args);
				// Keeps the PointF reachable for the duration of the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickTitlesColor.
		/// </summary>
		static Delegate cb_getTickTitlesColor;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesColor getter.
		/// </summary>
		static Delegate GetGetTickTitlesColorHandler ()
		{
			// Int result.
			if (cb_getTickTitlesColor == null)
				cb_getTickTitlesColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTickTitlesColor);
			return cb_getTickTitlesColor;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickTitlesColor.
		/// </summary>
		static int n_GetTickTitlesColor (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual read.
			return __this.TickTitlesColor;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickTitlesColor.
		/// </summary>
		static Delegate cb_setTickTitlesColor_I;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesColor setter.
		/// </summary>
		static Delegate GetSetTickTitlesColor_IHandler ()
		{
			// Action with an int parameter.
			if (cb_setTickTitlesColor_I == null)
				cb_setTickTitlesColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTickTitlesColor_I);
			return cb_setTickTitlesColor_I;
		}

		/// <summary>
		/// The int arrives unchanged.
		/// </summary>
		static void n_SetTickTitlesColor_I (IntPtr jnienv, IntPtr native__this, int tickTitlesColor)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickTitlesColor = tickTitlesColor;
		}

		/// <summary>
		/// Zero until first use, then the cached IDs.
		/// </summary>
		static IntPtr id_getTickTitlesColor;
		static IntPtr id_setTickTitlesColor_I;
		/// <summary>
		/// A plain Java int, separate from TickColor and with its own Java methods.
		/// </summary>
		public virtual unsafe int TickTitlesColor {
			// "()I": int result.
			[Register ("getTickTitlesColor", "()I", "GetGetTickTitlesColorHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickTitlesColor == IntPtr.Zero)
					id_getTickTitlesColor = JNIEnv.GetMethodID (class_ref, "getTickTitlesColor", "()I");
				// Exact-type check picks the call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTickTitlesColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickTitlesColor", "()I"));
			}
			// "(I)V": one int.
			[Register ("setTickTitlesColor", "(I)V", "GetSetTickTitlesColor_IHandler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickTitlesColor_I == IntPtr.Zero)
					id_setTickTitlesColor_I = JNIEnv.GetMethodID (class_ref, "setTickTitlesColor", "(I)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// JValue int slot.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickTitlesColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickTitlesColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickTitlesFont.
		/// </summary>
		static Delegate cb_getTickTitlesFont;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesFont getter.
		/// </summary>
		static Delegate GetGetTickTitlesFontHandler ()
		{
			// Font result, so IntPtr.
			if (cb_getTickTitlesFont == null)
				cb_getTickTitlesFont = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickTitlesFont);
			return cb_getTickTitlesFont;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickTitlesFont.
		/// </summary>
		static IntPtr n_GetTickTitlesFont (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Local reference to the font, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.TickTitlesFont);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickTitlesFont.
		/// </summary>
		static Delegate cb_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesFont setter.
		/// </summary>
		static Delegate GetSetTickTitlesFont_Lcom_nulana_NChart_NChartFont_Handler ()
		{
			// Third IntPtr carries the font reference.
			if (cb_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_ == null)
				cb_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTickTitlesFont_Lcom_nulana_NChart_NChartFont_);
			return cb_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_;
		}

		/// <summary>
		/// native_tickTitlesFont refers to the Java NChartFont passed in.
		/// </summary>
		static void n_SetTickTitlesFont_Lcom_nulana_NChart_NChartFont_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tickTitlesFont)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the font, or gives null for zero.
			global::NChart3D_Android.NChartFont tickTitlesFont = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (native_tickTitlesFont, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickTitlesFont = tickTitlesFont;
		}

		/// <summary>
		/// Zero until first use, then the cached font IDs.
		/// </summary>
		static IntPtr id_getTickTitlesFont;
		static IntPtr id_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_;
		/// <summary>
		/// The font is a Java NChartFont object held on the Java side; this property reads or
		/// replaces it through JNI.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartFont TickTitlesFont {
			// Result type is the Java NChartFont class.
			[Register ("getTickTitlesFont", "()Lcom/nulana/NChart/NChartFont;", "GetGetTickTitlesFontHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickTitlesFont == IntPtr.Zero)
					id_getTickTitlesFont = JNIEnv.GetMethodID (class_ref, "getTickTitlesFont", "()Lcom/nulana/NChart/NChartFont;");
				// TransferLocalRef gives the returned reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (JNIEnv.CallObjectMethod  (Handle, id_getTickTitlesFont), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickTitlesFont", "()Lcom/nulana/NChart/NChartFont;")), JniHandleOwnership.TransferLocalRef);
			}
			// One NChartFont reference, void result.
			[Register ("setTickTitlesFont", "(Lcom/nulana/NChart/NChartFont;)V", "GetSetTickTitlesFont_Lcom_nulana_NChart_NChartFont_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_ == IntPtr.Zero)
					id_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_ = JNIEnv.GetMethodID (class_ref, "setTickTitlesFont", "(Lcom/nulana/NChart/NChartFont;)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Handle of the font, or a null reference.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickTitlesFont_Lcom_nulana_NChart_NChartFont_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickTitlesFont", "(Lcom/nulana/NChart/NChartFont;)V"), __args);
				// Keeps the font wrapper reachable until Java returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickTitlesLayout.
		/// </summary>
		static Delegate cb_getTickTitlesLayout;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesLayout getter.
		/// </summary>
		static Delegate GetGetTickTitlesLayoutHandler ()
		{
			// Object result, so IntPtr.
			if (cb_getTickTitlesLayout == null)
				cb_getTickTitlesLayout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickTitlesLayout);
			return cb_getTickTitlesLayout;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickTitlesLayout.
		/// </summary>
		static IntPtr n_GetTickTitlesLayout (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Local reference to the layout, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.TickTitlesLayout);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickTitlesLayout.
		/// </summary>
		static Delegate cb_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesLayout setter.
		/// </summary>
		static Delegate GetSetTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_Handler ()
		{
			// Third IntPtr carries the layout reference.
			if (cb_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_ == null)
				cb_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_);
			return cb_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_;
		}

		/// <summary>
		/// native_tickTitlesLayout refers to the Java NChartTimeAxisLabelsLayout passed in.
		/// </summary>
		static void n_SetTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tickTitlesLayout)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the layout, or gives null for zero.
			global::NChart3D_Android.NChartTimeAxisLabelsLayout tickTitlesLayout = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisLabelsLayout> (native_tickTitlesLayout, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickTitlesLayout = tickTitlesLayout;
		}

		/// <summary>
		/// Zero until first use, then the cached layout IDs.
		/// </summary>
		static IntPtr id_getTickTitlesLayout;
		static IntPtr id_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_;
		/// <summary>
		/// The layout value is a Java NChartTimeAxisLabelsLayout object reference and not a C#
		/// enum.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartTimeAxisLabelsLayout TickTitlesLayout {
			// Result type is the Java NChartTimeAxisLabelsLayout class.
			[Register ("getTickTitlesLayout", "()Lcom/nulana/NChart/NChartTimeAxisLabelsLayout;", "GetGetTickTitlesLayoutHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickTitlesLayout == IntPtr.Zero)
					id_getTickTitlesLayout = JNIEnv.GetMethodID (class_ref, "getTickTitlesLayout", "()Lcom/nulana/NChart/NChartTimeAxisLabelsLayout;");
				// The returned local reference is handed to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisLabelsLayout> (JNIEnv.CallObjectMethod  (Handle, id_getTickTitlesLayout), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisLabelsLayout> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickTitlesLayout", "()Lcom/nulana/NChart/NChartTimeAxisLabelsLayout;")), JniHandleOwnership.TransferLocalRef);
			}
			// One layout reference, void result.
			[Register ("setTickTitlesLayout", "(Lcom/nulana/NChart/NChartTimeAxisLabelsLayout;)V", "GetSetTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_ == IntPtr.Zero)
					id_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_ = JNIEnv.GetMethodID (class_ref, "setTickTitlesLayout", "(Lcom/nulana/NChart/NChartTimeAxisLabelsLayout;)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Handle of the layout, or a null reference.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickTitlesLayout_Lcom_nulana_NChart_NChartTimeAxisLabelsLayout_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickTitlesLayout", "(Lcom/nulana/NChart/NChartTimeAxisLabelsLayout;)V"), __args);
				// Keeps the layout wrapper reachable for the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickTitlesOffset.
		/// </summary>
		static Delegate cb_getTickTitlesOffset;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesOffset getter.
		/// </summary>
		static Delegate GetGetTickTitlesOffsetHandler ()
		{
			// Single result.
			if (cb_getTickTitlesOffset == null)
				cb_getTickTitlesOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, Single>) n_GetTickTitlesOffset);
			return cb_getTickTitlesOffset;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickTitlesOffset.
		/// </summary>
		static Single n_GetTickTitlesOffset (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual read.
			return __this.TickTitlesOffset;
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickTitlesOffset.
		/// </summary>
		static Delegate cb_setTickTitlesOffset_F;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesOffset setter.
		/// </summary>
		static Delegate GetSetTickTitlesOffset_FHandler ()
		{
			// Action with a Single parameter.
			if (cb_setTickTitlesOffset_F == null)
				cb_setTickTitlesOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, Single>) n_SetTickTitlesOffset_F);
			return cb_setTickTitlesOffset_F;
		}

		/// <summary>
		/// The float arrives unchanged.
		/// </summary>
		static void n_SetTickTitlesOffset_F (IntPtr jnienv, IntPtr native__this, Single tickTitlesOffset)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickTitlesOffset = tickTitlesOffset;
		}

		/// <summary>
		/// Zero until first use, then the cached IDs.
		/// </summary>
		static IntPtr id_getTickTitlesOffset;
		static IntPtr id_setTickTitlesOffset_F;
		/// <summary>
		/// Its own Java float, separate from TickOffset.
		/// </summary>
		public virtual unsafe Single TickTitlesOffset {
			// "()F": float result.
			[Register ("getTickTitlesOffset", "()F", "GetGetTickTitlesOffsetHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickTitlesOffset == IntPtr.Zero)
					id_getTickTitlesOffset = JNIEnv.GetMethodID (class_ref, "getTickTitlesOffset", "()F");
				// Exact-type check picks the call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getTickTitlesOffset);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickTitlesOffset", "()F"));
			}
			// "(F)V": one float.
			[Register ("setTickTitlesOffset", "(F)V", "GetSetTickTitlesOffset_FHandler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickTitlesOffset_F == IntPtr.Zero)
					id_setTickTitlesOffset_F = JNIEnv.GetMethodID (class_ref, "setTickTitlesOffset", "(F)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// JValue float slot.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickTitlesOffset_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickTitlesOffset", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTickTitlesPosition.
		/// </summary>
		static Delegate cb_getTickTitlesPosition;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesPosition getter.
		/// </summary>
		static Delegate GetGetTickTitlesPositionHandler ()
		{
			// Object result, so IntPtr.
			if (cb_getTickTitlesPosition == null)
				cb_getTickTitlesPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTickTitlesPosition);
			return cb_getTickTitlesPosition;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TickTitlesPosition.
		/// </summary>
		static IntPtr n_GetTickTitlesPosition (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Local reference to the position object, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.TickTitlesPosition);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTickTitlesPosition.
		/// </summary>
		static Delegate cb_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_;
		/// <summary>
		/// Named in the Register attribute on the TickTitlesPosition setter.
		/// </summary>
		static Delegate GetSetTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_Handler ()
		{
			// Third IntPtr carries the position reference.
			if (cb_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_ == null)
				cb_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_);
			return cb_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_;
		}

		/// <summary>
		/// native_tickTitlesPosition refers to the Java NChartTimeAxisLabelsPosition passed in.
		/// </summary>
		static void n_SetTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tickTitlesPosition)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the position, or gives null for zero.
			global::NChart3D_Android.NChartTimeAxisLabelsPosition tickTitlesPosition = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisLabelsPosition> (native_tickTitlesPosition, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.TickTitlesPosition = tickTitlesPosition;
		}

		/// <summary>
		/// Zero until first use, then the cached position IDs.
		/// </summary>
		static IntPtr id_getTickTitlesPosition;
		static IntPtr id_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_;
		/// <summary>
		/// A Java NChartTimeAxisLabelsPosition object reference; it is a different Java type from
		/// the one TickTitlesLayout uses.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartTimeAxisLabelsPosition TickTitlesPosition {
			// Result type is the Java NChartTimeAxisLabelsPosition class.
			[Register ("getTickTitlesPosition", "()Lcom/nulana/NChart/NChartTimeAxisLabelsPosition;", "GetGetTickTitlesPositionHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTickTitlesPosition == IntPtr.Zero)
					id_getTickTitlesPosition = JNIEnv.GetMethodID (class_ref, "getTickTitlesPosition", "()Lcom/nulana/NChart/NChartTimeAxisLabelsPosition;");
				// TransferLocalRef gives the returned reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisLabelsPosition> (JNIEnv.CallObjectMethod  (Handle, id_getTickTitlesPosition), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisLabelsPosition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickTitlesPosition", "()Lcom/nulana/NChart/NChartTimeAxisLabelsPosition;")), JniHandleOwnership.TransferLocalRef);
			}
			// One position reference, void result.
			[Register ("setTickTitlesPosition", "(Lcom/nulana/NChart/NChartTimeAxisLabelsPosition;)V", "GetSetTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_ == IntPtr.Zero)
					id_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_ = JNIEnv.GetMethodID (class_ref, "setTickTitlesPosition", "(Lcom/nulana/NChart/NChartTimeAxisLabelsPosition;)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Handle of the position, or a null reference.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTickTitlesPosition_Lcom_nulana_NChart_NChartTimeAxisLabelsPosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTickTitlesPosition", "(Lcom/nulana/NChart/NChartTimeAxisLabelsPosition;)V"), __args);
				// Keeps the position wrapper reachable until Java returns.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for getTooltip.
		/// </summary>
		static Delegate cb_getTooltip;
		/// <summary>
		/// Named in the Register attribute on the Tooltip getter.
		/// </summary>
		static Delegate GetGetTooltipHandler ()
		{
			// Object result, so IntPtr.
			if (cb_getTooltip == null)
				cb_getTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltip);
			return cb_getTooltip;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Tooltip.
		/// </summary>
		static IntPtr n_GetTooltip (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Local reference to the tooltip, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.Tooltip);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setTooltip.
		/// </summary>
		static Delegate cb_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_;
		/// <summary>
		/// Named in the Register attribute on the Tooltip setter.
		/// </summary>
		static Delegate GetSetTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_Handler ()
		{
			// Third IntPtr carries the tooltip reference.
			if (cb_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_ == null)
				cb_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_);
			return cb_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_;
		}

		/// <summary>
		/// native_tooltip refers to the Java NChartTimeAxisTooltip passed in.
		/// </summary>
		static void n_SetTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltip)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the tooltip, or gives null for zero.
			global::NChart3D_Android.NChartTimeAxisTooltip tooltip = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			// Virtual setter.
			__this.Tooltip = tooltip;
		}

		/// <summary>
		/// Zero until first use, then the cached tooltip IDs.
		/// </summary>
		static IntPtr id_getTooltip;
		static IntPtr id_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_;
		/// <summary>
		/// The tooltip object itself; whether it hides on its own is set separately through
		/// AutohideTooltip.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartTimeAxisTooltip Tooltip {
			// Result type is the Java NChartTimeAxisTooltip class.
			[Register ("getTooltip", "()Lcom/nulana/NChart/NChartTimeAxisTooltip;", "GetGetTooltipHandler")]
			get {
				// Resolves the getter ID once.
				if (id_getTooltip == IntPtr.Zero)
					id_getTooltip = JNIEnv.GetMethodID (class_ref, "getTooltip", "()Lcom/nulana/NChart/NChartTimeAxisTooltip;");
				// The returned local reference is handed to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisTooltip> (JNIEnv.CallObjectMethod  (Handle, id_getTooltip), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxisTooltip> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTooltip", "()Lcom/nulana/NChart/NChartTimeAxisTooltip;")), JniHandleOwnership.TransferLocalRef);
			}
			// One tooltip reference, void result.
			[Register ("setTooltip", "(Lcom/nulana/NChart/NChartTimeAxisTooltip;)V", "GetSetTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_Handler")]
			set {
				// Resolves the setter ID once.
				if (id_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_ == IntPtr.Zero)
					id_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_ = JNIEnv.GetMethodID (class_ref, "setTooltip", "(Lcom/nulana/NChart/NChartTimeAxisTooltip;)V");
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Handle of the tooltip, or a null reference.
				__args [0] = new JValue (value);
				// Same dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTooltip_Lcom_nulana_NChart_NChartTimeAxisTooltip_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTooltip", "(Lcom/nulana/NChart/NChartTimeAxisTooltip;)V"), __args);
				// Keeps the tooltip wrapper reachable for the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for goToFirstTick.
		/// </summary>
		static Delegate cb_goToFirstTick;
		/// <summary>
		/// Named in the Register attribute on GoToFirstTick.
		/// </summary>
		static Delegate GetGoToFirstTickHandler ()
		{
			// The Action takes only the environment and object pointers, because "()V" has no
			// arguments and no result.
			if (cb_goToFirstTick == null)
				cb_goToFirstTick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoToFirstTick);
			return cb_goToFirstTick;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GoToFirstTick.
		/// </summary>
		static void n_GoToFirstTick (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so an override runs.
			__this.GoToFirstTick ();
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_goToFirstTick;
		/// <summary>
		/// Register on a method works as it does on an accessor: Java name, JNI signature, handler
		/// name.
		/// </summary>
		[Register ("goToFirstTick", "()V", "GetGoToFirstTickHandler")]
		public virtual unsafe void GoToFirstTick ()
		{
			// Resolves the ID once.
			if (id_goToFirstTick == IntPtr.Zero)
				id_goToFirstTick = JNIEnv.GetMethodID (class_ref, "goToFirstTick", "()V");
			// No arguments, so no JValue block is built and the call overloads without an argument
			// pointer are used. The exact-type check still chooses between the virtual and
			// nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_goToFirstTick);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goToFirstTick", "()V"));
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for goToLastTick.
		/// </summary>
		static Delegate cb_goToLastTick;
		static Delegate GetGoToLastTickHandler ()
		{
			// Two-pointer Action for the argument-free "()V".
			if (cb_goToLastTick == null)
				cb_goToLastTick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoToLastTick);
			return cb_goToLastTick;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GoToLastTick.
		/// </summary>
		static void n_GoToLastTick (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call.
			__this.GoToLastTick ();
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_goToLastTick;
		[Register ("goToLastTick", "()V", "GetGoToLastTickHandler")]
		public virtual unsafe void GoToLastTick ()
		{
			// Resolves the ID once.
			if (id_goToLastTick == IntPtr.Zero)
				id_goToLastTick = JNIEnv.GetMethodID (class_ref, "goToLastTick", "()V");
			// No arguments; same dispatch choice as the other members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_goToLastTick);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goToLastTick", "()V"));
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for goToNextTick.
		/// </summary>
		static Delegate cb_goToNextTick;
		static Delegate GetGoToNextTickHandler ()
		{
			// Two-pointer Action for "()V".
			if (cb_goToNextTick == null)
				cb_goToNextTick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoToNextTick);
			return cb_goToNextTick;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GoToNextTick.
		/// </summary>
		static void n_GoToNextTick (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call.
			__this.GoToNextTick ();
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_goToNextTick;
		[Register ("goToNextTick", "()V", "GetGoToNextTickHandler")]
		public virtual unsafe void GoToNextTick ()
		{
			// Resolves the ID once.
			if (id_goToNextTick == IntPtr.Zero)
				id_goToNextTick = JNIEnv.GetMethodID (class_ref, "goToNextTick", "()V");
			// No arguments; what happens past the last tick is decided on the Java side, since
			// nothing here checks CurrentIndex.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_goToNextTick);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goToNextTick", "()V"));
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for goToPreviousTick.
		/// </summary>
		static Delegate cb_goToPreviousTick;
		static Delegate GetGoToPreviousTickHandler ()
		{
			// Two-pointer Action for "()V".
			if (cb_goToPreviousTick == null)
				cb_goToPreviousTick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GoToPreviousTick);
			return cb_goToPreviousTick;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides GoToPreviousTick.
		/// </summary>
		static void n_GoToPreviousTick (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer for native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call.
			__this.GoToPreviousTick ();
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_goToPreviousTick;
		[Register ("goToPreviousTick", "()V", "GetGoToPreviousTickHandler")]
		public virtual unsafe void GoToPreviousTick ()
		{
			// Resolves the ID once.
			if (id_goToPreviousTick == IntPtr.Zero)
				id_goToPreviousTick = JNIEnv.GetMethodID (class_ref, "goToPreviousTick", "()V");
			// No arguments and no bounds check here before the step; the Java method handles the
			// first tick.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_goToPreviousTick);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "goToPreviousTick", "()V"));
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for play.
		/// </summary>
		static Delegate cb_play;
		static Delegate GetPlayHandler ()
		{
			// Two-pointer Action for "()V".
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Play.
		/// </summary>
		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call.
			__this.Play ();
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_play;
		[Register ("play", "()V", "GetPlayHandler")]
		public virtual unsafe void Play ()
		{
			// Resolves the ID once.
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			// No arguments. The call returns once the Java method returns; nothing here waits for
			// playback to finish.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_play);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "play", "()V"));
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setBeginButtonStateImages.
		/// </summary>
		static Delegate cb_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Named in the Register attribute on SetBeginButtonStateImages.
		/// </summary>
		static Delegate GetSetBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			// Two IntPtr parameters after the JNI pointers, one for each Bitmap.
			if (cb_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// native_normal and native_pushed are the two Bitmap references in the order Java passed
		/// them.
		/// </summary>
		static void n_SetBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_normal, IntPtr native_pushed)
		{
			// All three references stay owned by the Java frame.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// A zero reference gives a null Bitmap.
			global::Android.Graphics.Bitmap normal = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_normal, JniHandleOwnership.DoNotTransfer);
			// Same for the pushed image.
			global::Android.Graphics.Bitmap pushed = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_pushed, JniHandleOwnership.DoNotTransfer);
			// Virtual call with the images in the same order.
			__this.SetBeginButtonStateImages (normal, pushed);
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// The signature lists two Bitmap parameters and a void result; the order is normal, then
		/// pushed.
		/// </summary>
		[Register ("setBeginButtonStateImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetSetBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetBeginButtonStateImages (global::Android.Graphics.Bitmap normal, global::Android.Graphics.Bitmap pushed)
		{
			// Resolves the ID once.
			if (id_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setBeginButtonStateImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			// Two slots in the Java parameter order; swapping the assignments below would swap the
			// normal and pushed images.
			JValue* __args = stackalloc JValue [2];
			// Slot 0 is the image for the normal state.
			__args [0] = new JValue (normal);
			// Slot 1 is the image for the pushed state.
			__args [1] = new JValue (pushed);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setBeginButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBeginButtonStateImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V"), __args);
			// Both bitmaps are kept reachable until Java returns, since the JValues hold only
			// their handles.
			GC.KeepAlive (normal);
			// The second bitmap needs its own KeepAlive as well.
			GC.KeepAlive (pushed);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setEndButtonStateImages.
		/// </summary>
		static Delegate cb_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Named in the Register attribute on SetEndButtonStateImages.
		/// </summary>
		static Delegate GetSetEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			// Two Bitmap reference parameters after the JNI pointers.
			if (cb_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Same argument order as the begin-button callback: normal, then pushed.
		/// </summary>
		static void n_SetEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_normal, IntPtr native_pushed)
		{
			// All references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Zero gives null.
			global::Android.Graphics.Bitmap normal = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_normal, JniHandleOwnership.DoNotTransfer);
			// Same for the pushed image.
			global::Android.Graphics.Bitmap pushed = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_pushed, JniHandleOwnership.DoNotTransfer);
			// Virtual call.
			__this.SetEndButtonStateImages (normal, pushed);
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Same shape as the begin-button method but a different Java method, so the IDs are cached
		/// separately.
		/// </summary>
		[Register ("setEndButtonStateImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetSetEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetEndButtonStateImages (global::Android.Graphics.Bitmap normal, global::Android.Graphics.Bitmap pushed)
		{
			// Resolves the ID once.
			if (id_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setEndButtonStateImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			// Two slots in the order normal, pushed.
			JValue* __args = stackalloc JValue [2];
			// Normal-state image.
			__args [0] = new JValue (normal);
			// Pushed-state image.
			__args [1] = new JValue (pushed);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEndButtonStateImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndButtonStateImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V"), __args);
			// Keeps the normal image reachable for the call.
			GC.KeepAlive (normal);
			// Keeps the pushed image reachable for the call.
			GC.KeepAlive (pushed);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for the Context-and-resource
		/// overload of setHandlerImage.
		/// </summary>
		static Delegate cb_setHandlerImage_Landroid_content_Context_I;
		/// <summary>
		/// The two SetHandlerImage overloads share a Java name, so their handlers, delegates and ID
		/// fields differ only by the signature suffix; mixing them up binds the wrong overload.
		/// </summary>
		static Delegate GetSetHandlerImage_Landroid_content_Context_IHandler ()
		{
			// The shape is an IntPtr for the Context and an int for the resource ID.
			if (cb_setHandlerImage_Landroid_content_Context_I == null)
				cb_setHandlerImage_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetHandlerImage_Landroid_content_Context_I);
			return cb_setHandlerImage_Landroid_content_Context_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides this overload; resID arrives as a
		/// plain int.
		/// </summary>
		static void n_SetHandlerImage_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resID)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Context, giving null for zero.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the managed overload that matches this Java signature.
			__this.SetHandlerImage (context, resID);
		}

		/// <summary>
		/// Zero until the first call, then the ID for "(Landroid/content/Context;I)V".
		/// </summary>
		static IntPtr id_setHandlerImage_Landroid_content_Context_I;
		/// <summary>
		/// The signature string decides which Java overload GetMethodID returns.
		/// </summary>
		[Register ("setHandlerImage", "(Landroid/content/Context;I)V", "GetSetHandlerImage_Landroid_content_Context_IHandler")]
		public virtual unsafe void SetHandlerImage (global::Android.Content.Context context, int resID)
		{
			// Resolves the ID once.
			if (id_setHandlerImage_Landroid_content_Context_I == IntPtr.Zero)
				id_setHandlerImage_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "setHandlerImage", "(Landroid/content/Context;I)V");
			// Two slots: the Context reference, then the int resource ID.
			JValue* __args = stackalloc JValue [2];
			// Context handle, or a null reference.
			__args [0] = new JValue (context);
			// The resource ID passes as a plain int; the wrapper does not check it.
			__args [1] = new JValue (resID);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHandlerImage_Landroid_content_Context_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandlerImage", "(Landroid/content/Context;I)V"), __args);
			// Only the Context needs KeepAlive; the int is copied into the JValue.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for the Bitmap overload of
		/// setHandlerImage.
		/// </summary>
		static Delegate cb_setHandlerImage_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Named in the Register attribute on the Bitmap overload.
		/// </summary>
		static Delegate GetSetHandlerImage_Landroid_graphics_Bitmap_Handler ()
		{
			// One IntPtr for the Bitmap reference.
			if (cb_setHandlerImage_Landroid_graphics_Bitmap_ == null)
				cb_setHandlerImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHandlerImage_Landroid_graphics_Bitmap_);
			return cb_setHandlerImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// native_handler refers to the Bitmap passed to setHandlerImage.
		/// </summary>
		static void n_SetHandlerImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler)
		{
			// The Java frame keeps both references.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Zero gives a null Bitmap.
			global::Android.Graphics.Bitmap handler = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_handler, JniHandleOwnership.DoNotTransfer);
			// Calls the Bitmap overload.
			__this.SetHandlerImage (handler);
		}

		/// <summary>
		/// Zero until the first call, then the ID for "(Landroid/graphics/Bitmap;)V".
		/// </summary>
		static IntPtr id_setHandlerImage_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Same Java name as the Context overload; the signature string tells them apart.
		/// </summary>
		[Register ("setHandlerImage", "(Landroid/graphics/Bitmap;)V", "GetSetHandlerImage_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetHandlerImage (global::Android.Graphics.Bitmap handler)
		{
			// Resolves the ID once.
			if (id_setHandlerImage_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setHandlerImage_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setHandlerImage", "(Landroid/graphics/Bitmap;)V");
			// One slot for the bitmap.
			JValue* __args = stackalloc JValue [1];
			// Bitmap handle, or a null reference.
			__args [0] = new JValue (handler);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setHandlerImage_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandlerImage", "(Landroid/graphics/Bitmap;)V"), __args);
			// Keeps the bitmap reachable until Java returns.
			GC.KeepAlive (handler);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for the ten-bitmap setImages.
		/// </summary>
		static Delegate cb_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Named in the Register attribute on SetImages.
		/// </summary>
		static Delegate GetSetImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			// The Action has twelve IntPtr parameters: the two JNI pointers followed by ten Bitmap
			// references.
			if (cb_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// The ten references arrive in Java parameter order: begin normal and pushed, end normal
		/// and pushed, play normal and pushed, pause normal and pushed, slider, handler.
		/// </summary>
		static void n_SetImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_beginNormal, IntPtr native_beginPushed, IntPtr native_endNormal, IntPtr native_endPushed, IntPtr native_playNormal, IntPtr native_playPushed, IntPtr native_pauseNormal, IntPtr native_pausePushed, IntPtr native_slider, IntPtr native_handler)
		{
			// Every reference in this callback stays owned by the Java frame.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Each lookup turns a zero reference into null, so any of the ten images may arrive
			// null.
			global::Android.Graphics.Bitmap beginNormal = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_beginNormal, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap beginPushed = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_beginPushed, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap endNormal = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_endNormal, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap endPushed = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_endPushed, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap playNormal = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_playNormal, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap playPushed = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_playPushed, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap pauseNormal = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_pauseNormal, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap pausePushed = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_pausePushed, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap slider = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_slider, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap handler = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_handler, JniHandleOwnership.DoNotTransfer);
			// The virtual call receives the images in the same order they arrived.
			__this.SetImages (beginNormal, beginPushed, endNormal, endPushed, playNormal, playPushed, pauseNormal, pausePushed, slider, handler);
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// The signature lists ten Bitmap parameters; dropping or adding one makes the lookup fail.
		/// </summary>
		[Register ("setImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetSetImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetImages (global::Android.Graphics.Bitmap beginNormal, global::Android.Graphics.Bitmap beginPushed, global::Android.Graphics.Bitmap endNormal, global::Android.Graphics.Bitmap endPushed, global::Android.Graphics.Bitmap playNormal, global::Android.Graphics.Bitmap playPushed, global::Android.Graphics.Bitmap pauseNormal, global::Android.Graphics.Bitmap pausePushed, global::Android.Graphics.Bitmap slider, global::Android.Graphics.Bitmap handler)
		{
			// Resolves the ID once.
			if (id_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			// Ten slots, one for each parameter, filled in signature order; any change to the
			// order below feeds an image into the wrong role.
			JValue* __args = stackalloc JValue [10];
			// Slots 0 and 1 are the begin button's normal and pushed images.
			__args [0] = new JValue (beginNormal);
			__args [1] = new JValue (beginPushed);
			// Slots 2 and 3 are the end button's images.
			__args [2] = new JValue (endNormal);
			__args [3] = new JValue (endPushed);
			// Slots 4 and 5 are the play button's images.
			__args [4] = new JValue (playNormal);
			__args [5] = new JValue (playPushed);
			// Slots 6 and 7 are the pause button's images.
			__args [6] = new JValue (pauseNormal);
			__args [7] = new JValue (pausePushed);
			// Slot 8 is the slider image.
			__args [8] = new JValue (slider);
			// Slot 9 is the handler image.
			__args [9] = new JValue (handler);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V"), __args);
			// All ten bitmaps are kept reachable until the Java call has returned, since the
			// JValues carry only raw handles.
			GC.KeepAlive (beginNormal);
			GC.KeepAlive (beginPushed);
			GC.KeepAlive (endNormal);
			GC.KeepAlive (endPushed);
			GC.KeepAlive (playNormal);
			GC.KeepAlive (playPushed);
			GC.KeepAlive (pauseNormal);
			GC.KeepAlive (pausePushed);
			GC.KeepAlive (slider);
			GC.KeepAlive (handler);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setPauseButtonStateImages.
		/// </summary>
		static Delegate cb_setPauseButtonStateImages_Landroid_content_Context_II;
		/// <summary>
		/// Named in the Register attribute on SetPauseButtonStateImages.
		/// </summary>
		static Delegate GetSetPauseButtonStateImages_Landroid_content_Context_IIHandler ()
		{
			// The shape is a Context reference followed by two ints, matching
			// "(Landroid/content/Context;II)V".
			if (cb_setPauseButtonStateImages_Landroid_content_Context_II == null)
				cb_setPauseButtonStateImages_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SetPauseButtonStateImages_Landroid_content_Context_II);
			return cb_setPauseButtonStateImages_Landroid_content_Context_II;
		}

		/// <summary>
		/// normalResID and pushedResID arrive as plain ints in that order.
		/// </summary>
		static void n_SetPauseButtonStateImages_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int normalResID, int pushedResID)
		{
			// The Java frame keeps both references.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Zero gives a null Context.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Virtual call with the IDs in the same order.
			__this.SetPauseButtonStateImages (context, normalResID, pushedResID);
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_setPauseButtonStateImages_Landroid_content_Context_II;
		/// <summary>
		/// The play and pause methods share this signature but not their Java names, so each caches
		/// its own ID.
		/// </summary>
		[Register ("setPauseButtonStateImages", "(Landroid/content/Context;II)V", "GetSetPauseButtonStateImages_Landroid_content_Context_IIHandler")]
		public virtual unsafe void SetPauseButtonStateImages (global::Android.Content.Context context, int normalResID, int pushedResID)
		{
			// Resolves the ID once.
			if (id_setPauseButtonStateImages_Landroid_content_Context_II == IntPtr.Zero)
				id_setPauseButtonStateImages_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "setPauseButtonStateImages", "(Landroid/content/Context;II)V");
			// Three slots: the Context, then the two resource IDs.
			JValue* __args = stackalloc JValue [3];
			// Context handle, or a null reference.
			__args [0] = new JValue (context);
			// Resource ID for the normal state.
			__args [1] = new JValue (normalResID);
			// Resource ID for the pushed state.
			__args [2] = new JValue (pushedResID);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPauseButtonStateImages_Landroid_content_Context_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPauseButtonStateImages", "(Landroid/content/Context;II)V"), __args);
			// Only the Context is a managed object that needs KeepAlive.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for setPlayButtonStateImages.
		/// </summary>
		static Delegate cb_setPlayButtonStateImages_Landroid_content_Context_II;
		/// <summary>
		/// Named in the Register attribute on SetPlayButtonStateImages.
		/// </summary>
		static Delegate GetSetPlayButtonStateImages_Landroid_content_Context_IIHandler ()
		{
			// Context reference plus two ints.
			if (cb_setPlayButtonStateImages_Landroid_content_Context_II == null)
				cb_setPlayButtonStateImages_Landroid_content_Context_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_SetPlayButtonStateImages_Landroid_content_Context_II);
			return cb_setPlayButtonStateImages_Landroid_content_Context_II;
		}

		/// <summary>
		/// Same argument order as the pause callback: normal, then pushed.
		/// </summary>
		static void n_SetPlayButtonStateImages_Landroid_content_Context_II (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int normalResID, int pushedResID)
		{
			// Java keeps ownership of the references.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Zero gives a null Context.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Virtual call.
			__this.SetPlayButtonStateImages (context, normalResID, pushedResID);
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_setPlayButtonStateImages_Landroid_content_Context_II;
		[Register ("setPlayButtonStateImages", "(Landroid/content/Context;II)V", "GetSetPlayButtonStateImages_Landroid_content_Context_IIHandler")]
		public virtual unsafe void SetPlayButtonStateImages (global::Android.Content.Context context, int normalResID, int pushedResID)
		{
			// Resolves the ID once.
			if (id_setPlayButtonStateImages_Landroid_content_Context_II == IntPtr.Zero)
				id_setPlayButtonStateImages_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "setPlayButtonStateImages", "(Landroid/content/Context;II)V");
			// Three slots in the order Context, normal, pushed.
			JValue* __args = stackalloc JValue [3];
			// Context handle.
			__args [0] = new JValue (context);
			// Normal-state resource ID.
			__args [1] = new JValue (normalResID);
			// Pushed-state resource ID.
			__args [2] = new JValue (pushedResID);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setPlayButtonStateImages_Landroid_content_Context_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlayButtonStateImages", "(Landroid/content/Context;II)V"), __args);
			// Keeps the Context reachable for the call.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for the Context overload of
		/// setSliderImage.
		/// </summary>
		static Delegate cb_setSliderImage_Landroid_content_Context_IFF;
		/// <summary>
		/// The suffix IFF records the int resource ID and the two float insets that follow the
		/// Context.
		/// </summary>
		static Delegate GetSetSliderImage_Landroid_content_Context_IFFHandler ()
		{
			// The Action shape is IntPtr, int, Single, Single after the JNI pointers.
			if (cb_setSliderImage_Landroid_content_Context_IFF == null)
				cb_setSliderImage_Landroid_content_Context_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, Single, Single>) n_SetSliderImage_Landroid_content_Context_IFF);
			return cb_setSliderImage_Landroid_content_Context_IFF;
		}

		/// <summary>
		/// leftInset and rightInset arrive as raw floats; no range is checked here.
		/// </summary>
		static void n_SetSliderImage_Landroid_content_Context_IFF (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resID, Single leftInset, Single rightInset)
		{
			// Both references stay owned by Java.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Zero gives a null Context.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the matching managed overload.
			__this.SetSliderImage (context, resID, leftInset, rightInset);
		}

		/// <summary>
		/// Zero until the first call, then the ID for "(Landroid/content/Context;IFF)V".
		/// </summary>
		static IntPtr id_setSliderImage_Landroid_content_Context_IFF;
		/// <summary>
		/// Shares the Java name setSliderImage with the Bitmap overload; the signature picks the
		/// overload.
		/// </summary>
		[Register ("setSliderImage", "(Landroid/content/Context;IFF)V", "GetSetSliderImage_Landroid_content_Context_IFFHandler")]
		public virtual unsafe void SetSliderImage (global::Android.Content.Context context, int resID, Single leftInset, Single rightInset)
		{
			// Resolves the ID once.
			if (id_setSliderImage_Landroid_content_Context_IFF == IntPtr.Zero)
				id_setSliderImage_Landroid_content_Context_IFF = JNIEnv.GetMethodID (class_ref, "setSliderImage", "(Landroid/content/Context;IFF)V");
			// Four slots in signature order: Context, resource ID, left inset, right inset.
			JValue* __args = stackalloc JValue [4];
			// Context handle, or a null reference.
			__args [0] = new JValue (context);
			// Resource ID as a plain int.
			__args [1] = new JValue (resID);
			// Left inset in a float slot.
			__args [2] = new JValue (leftInset);
			// Right inset in a float slot; swapping this with slot 2 would swap the insets.
			__args [3] = new JValue (rightInset);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSliderImage_Landroid_content_Context_IFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSliderImage", "(Landroid/content/Context;IFF)V"), __args);
			// Only the Context needs KeepAlive.
			GC.KeepAlive (context);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for the Bitmap overload of
		/// setSliderImage.
		/// </summary>
		static Delegate cb_setSliderImage_Landroid_graphics_Bitmap_FF;
		/// <summary>
		/// Named in the Register attribute on the Bitmap overload.
		/// </summary>
		static Delegate GetSetSliderImage_Landroid_graphics_Bitmap_FFHandler ()
		{
			// One IntPtr for the Bitmap and two Singles for the insets.
			if (cb_setSliderImage_Landroid_graphics_Bitmap_FF == null)
				cb_setSliderImage_Landroid_graphics_Bitmap_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, Single, Single>) n_SetSliderImage_Landroid_graphics_Bitmap_FF);
			return cb_setSliderImage_Landroid_graphics_Bitmap_FF;
		}

		/// <summary>
		/// The insets arrive unchanged after the Bitmap reference.
		/// </summary>
		static void n_SetSliderImage_Landroid_graphics_Bitmap_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_slider, Single leftInset, Single rightInset)
		{
			// Java keeps ownership of the references.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Zero gives a null Bitmap.
			global::Android.Graphics.Bitmap slider = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_slider, JniHandleOwnership.DoNotTransfer);
			// Calls the Bitmap overload.
			__this.SetSliderImage (slider, leftInset, rightInset);
		}

		/// <summary>
		/// Zero until the first call, then the ID for "(Landroid/graphics/Bitmap;FF)V".
		/// </summary>
		static IntPtr id_setSliderImage_Landroid_graphics_Bitmap_FF;
		/// <summary>
		/// The signature string tells this overload apart from the Context one.
		/// </summary>
		[Register ("setSliderImage", "(Landroid/graphics/Bitmap;FF)V", "GetSetSliderImage_Landroid_graphics_Bitmap_FFHandler")]
		public virtual unsafe void SetSliderImage (global::Android.Graphics.Bitmap slider, Single leftInset, Single rightInset)
		{
			// Resolves the ID once.
			if (id_setSliderImage_Landroid_graphics_Bitmap_FF == IntPtr.Zero)
				id_setSliderImage_Landroid_graphics_Bitmap_FF = JNIEnv.GetMethodID (class_ref, "setSliderImage", "(Landroid/graphics/Bitmap;FF)V");
			// Three slots: bitmap, left inset, right inset.
			JValue* __args = stackalloc JValue [3];
			// Bitmap handle, or a null reference.
			__args [0] = new JValue (slider);
			// Left inset.
			__args [1] = new JValue (leftInset);
			// Right inset.
			__args [2] = new JValue (rightInset);
			// Same dispatch check.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setSliderImage_Landroid_graphics_Bitmap_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSliderImage", "(Landroid/graphics/Bitmap;FF)V"), __args);
			// Keeps the slider bitmap reachable until Java returns.
			GC.KeepAlive (slider);
		}

		/// <summary>
		/// Null until first requested, then holds the delegate for stop.
		/// </summary>
		static Delegate cb_stop;
		/// <summary>
		/// Named in the Register attribute on Stop.
		/// </summary>
		static Delegate GetStopHandler ()
		{
			// Two-pointer Action for "()V".
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			// The Java frame owns native__this.
			global::NChart3D_Android.NChartTimeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTimeAxis> (native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call.
			__this.Stop ();
		}

		/// <summary>
		/// Zero until the first call, then the cached ID.
		/// </summary>
		static IntPtr id_stop;
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Resolves the ID once.
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			// No arguments; the same exact-type check picks the virtual or the nonvirtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

	}
}
