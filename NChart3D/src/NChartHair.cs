/*
 * Wraps the Java class com/nulana/NChart/NChartHair so .NET code can read and write its flags,
 * colours, tooltip settings and double value as properties, plus one setColor method, all through
 * JNI. Each accessor resolves its Java method id once into a static field. It then calls Java
 * virtually when the object is exactly NChartHair, or non-virtually on the Java class when it is a
 * managed subclass. In the other direction, static Get…Handler methods build cached delegates for
 * the n_… methods. Those methods map a Java call to its managed peer and forward it to the virtual
 * member, so a managed override is what Java observes. All shared state is static and filled
 * lazily on first use, so no call order is required.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartHair", DoNotGenerateAcw=true)]
	public partial class NChartHair : global::Java.Lang.Object {
		/// <summary>
		/// Java class reference for com/nulana/NChart/NChartHair. It stays zero until the first
		/// class_ref access, when JNIEnv.FindClass fills it through the ref argument. It hides the
		/// base type's member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every method-id lookup and non-virtual call goes through this. FindClass only resolves
		/// the class while java_class_handle is still zero and otherwise returns the cached handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartHair", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class used as the target of non-virtual calls. A managed subclass then reaches
		/// NChartHair's own Java code rather than an override in its Java peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each accessor compares this with GetType(). Equality means the object is a plain
		/// NChartHair and a normal virtual JNI call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartHair); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance. transfer tells the base
		/// Java.Lang.Object whether the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected NChartHair (IntPtr javaReference, JniHandleOwnership transfer) : base (
				javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegates for Java-to-managed callbacks, created on first request by the matching
		/// Get…Handler and reused afterwards.
		/// </summary>
		static Delegate cb_isDraggable;
		static Delegate cb_setDraggable_Z;
		/// <summary>
		/// JNI method ids for the Java getter and setter. Zero means not resolved yet; each id is
		/// looked up against class_ref once and then reused.
		/// </summary>
		static IntPtr id_isDraggable;
		static IntPtr id_setDraggable_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='isDraggable' and count(parameter)=0]"
		public virtual unsafe bool Draggable {
			// Binds the getter to Java isDraggable with signature ()Z, meaning no arguments and a
			// boolean result. It also names the handler that supplies the callback delegate for
			// Java subclasses.
			[Register ("isDraggable", "()Z", "GetIsDraggableHandler")]
			get {
				// Resolves the id lazily. The first call pays for GetMethodID and later calls
				// reuse the cached pointer.
				if (id_isDraggable == IntPtr.Zero)
					id_isDraggable = JNIEnv.GetMethodID (class_ref, "isDraggable", "()Z");
				// For a managed subclass, a virtual call could land in the subclass's Java
				// override, which forwards back into this managed property and would recurse. The
				// else branch therefore calls NChartHair's Java method non-virtually, looking up
				// the id on ThresholdClass in that call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isDraggable);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDraggable", "()Z"));
			}
			// Binds the setter to Java setDraggable with signature (Z)V: one boolean argument and
			// no result.
			[Register("setDraggable", "(Z)V", "GetSetDraggable_ZHandler")]
			set {
				// JNI takes arguments as a JValue array. One slot on the stack holds the single
				// boolean without a heap allocation, which is why the accessor is marked unsafe.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setDraggable_Z == IntPtr.Zero)
					id_setDraggable_Z = JNIEnv.GetMethodID (class_ref, "setDraggable", "(Z)V");
				// Same dispatch as the getter. The argument buffer goes to either call unchanged.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDraggable_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDraggable", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Named in the Register attribute. The delegate is created once and cached in
		/// cb_isDraggable, so repeated registrations share one instance.
		/// </summary>
		static Delegate GetIsDraggableHandler ()
		{
			if (cb_isDraggable == null)
				cb_isDraggable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDraggable);
			return cb_isDraggable;
		}

		/// <summary>
		/// Entry point Java calls when a Java peer's isDraggable is routed to managed code. jnienv
		/// is the calling thread's JNI environment and native__this is the Java object.
		/// </summary>
		static bool n_IsDraggable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the JNI caller for the duration of
			// the call and the wrapper must not release it.
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed subclass's override supplies the
			// answer Java receives.
			return __this.Draggable;
		}

		static Delegate GetSetDraggable_ZHandler ()
		{
			// Lazily builds the callback for setDraggable. JNINativeWrapper.CreateDelegate wraps
			// the target method before it is handed to JNI.
			if (cb_setDraggable_Z == null)
				cb_setDraggable_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDraggable_Z);
			return cb_setDraggable_Z;
		}

		static void n_SetDraggable_Z (IntPtr jnienv, IntPtr native__this, bool isDraggable)
		{
			// Finds the existing managed wrapper for the Java object instead of taking ownership
			// of the caller's reference.
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Draggable = isDraggable;
		}

		static Delegate cb_getFirstHalfColor;
		static Delegate cb_setFirstHalfColor_I;
		static IntPtr id_getFirstHalfColor;
		static IntPtr id_setFirstHalfColor_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='getFirstHalfColor' and count(parameter)=0]"
		public virtual unsafe int FirstHalfColor {
			[Register ("getFirstHalfColor", "()I", "GetGetFirstHalfColorHandler")]
			get {
				if (id_getFirstHalfColor == IntPtr.Zero)
					id_getFirstHalfColor = JNIEnv.GetMethodID (class_ref, "getFirstHalfColor", "()I");
				// Virtual call when the runtime type is exactly NChartHair; otherwise the
				// non-virtual path keeps a managed override from calling itself through Java.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getFirstHalfColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFirstHalfColor", "()I"));
			}
			[Register("setFirstHalfColor", "(I)V", "GetSetFirstHalfColor_IHandler")]
			set {
				// The int colour is copied into the single JValue slot. Any int is passed as is
				// and no range is checked here.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setFirstHalfColor_I == IntPtr.Zero)
					id_setFirstHalfColor_I = JNIEnv.GetMethodID (class_ref, "setFirstHalfColor", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFirstHalfColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFirstHalfColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getFirstHalfColor when a Java subclass forwards it
		/// to managed code.
		/// </summary>
		static Delegate GetGetFirstHalfColorHandler ()
		{
			if (cb_getFirstHalfColor == null)
				cb_getFirstHalfColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFirstHalfColor);
			return cb_getFirstHalfColor;
		}

		/// <summary>
		/// Returns the virtual property's value to Java, so an override in a managed subclass is
		/// honoured.
		/// </summary>
		static int n_GetFirstHalfColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FirstHalfColor;
		}

		static Delegate GetSetFirstHalfColor_IHandler ()
		{
			if (cb_setFirstHalfColor_I == null)
				cb_setFirstHalfColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFirstHalfColor_I);
			return cb_setFirstHalfColor_I;
		}

		/// <summary>
		/// Java passes the new colour as its third argument. It is assigned through the virtual
		/// setter.
		/// </summary>
		static void n_SetFirstHalfColor_I (IntPtr jnienv, IntPtr native__this, int firstHalfColor)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FirstHalfColor = firstHalfColor;
		}

		static Delegate cb_isHostsOnSAxis;
		static Delegate cb_setHostsOnSAxis_Z;
		static IntPtr id_isHostsOnSAxis;
		static IntPtr id_setHostsOnSAxis_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='isHostsOnSAxis' and count(parameter)=0]"
		public virtual unsafe bool HostsOnSAxis {
			// Boolean getter bound to Java isHostsOnSAxis, signature ()Z.
			[Register ("isHostsOnSAxis", "()Z", "GetIsHostsOnSAxisHandler")]
			get {
				// The method id is resolved once against class_ref and kept in a static field
				// shared by all instances.
				if (id_isHostsOnSAxis == IntPtr.Zero)
					id_isHostsOnSAxis = JNIEnv.GetMethodID (class_ref, "isHostsOnSAxis", "()Z");
				// Non-virtual dispatch for subclasses, as in the other accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isHostsOnSAxis);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHostsOnSAxis", "()Z"));
			}
			[Register("setHostsOnSAxis", "(Z)V", "GetSetHostsOnSAxis_ZHandler")]
			set {
				// One JValue slot carries the boolean to Java.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setHostsOnSAxis_Z == IntPtr.Zero)
					id_setHostsOnSAxis_Z = JNIEnv.GetMethodID (class_ref, "setHostsOnSAxis", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHostsOnSAxis_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostsOnSAxis", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Supplies and caches the delegate that lets Java reach n_IsHostsOnSAxis.
		/// </summary>
		static Delegate GetIsHostsOnSAxisHandler ()
		{
			if (cb_isHostsOnSAxis == null)
				cb_isHostsOnSAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHostsOnSAxis);
			return cb_isHostsOnSAxis;
		}

		static bool n_IsHostsOnSAxis (IntPtr jnienv, IntPtr native__this)
		{
			// The Java object is mapped back to its managed peer without taking over the
			// reference.
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HostsOnSAxis;
		}

		static Delegate GetSetHostsOnSAxis_ZHandler ()
		{
			if (cb_setHostsOnSAxis_Z == null)
				cb_setHostsOnSAxis_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHostsOnSAxis_Z);
			return cb_setHostsOnSAxis_Z;
		}

		static void n_SetHostsOnSAxis_Z (IntPtr jnienv, IntPtr native__this, bool hostsOnSAxis)
		{
			// The value Java passed is applied through the managed property, so its override logic
			// runs too.
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HostsOnSAxis = hostsOnSAxis;
		}

		static Delegate cb_getSecondHalfColor;
		static Delegate cb_setSecondHalfColor_I;
		static IntPtr id_getSecondHalfColor;
		static IntPtr id_setSecondHalfColor_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='getSecondHalfColor' and count(parameter)=0]"
		public virtual unsafe int SecondHalfColor {
			// Second colour accessor, bound to getSecondHalfColor with signature ()I. It is
			// handled the same way as FirstHalfColor but with its own cached ids and delegates.
			[Register ("getSecondHalfColor", "()I", "GetGetSecondHalfColorHandler")]
			get {
				// Its method id is separate from FirstHalfColor's, so each lookup is cached
				// independently.
				if (id_getSecondHalfColor == IntPtr.Zero)
					id_getSecondHalfColor = JNIEnv.GetMethodID (class_ref, "getSecondHalfColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSecondHalfColor);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecondHalfColor", "()I"));
			}
			[Register("setSecondHalfColor", "(I)V", "GetSetSecondHalfColor_IHandler")]
			set {
				// The colour int goes straight into the argument buffer without conversion.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setSecondHalfColor_I == IntPtr.Zero)
					id_setSecondHalfColor_I = JNIEnv.GetMethodID (class_ref, "setSecondHalfColor", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSecondHalfColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSecondHalfColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getSecondHalfColor, created on first request.
		/// </summary>
		static Delegate GetGetSecondHalfColorHandler ()
		{
			if (cb_getSecondHalfColor == null)
				cb_getSecondHalfColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSecondHalfColor);
			return cb_getSecondHalfColor;
		}

		static int n_GetSecondHalfColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SecondHalfColor;
		}

		static Delegate GetSetSecondHalfColor_IHandler ()
		{
			if (cb_setSecondHalfColor_I == null)
				cb_setSecondHalfColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSecondHalfColor_I);
			return cb_setSecondHalfColor_I;
		}

		/// <summary>
		/// Called from Java with the new colour. The assignment goes through the virtual property.
		/// </summary>
		static void n_SetSecondHalfColor_I (IntPtr jnienv, IntPtr native__this, int secondHalfColor)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SecondHalfColor = secondHalfColor;
		}

		static Delegate cb_isSnapToMajorTicks;
		static Delegate cb_setSnapToMajorTicks_Z;
		static IntPtr id_isSnapToMajorTicks;
		static IntPtr id_setSnapToMajorTicks_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='isSnapToMajorTicks' and count(parameter)=0]"
		public virtual unsafe bool SnapToMajorTicks {
			// Boolean getter bound to isSnapToMajorTicks, signature ()Z.
			[Register ("isSnapToMajorTicks", "()Z", "GetIsSnapToMajorTicksHandler")]
			get {
				if (id_isSnapToMajorTicks == IntPtr.Zero)
					id_isSnapToMajorTicks = JNIEnv.GetMethodID (class_ref, "isSnapToMajorTicks", "()Z");
				// The exact runtime type gets the fast virtual call with the cached id. A subclass
				// gets the non-virtual call with an id looked up on the spot.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSnapToMajorTicks);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSnapToMajorTicks", "()Z"));
			}
			[Register("setSnapToMajorTicks", "(Z)V", "GetSetSnapToMajorTicks_ZHandler")]
			set {
				// Stack buffer for the single boolean argument to setSnapToMajorTicks.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setSnapToMajorTicks_Z == IntPtr.Zero)
					id_setSnapToMajorTicks_Z = JNIEnv.GetMethodID (class_ref, "setSnapToMajorTicks", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSnapToMajorTicks_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSnapToMajorTicks", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Caches the callback delegate for isSnapToMajorTicks after the first request.
		/// </summary>
		static Delegate GetIsSnapToMajorTicksHandler ()
		{
			if (cb_isSnapToMajorTicks == null)
				cb_isSnapToMajorTicks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSnapToMajorTicks);
			return cb_isSnapToMajorTicks;
		}

		static bool n_IsSnapToMajorTicks (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SnapToMajorTicks;
		}

		static Delegate GetSetSnapToMajorTicks_ZHandler ()
		{
			if (cb_setSnapToMajorTicks_Z == null)
				cb_setSnapToMajorTicks_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapToMajorTicks_Z);
			return cb_setSnapToMajorTicks_Z;
		}

		/// <summary>
		/// Java-side setter callback that forwards the flag to the managed property.
		/// </summary>
		static void n_SetSnapToMajorTicks_Z (IntPtr jnienv, IntPtr native__this, bool snapToMajorTicks)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SnapToMajorTicks = snapToMajorTicks;
		}

		static Delegate cb_isSnapToMinorTicks;
		static Delegate cb_setSnapToMinorTicks_Z;
		static IntPtr id_isSnapToMinorTicks;
		static IntPtr id_setSnapToMinorTicks_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='isSnapToMinorTicks' and count(parameter)=0]"
		public virtual unsafe bool SnapToMinorTicks {
			// Boolean getter bound to isSnapToMinorTicks. Its ids and delegates are independent of
			// SnapToMajorTicks.
			[Register ("isSnapToMinorTicks", "()Z", "GetIsSnapToMinorTicksHandler")]
			get {
				if (id_isSnapToMinorTicks == IntPtr.Zero)
					id_isSnapToMinorTicks = JNIEnv.GetMethodID (class_ref, "isSnapToMinorTicks", "()Z");
				// Same virtual or non-virtual split as the other getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isSnapToMinorTicks);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSnapToMinorTicks", "()Z"));
			}
			[Register("setSnapToMinorTicks", "(Z)V", "GetSetSnapToMinorTicks_ZHandler")]
			set {
				// One-slot argument buffer for setSnapToMinorTicks.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setSnapToMinorTicks_Z == IntPtr.Zero)
					id_setSnapToMinorTicks_Z = JNIEnv.GetMethodID (class_ref, "setSnapToMinorTicks", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSnapToMinorTicks_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSnapToMinorTicks", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for isSnapToMinorTicks, created once.
		/// </summary>
		static Delegate GetIsSnapToMinorTicksHandler ()
		{
			if (cb_isSnapToMinorTicks == null)
				cb_isSnapToMinorTicks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSnapToMinorTicks);
			return cb_isSnapToMinorTicks;
		}

		static bool n_IsSnapToMinorTicks (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SnapToMinorTicks;
		}

		static Delegate GetSetSnapToMinorTicks_ZHandler ()
		{
			if (cb_setSnapToMinorTicks_Z == null)
				cb_setSnapToMinorTicks_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSnapToMinorTicks_Z);
			return cb_setSnapToMinorTicks_Z;
		}

		/// <summary>
		/// Applies the flag Java passed through the virtual property.
		/// </summary>
		static void n_SetSnapToMinorTicks_Z (IntPtr jnienv, IntPtr native__this, bool snapToMinorTicks)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SnapToMinorTicks = snapToMinorTicks;
		}

		/// <summary>
		/// Field names for the setter include the JNI parameter type, with separators replaced by
		/// underscores.
		/// </summary>
		static Delegate cb_getTooltip;
		static Delegate cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_;
		static IntPtr id_getTooltip;
		static IntPtr id_setTooltip_Lcom_nulana_NChart_NChartTooltip_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='getTooltip' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartTooltip Tooltip {
			// Object-returning getter. The signature ()Lcom/nulana/NChart/NChartTooltip; returns a
			// Java NChartTooltip reference.
			[Register ("getTooltip", "()Lcom/nulana/NChart/NChartTooltip;", "GetGetTooltipHandler")]
			get {
				if (id_getTooltip == IntPtr.Zero)
					id_getTooltip = JNIEnv.GetMethodID (class_ref, "getTooltip", "()Lcom/nulana/NChart/NChartTooltip;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, which produces the managed NChartTooltip wrapper and takes over that
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (JNIEnv.CallObjectMethod (Handle, id_getTooltip), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTooltip", "()Lcom/nulana/NChart/NChartTooltip;")), JniHandleOwnership.TransferLocalRef);
			}
			// Setter bound to setTooltip with one NChartTooltip argument and no result.
			[Register("setTooltip", "(Lcom/nulana/NChart/NChartTooltip;)V", "GetSetTooltip_Lcom_nulana_NChart_NChartTooltip_Handler")]
			set {
				var __args = stackalloc JValue [1];
				// The JValue carries the wrapper's Java handle rather than the managed object
				// itself.
				__args [0] = new JValue (value);
				if (id_setTooltip_Lcom_nulana_NChart_NChartTooltip_ == IntPtr.Zero)
					id_setTooltip_Lcom_nulana_NChart_NChartTooltip_ = JNIEnv.GetMethodID (class_ref, "setTooltip", "(Lcom/nulana/NChart/NChartTooltip;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTooltip_Lcom_nulana_NChart_NChartTooltip_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTooltip", "(Lcom/nulana/NChart/NChartTooltip;)V"), __args);
				// Keeps the managed wrapper reachable until the JNI call returns. Otherwise it
				// could be finalized, and its Java reference released, while Java still uses the
				// handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Caches the callback delegate used when Java's getTooltip is routed into managed code.
		/// </summary>
		static Delegate GetGetTooltipHandler ()
		{
			if (cb_getTooltip == null)
				cb_getTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltip);
			return cb_getTooltip;
		}

		/// <summary>
		/// Returns an IntPtr because JNI expects an object reference, not a managed object.
		/// </summary>
		static IntPtr n_GetTooltip (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local JNI reference that Java receives as the
			// return value.
			return JNIEnv.ToLocalJniHandle (__this.Tooltip);
		}

		static Delegate GetSetTooltip_Lcom_nulana_NChart_NChartTooltip_Handler ()
		{
			if (cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_ == null)
				cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltip_Lcom_nulana_NChart_NChartTooltip_);
			return cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_;
		}

		/// <summary>
		/// native_tooltip is a raw Java reference owned by the caller.
		/// </summary>
		static void n_SetTooltip_Lcom_nulana_NChart_NChartTooltip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltip)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped with DoNotTransfer, so the managed NChartTooltip does not
			// take the caller's reference.
			global::NChart3D_Android.NChartTooltip tooltip = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			__this.Tooltip = tooltip;
		}

		/// <summary>
		/// Ids and delegates for the tooltip position accessors, one pair for the getter and one
		/// for the setter.
		/// </summary>
		static Delegate cb_getTooltipPosition;
		static Delegate cb_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_;
		static IntPtr id_getTooltipPosition;
		static IntPtr id_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='getTooltipPosition' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartCrosshairTooltipPosition TooltipPosition {
			// Getter bound to getTooltipPosition. It returns a Java NChartCrosshairTooltipPosition
			// object reference.
			[Register ("getTooltipPosition", "()Lcom/nulana/NChart/NChartCrosshairTooltipPosition;", "GetGetTooltipPositionHandler")]
			get {
				if (id_getTooltipPosition == IntPtr.Zero)
					id_getTooltipPosition = JNIEnv.GetMethodID (class_ref, "getTooltipPosition", "()Lcom/nulana/NChart/NChartCrosshairTooltipPosition;");
				// The returned local reference is handed to the managed wrapper through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshairTooltipPosition> (JNIEnv.CallObjectMethod (Handle, id_getTooltipPosition), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshairTooltipPosition> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTooltipPosition", "()Lcom/nulana/NChart/NChartCrosshairTooltipPosition;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register("setTooltipPosition", "(Lcom/nulana/NChart/NChartCrosshairTooltipPosition;)V", "GetSetTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_Handler")]
			set {
				// The object argument is passed by its Java handle in one JValue slot.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_ == IntPtr.Zero)
					id_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_ = JNIEnv.GetMethodID (class_ref, "setTooltipPosition", "(Lcom/nulana/NChart/NChartCrosshairTooltipPosition;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTooltipPosition", "(Lcom/nulana/NChart/NChartCrosshairTooltipPosition;)V"), __args);
				// Prevents the position wrapper from being collected before setTooltipPosition has
				// finished in Java.
				GC.KeepAlive (value);
			}
		}

		static Delegate GetGetTooltipPositionHandler ()
		{
			if (cb_getTooltipPosition == null)
				cb_getTooltipPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltipPosition);
			return cb_getTooltipPosition;
		}

		/// <summary>
		/// Returns a fresh local reference to the managed property's value for the Java caller.
		/// </summary>
		static IntPtr n_GetTooltipPosition (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TooltipPosition);
		}

		static Delegate GetSetTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_Handler ()
		{
			if (cb_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_ == null)
				cb_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_);
			return cb_setTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_;
		}

		/// <summary>
		/// Wraps both incoming references without taking ownership, then assigns through the
		/// virtual property.
		/// </summary>
		static void n_SetTooltipPosition_Lcom_nulana_NChart_NChartCrosshairTooltipPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltipPosition)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartCrosshairTooltipPosition tooltipPosition = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshairTooltipPosition> (native_tooltipPosition, JniHandleOwnership.DoNotTransfer);
			__this.TooltipPosition = tooltipPosition;
		}

		static Delegate cb_getValue;
		static Delegate cb_setValue_D;
		static IntPtr id_getValue;
		static IntPtr id_setValue_D;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='getValue' and count(parameter)=0]"
		public virtual unsafe double Value {
			// Getter bound to getValue. The signature ()D returns a Java double, which maps
			// directly to C# double.
			[Register ("getValue", "()D", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()D");
				// Virtual call for a plain NChartHair, non-virtual for managed subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod (Handle, id_getValue);
				else
					return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()D"));
			}
			[Register("setValue", "(D)V", "GetSetValue_DHandler")]
			set {
				// The double is stored in the single JValue slot and passed to setValue as is.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setValue_D == IntPtr.Zero)
					id_setValue_D = JNIEnv.GetMethodID (class_ref, "setValue", "(D)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setValue_D, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(D)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getValue, created on first request and reused.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
			return cb_getValue;
		}

		static double n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value;
		}

		static Delegate GetSetValue_DHandler ()
		{
			if (cb_setValue_D == null)
				cb_setValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetValue_D);
			return cb_setValue_D;
		}

		/// <summary>
		/// Java passes the new double, which is applied through the virtual Value property.
		/// </summary>
		static void n_SetValue_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Value = value;
		}

		static Delegate cb_isVisible;
		static Delegate cb_setVisible_Z;
		static IntPtr id_isVisible;
		static IntPtr id_setVisible_Z;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='isVisible' and count(parameter)=0]"
		public virtual unsafe bool Visible {
			// Boolean getter bound to isVisible, signature ()Z.
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				// Same dispatch rule as every other accessor in the class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isVisible", "()Z"));
			}
			[Register("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				// Stack buffer for the boolean argument to setVisible.
				var __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisible", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to reach n_IsVisible.
		/// </summary>
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}

		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Forwards the visibility flag from Java to the managed property.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool visible)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = visible;
		}

		/// <summary>
		/// Only a setter id and delegate exist here, because setColor is bound as a method with no
		/// matching getter.
		/// </summary>
		static Delegate cb_setColor_I;
		static IntPtr id_setColor_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartHair']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
		public virtual unsafe void SetColor (int color)
		{
			// One JValue slot carries the colour int to Java.
			var __args = stackalloc JValue [1];
			__args [0] = new JValue (color);
			if (id_setColor_I == IntPtr.Zero)
				id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
			// As with the property setters, a managed subclass takes the non-virtual path, so
			// NChartHair's Java setColor runs instead of looping back through an override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
		}

		/// <summary>
		/// Named in SetColor's Register attribute. It builds and caches the callback delegate for
		/// Java subclasses.
		/// </summary>
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Called from Java with the colour. It forwards to the virtual SetColor so a managed
		/// override receives it.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			NChartHair __this = global::Java.Lang.Object.GetObject<NChartHair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColor (color);
		}

	}
}
