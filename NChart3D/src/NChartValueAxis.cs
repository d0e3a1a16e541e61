/*
 * Exposes a Java value-axis class to C# as a class with properties and methods. Every member looks
 * up its JNI method ID lazily in a static field, then calls Java: directly when the instance is
 * exactly this type, and nonvirtually against class_ref when it is a managed subclass. The reverse
 * path is made of the static n_ callbacks and the delegates cached by the Get...Handler
 * connectors. Java invokes these when a managed subclass overrides a member, and each routes the
 * call back into the matching virtual C# member. class_ref must resolve the Java class before any
 * method ID can be found, so every member depends on it first. Object arguments travel as raw
 * references held in stack-allocated JValue slots, and GC.KeepAlive holds their wrappers until the
 * Java call returns.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java peer for this type, because the Java
	/// class named here already exists in the library. The JNI class name must match that class
	/// exactly, and class_ref repeats the same string. Change both or neither.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartValueAxis", DoNotGenerateAcw=true)]
	public class NChartValueAxis : global::NChart3D_Android.NChartAxis {
		/// <summary>
		/// Hides the base class field of the same name. This type therefore caches its own Java
		/// class rather than sharing the axis base class's entry. IntPtr.Zero means the class has
		/// not been looked up yet.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolved on each access, but the work happens only once because of the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and returns the cached
				// reference after that, so the class is resolved once. Every method ID below is
				// resolved against this class.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartValueAxis", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType. The exact-type check in each member picks virtual or
		/// nonvirtual dispatch. The nonvirtual path resolves its method ID against this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			// Returns the same cached reference as class_ref. Nonvirtual calls therefore always
			// target this Java class's implementation, even when the instance belongs to a
			// subclass whose Java peer is a different class.
			get { return class_ref; }
		}

		/// <summary>
		/// The type compared with GetType() in every member. Only an instance of exactly this type
		/// takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			// typeof yields this exact type, so no subclass ever matches it. For a subclass
			// MyAxis, GetType() returns MyAxis, the comparison is false, and every member takes
			// the nonvirtual branch.
			get { return typeof (global::NChart3D_Android.NChartValueAxis); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists. transfer says whether
		/// the wrapper takes over javaReference or leaves it with the caller. No public constructor
		/// is declared in this class.
		/// </summary>
		protected NChartValueAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the getter callback delegate for AlwaysShowZero. It stays null until the connector
		/// below first runs, and is then shared by every instance because the field is static.
		/// </summary>
		static Delegate cb_isAlwaysShowZero;
		/// <summary>
		/// Connector named in the third argument of the getter's Register attribute. When a managed
		/// subclass overrides AlwaysShowZero, the runtime finds this method by that exact name, so
		/// renaming either side breaks the override. The static field keeps the delegate reachable
		/// for as long as Java may call through it.
		/// </summary>
		static Delegate GetIsAlwaysShowZeroHandler ()
		{
			// Created on first use and then reused, so repeated registrations get the same
			// delegate.
			if (cb_isAlwaysShowZero == null)
				cb_isAlwaysShowZero = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAlwaysShowZero);
			// The delegate wraps n_IsAlwaysShowZero through JNINativeWrapper. Its Func<IntPtr,
			// IntPtr, bool> shape means the JNI environment and the Java this reference go in, and
			// a boolean comes back to Java.
			return cb_isAlwaysShowZero;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter. native__this is a local
		/// reference owned by the calling Java frame. The wrapper is therefore fetched with
		/// DoNotTransfer and must not release that reference.
		/// </summary>
		static bool n_IsAlwaysShowZero (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds or creates the managed wrapper for the Java this reference. jnienv
			// is the JNI environment pointer of the thread Java is calling from.
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so the subclass override is the one that answers.
			return __this.AlwaysShowZero;
		}

		/// <summary>
		/// Connector for the setter; the name must match the setter's Register attribute.
		/// </summary>
		static Delegate cb_setAlwaysShowZero_Z;
		/// <summary>
		/// Setter connector for AlwaysShowZero. Its Action&lt;IntPtr, IntPtr, bool&gt; shape takes
		/// the new value as the third argument and returns nothing to Java.
		/// </summary>
		static Delegate GetSetAlwaysShowZero_ZHandler ()
		{
			// A null field means the delegate has not been built yet. Once built, the static field
			// keeps it reachable.
			if (cb_setAlwaysShowZero_Z == null)
				cb_setAlwaysShowZero_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlwaysShowZero_Z);
			// Later calls get the same delegate object built on the first call.
			return cb_setAlwaysShowZero_Z;
		}

		/// <summary>
		/// Called from Java for a managed subclass that overrides the setter. The boolean arrives
		/// by value.
		/// </summary>
		static void n_SetAlwaysShowZero_Z (IntPtr jnienv, IntPtr native__this, bool alwaysShowZero)
		{
			// Looks up the wrapper for the Java this reference without taking ownership of it,
			// matching the getter callback above.
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property so the subclass's override runs.
			__this.AlwaysShowZero = alwaysShowZero;
		}

		/// <summary>
		/// A JNI method ID stays valid while its class is loaded. Each one is looked up on first
		/// use and reused for every later call.
		/// </summary>
		static IntPtr id_isAlwaysShowZero;
		/// <summary>
		/// Kept separate from the getter's ID, because JNI identifies each method by its name
		/// together with its descriptor, and setAlwaysShowZero differs from isAlwaysShowZero in
		/// both.
		/// </summary>
		static IntPtr id_setAlwaysShowZero_Z;
		/// <summary>
		/// unsafe is needed only for the setter's stackalloc block. The getter passes no arguments
		/// and uses no pointers.
		/// </summary>
		public virtual unsafe bool AlwaysShowZero {
			// Descriptor "()Z": no arguments, returns a Java boolean. The Java name and descriptor
			// must match the Java method exactly, or GetMethodID cannot find it.
			[Register ("isAlwaysShowZero", "()Z", "GetIsAlwaysShowZeroHandler")]
			get {
				// IntPtr.Zero marks "not yet looked up".
				if (id_isAlwaysShowZero == IntPtr.Zero)
					id_isAlwaysShowZero = JNIEnv.GetMethodID (class_ref, "isAlwaysShowZero", "()Z");
				// This branch decides how the Java method is called, and every member below
				// repeats it. When the runtime type is exactly this class, an ordinary virtual
				// Java call is correct. A managed subclass has its own Java peer, and that peer
				// overrides the Java method so it calls back into managed code. A virtual call
				// from here would reach that override again and recurse. The nonvirtual call runs
				// this class's Java implementation instead, which is how base.Member behaves in
				// C#.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isAlwaysShowZero);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlwaysShowZero", "()Z"));
			}
			// Descriptor "(Z)V": one boolean in, nothing out.
			[Register ("setAlwaysShowZero", "(Z)V", "GetSetAlwaysShowZero_ZHandler")]
			set {
				// Same lazy lookup as the getter, but against the setter's own name and its (Z)V
				// descriptor.
				if (id_setAlwaysShowZero_Z == IntPtr.Zero)
					id_setAlwaysShowZero_Z = JNIEnv.GetMethodID (class_ref, "setAlwaysShowZero", "(Z)V");
				// One-slot argument array on the stack. It is freed when the setter returns and
				// the GC never moves it, so the pointer stays valid for the JNI call. This needs
				// the unsafe modifier on the property.
				JValue* __args = stackalloc JValue [1];
				// A boolean is copied into the slot by value. Unlike the object-typed setters,
				// nothing has to be kept alive after the call.
				__args [0] = new JValue (value);
				// Exact-type dispatch again. This type uses the cached setter ID, while a subclass
				// instance resolves the ID from ThresholdClass again on every call in the else
				// branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAlwaysShowZero_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlwaysShowZero", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Caption. Caption has no setter callback field because no
		/// Java setter is bound for it.
		/// </summary>
		static Delegate cb_getCaption;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt;: the IntPtr result is the JNI reference of the
		/// caption object that Java receives.
		/// </summary>
		static Delegate GetGetCaptionHandler ()
		{
			// Built only once. After that this check is false and the stored delegate is returned.
			if (cb_getCaption == null)
				cb_getCaption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaption);
			return cb_getCaption;
		}

		/// <summary>
		/// Returns the caption to Java for an overriding subclass.
		/// </summary>
		static IntPtr n_GetCaption (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java this reference without owning it, so the calling Java frame still
			// controls its lifetime.
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference for the return value. A null
			// Caption reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.Caption);
		}

		/// <summary>
		/// Method ID for getCaption. It is the only ID this read-only property needs.
		/// </summary>
		static IntPtr id_getCaption;
		/// <summary>
		/// Read-only here: only getCaption is bound, so there is no set callback. The getter has no
		/// arguments, so it needs no unsafe code.
		/// </summary>
		public virtual global::NChart3D_Android.NChartLabel Caption {
			// Descriptor "()L...NChartLabel;": no arguments, returns an object of that Java class.
			[Register ("getCaption", "()Lcom/nulana/NChart/NChartLabel;", "GetGetCaptionHandler")]
			get {
				// Resolved once against class_ref. Every later read skips straight to the dispatch
				// below.
				if (id_getCaption == IntPtr.Zero)
					id_getCaption = JNIEnv.GetMethodID (class_ref, "getCaption", "()Lcom/nulana/NChart/NChartLabel;");
				// TransferLocalRef hands the local reference returned by the call to the wrapper,
				// which then takes charge of releasing it. Without it, each read would leave a
				// local reference behind in the current frame. A null result from Java gives null
				// here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLabel> (JNIEnv.CallObjectMethod  (Handle, id_getCaption), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLabel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCaption", "()Lcom/nulana/NChart/NChartLabel;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter callback delegate for CaptionIn3D, created on first request and kept for the
		/// process lifetime by the static field.
		/// </summary>
		static Delegate cb_isCaptionIn3D;
		/// <summary>
		/// Uses the same boolean getter shape as every other flag here: environment and this in,
		/// bool out.
		/// </summary>
		static Delegate GetIsCaptionIn3DHandler ()
		{
			if (cb_isCaptionIn3D == null)
				cb_isCaptionIn3D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCaptionIn3D);
			return cb_isCaptionIn3D;
		}

		/// <summary>
		/// Java reaches this callback for a subclass that overrides CaptionIn3D, and the value
		/// comes from the virtual C# property.
		/// </summary>
		static bool n_IsCaptionIn3D (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so the overriding subclass decides the answer.
			return __this.CaptionIn3D;
		}

		/// <summary>
		/// Setter callback delegate for CaptionIn3D, null until its connector first runs.
		/// </summary>
		static Delegate cb_setCaptionIn3D_Z;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt;: the bool is the value Java passed to setCaptionIn3D.
		/// </summary>
		static Delegate GetSetCaptionIn3D_ZHandler ()
		{
			if (cb_setCaptionIn3D_Z == null)
				cb_setCaptionIn3D_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCaptionIn3D_Z);
			return cb_setCaptionIn3D_Z;
		}

		/// <summary>
		/// Forwards Java's argument into the managed property setter for an overriding subclass.
		/// </summary>
		static void n_SetCaptionIn3D_Z (IntPtr jnienv, IntPtr native__this, bool captionIn3D)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the property, rather than a field, makes the subclass override run.
			__this.CaptionIn3D = captionIn3D;
		}

		/// <summary>
		/// IDs for isCaptionIn3D and setCaptionIn3D. Both start at IntPtr.Zero and are filled on
		/// the first get or set.
		/// </summary>
		static IntPtr id_isCaptionIn3D;
		static IntPtr id_setCaptionIn3D_Z;
		/// <summary>
		/// Same boolean pattern as AlwaysShowZero, mapped to isCaptionIn3D and setCaptionIn3D.
		/// </summary>
		public virtual unsafe bool CaptionIn3D {
			// Ties the getter to Java isCaptionIn3D with descriptor ()Z and to the connector
			// GetIsCaptionIn3DHandler. All three strings must match their targets exactly.
			[Register ("isCaptionIn3D", "()Z", "GetIsCaptionIn3DHandler")]
			get {
				if (id_isCaptionIn3D == IntPtr.Zero)
					id_isCaptionIn3D = JNIEnv.GetMethodID (class_ref, "isCaptionIn3D", "()Z");
				// GetType() is compared with the Type from ThresholdType, so the comparison is
				// true only for an instance created as exactly NChartValueAxis.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCaptionIn3D);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCaptionIn3D", "()Z"));
			}
			// Setter registration: Java setCaptionIn3D, descriptor (Z)V, connector
			// GetSetCaptionIn3D_ZHandler.
			[Register ("setCaptionIn3D", "(Z)V", "GetSetCaptionIn3D_ZHandler")]
			set {
				if (id_setCaptionIn3D_Z == IntPtr.Zero)
					id_setCaptionIn3D_Z = JNIEnv.GetMethodID (class_ref, "setCaptionIn3D", "(Z)V");
				// One slot is enough, because setCaptionIn3D takes a single boolean.
				JValue* __args = stackalloc JValue [1];
				// The bool constructor of JValue fills the slot by value. The slot stays valid
				// until the setter returns.
				__args [0] = new JValue (value);
				// This type calls the cached ID. A subclass makes a nonvirtual call so that its
				// own Java override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCaptionIn3D_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptionIn3D", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for CaptionReversed, created lazily by the connector below.
		/// </summary>
		static Delegate cb_isCaptionReversed;
		/// <summary>
		/// Builds the delegate from n_IsCaptionReversed with the boolean getter shape used
		/// throughout this class.
		/// </summary>
		static Delegate GetIsCaptionReversedHandler ()
		{
			if (cb_isCaptionReversed == null)
				cb_isCaptionReversed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCaptionReversed);
			return cb_isCaptionReversed;
		}

		/// <summary>
		/// Entry point from Java for isCaptionReversed on an overriding subclass. The answer comes
		/// from the virtual C# property.
		/// </summary>
		static bool n_IsCaptionReversed (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CaptionReversed;
		}

		/// <summary>
		/// Setter callback delegate for CaptionReversed.
		/// </summary>
		static Delegate cb_setCaptionReversed_Z;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt;: the third argument is the flag Java passes to
		/// setCaptionReversed.
		/// </summary>
		static Delegate GetSetCaptionReversed_ZHandler ()
		{
			if (cb_setCaptionReversed_Z == null)
				cb_setCaptionReversed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCaptionReversed_Z);
			return cb_setCaptionReversed_Z;
		}

		/// <summary>
		/// The Java parameter name differs from the property name; only the order and type of the
		/// arguments matter.
		/// </summary>
		static void n_SetCaptionReversed_Z (IntPtr jnienv, IntPtr native__this, bool isCaptionReversed)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CaptionReversed = isCaptionReversed;
		}

		/// <summary>
		/// Method ID for isCaptionReversed, zero until the first read.
		/// </summary>
		static IntPtr id_isCaptionReversed;
		/// <summary>
		/// Method ID for setCaptionReversed, zero until the first write.
		/// </summary>
		static IntPtr id_setCaptionReversed_Z;
		/// <summary>
		/// Boolean pair isCaptionReversed and setCaptionReversed, using descriptors "()Z" and
		/// "(Z)V".
		/// </summary>
		public virtual unsafe bool CaptionReversed {
			// The getter maps to Java isCaptionReversed, with no arguments and a boolean result.
			[Register ("isCaptionReversed", "()Z", "GetIsCaptionReversedHandler")]
			get {
				if (id_isCaptionReversed == IntPtr.Zero)
					id_isCaptionReversed = JNIEnv.GetMethodID (class_ref, "isCaptionReversed", "()Z");
				// For exactly this type the cached ID is used. Otherwise the nonvirtual call runs
				// the Java implementation of this class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isCaptionReversed);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCaptionReversed", "()Z"));
			}
			// The setter maps to setCaptionReversed, which takes one boolean and returns nothing.
			[Register ("setCaptionReversed", "(Z)V", "GetSetCaptionReversed_ZHandler")]
			set {
				if (id_setCaptionReversed_Z == IntPtr.Zero)
					id_setCaptionReversed_Z = JNIEnv.GetMethodID (class_ref, "setCaptionReversed", "(Z)V");
				// Single-slot argument block for the one boolean parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCaptionReversed_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCaptionReversed", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Color.
		/// </summary>
		static Delegate cb_getColor;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, int&gt;: the int result goes back to Java as a Java int with the
		/// same 32 bits.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// An int crosses JNI unchanged in both directions.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a subclass override supplies the colour Java
			// receives.
			return __this.Color;
		}

		/// <summary>
		/// Setter callback delegate for Color.
		/// </summary>
		static Delegate cb_setColor_I;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, int&gt;: the int is the colour value Java passed to setColor.
		/// </summary>
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Runs the managed Color setter, so an override sees exactly the int Java supplied.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}

		/// <summary>
		/// Cached ID for getColor, descriptor ()I.
		/// </summary>
		static IntPtr id_getColor;
		/// <summary>
		/// Cached ID for setColor, descriptor (I)V.
		/// </summary>
		static IntPtr id_setColor_I;
		/// <summary>
		/// Descriptors "()I" and "(I)V": the colour is a 32-bit Java int. This layer does not
		/// interpret its bits.
		/// </summary>
		public virtual unsafe int Color {
			// Getter registration: Java name getColor, no arguments, int result.
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// CallIntMethod returns the Java int as a C# int. For example, a Java value of -1
				// reads as -1 here, with all bits set.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
			// Setter registration: setColor, taking one int.
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				// One slot for the single int argument.
				JValue* __args = stackalloc JValue [1];
				// The int is copied into the slot, so no KeepAlive is needed.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for DataSource.
		/// </summary>
		static Delegate cb_getDataSource;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt;: the result is the JNI reference of the data-source
		/// object handed to Java.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Hands the current data source back to Java for an overriding subclass. Null goes through
		/// as a null Java reference.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			// Wrapper lookup for the Java this reference, without taking ownership.
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}

		/// <summary>
		/// Setter callback delegate for DataSource. Its long name spells out the Java parameter
		/// type of setDataSource.
		/// </summary>
		static Delegate cb_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_;
		/// <summary>
		/// Connector whose exact name appears as the third string in the setter's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_Handler ()
		{
			// The delegate is created on the first request and reused afterwards.
			if (cb_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_ == null)
				cb_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_);
			return cb_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides setDataSource.
		/// </summary>
		static void n_SetDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is also a local reference owned by the calling Java frame, so
			// DoNotTransfer applies here too. A null reference gives a null data source.
			global::NChart3D_Android.INChartValueAxisDataSource dataSource = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer);
			// Sets through the virtual property, so a subclass override receives the converted
			// interface value.
			__this.DataSource = dataSource;
		}

		/// <summary>
		/// ID for getDataSource, resolved on the first read.
		/// </summary>
		static IntPtr id_getDataSource;
		/// <summary>
		/// ID for setDataSource. Its name mirrors the setter's descriptor so that overloads could
		/// not collide.
		/// </summary>
		static IntPtr id_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_;
		/// <summary>
		/// Object-typed property: the getter wraps whatever Java returns, and the setter passes the
		/// value's Java reference.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.INChartValueAxisDataSource DataSource {
			// Descriptor "()L...NChartValueAxisDataSource;": returns an object of the Java
			// data-source type.
			[Register ("getDataSource", "()Lcom/nulana/NChart/NChartValueAxisDataSource;", "GetGetDataSourceHandler")]
			get {
				// The first read resolves getDataSource on class_ref, and later reads reuse the
				// stored ID.
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lcom/nulana/NChart/NChartValueAxisDataSource;");
				// Null from Java gives null, so callers must handle a missing data source.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lcom/nulana/NChart/NChartValueAxisDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
			// Descriptor "(L...NChartValueAxisDataSource;)V": one object argument, nothing
			// returned.
			[Register ("setDataSource", "(Lcom/nulana/NChart/NChartValueAxisDataSource;)V", "GetSetDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_Handler")]
			set {
				// The first write resolves setDataSource with its object-typed descriptor.
				if (id_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_ == IntPtr.Zero)
					id_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Lcom/nulana/NChart/NChartValueAxisDataSource;)V");
				// One slot for the single object argument.
				JValue* __args = stackalloc JValue [1];
				// The slot stores the Java reference only, not the managed object.
				__args [0] = new JValue (value);
				// Dispatch follows the same exact-type rule as the getter. KeepAlive runs only
				// after whichever call is made.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Lcom_nulana_NChart_NChartValueAxisDataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Lcom/nulana/NChart/NChartValueAxisDataSource;)V"), __args);
				// Keeps the managed wrapper reachable until the Java call has returned. The
				// argument slot holds only the raw Java reference, and the GC does not track it.
				// Without this line the wrapper could be collected during the call and its
				// reference released while Java is still using it. Removing it would only show up
				// as rare, timing-dependent failures.
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Getter callback delegate for DateStep, the only callback this read-only double needs.
		/// </summary>
		static Delegate cb_getDateStep;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, double&gt;: the double result goes back to Java as a Java
		/// double.
		/// </summary>
		static Delegate GetGetDateStepHandler ()
		{
			if (cb_getDateStep == null)
				cb_getDateStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDateStep);
			return cb_getDateStep;
		}

		/// <summary>
		/// Java calls this for a subclass that overrides getDateStep. It reads through the virtual
		/// property.
		/// </summary>
		static double n_GetDateStep (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DateStep;
		}

		/// <summary>
		/// ID for getDateStep. There is no setter ID because no setter is bound.
		/// </summary>
		static IntPtr id_getDateStep;
		/// <summary>
		/// Read-only double, descriptor "()D". Only the getter is bound.
		/// </summary>
		public virtual unsafe double DateStep {
			// Getter registration: getDateStep with no arguments and a double result.
			[Register ("getDateStep", "()D", "GetGetDateStepHandler")]
			get {
				if (id_getDateStep == IntPtr.Zero)
					id_getDateStep = JNIEnv.GetMethodID (class_ref, "getDateStep", "()D");
				// CallDoubleMethod returns the Java double unchanged as a C# double. Both are
				// 64-bit IEEE values.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getDateStep);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateStep", "()D"));
			}
		}
		/// <summary>
		/// In a type position, Delegate still names System.Delegate. C# looks up only types there,
		/// so the Delegate property declared below does not hide it.
		/// </summary>
		static Delegate cb_getDelegate;
		/// <summary>
		/// Connector for the Delegate getter. Its Func&lt;IntPtr, IntPtr, IntPtr&gt; delegate
		/// returns the JNI reference of the delegate object.
		/// </summary>
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Java callback for getDelegate on an overriding subclass.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Delegate property value back into a local
			// reference that Java can use.
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}

		/// <summary>
		/// Setter callback delegate for the Delegate property, named after the Java parameter type
		/// of setDelegate.
		/// </summary>
		static Delegate cb_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_;
		/// <summary>
		/// Connector named in the setter's Register attribute. Renaming it without the attribute
		/// would break overrides.
		/// </summary>
		static Delegate GetSetDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_ == null)
				cb_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_);
			return cb_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_;
		}

		/// <summary>
		/// Named __delegate because delegate is a C# keyword.
		/// </summary>
		static void n_SetDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the argument reference belongs to the calling Java frame.
			global::NChart3D_Android.INChartValueAxisDelegate __delegate = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property. The local __delegate holds the converted
			// interface value.
			__this.Delegate = __delegate;
		}

		/// <summary>
		/// ID for getDelegate, cached after the first read.
		/// </summary>
		static IntPtr id_getDelegate;
		/// <summary>
		/// ID for setDelegate, cached after the first write.
		/// </summary>
		static IntPtr id_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_;
		/// <summary>
		/// Object-typed like DataSource, with the same null handling. Its setter keeps the value
		/// alive until the call returns.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.INChartValueAxisDelegate Delegate {
			// Getter registration: getDelegate, no arguments, returning a delegate object.
			[Register ("getDelegate", "()Lcom/nulana/NChart/NChartValueAxisDelegate;", "GetGetDelegateHandler")]
			get {
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Lcom/nulana/NChart/NChartValueAxisDelegate;");
				// Both branches wrap the returned reference as INChartValueAxisDelegate. Only the
				// form of the call differs.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDelegate> (JNIEnv.CallObjectMethod  (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartValueAxisDelegate> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelegate", "()Lcom/nulana/NChart/NChartValueAxisDelegate;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration: setDelegate, taking one delegate object and returning nothing.
			[Register ("setDelegate", "(Lcom/nulana/NChart/NChartValueAxisDelegate;)V", "GetSetDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_Handler")]
			set {
				if (id_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_ == IntPtr.Zero)
					id_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Lcom/nulana/NChart/NChartValueAxisDelegate;)V");
				// One slot for the delegate object's reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDelegate_Lcom_nulana_NChart_NChartValueAxisDelegate_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelegate", "(Lcom/nulana/NChart/NChartValueAxisDelegate;)V"), __args);
				// Without this, the delegate wrapper could be collected while Java is still using
				// its reference.
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Getter callback delegate for Flipped.
		/// </summary>
		static Delegate cb_isFlipped;
		/// <summary>
		/// Boolean getter shape: environment and this in, flag out.
		/// </summary>
		static Delegate GetIsFlippedHandler ()
		{
			if (cb_isFlipped == null)
				cb_isFlipped = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFlipped);
			return cb_isFlipped;
		}

		/// <summary>
		/// Java callback for isFlipped. It answers from the virtual C# property.
		/// </summary>
		static bool n_IsFlipped (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Flipped;
		}

		/// <summary>
		/// Setter callback delegate for Flipped.
		/// </summary>
		static Delegate cb_setFlipped_Z;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt; carries the new flag as its third argument.
		/// </summary>
		static Delegate GetSetFlipped_ZHandler ()
		{
			if (cb_setFlipped_Z == null)
				cb_setFlipped_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFlipped_Z);
			return cb_setFlipped_Z;
		}

		/// <summary>
		/// The parameter is named isFlipped after the Java getter. It carries the new value being
		/// set.
		/// </summary>
		static void n_SetFlipped_Z (IntPtr jnienv, IntPtr native__this, bool isFlipped)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Flipped = isFlipped;
		}

		/// <summary>
		/// ID for isFlipped.
		/// </summary>
		static IntPtr id_isFlipped;
		/// <summary>
		/// ID for setFlipped.
		/// </summary>
		static IntPtr id_setFlipped_Z;
		/// <summary>
		/// Boolean pair isFlipped and setFlipped.
		/// </summary>
		public virtual unsafe bool Flipped {
			// Getter registration: Java isFlipped, descriptor ()Z.
			[Register ("isFlipped", "()Z", "GetIsFlippedHandler")]
			get {
				if (id_isFlipped == IntPtr.Zero)
					id_isFlipped = JNIEnv.GetMethodID (class_ref, "isFlipped", "()Z");
				// Exact-type dispatch for the flipped flag.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFlipped);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFlipped", "()Z"));
			}
			// Setter registration: Java setFlipped, descriptor (Z)V.
			[Register ("setFlipped", "(Z)V", "GetSetFlipped_ZHandler")]
			set {
				if (id_setFlipped_Z == IntPtr.Zero)
					id_setFlipped_Z = JNIEnv.GetMethodID (class_ref, "setFlipped", "(Z)V");
				// One slot for the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFlipped_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFlipped", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Font.
		/// </summary>
		static Delegate cb_getFont;
		/// <summary>
		/// The IntPtr result of this delegate is the JNI reference of the font object.
		/// </summary>
		static Delegate GetGetFontHandler ()
		{
			if (cb_getFont == null)
				cb_getFont = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFont);
			return cb_getFont;
		}

		/// <summary>
		/// Returns the font to Java for an overriding subclass; null becomes a null reference.
		/// </summary>
		static IntPtr n_GetFont (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Font);
		}

		/// <summary>
		/// Setter callback delegate for Font. The suffix encodes the Java parameter type of
		/// setFont.
		/// </summary>
		static Delegate cb_setFont_Lcom_nulana_NChart_NChartFont_;
		/// <summary>
		/// Connector for setFont, named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetFont_Lcom_nulana_NChart_NChartFont_Handler ()
		{
			if (cb_setFont_Lcom_nulana_NChart_NChartFont_ == null)
				cb_setFont_Lcom_nulana_NChart_NChartFont_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFont_Lcom_nulana_NChart_NChartFont_);
			return cb_setFont_Lcom_nulana_NChart_NChartFont_;
		}

		/// <summary>
		/// Java callback for setFont on an overriding subclass.
		/// </summary>
		static void n_SetFont_Lcom_nulana_NChart_NChartFont_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer again: the font reference is owned by the calling frame.
			global::NChart3D_Android.NChartFont font = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (native_font, JniHandleOwnership.DoNotTransfer);
			// Passes the converted font wrapper to the virtual setter, so the override handles it.
			__this.Font = font;
		}

		/// <summary>
		/// ID for getFont.
		/// </summary>
		static IntPtr id_getFont;
		/// <summary>
		/// ID for setFont. Its name encodes the argument type.
		/// </summary>
		static IntPtr id_setFont_Lcom_nulana_NChart_NChartFont_;
		/// <summary>
		/// Object-typed; descriptor "()L...NChartFont;" for the getter and "(L...NChartFont;)V" for
		/// the setter.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartFont Font {
			// Getter registration: getFont, returning a font object.
			[Register ("getFont", "()Lcom/nulana/NChart/NChartFont;", "GetGetFontHandler")]
			get {
				if (id_getFont == IntPtr.Zero)
					id_getFont = JNIEnv.GetMethodID (class_ref, "getFont", "()Lcom/nulana/NChart/NChartFont;");
				// Both branches return an NChartFont wrapper built from the reference that getFont
				// returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (JNIEnv.CallObjectMethod  (Handle, id_getFont), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFont", "()Lcom/nulana/NChart/NChartFont;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration: setFont, taking one font object.
			[Register ("setFont", "(Lcom/nulana/NChart/NChartFont;)V", "GetSetFont_Lcom_nulana_NChart_NChartFont_Handler")]
			set {
				if (id_setFont_Lcom_nulana_NChart_NChartFont_ == IntPtr.Zero)
					id_setFont_Lcom_nulana_NChart_NChartFont_ = JNIEnv.GetMethodID (class_ref, "setFont", "(Lcom/nulana/NChart/NChartFont;)V");
				// One slot holding the font's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFont_Lcom_nulana_NChart_NChartFont_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFont", "(Lcom/nulana/NChart/NChartFont;)V"), __args);
				// The font wrapper must outlive the call, because the slot holds only its raw
				// reference.
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Getter callback delegate for HasDates.
		/// </summary>
		static Delegate cb_hasDates;
		/// <summary>
		/// Connector named GetHasDatesHandler to match the Java getter name hasDates.
		/// </summary>
		static Delegate GetHasDatesHandler ()
		{
			if (cb_hasDates == null)
				cb_hasDates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasDates);
			return cb_hasDates;
		}

		/// <summary>
		/// Java callback for hasDates. It reads the virtual HasDates property.
		/// </summary>
		static bool n_HasDates (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasDates;
		}

		/// <summary>
		/// Setter callback delegate for HasDates.
		/// </summary>
		static Delegate cb_setHasDates_Z;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt;: the flag Java passes to setHasDates.
		/// </summary>
		static Delegate GetSetHasDates_ZHandler ()
		{
			if (cb_setHasDates_Z == null)
				cb_setHasDates_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasDates_Z);
			return cb_setHasDates_Z;
		}

		/// <summary>
		/// Forwards the flag to the virtual setter for an overriding subclass.
		/// </summary>
		static void n_SetHasDates_Z (IntPtr jnienv, IntPtr native__this, bool hasDates)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasDates = hasDates;
		}

		/// <summary>
		/// ID for hasDates, resolved on the first read.
		/// </summary>
		static IntPtr id_hasDates;
		/// <summary>
		/// ID for setHasDates, resolved on the first write.
		/// </summary>
		static IntPtr id_setHasDates_Z;
		/// <summary>
		/// The Java getter is named hasDates rather than getDates or isDates. The Register strings
		/// must keep that exact name.
		/// </summary>
		public virtual unsafe bool HasDates {
			[Register ("hasDates", "()Z", "GetHasDatesHandler")]
			get {
				if (id_hasDates == IntPtr.Zero)
					id_hasDates = JNIEnv.GetMethodID (class_ref, "hasDates", "()Z");
				// Standard exact-type dispatch, using the hasDates method ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasDates);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasDates", "()Z"));
			}
			// Setter registration: setHasDates, descriptor (Z)V.
			[Register ("setHasDates", "(Z)V", "GetSetHasDates_ZHandler")]
			set {
				if (id_setHasDates_Z == IntPtr.Zero)
					id_setHasDates_Z = JNIEnv.GetMethodID (class_ref, "setHasDates", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHasDates_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasDates", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for HasOffset.
		/// </summary>
		static Delegate cb_hasOffset;
		/// <summary>
		/// Connector named after the Java getter hasOffset.
		/// </summary>
		static Delegate GetHasOffsetHandler ()
		{
			if (cb_hasOffset == null)
				cb_hasOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasOffset);
			return cb_hasOffset;
		}

		/// <summary>
		/// Java callback for hasOffset. It answers from the virtual property.
		/// </summary>
		static bool n_HasOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasOffset;
		}

		/// <summary>
		/// Setter callback delegate for HasOffset.
		/// </summary>
		static Delegate cb_setHasOffset_Z;
		static Delegate GetSetHasOffset_ZHandler ()
		{
			if (cb_setHasOffset_Z == null)
				cb_setHasOffset_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasOffset_Z);
			return cb_setHasOffset_Z;
		}

		/// <summary>
		/// Forwards Java's flag to the virtual HasOffset setter.
		/// </summary>
		static void n_SetHasOffset_Z (IntPtr jnienv, IntPtr native__this, bool hasOffset)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HasOffset = hasOffset;
		}

		/// <summary>
		/// ID for hasOffset.
		/// </summary>
		static IntPtr id_hasOffset;
		/// <summary>
		/// ID for setHasOffset.
		/// </summary>
		static IntPtr id_setHasOffset_Z;
		/// <summary>
		/// Like HasDates, the Java getter name hasOffset has no get or is prefix.
		/// </summary>
		public virtual unsafe bool HasOffset {
			// Getter registration keeps the exact Java name hasOffset, with descriptor ()Z.
			[Register ("hasOffset", "()Z", "GetHasOffsetHandler")]
			get {
				if (id_hasOffset == IntPtr.Zero)
					id_hasOffset = JNIEnv.GetMethodID (class_ref, "hasOffset", "()Z");
				// Exact-type dispatch, as in every member.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasOffset);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasOffset", "()Z"));
			}
			// Setter registration: setHasOffset, descriptor (Z)V.
			[Register ("setHasOffset", "(Z)V", "GetSetHasOffset_ZHandler")]
			set {
				if (id_setHasOffset_Z == IntPtr.Zero)
					id_setHasOffset_Z = JNIEnv.GetMethodID (class_ref, "setHasOffset", "(Z)V");
				// One slot for the boolean argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHasOffset_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHasOffset", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Kind. There is no setter callback because Kind is
		/// read-only.
		/// </summary>
		static Delegate cb_getKind;
		/// <summary>
		/// The IntPtr result is the JNI reference of the kind object.
		/// </summary>
		static Delegate GetGetKindHandler ()
		{
			if (cb_getKind == null)
				cb_getKind = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKind);
			return cb_getKind;
		}

		/// <summary>
		/// Kind returns an object, so it crosses JNI as a reference, not as a number.
		/// </summary>
		static IntPtr n_GetKind (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Kind);
		}

		/// <summary>
		/// ID for getKind. It is the only method ID Kind needs.
		/// </summary>
		static IntPtr id_getKind;
		/// <summary>
		/// Read-only. The value is a wrapper around a Java object, not a C# enum. Null from Java
		/// yields null.
		/// </summary>
		public virtual global::NChart3D_Android.NChartValueAxisKind Kind {
			// Getter registration: getKind, returning an NChartValueAxisKind object.
			[Register ("getKind", "()Lcom/nulana/NChart/NChartValueAxisKind;", "GetGetKindHandler")]
			get {
				if (id_getKind == IntPtr.Zero)
					id_getKind = JNIEnv.GetMethodID (class_ref, "getKind", "()Lcom/nulana/NChart/NChartValueAxisKind;");
				// Both branches wrap the returned reference as NChartValueAxisKind. Only the call
				// form differs.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisKind> (JNIEnv.CallObjectMethod  (Handle, id_getKind), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisKind> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKind", "()Lcom/nulana/NChart/NChartValueAxisKind;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for LabelsAlignment.
		/// </summary>
		static Delegate cb_getLabelsAlignment;
		static Delegate GetGetLabelsAlignmentHandler ()
		{
			if (cb_getLabelsAlignment == null)
				cb_getLabelsAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabelsAlignment);
			return cb_getLabelsAlignment;
		}

		/// <summary>
		/// Java callback for getLabelsAlignment. It converts the managed result back into a local
		/// reference.
		/// </summary>
		static IntPtr n_GetLabelsAlignment (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LabelsAlignment);
		}

		/// <summary>
		/// Setter callback delegate for LabelsAlignment. Its name encodes the Java parameter type.
		/// </summary>
		static Delegate cb_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_;
		/// <summary>
		/// Connector named in the setLabelsAlignment Register attribute.
		/// </summary>
		static Delegate GetSetLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_Handler ()
		{
			if (cb_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_ == null)
				cb_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_);
			return cb_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_;
		}

		/// <summary>
		/// Java callback for setLabelsAlignment on an overriding subclass.
		/// </summary>
		static void n_SetLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelsAlignment)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The alignment argument is wrapped without taking its reference away from the calling
			// frame.
			global::NChart3D_Android.NChartAxisLabelsAlignment labelsAlignment = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisLabelsAlignment> (native_labelsAlignment, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so the override sees the alignment.
			__this.LabelsAlignment = labelsAlignment;
		}

		/// <summary>
		/// ID for getLabelsAlignment.
		/// </summary>
		static IntPtr id_getLabelsAlignment;
		/// <summary>
		/// ID for setLabelsAlignment.
		/// </summary>
		static IntPtr id_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_;
		/// <summary>
		/// Object-typed, with the same reference handling as Font.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartAxisLabelsAlignment LabelsAlignment {
			// Getter registration: getLabelsAlignment, returning an alignment object.
			[Register ("getLabelsAlignment", "()Lcom/nulana/NChart/NChartAxisLabelsAlignment;", "GetGetLabelsAlignmentHandler")]
			get {
				if (id_getLabelsAlignment == IntPtr.Zero)
					id_getLabelsAlignment = JNIEnv.GetMethodID (class_ref, "getLabelsAlignment", "()Lcom/nulana/NChart/NChartAxisLabelsAlignment;");
				// Wraps the returned reference as NChartAxisLabelsAlignment in both branches.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisLabelsAlignment> (JNIEnv.CallObjectMethod  (Handle, id_getLabelsAlignment), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisLabelsAlignment> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabelsAlignment", "()Lcom/nulana/NChart/NChartAxisLabelsAlignment;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration: setLabelsAlignment, taking one alignment object.
			[Register ("setLabelsAlignment", "(Lcom/nulana/NChart/NChartAxisLabelsAlignment;)V", "GetSetLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_Handler")]
			set {
				if (id_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_ == IntPtr.Zero)
					id_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_ = JNIEnv.GetMethodID (class_ref, "setLabelsAlignment", "(Lcom/nulana/NChart/NChartAxisLabelsAlignment;)V");
				// One slot for the alignment's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabelsAlignment_Lcom_nulana_NChart_NChartAxisLabelsAlignment_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelsAlignment", "(Lcom/nulana/NChart/NChartAxisLabelsAlignment;)V"), __args);
				// Keeps the alignment wrapper alive until setLabelsAlignment has returned.
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Getter callback delegate for LabelsAngle.
		/// </summary>
		static Delegate cb_getLabelsAngle;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, float&gt;: the float result goes back to Java as a Java float.
		/// </summary>
		static Delegate GetGetLabelsAngleHandler ()
		{
			if (cb_getLabelsAngle == null)
				cb_getLabelsAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLabelsAngle);
			return cb_getLabelsAngle;
		}

		/// <summary>
		/// Java callback for getLabelsAngle. It reads the virtual property.
		/// </summary>
		static float n_GetLabelsAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LabelsAngle;
		}

		/// <summary>
		/// Setter callback delegate for LabelsAngle.
		/// </summary>
		static Delegate cb_setLabelsAngle_F;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, float&gt;: the float is the angle Java passed to
		/// setLabelsAngle.
		/// </summary>
		static Delegate GetSetLabelsAngle_FHandler ()
		{
			if (cb_setLabelsAngle_F == null)
				cb_setLabelsAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLabelsAngle_F);
			return cb_setLabelsAngle_F;
		}

		/// <summary>
		/// Forwards the angle to the virtual setter.
		/// </summary>
		static void n_SetLabelsAngle_F (IntPtr jnienv, IntPtr native__this, float labelsAngle)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LabelsAngle = labelsAngle;
		}

		/// <summary>
		/// ID for getLabelsAngle, descriptor ()F.
		/// </summary>
		static IntPtr id_getLabelsAngle;
		/// <summary>
		/// ID for setLabelsAngle, descriptor (F)V.
		/// </summary>
		static IntPtr id_setLabelsAngle_F;
		/// <summary>
		/// Descriptors "()F" and "(F)V": a 32-bit float, so a double angle must be cast and keeps
		/// only single precision.
		/// </summary>
		public virtual unsafe float LabelsAngle {
			// Getter registration: getLabelsAngle, float result.
			[Register ("getLabelsAngle", "()F", "GetGetLabelsAngleHandler")]
			get {
				if (id_getLabelsAngle == IntPtr.Zero)
					id_getLabelsAngle = JNIEnv.GetMethodID (class_ref, "getLabelsAngle", "()F");
				// CallFloatMethod returns the Java float as a C# float with no conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLabelsAngle);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabelsAngle", "()F"));
			}
			// Setter registration: setLabelsAngle, one float argument.
			[Register ("setLabelsAngle", "(F)V", "GetSetLabelsAngle_FHandler")]
			set {
				if (id_setLabelsAngle_F == IntPtr.Zero)
					id_setLabelsAngle_F = JNIEnv.GetMethodID (class_ref, "setLabelsAngle", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// A float is copied into the slot; no KeepAlive is needed.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabelsAngle_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelsAngle", "(F)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for LabelsIn3D.
		/// </summary>
		static Delegate cb_isLabelsIn3D;
		/// <summary>
		/// Boolean getter shape, built from n_IsLabelsIn3D.
		/// </summary>
		static Delegate GetIsLabelsIn3DHandler ()
		{
			if (cb_isLabelsIn3D == null)
				cb_isLabelsIn3D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLabelsIn3D);
			return cb_isLabelsIn3D;
		}

		/// <summary>
		/// Java callback for isLabelsIn3D on an overriding subclass.
		/// </summary>
		static bool n_IsLabelsIn3D (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LabelsIn3D;
		}

		/// <summary>
		/// Setter callback delegate for LabelsIn3D.
		/// </summary>
		static Delegate cb_setLabelsIn3D_Z;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, bool&gt;: the flag Java passes to setLabelsIn3D.
		/// </summary>
		static Delegate GetSetLabelsIn3D_ZHandler ()
		{
			if (cb_setLabelsIn3D_Z == null)
				cb_setLabelsIn3D_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLabelsIn3D_Z);
			return cb_setLabelsIn3D_Z;
		}

		/// <summary>
		/// Forwards the flag into the virtual LabelsIn3D setter.
		/// </summary>
		static void n_SetLabelsIn3D_Z (IntPtr jnienv, IntPtr native__this, bool labelsIn3D)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LabelsIn3D = labelsIn3D;
		}

		/// <summary>
		/// ID for isLabelsIn3D.
		/// </summary>
		static IntPtr id_isLabelsIn3D;
		/// <summary>
		/// ID for setLabelsIn3D.
		/// </summary>
		static IntPtr id_setLabelsIn3D_Z;
		/// <summary>
		/// Boolean pair isLabelsIn3D and setLabelsIn3D.
		/// </summary>
		public virtual unsafe bool LabelsIn3D {
			// Getter registration: isLabelsIn3D, descriptor ()Z.
			[Register ("isLabelsIn3D", "()Z", "GetIsLabelsIn3DHandler")]
			get {
				if (id_isLabelsIn3D == IntPtr.Zero)
					id_isLabelsIn3D = JNIEnv.GetMethodID (class_ref, "isLabelsIn3D", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLabelsIn3D);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLabelsIn3D", "()Z"));
			}
			// Setter registration: setLabelsIn3D, descriptor (Z)V.
			[Register ("setLabelsIn3D", "(Z)V", "GetSetLabelsIn3D_ZHandler")]
			set {
				if (id_setLabelsIn3D_Z == IntPtr.Zero)
					id_setLabelsIn3D_Z = JNIEnv.GetMethodID (class_ref, "setLabelsIn3D", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabelsIn3D_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelsIn3D", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for LabelsLineBreakMode.
		/// </summary>
		static Delegate cb_getLabelsLineBreakMode;
		static Delegate GetGetLabelsLineBreakModeHandler ()
		{
			if (cb_getLabelsLineBreakMode == null)
				cb_getLabelsLineBreakMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabelsLineBreakMode);
			return cb_getLabelsLineBreakMode;
		}

		/// <summary>
		/// Java callback for getLabelsLineBreakMode. It returns a fresh local reference to the mode
		/// object.
		/// </summary>
		static IntPtr n_GetLabelsLineBreakMode (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LabelsLineBreakMode);
		}

		/// <summary>
		/// Setter callback delegate for LabelsLineBreakMode. Its name encodes the parameter type.
		/// </summary>
		static Delegate cb_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_;
		/// <summary>
		/// Connector named in the setLabelsLineBreakMode Register attribute.
		/// </summary>
		static Delegate GetSetLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_Handler ()
		{
			if (cb_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ == null)
				cb_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_);
			return cb_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_;
		}

		/// <summary>
		/// Java callback for setLabelsLineBreakMode on an overriding subclass.
		/// </summary>
		static void n_SetLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_labelsLineBreakMode)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The line-break mode arrives as an object reference, owned by the caller.
			global::NChart3D_Android.NChartLineBreakMode labelsLineBreakMode = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineBreakMode> (native_labelsLineBreakMode, JniHandleOwnership.DoNotTransfer);
			// Assigns the converted mode through the virtual property.
			__this.LabelsLineBreakMode = labelsLineBreakMode;
		}

		/// <summary>
		/// ID for getLabelsLineBreakMode.
		/// </summary>
		static IntPtr id_getLabelsLineBreakMode;
		/// <summary>
		/// ID for setLabelsLineBreakMode.
		/// </summary>
		static IntPtr id_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_;
		/// <summary>
		/// Object-typed, like LabelsAlignment.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartLineBreakMode LabelsLineBreakMode {
			// Getter registration: getLabelsLineBreakMode, returning a line-break mode object.
			[Register ("getLabelsLineBreakMode", "()Lcom/nulana/NChart/NChartLineBreakMode;", "GetGetLabelsLineBreakModeHandler")]
			get {
				if (id_getLabelsLineBreakMode == IntPtr.Zero)
					id_getLabelsLineBreakMode = JNIEnv.GetMethodID (class_ref, "getLabelsLineBreakMode", "()Lcom/nulana/NChart/NChartLineBreakMode;");
				// Both branches wrap the result as NChartLineBreakMode.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineBreakMode> (JNIEnv.CallObjectMethod  (Handle, id_getLabelsLineBreakMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineBreakMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabelsLineBreakMode", "()Lcom/nulana/NChart/NChartLineBreakMode;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration: setLabelsLineBreakMode, taking one mode object.
			[Register ("setLabelsLineBreakMode", "(Lcom/nulana/NChart/NChartLineBreakMode;)V", "GetSetLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_Handler")]
			set {
				if (id_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ == IntPtr.Zero)
					id_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ = JNIEnv.GetMethodID (class_ref, "setLabelsLineBreakMode", "(Lcom/nulana/NChart/NChartLineBreakMode;)V");
				// One slot for the mode's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabelsLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelsLineBreakMode", "(Lcom/nulana/NChart/NChartLineBreakMode;)V"), __args);
				// Keeps the line-break mode wrapper alive for the duration of the call.
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Getter callback delegate for LabelsVisible.
		/// </summary>
		static Delegate cb_isLabelsVisible;
		static Delegate GetIsLabelsVisibleHandler ()
		{
			if (cb_isLabelsVisible == null)
				cb_isLabelsVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLabelsVisible);
			return cb_isLabelsVisible;
		}

		/// <summary>
		/// Java callback for isLabelsVisible. It reads the virtual property.
		/// </summary>
		static bool n_IsLabelsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LabelsVisible;
		}

		/// <summary>
		/// Setter callback delegate for LabelsVisible.
		/// </summary>
		static Delegate cb_setLabelsVisible_Z;
		static Delegate GetSetLabelsVisible_ZHandler ()
		{
			if (cb_setLabelsVisible_Z == null)
				cb_setLabelsVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLabelsVisible_Z);
			return cb_setLabelsVisible_Z;
		}

		/// <summary>
		/// Forwards Java's flag into the virtual LabelsVisible setter.
		/// </summary>
		static void n_SetLabelsVisible_Z (IntPtr jnienv, IntPtr native__this, bool labelsVisible)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LabelsVisible = labelsVisible;
		}

		/// <summary>
		/// ID for isLabelsVisible.
		/// </summary>
		static IntPtr id_isLabelsVisible;
		/// <summary>
		/// ID for setLabelsVisible.
		/// </summary>
		static IntPtr id_setLabelsVisible_Z;
		/// <summary>
		/// Boolean pair isLabelsVisible and setLabelsVisible.
		/// </summary>
		public virtual unsafe bool LabelsVisible {
			// Getter registration: isLabelsVisible, descriptor ()Z.
			[Register ("isLabelsVisible", "()Z", "GetIsLabelsVisibleHandler")]
			get {
				if (id_isLabelsVisible == IntPtr.Zero)
					id_isLabelsVisible = JNIEnv.GetMethodID (class_ref, "isLabelsVisible", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLabelsVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLabelsVisible", "()Z"));
			}
			// Setter registration: setLabelsVisible, descriptor (Z)V.
			[Register ("setLabelsVisible", "(Z)V", "GetSetLabelsVisible_ZHandler")]
			set {
				if (id_setLabelsVisible_Z == IntPtr.Zero)
					id_setLabelsVisible_Z = JNIEnv.GetMethodID (class_ref, "setLabelsVisible", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabelsVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabelsVisible", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Length. No setter callback exists because Length is
		/// read-only.
		/// </summary>
		static Delegate cb_getLength;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, double&gt;: the length goes back to Java as a double.
		/// </summary>
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLength);
			return cb_getLength;
		}

		/// <summary>
		/// Java callback for getLength on an overriding subclass.
		/// </summary>
		static double n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length;
		}

		/// <summary>
		/// ID for getLength, the only one this property needs.
		/// </summary>
		static IntPtr id_getLength;
		/// <summary>
		/// Read-only double, descriptor "()D".
		/// </summary>
		public virtual unsafe double Length {
			// Getter registration: getLength, double result.
			[Register ("getLength", "()D", "GetGetLengthHandler")]
			get {
				if (id_getLength == IntPtr.Zero)
					id_getLength = JNIEnv.GetMethodID (class_ref, "getLength", "()D");
				// Returns the Java double unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getLength);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength", "()D"));
			}
		}
		/// <summary>
		/// Getter callback delegate for LineDash.
		/// </summary>
		static Delegate cb_getLineDash;
		static Delegate GetGetLineDashHandler ()
		{
			if (cb_getLineDash == null)
				cb_getLineDash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineDash);
			return cb_getLineDash;
		}

		/// <summary>
		/// Java callback for getLineDash. It returns a new local reference to the dash object.
		/// </summary>
		static IntPtr n_GetLineDash (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineDash);
		}

		/// <summary>
		/// Setter callback delegate for LineDash. Its name encodes the parameter type.
		/// </summary>
		static Delegate cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		/// <summary>
		/// Connector named in the setLineDash Register attribute.
		/// </summary>
		static Delegate GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler ()
		{
			if (cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == null)
				cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_);
			return cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		}

		/// <summary>
		/// Java callback for setLineDash on an overriding subclass.
		/// </summary>
		static void n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineDash)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the dash object belongs to the calling Java frame.
			global::NChart3D_Android.NChartLineDash lineDash = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (native_lineDash, JniHandleOwnership.DoNotTransfer);
			// Assigns the converted dash through the virtual property.
			__this.LineDash = lineDash;
		}

		/// <summary>
		/// ID for getLineDash.
		/// </summary>
		static IntPtr id_getLineDash;
		/// <summary>
		/// ID for setLineDash.
		/// </summary>
		static IntPtr id_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		/// <summary>
		/// Object-typed; the same reference rules as Font apply.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartLineDash LineDash {
			// Getter registration: getLineDash, returning a dash object.
			[Register ("getLineDash", "()Lcom/nulana/NChart/NChartLineDash;", "GetGetLineDashHandler")]
			get {
				if (id_getLineDash == IntPtr.Zero)
					id_getLineDash = JNIEnv.GetMethodID (class_ref, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;");
				// Both branches wrap the result as NChartLineDash.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallObjectMethod  (Handle, id_getLineDash), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter registration: setLineDash, taking one dash object.
			[Register ("setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V", "GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler")]
			set {
				if (id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == IntPtr.Zero)
					id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNIEnv.GetMethodID (class_ref, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V");
				// One slot for the dash's Java reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLineDash_Lcom_nulana_NChart_NChartLineDash_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V"), __args);
				// Keeps the dash wrapper alive until the call returns.
				GC.KeepAlive (value);
			}
		}
		/// <summary>
		/// Getter callback delegate for LineVisible.
		/// </summary>
		static Delegate cb_isLineVisible;
		static Delegate GetIsLineVisibleHandler ()
		{
			if (cb_isLineVisible == null)
				cb_isLineVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLineVisible);
			return cb_isLineVisible;
		}

		/// <summary>
		/// Java callback for isLineVisible. It reads the virtual property.
		/// </summary>
		static bool n_IsLineVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineVisible;
		}

		/// <summary>
		/// Setter callback delegate for LineVisible.
		/// </summary>
		static Delegate cb_setLineVisible_Z;
		static Delegate GetSetLineVisible_ZHandler ()
		{
			if (cb_setLineVisible_Z == null)
				cb_setLineVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLineVisible_Z);
			return cb_setLineVisible_Z;
		}

		/// <summary>
		/// Forwards Java's flag into the virtual LineVisible setter.
		/// </summary>
		static void n_SetLineVisible_Z (IntPtr jnienv, IntPtr native__this, bool lineVisible)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LineVisible = lineVisible;
		}

		/// <summary>
		/// ID for isLineVisible.
		/// </summary>
		static IntPtr id_isLineVisible;
		/// <summary>
		/// ID for setLineVisible.
		/// </summary>
		static IntPtr id_setLineVisible_Z;
		/// <summary>
		/// Boolean pair isLineVisible and setLineVisible.
		/// </summary>
		public virtual unsafe bool LineVisible {
			// Getter registration: isLineVisible, descriptor ()Z.
			[Register ("isLineVisible", "()Z", "GetIsLineVisibleHandler")]
			get {
				if (id_isLineVisible == IntPtr.Zero)
					id_isLineVisible = JNIEnv.GetMethodID (class_ref, "isLineVisible", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLineVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLineVisible", "()Z"));
			}
			// Setter registration: setLineVisible, descriptor (Z)V.
			[Register ("setLineVisible", "(Z)V", "GetSetLineVisible_ZHandler")]
			set {
				if (id_setLineVisible_Z == IntPtr.Zero)
					id_setLineVisible_Z = JNIEnv.GetMethodID (class_ref, "setLineVisible", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLineVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineVisible", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for LogarithmBase.
		/// </summary>
		static Delegate cb_getLogarithmBase;
		/// <summary>
		/// Func&lt;IntPtr, IntPtr, double&gt;: the base goes back to Java as a double.
		/// </summary>
		static Delegate GetGetLogarithmBaseHandler ()
		{
			if (cb_getLogarithmBase == null)
				cb_getLogarithmBase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLogarithmBase);
			return cb_getLogarithmBase;
		}

		/// <summary>
		/// Java callback for getLogarithmBase on an overriding subclass.
		/// </summary>
		static double n_GetLogarithmBase (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogarithmBase;
		}

		/// <summary>
		/// Setter callback delegate for LogarithmBase.
		/// </summary>
		static Delegate cb_setLogarithmBase_D;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, double&gt;: the double is the base Java passed to
		/// setLogarithmBase.
		/// </summary>
		static Delegate GetSetLogarithmBase_DHandler ()
		{
			if (cb_setLogarithmBase_D == null)
				cb_setLogarithmBase_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLogarithmBase_D);
			return cb_setLogarithmBase_D;
		}

		/// <summary>
		/// Forwards the base into the virtual setter.
		/// </summary>
		static void n_SetLogarithmBase_D (IntPtr jnienv, IntPtr native__this, double logarithmBase)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogarithmBase = logarithmBase;
		}

		/// <summary>
		/// ID for getLogarithmBase, descriptor ()D.
		/// </summary>
		static IntPtr id_getLogarithmBase;
		/// <summary>
		/// ID for setLogarithmBase, descriptor (D)V.
		/// </summary>
		static IntPtr id_setLogarithmBase_D;
		/// <summary>
		/// Descriptors "()D" and "(D)V". This layer does no range check, so any double, including
		/// 0, 1 or a negative base, reaches Java unchanged.
		/// </summary>
		public virtual unsafe double LogarithmBase {
			// Getter registration: getLogarithmBase, double result.
			[Register ("getLogarithmBase", "()D", "GetGetLogarithmBaseHandler")]
			get {
				if (id_getLogarithmBase == IntPtr.Zero)
					id_getLogarithmBase = JNIEnv.GetMethodID (class_ref, "getLogarithmBase", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getLogarithmBase);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLogarithmBase", "()D"));
			}
			// Setter registration: setLogarithmBase, one double argument.
			[Register ("setLogarithmBase", "(D)V", "GetSetLogarithmBase_DHandler")]
			set {
				if (id_setLogarithmBase_D == IntPtr.Zero)
					id_setLogarithmBase_D = JNIEnv.GetMethodID (class_ref, "setLogarithmBase", "(D)V");
				// One slot. A double fits without narrowing, so setting 10.0 reaches Java as
				// exactly 10.0, unlike the float-typed members.
				JValue* __args = stackalloc JValue [1];
				// A double is copied by value into the slot.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLogarithmBase_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogarithmBase", "(D)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Logarithmic.
		/// </summary>
		static Delegate cb_isLogarithmic;
		static Delegate GetIsLogarithmicHandler ()
		{
			if (cb_isLogarithmic == null)
				cb_isLogarithmic = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLogarithmic);
			return cb_isLogarithmic;
		}

		/// <summary>
		/// Java callback for isLogarithmic. It reads the virtual property.
		/// </summary>
		static bool n_IsLogarithmic (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Logarithmic;
		}

		/// <summary>
		/// Setter callback delegate for Logarithmic.
		/// </summary>
		static Delegate cb_setLogarithmic_Z;
		static Delegate GetSetLogarithmic_ZHandler ()
		{
			if (cb_setLogarithmic_Z == null)
				cb_setLogarithmic_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetLogarithmic_Z);
			return cb_setLogarithmic_Z;
		}

		/// <summary>
		/// The parameter is named after the Java getter. It carries the new flag.
		/// </summary>
		static void n_SetLogarithmic_Z (IntPtr jnienv, IntPtr native__this, bool isLogarithmic)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Logarithmic = isLogarithmic;
		}

		/// <summary>
		/// ID for isLogarithmic.
		/// </summary>
		static IntPtr id_isLogarithmic;
		/// <summary>
		/// ID for setLogarithmic.
		/// </summary>
		static IntPtr id_setLogarithmic_Z;
		/// <summary>
		/// Boolean pair isLogarithmic and setLogarithmic. This flag and LogarithmBase are separate
		/// Java properties, and each is set on its own.
		/// </summary>
		public virtual unsafe bool Logarithmic {
			// Getter registration: isLogarithmic, descriptor ()Z.
			[Register ("isLogarithmic", "()Z", "GetIsLogarithmicHandler")]
			get {
				if (id_isLogarithmic == IntPtr.Zero)
					id_isLogarithmic = JNIEnv.GetMethodID (class_ref, "isLogarithmic", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLogarithmic);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLogarithmic", "()Z"));
			}
			// Setter registration: setLogarithmic, descriptor (Z)V.
			[Register ("setLogarithmic", "(Z)V", "GetSetLogarithmic_ZHandler")]
			set {
				if (id_setLogarithmic_Z == IntPtr.Zero)
					id_setLogarithmic_Z = JNIEnv.GetMethodID (class_ref, "setLogarithmic", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLogarithmic_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLogarithmic", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Major, minor and tiny ticks use the same descriptor. Only the Java method name tells
		/// them apart.
		/// </summary>
		static Delegate cb_getMajorTicks;
		/// <summary>
		/// Connector for the MajorTicks getter. Its delegate returns the JNI reference of the tick
		/// object.
		/// </summary>
		static Delegate GetGetMajorTicksHandler ()
		{
			if (cb_getMajorTicks == null)
				cb_getMajorTicks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorTicks);
			return cb_getMajorTicks;
		}

		/// <summary>
		/// Java callback for getMajorTicks on an overriding subclass.
		/// </summary>
		static IntPtr n_GetMajorTicks (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MajorTicks);
		}

		/// <summary>
		/// ID for getMajorTicks. Minor and tiny ticks keep their own IDs because their Java names
		/// differ.
		/// </summary>
		static IntPtr id_getMajorTicks;
		/// <summary>
		/// Read-only: there is no setter, so tick settings are reached through the returned object.
		/// Null from Java gives null.
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisTick MajorTicks {
			// Getter registration: getMajorTicks, returning an NChartAxisTick object.
			[Register ("getMajorTicks", "()Lcom/nulana/NChart/NChartAxisTick;", "GetGetMajorTicksHandler")]
			get {
				if (id_getMajorTicks == IntPtr.Zero)
					id_getMajorTicks = JNIEnv.GetMethodID (class_ref, "getMajorTicks", "()Lcom/nulana/NChart/NChartAxisTick;");
				// Both branches wrap the result as NChartAxisTick.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (JNIEnv.CallObjectMethod  (Handle, id_getMajorTicks), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMajorTicks", "()Lcom/nulana/NChart/NChartAxisTick;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for MaxDate.
		/// </summary>
		static Delegate cb_getMaxDate;
		static Delegate GetGetMaxDateHandler ()
		{
			if (cb_getMaxDate == null)
				cb_getMaxDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMaxDate);
			return cb_getMaxDate;
		}

		/// <summary>
		/// Java callback for getMaxDate. It hands the managed Date back as a local reference.
		/// </summary>
		static IntPtr n_GetMaxDate (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MaxDate);
		}

		/// <summary>
		/// ID for getMaxDate.
		/// </summary>
		static IntPtr id_getMaxDate;
		/// <summary>
		/// Read-only; returned as Java.Util.Date, not System.DateTime. Null from Java gives null.
		/// </summary>
		public virtual global::Java.Util.Date MaxDate {
			// The descriptor names the standard java.util.Date class, so the result is a Java date
			// object.
			[Register ("getMaxDate", "()Ljava/util/Date;", "GetGetMaxDateHandler")]
			get {
				if (id_getMaxDate == IntPtr.Zero)
					id_getMaxDate = JNIEnv.GetMethodID (class_ref, "getMaxDate", "()Ljava/util/Date;");
				// Wraps the returned reference as Java.Util.Date in either branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getMaxDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for MaxLabelLength.
		/// </summary>
		static Delegate cb_getMaxLabelLength;
		static Delegate GetGetMaxLabelLengthHandler ()
		{
			if (cb_getMaxLabelLength == null)
				cb_getMaxLabelLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxLabelLength);
			return cb_getMaxLabelLength;
		}

		/// <summary>
		/// Java callback for getMaxLabelLength on an overriding subclass.
		/// </summary>
		static float n_GetMaxLabelLength (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxLabelLength;
		}

		/// <summary>
		/// Setter callback delegate for MaxLabelLength.
		/// </summary>
		static Delegate cb_setMaxLabelLength_F;
		static Delegate GetSetMaxLabelLength_FHandler ()
		{
			if (cb_setMaxLabelLength_F == null)
				cb_setMaxLabelLength_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxLabelLength_F);
			return cb_setMaxLabelLength_F;
		}

		/// <summary>
		/// Forwards Java's float into the virtual setter.
		/// </summary>
		static void n_SetMaxLabelLength_F (IntPtr jnienv, IntPtr native__this, float maxLabelLength)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxLabelLength = maxLabelLength;
		}

		/// <summary>
		/// ID for getMaxLabelLength.
		/// </summary>
		static IntPtr id_getMaxLabelLength;
		/// <summary>
		/// ID for setMaxLabelLength.
		/// </summary>
		static IntPtr id_setMaxLabelLength_F;
		/// <summary>
		/// Float pair getMaxLabelLength and setMaxLabelLength. Values are not checked here, so zero
		/// or negative lengths reach Java as given.
		/// </summary>
		public virtual unsafe float MaxLabelLength {
			// Getter registration: getMaxLabelLength, float result.
			[Register ("getMaxLabelLength", "()F", "GetGetMaxLabelLengthHandler")]
			get {
				if (id_getMaxLabelLength == IntPtr.Zero)
					id_getMaxLabelLength = JNIEnv.GetMethodID (class_ref, "getMaxLabelLength", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxLabelLength);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxLabelLength", "()F"));
			}
			// Setter registration: setMaxLabelLength, one float argument.
			[Register ("setMaxLabelLength", "(F)V", "GetSetMaxLabelLength_FHandler")]
			set {
				if (id_setMaxLabelLength_F == IntPtr.Zero)
					id_setMaxLabelLength_F = JNIEnv.GetMethodID (class_ref, "setMaxLabelLength", "(F)V");
				// One slot for the float.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxLabelLength_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxLabelLength", "(F)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for MaxValue, the only callback for this read-only double.
		/// </summary>
		static Delegate cb_getMaxValue;
		static Delegate GetGetMaxValueHandler ()
		{
			if (cb_getMaxValue == null)
				cb_getMaxValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxValue);
			return cb_getMaxValue;
		}

		/// <summary>
		/// Java callback for getMaxValue on an overriding subclass.
		/// </summary>
		static double n_GetMaxValue (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxValue;
		}

		/// <summary>
		/// ID for getMaxValue.
		/// </summary>
		static IntPtr id_getMaxValue;
		/// <summary>
		/// Read-only double. ZoomToRegion takes floats, so passing this value there requires a
		/// narrowing cast.
		/// </summary>
		public virtual unsafe double MaxValue {
			// Getter registration: getMaxValue, double result.
			[Register ("getMaxValue", "()D", "GetGetMaxValueHandler")]
			get {
				if (id_getMaxValue == IntPtr.Zero)
					id_getMaxValue = JNIEnv.GetMethodID (class_ref, "getMaxValue", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMaxValue);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxValue", "()D"));
			}
		}
		/// <summary>
		/// Getter callback delegate for MinDate.
		/// </summary>
		static Delegate cb_getMinDate;
		static Delegate GetGetMinDateHandler ()
		{
			if (cb_getMinDate == null)
				cb_getMinDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinDate);
			return cb_getMinDate;
		}

		/// <summary>
		/// Java callback for getMinDate. It returns a new local reference to the date.
		/// </summary>
		static IntPtr n_GetMinDate (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinDate);
		}

		/// <summary>
		/// ID for getMinDate.
		/// </summary>
		static IntPtr id_getMinDate;
		/// <summary>
		/// Read-only Date, handled like MaxDate.
		/// </summary>
		public virtual global::Java.Util.Date MinDate {
			// Getter registration: getMinDate, returning a java.util.Date.
			[Register ("getMinDate", "()Ljava/util/Date;", "GetGetMinDateHandler")]
			get {
				if (id_getMinDate == IntPtr.Zero)
					id_getMinDate = JNIEnv.GetMethodID (class_ref, "getMinDate", "()Ljava/util/Date;");
				// Wraps the result as Java.Util.Date in either branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getMinDate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinDate", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for MinTickSpacing.
		/// </summary>
		static Delegate cb_getMinTickSpacing;
		static Delegate GetGetMinTickSpacingHandler ()
		{
			if (cb_getMinTickSpacing == null)
				cb_getMinTickSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinTickSpacing);
			return cb_getMinTickSpacing;
		}

		/// <summary>
		/// Java callback for getMinTickSpacing on an overriding subclass.
		/// </summary>
		static float n_GetMinTickSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinTickSpacing;
		}

		/// <summary>
		/// Setter callback delegate for MinTickSpacing.
		/// </summary>
		static Delegate cb_setMinTickSpacing_F;
		static Delegate GetSetMinTickSpacing_FHandler ()
		{
			if (cb_setMinTickSpacing_F == null)
				cb_setMinTickSpacing_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinTickSpacing_F);
			return cb_setMinTickSpacing_F;
		}

		/// <summary>
		/// Forwards the spacing into the virtual setter.
		/// </summary>
		static void n_SetMinTickSpacing_F (IntPtr jnienv, IntPtr native__this, float minTickSpacing)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinTickSpacing = minTickSpacing;
		}

		/// <summary>
		/// ID for getMinTickSpacing.
		/// </summary>
		static IntPtr id_getMinTickSpacing;
		/// <summary>
		/// ID for setMinTickSpacing.
		/// </summary>
		static IntPtr id_setMinTickSpacing_F;
		/// <summary>
		/// Float pair for the minimum tick spacing. CalcOptimalMinTickSpacing and
		/// FitZoomByMinTickSpacing work with this value on the Java side.
		/// </summary>
		public virtual unsafe float MinTickSpacing {
			// Getter registration: getMinTickSpacing, float result.
			[Register ("getMinTickSpacing", "()F", "GetGetMinTickSpacingHandler")]
			get {
				if (id_getMinTickSpacing == IntPtr.Zero)
					id_getMinTickSpacing = JNIEnv.GetMethodID (class_ref, "getMinTickSpacing", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinTickSpacing);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinTickSpacing", "()F"));
			}
			// Setter registration: setMinTickSpacing, one float argument.
			[Register ("setMinTickSpacing", "(F)V", "GetSetMinTickSpacing_FHandler")]
			set {
				if (id_setMinTickSpacing_F == IntPtr.Zero)
					id_setMinTickSpacing_F = JNIEnv.GetMethodID (class_ref, "setMinTickSpacing", "(F)V");
				// One slot for the float.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMinTickSpacing_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinTickSpacing", "(F)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for MinValue.
		/// </summary>
		static Delegate cb_getMinValue;
		static Delegate GetGetMinValueHandler ()
		{
			if (cb_getMinValue == null)
				cb_getMinValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinValue);
			return cb_getMinValue;
		}

		/// <summary>
		/// Java callback for getMinValue on an overriding subclass.
		/// </summary>
		static double n_GetMinValue (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinValue;
		}

		/// <summary>
		/// ID for getMinValue.
		/// </summary>
		static IntPtr id_getMinValue;
		/// <summary>
		/// Read-only double, with the same float-narrowing concern as MaxValue when it is passed to
		/// ZoomToRegion.
		/// </summary>
		public virtual unsafe double MinValue {
			// Getter registration: getMinValue, double result.
			[Register ("getMinValue", "()D", "GetGetMinValueHandler")]
			get {
				if (id_getMinValue == IntPtr.Zero)
					id_getMinValue = JNIEnv.GetMethodID (class_ref, "getMinValue", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getMinValue);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinValue", "()D"));
			}
		}
		/// <summary>
		/// Getter callback delegate for MinorTicks.
		/// </summary>
		static Delegate cb_getMinorTicks;
		static Delegate GetGetMinorTicksHandler ()
		{
			if (cb_getMinorTicks == null)
				cb_getMinorTicks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinorTicks);
			return cb_getMinorTicks;
		}

		/// <summary>
		/// Java callback for getMinorTicks. It returns a new local reference.
		/// </summary>
		static IntPtr n_GetMinorTicks (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinorTicks);
		}

		/// <summary>
		/// ID for getMinorTicks, kept apart from the major and tiny tick IDs.
		/// </summary>
		static IntPtr id_getMinorTicks;
		/// <summary>
		/// Read-only tick object, same descriptor as MajorTicks.
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisTick MinorTicks {
			// Getter registration: getMinorTicks, returning an NChartAxisTick.
			[Register ("getMinorTicks", "()Lcom/nulana/NChart/NChartAxisTick;", "GetGetMinorTicksHandler")]
			get {
				if (id_getMinorTicks == IntPtr.Zero)
					id_getMinorTicks = JNIEnv.GetMethodID (class_ref, "getMinorTicks", "()Lcom/nulana/NChart/NChartAxisTick;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (JNIEnv.CallObjectMethod  (Handle, id_getMinorTicks), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinorTicks", "()Lcom/nulana/NChart/NChartAxisTick;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for PositionX.
		/// </summary>
		static Delegate cb_getPositionX;
		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionX);
			return cb_getPositionX;
		}

		/// <summary>
		/// Java callback for getPositionX on an overriding subclass.
		/// </summary>
		static IntPtr n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PositionX);
		}

		/// <summary>
		/// ID for getPositionX.
		/// </summary>
		static IntPtr id_getPositionX;
		/// <summary>
		/// PositionX, PositionY and PositionZ share the descriptor
		/// "()L...NChartAxisPositionCoord;". Only the Java method name selects the coordinate.
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisPositionCoord PositionX {
			[Register ("getPositionX", "()Lcom/nulana/NChart/NChartAxisPositionCoord;", "GetGetPositionXHandler")]
			get {
				if (id_getPositionX == IntPtr.Zero)
					id_getPositionX = JNIEnv.GetMethodID (class_ref, "getPositionX", "()Lcom/nulana/NChart/NChartAxisPositionCoord;");
				// Both branches wrap the result as NChartAxisPositionCoord.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoord> (JNIEnv.CallObjectMethod  (Handle, id_getPositionX), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionX", "()Lcom/nulana/NChart/NChartAxisPositionCoord;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for PositionY.
		/// </summary>
		static Delegate cb_getPositionY;
		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionY);
			return cb_getPositionY;
		}

		/// <summary>
		/// Java callback for getPositionY on an overriding subclass.
		/// </summary>
		static IntPtr n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PositionY);
		}

		/// <summary>
		/// ID for getPositionY. It is distinct from the X and Z IDs even though the descriptor is
		/// the same.
		/// </summary>
		static IntPtr id_getPositionY;
		/// <summary>
		/// Read-only position object for the Y coordinate.
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisPositionCoord PositionY {
			// Getter registration: getPositionY.
			[Register ("getPositionY", "()Lcom/nulana/NChart/NChartAxisPositionCoord;", "GetGetPositionYHandler")]
			get {
				if (id_getPositionY == IntPtr.Zero)
					id_getPositionY = JNIEnv.GetMethodID (class_ref, "getPositionY", "()Lcom/nulana/NChart/NChartAxisPositionCoord;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoord> (JNIEnv.CallObjectMethod  (Handle, id_getPositionY), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionY", "()Lcom/nulana/NChart/NChartAxisPositionCoord;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for PositionZ.
		/// </summary>
		static Delegate cb_getPositionZ;
		static Delegate GetGetPositionZHandler ()
		{
			if (cb_getPositionZ == null)
				cb_getPositionZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionZ);
			return cb_getPositionZ;
		}

		/// <summary>
		/// Java callback for getPositionZ on an overriding subclass.
		/// </summary>
		static IntPtr n_GetPositionZ (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PositionZ);
		}

		/// <summary>
		/// ID for getPositionZ.
		/// </summary>
		static IntPtr id_getPositionZ;
		/// <summary>
		/// Read-only position object for the Z coordinate.
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisPositionCoord PositionZ {
			// Getter registration: getPositionZ.
			[Register ("getPositionZ", "()Lcom/nulana/NChart/NChartAxisPositionCoord;", "GetGetPositionZHandler")]
			get {
				if (id_getPositionZ == IntPtr.Zero)
					id_getPositionZ = JNIEnv.GetMethodID (class_ref, "getPositionZ", "()Lcom/nulana/NChart/NChartAxisPositionCoord;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoord> (JNIEnv.CallObjectMethod  (Handle, id_getPositionZ), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisPositionCoord> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionZ", "()Lcom/nulana/NChart/NChartAxisPositionCoord;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Getter callback delegate for ReferenceValueInZero.
		/// </summary>
		static Delegate cb_getReferenceValueInZero;
		/// <summary>
		/// The connector name keeps the Get prefix of the Java getter getReferenceValueInZero.
		/// </summary>
		static Delegate GetGetReferenceValueInZeroHandler ()
		{
			if (cb_getReferenceValueInZero == null)
				cb_getReferenceValueInZero = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetReferenceValueInZero);
			return cb_getReferenceValueInZero;
		}

		/// <summary>
		/// Java callback for getReferenceValueInZero. It reads the virtual property.
		/// </summary>
		static bool n_GetReferenceValueInZero (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReferenceValueInZero;
		}

		/// <summary>
		/// Setter callback delegate for ReferenceValueInZero.
		/// </summary>
		static Delegate cb_setReferenceValueInZero_Z;
		static Delegate GetSetReferenceValueInZero_ZHandler ()
		{
			if (cb_setReferenceValueInZero_Z == null)
				cb_setReferenceValueInZero_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetReferenceValueInZero_Z);
			return cb_setReferenceValueInZero_Z;
		}

		/// <summary>
		/// Forwards the flag into the virtual setter.
		/// </summary>
		static void n_SetReferenceValueInZero_Z (IntPtr jnienv, IntPtr native__this, bool referenceValueInZero)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReferenceValueInZero = referenceValueInZero;
		}

		/// <summary>
		/// ID for getReferenceValueInZero.
		/// </summary>
		static IntPtr id_getReferenceValueInZero;
		/// <summary>
		/// ID for setReferenceValueInZero.
		/// </summary>
		static IntPtr id_setReferenceValueInZero_Z;
		/// <summary>
		/// The boolean Java getter here is named getReferenceValueInZero, not is.... The Register
		/// strings must keep that exact name.
		/// </summary>
		public virtual unsafe bool ReferenceValueInZero {
			[Register ("getReferenceValueInZero", "()Z", "GetGetReferenceValueInZeroHandler")]
			get {
				if (id_getReferenceValueInZero == IntPtr.Zero)
					id_getReferenceValueInZero = JNIEnv.GetMethodID (class_ref, "getReferenceValueInZero", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getReferenceValueInZero);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getReferenceValueInZero", "()Z"));
			}
			// Setter registration: setReferenceValueInZero, descriptor (Z)V.
			[Register ("setReferenceValueInZero", "(Z)V", "GetSetReferenceValueInZero_ZHandler")]
			set {
				if (id_setReferenceValueInZero_Z == IntPtr.Zero)
					id_setReferenceValueInZero_Z = JNIEnv.GetMethodID (class_ref, "setReferenceValueInZero", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setReferenceValueInZero_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setReferenceValueInZero", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// The field and connector names follow different forms (cb_should... and GetIsShould...).
		/// Only the connector name has to match the Register attribute.
		/// </summary>
		static Delegate cb_shouldAutoFitZoomByMinTickSpacing;
		/// <summary>
		/// Builds the getter callback for ShouldAutoFitZoomByMinTickSpacing from
		/// n_IsShouldAutoFitZoomByMinTickSpacing.
		/// </summary>
		static Delegate GetIsShouldAutoFitZoomByMinTickSpacingHandler ()
		{
			if (cb_shouldAutoFitZoomByMinTickSpacing == null)
				cb_shouldAutoFitZoomByMinTickSpacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldAutoFitZoomByMinTickSpacing);
			return cb_shouldAutoFitZoomByMinTickSpacing;
		}

		/// <summary>
		/// Java callback for shouldAutoFitZoomByMinTickSpacing on an overriding subclass.
		/// </summary>
		static bool n_IsShouldAutoFitZoomByMinTickSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAutoFitZoomByMinTickSpacing;
		}

		/// <summary>
		/// Setter callback delegate for ShouldAutoFitZoomByMinTickSpacing.
		/// </summary>
		static Delegate cb_setShouldAutoFitZoomByMinTickSpacing_Z;
		static Delegate GetSetShouldAutoFitZoomByMinTickSpacing_ZHandler ()
		{
			if (cb_setShouldAutoFitZoomByMinTickSpacing_Z == null)
				cb_setShouldAutoFitZoomByMinTickSpacing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldAutoFitZoomByMinTickSpacing_Z);
			return cb_setShouldAutoFitZoomByMinTickSpacing_Z;
		}

		/// <summary>
		/// Forwards Java's flag into the virtual setter.
		/// </summary>
		static void n_SetShouldAutoFitZoomByMinTickSpacing_Z (IntPtr jnienv, IntPtr native__this, bool shouldAutoFitZoomByMinTickSpacing)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAutoFitZoomByMinTickSpacing = shouldAutoFitZoomByMinTickSpacing;
		}

		/// <summary>
		/// ID for the prefix-less getter shouldAutoFitZoomByMinTickSpacing.
		/// </summary>
		static IntPtr id_shouldAutoFitZoomByMinTickSpacing;
		/// <summary>
		/// ID for setShouldAutoFitZoomByMinTickSpacing.
		/// </summary>
		static IntPtr id_setShouldAutoFitZoomByMinTickSpacing_Z;
		/// <summary>
		/// Boolean pair shouldAutoFitZoomByMinTickSpacing and setShouldAutoFitZoomByMinTickSpacing,
		/// with the same dispatch as every other property here.
		/// </summary>
		public virtual unsafe bool ShouldAutoFitZoomByMinTickSpacing {
			// The Java getter shouldAutoFitZoomByMinTickSpacing has no get or is prefix. Its
			// descriptor is still "()Z".
			[Register ("shouldAutoFitZoomByMinTickSpacing", "()Z", "GetIsShouldAutoFitZoomByMinTickSpacingHandler")]
			get {
				if (id_shouldAutoFitZoomByMinTickSpacing == IntPtr.Zero)
					id_shouldAutoFitZoomByMinTickSpacing = JNIEnv.GetMethodID (class_ref, "shouldAutoFitZoomByMinTickSpacing", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldAutoFitZoomByMinTickSpacing);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAutoFitZoomByMinTickSpacing", "()Z"));
			}
			// Setter registration: setShouldAutoFitZoomByMinTickSpacing, descriptor (Z)V.
			[Register ("setShouldAutoFitZoomByMinTickSpacing", "(Z)V", "GetSetShouldAutoFitZoomByMinTickSpacing_ZHandler")]
			set {
				if (id_setShouldAutoFitZoomByMinTickSpacing_Z == IntPtr.Zero)
					id_setShouldAutoFitZoomByMinTickSpacing_Z = JNIEnv.GetMethodID (class_ref, "setShouldAutoFitZoomByMinTickSpacing", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldAutoFitZoomByMinTickSpacing_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldAutoFitZoomByMinTickSpacing", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for ShouldBeautifyMinAndMax.
		/// </summary>
		static Delegate cb_shouldBeautifyMinAndMax;
		/// <summary>
		/// The connector name adds an Is prefix that the Java getter does not have. Only this
		/// string and the Register attribute need to agree.
		/// </summary>
		static Delegate GetIsShouldBeautifyMinAndMaxHandler ()
		{
			if (cb_shouldBeautifyMinAndMax == null)
				cb_shouldBeautifyMinAndMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldBeautifyMinAndMax);
			return cb_shouldBeautifyMinAndMax;
		}

		/// <summary>
		/// Java callback for shouldBeautifyMinAndMax on an overriding subclass.
		/// </summary>
		static bool n_IsShouldBeautifyMinAndMax (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldBeautifyMinAndMax;
		}

		/// <summary>
		/// Setter callback delegate for ShouldBeautifyMinAndMax.
		/// </summary>
		static Delegate cb_setShouldBeautifyMinAndMax_Z;
		static Delegate GetSetShouldBeautifyMinAndMax_ZHandler ()
		{
			if (cb_setShouldBeautifyMinAndMax_Z == null)
				cb_setShouldBeautifyMinAndMax_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldBeautifyMinAndMax_Z);
			return cb_setShouldBeautifyMinAndMax_Z;
		}

		/// <summary>
		/// Parameter name beautifyMinAndMax differs from the property name; only the order of the
		/// arguments matters across JNI.
		/// </summary>
		static void n_SetShouldBeautifyMinAndMax_Z (IntPtr jnienv, IntPtr native__this, bool beautifyMinAndMax)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldBeautifyMinAndMax = beautifyMinAndMax;
		}

		/// <summary>
		/// ID for shouldBeautifyMinAndMax.
		/// </summary>
		static IntPtr id_shouldBeautifyMinAndMax;
		/// <summary>
		/// ID for setShouldBeautifyMinAndMax.
		/// </summary>
		static IntPtr id_setShouldBeautifyMinAndMax_Z;
		/// <summary>
		/// The Java getter shouldBeautifyMinAndMax has no get or is prefix either.
		/// </summary>
		public virtual unsafe bool ShouldBeautifyMinAndMax {
			[Register ("shouldBeautifyMinAndMax", "()Z", "GetIsShouldBeautifyMinAndMaxHandler")]
			get {
				if (id_shouldBeautifyMinAndMax == IntPtr.Zero)
					id_shouldBeautifyMinAndMax = JNIEnv.GetMethodID (class_ref, "shouldBeautifyMinAndMax", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldBeautifyMinAndMax);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldBeautifyMinAndMax", "()Z"));
			}
			// Setter registration: setShouldBeautifyMinAndMax, descriptor (Z)V.
			[Register ("setShouldBeautifyMinAndMax", "(Z)V", "GetSetShouldBeautifyMinAndMax_ZHandler")]
			set {
				if (id_setShouldBeautifyMinAndMax_Z == IntPtr.Zero)
					id_setShouldBeautifyMinAndMax_Z = JNIEnv.GetMethodID (class_ref, "setShouldBeautifyMinAndMax", "(Z)V");
				// One slot for the boolean.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldBeautifyMinAndMax_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldBeautifyMinAndMax", "(Z)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Step, the only callback this read-only double needs.
		/// </summary>
		static Delegate cb_getStep;
		static Delegate GetGetStepHandler ()
		{
			if (cb_getStep == null)
				cb_getStep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetStep);
			return cb_getStep;
		}

		/// <summary>
		/// Java callback for getStep on an overriding subclass.
		/// </summary>
		static double n_GetStep (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Step;
		}

		/// <summary>
		/// ID for getStep.
		/// </summary>
		static IntPtr id_getStep;
		/// <summary>
		/// Read-only double, descriptor "()D".
		/// </summary>
		public virtual unsafe double Step {
			// Getter registration: getStep, double result.
			[Register ("getStep", "()D", "GetGetStepHandler")]
			get {
				if (id_getStep == IntPtr.Zero)
					id_getStep = JNIEnv.GetMethodID (class_ref, "getStep", "()D");
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getStep);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStep", "()D"));
			}
		}
		/// <summary>
		/// Getter callback delegate for TextColor.
		/// </summary>
		static Delegate cb_getTextColor;
		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor == null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextColor);
			return cb_getTextColor;
		}

		/// <summary>
		/// Java callback for getTextColor. It returns the int from the virtual property.
		/// </summary>
		static int n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextColor;
		}

		/// <summary>
		/// Setter callback delegate for TextColor.
		/// </summary>
		static Delegate cb_setTextColor_I;
		static Delegate GetSetTextColor_IHandler ()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColor_I);
			return cb_setTextColor_I;
		}

		/// <summary>
		/// Forwards Java's int into the virtual TextColor setter.
		/// </summary>
		static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int textColor)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextColor = textColor;
		}

		/// <summary>
		/// ID for getTextColor, descriptor ()I.
		/// </summary>
		static IntPtr id_getTextColor;
		/// <summary>
		/// ID for setTextColor, descriptor (I)V.
		/// </summary>
		static IntPtr id_setTextColor_I;
		/// <summary>
		/// Int colour pair for text. It is separate from Color and is passed through unchanged.
		/// </summary>
		public virtual unsafe int TextColor {
			// Getter registration: getTextColor, int result.
			[Register ("getTextColor", "()I", "GetGetTextColorHandler")]
			get {
				if (id_getTextColor == IntPtr.Zero)
					id_getTextColor = JNIEnv.GetMethodID (class_ref, "getTextColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextColor", "()I"));
			}
			// Setter registration: setTextColor, one int argument.
			[Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
			set {
				if (id_setTextColor_I == IntPtr.Zero)
					id_setTextColor_I = JNIEnv.GetMethodID (class_ref, "setTextColor", "(I)V");
				// One slot for the int.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColor", "(I)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for Thickness.
		/// </summary>
		static Delegate cb_getThickness;
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThickness);
			return cb_getThickness;
		}

		/// <summary>
		/// Java callback for getThickness on an overriding subclass.
		/// </summary>
		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}

		/// <summary>
		/// Setter callback delegate for Thickness.
		/// </summary>
		static Delegate cb_setThickness_F;
		static Delegate GetSetThickness_FHandler ()
		{
			if (cb_setThickness_F == null)
				cb_setThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetThickness_F);
			return cb_setThickness_F;
		}

		/// <summary>
		/// Forwards the float into the virtual setter.
		/// </summary>
		static void n_SetThickness_F (IntPtr jnienv, IntPtr native__this, float thickness)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = thickness;
		}

		/// <summary>
		/// ID for getThickness.
		/// </summary>
		static IntPtr id_getThickness;
		/// <summary>
		/// ID for setThickness.
		/// </summary>
		static IntPtr id_setThickness_F;
		/// <summary>
		/// Float pair for thickness. No range check here, so zero or negative values reach Java as
		/// given.
		/// </summary>
		public virtual unsafe float Thickness {
			// Getter registration: getThickness, float result.
			[Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
			}
			// Setter registration: setThickness, one float argument.
			[Register ("setThickness", "(F)V", "GetSetThickness_FHandler")]
			set {
				if (id_setThickness_F == IntPtr.Zero)
					id_setThickness_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(F)V");
				// One slot for the float.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(F)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for TickCount. No setter is bound.
		/// </summary>
		static Delegate cb_getTickCount;
		static Delegate GetGetTickCountHandler ()
		{
			if (cb_getTickCount == null)
				cb_getTickCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTickCount);
			return cb_getTickCount;
		}

		/// <summary>
		/// Java callback for getTickCount on an overriding subclass.
		/// </summary>
		static int n_GetTickCount (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TickCount;
		}

		/// <summary>
		/// ID for getTickCount.
		/// </summary>
		static IntPtr id_getTickCount;
		/// <summary>
		/// Read-only int, descriptor "()I".
		/// </summary>
		public virtual unsafe int TickCount {
			// Getter registration: getTickCount, int result.
			[Register ("getTickCount", "()I", "GetGetTickCountHandler")]
			get {
				if (id_getTickCount == IntPtr.Zero)
					id_getTickCount = JNIEnv.GetMethodID (class_ref, "getTickCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTickCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTickCount", "()I"));
			}
		}
		/// <summary>
		/// Getter callback delegate for TinyTickIntervalsPerInterval.
		/// </summary>
		static Delegate cb_getTinyTickIntervalsPerInterval;
		static Delegate GetGetTinyTickIntervalsPerIntervalHandler ()
		{
			if (cb_getTinyTickIntervalsPerInterval == null)
				cb_getTinyTickIntervalsPerInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTinyTickIntervalsPerInterval);
			return cb_getTinyTickIntervalsPerInterval;
		}

		/// <summary>
		/// Java callback for getTinyTickIntervalsPerInterval on an overriding subclass.
		/// </summary>
		static int n_GetTinyTickIntervalsPerInterval (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TinyTickIntervalsPerInterval;
		}

		/// <summary>
		/// Setter callback delegate for TinyTickIntervalsPerInterval.
		/// </summary>
		static Delegate cb_setTinyTickIntervalsPerInterval_I;
		static Delegate GetSetTinyTickIntervalsPerInterval_IHandler ()
		{
			if (cb_setTinyTickIntervalsPerInterval_I == null)
				cb_setTinyTickIntervalsPerInterval_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTinyTickIntervalsPerInterval_I);
			return cb_setTinyTickIntervalsPerInterval_I;
		}

		/// <summary>
		/// Forwards Java's int into the virtual setter.
		/// </summary>
		static void n_SetTinyTickIntervalsPerInterval_I (IntPtr jnienv, IntPtr native__this, int tinyTickIntervalsPerInterval)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TinyTickIntervalsPerInterval = tinyTickIntervalsPerInterval;
		}

		/// <summary>
		/// ID for getTinyTickIntervalsPerInterval.
		/// </summary>
		static IntPtr id_getTinyTickIntervalsPerInterval;
		/// <summary>
		/// ID for setTinyTickIntervalsPerInterval.
		/// </summary>
		static IntPtr id_setTinyTickIntervalsPerInterval_I;
		/// <summary>
		/// Int pair. No check here, so 0 or a negative count reaches Java unchanged.
		/// </summary>
		public virtual unsafe int TinyTickIntervalsPerInterval {
			// Getter registration: getTinyTickIntervalsPerInterval, int result.
			[Register ("getTinyTickIntervalsPerInterval", "()I", "GetGetTinyTickIntervalsPerIntervalHandler")]
			get {
				if (id_getTinyTickIntervalsPerInterval == IntPtr.Zero)
					id_getTinyTickIntervalsPerInterval = JNIEnv.GetMethodID (class_ref, "getTinyTickIntervalsPerInterval", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTinyTickIntervalsPerInterval);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTinyTickIntervalsPerInterval", "()I"));
			}
			// Setter registration: setTinyTickIntervalsPerInterval, one int argument.
			[Register ("setTinyTickIntervalsPerInterval", "(I)V", "GetSetTinyTickIntervalsPerInterval_IHandler")]
			set {
				if (id_setTinyTickIntervalsPerInterval_I == IntPtr.Zero)
					id_setTinyTickIntervalsPerInterval_I = JNIEnv.GetMethodID (class_ref, "setTinyTickIntervalsPerInterval", "(I)V");
				// One slot for the int.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTinyTickIntervalsPerInterval_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTinyTickIntervalsPerInterval", "(I)V"), __args);
			}
		}
		/// <summary>
		/// Getter callback delegate for TinyTicks.
		/// </summary>
		static Delegate cb_getTinyTicks;
		static Delegate GetGetTinyTicksHandler ()
		{
			if (cb_getTinyTicks == null)
				cb_getTinyTicks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTinyTicks);
			return cb_getTinyTicks;
		}

		/// <summary>
		/// Java callback for getTinyTicks. It returns a new local reference.
		/// </summary>
		static IntPtr n_GetTinyTicks (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TinyTicks);
		}

		/// <summary>
		/// ID for getTinyTicks.
		/// </summary>
		static IntPtr id_getTinyTicks;
		/// <summary>
		/// Read-only tick object, same descriptor as MajorTicks and MinorTicks.
		/// </summary>
		public virtual global::NChart3D_Android.NChartAxisTick TinyTicks {
			// Getter registration: getTinyTicks, returning an NChartAxisTick.
			[Register ("getTinyTicks", "()Lcom/nulana/NChart/NChartAxisTick;", "GetGetTinyTicksHandler")]
			get {
				if (id_getTinyTicks == IntPtr.Zero)
					id_getTinyTicks = JNIEnv.GetMethodID (class_ref, "getTinyTicks", "()Lcom/nulana/NChart/NChartAxisTick;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (JNIEnv.CallObjectMethod  (Handle, id_getTinyTicks), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTinyTicks", "()Lcom/nulana/NChart/NChartAxisTick;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Callback delegate for AddMark, used when a subclass overrides the method.
		/// </summary>
		static Delegate cb_addMark_Lcom_nulana_NChart_NChartValueAxisMark_;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr&gt;: the third IntPtr is the mark's Java reference, and
		/// nothing is returned.
		/// </summary>
		static Delegate GetAddMark_Lcom_nulana_NChart_NChartValueAxisMark_Handler ()
		{
			if (cb_addMark_Lcom_nulana_NChart_NChartValueAxisMark_ == null)
				cb_addMark_Lcom_nulana_NChart_NChartValueAxisMark_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddMark_Lcom_nulana_NChart_NChartValueAxisMark_);
			return cb_addMark_Lcom_nulana_NChart_NChartValueAxisMark_;
		}

		/// <summary>
		/// Java callback for addMark on an overriding subclass.
		/// </summary>
		static void n_AddMark_Lcom_nulana_NChart_NChartValueAxisMark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mark)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The mark reference belongs to the calling Java frame; DoNotTransfer keeps it there.
			global::NChart3D_Android.NChartValueAxisMark mark = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisMark> (native_mark, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual AddMark, so the override receives the wrapped mark.
			__this.AddMark (mark);
		}

		/// <summary>
		/// ID for addMark. It is resolved once and reused for every later call.
		/// </summary>
		static IntPtr id_addMark_Lcom_nulana_NChart_NChartValueAxisMark_;
		/// <summary>
		/// Descriptor "(L...NChartValueAxisMark;)V": one object argument, nothing returned.
		/// </summary>
		[Register ("addMark", "(Lcom/nulana/NChart/NChartValueAxisMark;)V", "GetAddMark_Lcom_nulana_NChart_NChartValueAxisMark_Handler")]
		public virtual unsafe void AddMark (global::NChart3D_Android.NChartValueAxisMark mark)
		{
			if (id_addMark_Lcom_nulana_NChart_NChartValueAxisMark_ == IntPtr.Zero)
				id_addMark_Lcom_nulana_NChart_NChartValueAxisMark_ = JNIEnv.GetMethodID (class_ref, "addMark", "(Lcom/nulana/NChart/NChartValueAxisMark;)V");
			// One slot for the single mark argument.
			JValue* __args = stackalloc JValue [1];
			// The slot holds only the mark's Java reference, which is why KeepAlive follows the
			// call.
			__args [0] = new JValue (mark);
			// Exact-type dispatch. KeepAlive below runs after either branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addMark_Lcom_nulana_NChart_NChartValueAxisMark_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMark", "(Lcom/nulana/NChart/NChartValueAxisMark;)V"), __args);
			// Keeps the mark wrapper alive until addMark has returned.
			GC.KeepAlive (mark);
		}

		/// <summary>
		/// Callback delegate for CalcOptimalMinTickSpacing.
		/// </summary>
		static Delegate cb_calcOptimalMinTickSpacing;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr&gt;: nothing goes in beyond the environment and this, and
		/// nothing comes back.
		/// </summary>
		static Delegate GetCalcOptimalMinTickSpacingHandler ()
		{
			if (cb_calcOptimalMinTickSpacing == null)
				cb_calcOptimalMinTickSpacing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CalcOptimalMinTickSpacing);
			return cb_calcOptimalMinTickSpacing;
		}

		/// <summary>
		/// Java callback for calcOptimalMinTickSpacing on an overriding subclass.
		/// </summary>
		static void n_CalcOptimalMinTickSpacing (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method, so the override does the work.
			__this.CalcOptimalMinTickSpacing ();
		}

		/// <summary>
		/// ID for calcOptimalMinTickSpacing.
		/// </summary>
		static IntPtr id_calcOptimalMinTickSpacing;
		/// <summary>
		/// Descriptor "()V": no arguments and no result. Any change shows up in MinTickSpacing
		/// afterwards.
		/// </summary>
		[Register ("calcOptimalMinTickSpacing", "()V", "GetCalcOptimalMinTickSpacingHandler")]
		public virtual void CalcOptimalMinTickSpacing ()
		{
			// No argument block is needed, so this method is not marked unsafe.
			if (id_calcOptimalMinTickSpacing == IntPtr.Zero)
				id_calcOptimalMinTickSpacing = JNIEnv.GetMethodID (class_ref, "calcOptimalMinTickSpacing", "()V");
			// Even with no arguments, the exact-type check is still needed to avoid recursion
			// through a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_calcOptimalMinTickSpacing);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "calcOptimalMinTickSpacing", "()V"));
		}

		/// <summary>
		/// Callback delegate for FitZoomByMinTickSpacing.
		/// </summary>
		static Delegate cb_fitZoomByMinTickSpacing_FF;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, float, float&gt;: duration, then delay, in descriptor order.
		/// </summary>
		static Delegate GetFitZoomByMinTickSpacing_FFHandler ()
		{
			if (cb_fitZoomByMinTickSpacing_FF == null)
				cb_fitZoomByMinTickSpacing_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float>) n_FitZoomByMinTickSpacing_FF);
			return cb_fitZoomByMinTickSpacing_FF;
		}

		/// <summary>
		/// Java callback for fitZoomByMinTickSpacing on an overriding subclass.
		/// </summary>
		static void n_FitZoomByMinTickSpacing_FF (IntPtr jnienv, IntPtr native__this, float duration, float delay)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes both floats through in the order Java supplied them.
			__this.FitZoomByMinTickSpacing (duration, delay);
		}

		/// <summary>
		/// ID for fitZoomByMinTickSpacing, descriptor (FF)V.
		/// </summary>
		static IntPtr id_fitZoomByMinTickSpacing_FF;
		/// <summary>
		/// Descriptor "(FF)V": duration and delay, both floats.
		/// </summary>
		[Register ("fitZoomByMinTickSpacing", "(FF)V", "GetFitZoomByMinTickSpacing_FFHandler")]
		public virtual unsafe void FitZoomByMinTickSpacing (float duration, float delay)
		{
			if (id_fitZoomByMinTickSpacing_FF == IntPtr.Zero)
				id_fitZoomByMinTickSpacing_FF = JNIEnv.GetMethodID (class_ref, "fitZoomByMinTickSpacing", "(FF)V");
			// Two slots, in descriptor order "(FF)V": duration first, then delay. Both are plain
			// floats of the same type, so a swap would not be caught at compile time.
			JValue* __args = stackalloc JValue [2];
			// Example: FitZoomByMinTickSpacing(0.5f, 0f) puts 0.5 in slot 0 and 0 in slot 1, which
			// Java reads as duration 0.5 and delay 0.
			__args [0] = new JValue (duration);
			__args [1] = new JValue (delay);
			// Both branches pass the same two-slot block.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fitZoomByMinTickSpacing_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fitZoomByMinTickSpacing", "(FF)V"), __args);
		}

		/// <summary>
		/// Callback delegate for GetMarks.
		/// </summary>
		static Delegate cb_getMarks;
		/// <summary>
		/// The IntPtr result of this delegate is the JNI reference of a Java array.
		/// </summary>
		static Delegate GetGetMarksHandler ()
		{
			if (cb_getMarks == null)
				cb_getMarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarks);
			return cb_getMarks;
		}

		/// <summary>
		/// Java callback for getMarks on an overriding subclass.
		/// </summary>
		static IntPtr n_GetMarks (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the managed result and returns a local reference
			// for Java to receive.
			return JNIEnv.NewArray (__this.GetMarks ());
		}

		/// <summary>
		/// ID for getMarks, whose descriptor starts with [ for an array result.
		/// </summary>
		static IntPtr id_getMarks;
		/// <summary>
		/// Descriptor "()[L...NChartValueAxisMark;": returns a Java array of marks.
		/// </summary>
		[Register ("getMarks", "()[Lcom/nulana/NChart/NChartValueAxisMark;", "GetGetMarksHandler")]
		public virtual unsafe global::NChart3D_Android.NChartValueAxisMark[] GetMarks ()
		{
			if (id_getMarks == IntPtr.Zero)
				id_getMarks = JNIEnv.GetMethodID (class_ref, "getMarks", "()[Lcom/nulana/NChart/NChartValueAxisMark;");
			// GetArray converts the returned Java array into a managed array of the element type
			// given. TransferLocalRef lets it release the array reference afterwards.
			if (GetType () == ThresholdType)
				return (global::NChart3D_Android.NChartValueAxisMark[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMarks), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartValueAxisMark));
			else
				return (global::NChart3D_Android.NChartValueAxisMark[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarks", "()[Lcom/nulana/NChart/NChartValueAxisMark;")), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartValueAxisMark));
		}

		/// <summary>
		/// Callback delegate for GetTicks.
		/// </summary>
		static Delegate cb_getTicks;
		static Delegate GetGetTicksHandler ()
		{
			if (cb_getTicks == null)
				cb_getTicks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicks);
			return cb_getTicks;
		}

		/// <summary>
		/// Java callback for getTicks on an overriding subclass.
		/// </summary>
		static IntPtr n_GetTicks (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string array back into a Java String[] for the caller.
			return JNIEnv.NewArray (__this.GetTicks ());
		}

		/// <summary>
		/// ID for getTicks.
		/// </summary>
		static IntPtr id_getTicks;
		/// <summary>
		/// Descriptor "()[Ljava/lang/String;": each element arrives as a managed string.
		/// </summary>
		[Register ("getTicks", "()[Ljava/lang/String;", "GetGetTicksHandler")]
		public virtual unsafe string[] GetTicks ()
		{
			if (id_getTicks == IntPtr.Zero)
				id_getTicks = JNIEnv.GetMethodID (class_ref, "getTicks", "()[Ljava/lang/String;");
			// Converts the Java String[] to string[]. For example, a Java array of three strings
			// becomes a managed array of length 3 in the same order.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getTicks), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTicks", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Callback delegate for RemoveAllMarks.
		/// </summary>
		static Delegate cb_removeAllMarks;
		/// <summary>
		/// Action&lt;IntPtr, IntPtr&gt;: no arguments and no result.
		/// </summary>
		static Delegate GetRemoveAllMarksHandler ()
		{
			if (cb_removeAllMarks == null)
				cb_removeAllMarks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveAllMarks);
			return cb_removeAllMarks;
		}

		/// <summary>
		/// Java callback for removeAllMarks on an overriding subclass.
		/// </summary>
		static void n_RemoveAllMarks (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual method, so the override clears the marks.
			__this.RemoveAllMarks ();
		}

		/// <summary>
		/// ID for removeAllMarks.
		/// </summary>
		static IntPtr id_removeAllMarks;
		/// <summary>
		/// Descriptor "()V": clears every mark on the Java side in one call.
		/// </summary>
		[Register ("removeAllMarks", "()V", "GetRemoveAllMarksHandler")]
		public virtual void RemoveAllMarks ()
		{
			if (id_removeAllMarks == IntPtr.Zero)
				id_removeAllMarks = JNIEnv.GetMethodID (class_ref, "removeAllMarks", "()V");
			// With no arguments and no pointers, this method is not marked unsafe.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeAllMarks);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllMarks", "()V"));
		}

		/// <summary>
		/// Callback delegate for RemoveMark.
		/// </summary>
		static Delegate cb_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_;
		static Delegate GetRemoveMark_Lcom_nulana_NChart_NChartValueAxisMark_Handler ()
		{
			if (cb_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_ == null)
				cb_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMark_Lcom_nulana_NChart_NChartValueAxisMark_);
			return cb_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_;
		}

		/// <summary>
		/// Java callback for removeMark on an overriding subclass.
		/// </summary>
		static void n_RemoveMark_Lcom_nulana_NChart_NChartValueAxisMark_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mark)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the mark reference is owned by the calling frame.
			global::NChart3D_Android.NChartValueAxisMark mark = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisMark> (native_mark, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual RemoveMark with the wrapped mark.
			__this.RemoveMark (mark);
		}

		/// <summary>
		/// ID for removeMark.
		/// </summary>
		static IntPtr id_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_;
		/// <summary>
		/// Same descriptor as AddMark, but a different Java method name, so it needs a separate
		/// method ID.
		/// </summary>
		[Register ("removeMark", "(Lcom/nulana/NChart/NChartValueAxisMark;)V", "GetRemoveMark_Lcom_nulana_NChart_NChartValueAxisMark_Handler")]
		public virtual unsafe void RemoveMark (global::NChart3D_Android.NChartValueAxisMark mark)
		{
			if (id_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_ == IntPtr.Zero)
				id_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_ = JNIEnv.GetMethodID (class_ref, "removeMark", "(Lcom/nulana/NChart/NChartValueAxisMark;)V");
			// One slot for the mark's Java reference.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mark);
			// Exact-type dispatch, followed by KeepAlive on either branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeMark_Lcom_nulana_NChart_NChartValueAxisMark_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeMark", "(Lcom/nulana/NChart/NChartValueAxisMark;)V"), __args);
			// Keeps the mark wrapper alive until removeMark has returned.
			GC.KeepAlive (mark);
		}

		/// <summary>
		/// Callback delegate for VisibleRange.
		/// </summary>
		static Delegate cb_visibleRange;
		static Delegate GetVisibleRangeHandler ()
		{
			if (cb_visibleRange == null)
				cb_visibleRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_VisibleRange);
			return cb_visibleRange;
		}

		/// <summary>
		/// Returns the visible range to Java as a new local reference; null becomes a null
		/// reference.
		/// </summary>
		static IntPtr n_VisibleRange (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisibleRange ());
		}

		/// <summary>
		/// ID for visibleRange.
		/// </summary>
		static IntPtr id_visibleRange;
		/// <summary>
		/// A method rather than a property. Each call queries Java again. Null from Java gives
		/// null.
		/// </summary>
		[Register ("visibleRange", "()Lcom/nulana/NChart/NChartValueAxisRange;", "GetVisibleRangeHandler")]
		public virtual global::NChart3D_Android.NChartValueAxisRange VisibleRange ()
		{
			if (id_visibleRange == IntPtr.Zero)
				id_visibleRange = JNIEnv.GetMethodID (class_ref, "visibleRange", "()Lcom/nulana/NChart/NChartValueAxisRange;");
			// Both branches wrap the result as NChartValueAxisRange.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisRange> (JNIEnv.CallObjectMethod  (Handle, id_visibleRange), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisRange> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "visibleRange", "()Lcom/nulana/NChart/NChartValueAxisRange;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for the float overload of ZoomToRegion.
		/// </summary>
		static Delegate cb_zoomToRegion_FFFF;
		static Delegate GetZoomToRegion_FFFFHandler ()
		{
			// The Action shape lists four floats after the environment and this, in descriptor
			// order.
			if (cb_zoomToRegion_FFFF == null)
				cb_zoomToRegion_FFFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float, float>) n_ZoomToRegion_FFFF);
			return cb_zoomToRegion_FFFF;
		}

		/// <summary>
		/// Java callback for the float zoomToRegion on an overriding subclass.
		/// </summary>
		static void n_ZoomToRegion_FFFF (IntPtr jnienv, IntPtr native__this, float startValue, float endValue, float duration, float delay)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the float overload, because all four arguments are floats.
			__this.ZoomToRegion (startValue, endValue, duration, delay);
		}

		static IntPtr id_zoomToRegion_FFFF;
		/// <summary>
		/// All four arguments are Java floats. Callers holding double axis values, such as MinValue
		/// or MaxValue, must cast them, and large values lose precision: 16777217.0 becomes
		/// 16777216 as a float.
		/// </summary>
		[Register ("zoomToRegion", "(FFFF)V", "GetZoomToRegion_FFFFHandler")]
		public virtual unsafe void ZoomToRegion (float startValue, float endValue, float duration, float delay)
		{
			if (id_zoomToRegion_FFFF == IntPtr.Zero)
				id_zoomToRegion_FFFF = JNIEnv.GetMethodID (class_ref, "zoomToRegion", "(FFFF)V");
			// Four slots, filled in the order of the descriptor "(FFFF)V": start, end, duration,
			// delay. Swapping two would still compile and run, only with the values exchanged.
			JValue* __args = stackalloc JValue [4];
			// Example: ZoomToRegion(0f, 100f, 1f, 0f) fills slots 0 to 3 with 0, 100, 1 and 0.
			// Java reads them as start 0, end 100, duration 1 and delay 0.
			__args [0] = new JValue (startValue);
			__args [1] = new JValue (endValue);
			__args [2] = new JValue (duration);
			__args [3] = new JValue (delay);
			// Both branches pass the same four-slot block.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_zoomToRegion_FFFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomToRegion", "(FFFF)V"), __args);
		}

		/// <summary>
		/// Callback delegate for the Date overload of ZoomToRegion. It is separate from the float
		/// overload's delegate.
		/// </summary>
		static Delegate cb_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF;
		/// <summary>
		/// Connector named in the Date overload's Register attribute.
		/// </summary>
		static Delegate GetZoomToRegion_Ljava_util_Date_Ljava_util_Date_FFHandler ()
		{
			if (cb_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF == null)
				cb_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, float, float>) n_ZoomToRegion_Ljava_util_Date_Ljava_util_Date_FF);
			return cb_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF;
		}

		/// <summary>
		/// Java callback for the Date form of zoomToRegion. The two dates arrive as references and
		/// the floats by value.
		/// </summary>
		static void n_ZoomToRegion_Ljava_util_Date_Ljava_util_Date_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_startValue, IntPtr native_endValue, float duration, float delay)
		{
			global::NChart3D_Android.NChartValueAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Date arguments are local references owned by the calling frame, so neither is
			// transferred.
			global::Java.Util.Date startValue = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_startValue, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date endValue = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_endValue, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks the Date version here because startValue and endValue are
			// Date wrappers.
			__this.ZoomToRegion (startValue, endValue, duration, delay);
		}

		/// <summary>
		/// JNI tells overloads apart by descriptor, not by name. This Date overload therefore needs
		/// its own method ID field and its own callback, separate from the float overload above.
		/// </summary>
		static IntPtr id_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF;
		/// <summary>
		/// Same Java name as the float overload. The descriptor with two Date objects is what
		/// selects this one.
		/// </summary>
		[Register ("zoomToRegion", "(Ljava/util/Date;Ljava/util/Date;FF)V", "GetZoomToRegion_Ljava_util_Date_Ljava_util_Date_FFHandler")]
		public virtual unsafe void ZoomToRegion (global::Java.Util.Date startValue, global::Java.Util.Date endValue, float duration, float delay)
		{
			if (id_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF == IntPtr.Zero)
				id_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF = JNIEnv.GetMethodID (class_ref, "zoomToRegion", "(Ljava/util/Date;Ljava/util/Date;FF)V");
			// Slots follow the descriptor "(Ljava/util/Date;Ljava/util/Date;FF)V": start, end,
			// duration, delay.
			JValue* __args = stackalloc JValue [4];
			// The dates go into the slots as references and the two floats as copied values.
			__args [0] = new JValue (startValue);
			__args [1] = new JValue (endValue);
			__args [2] = new JValue (duration);
			__args [3] = new JValue (delay);
			// Both branches pass the four-slot block. Both KeepAlive calls run after either one.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_zoomToRegion_Ljava_util_Date_Ljava_util_Date_FF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomToRegion", "(Ljava/util/Date;Ljava/util/Date;FF)V"), __args);
			// Both dates go across as raw references, so both wrappers must stay alive until the
			// call returns. Duration and delay are copied values and need nothing.
			GC.KeepAlive (startValue);
			GC.KeepAlive (endValue);
		}

	}
}
