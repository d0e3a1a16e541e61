/*
 * Exposes a Java tooltip class to managed code as a subclass of NChartLabel, forwarding each
 * property and method through JNI to the matching Java method. Class and method handles are looked
 * up lazily on first use and kept in static fields shared by all instances. Each getter, setter
 * and method checks whether the runtime type is exactly this class: if so it calls the Java method
 * virtually, otherwise it calls the Java implementation nonvirtually through ThresholdClass. The
 * static n_ methods carry calls the other way, from Java into the managed members, and the
 * Get...Handler methods build and cache the delegates that Java uses for those calls.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Util;
using Java.Lang;

namespace NChart3D_Android {
	[Register ("com/nulana/NChart/NChartTooltip", DoNotGenerateAcw = true)]
	public class NChartTooltip : NChartLabel {
		/// <summary>
		/// Global handle to the Java class, filled in by class_ref on first access and reused after
		/// that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI id of the Java no-argument constructor; zero until the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Callback delegates are stored in static fields once built, so each is created only once
		/// and stays referenced while Java may still call it.
		/// </summary>
		static Delegate cb_isAlwaysInPlotArea;
		static Delegate cb_setAlwaysInPlotArea_Z;
		/// <summary>
		/// Method ids are cached per Java method; each stays zero until the member that uses it is
		/// first called.
		/// </summary>
		static IntPtr id_isAlwaysInPlotArea;
		static IntPtr id_setAlwaysInPlotArea_Z;
		static Delegate cb_getDefaultArrowOrientation;
		static Delegate cb_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_;
		static IntPtr id_getDefaultArrowOrientation;
		static IntPtr id_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_;
		static Delegate cb_getVerticalAlignment;
		static Delegate cb_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_;
		static IntPtr id_getVerticalAlignment;
		static IntPtr id_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_;
		static Delegate cb_setVisibleAnimated_ZF;
		static IntPtr id_setVisibleAnimated_ZF;

		internal static IntPtr class_ref {
			get {
				// FindClass resolves the class by its JNI name and stores the handle in
				// java_class_handle, so later reads reuse it instead of searching again.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTooltip", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this lets each member tell an instance of exactly this
		/// class from a managed subclass, which decides between virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (NChartTooltip); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected NChartTooltip (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public NChartTooltip () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object is created from the subclass type, so Java
			// gets the subclass's own peer class, which can call back into its overrides, instead
			// of a plain tooltip.
			if (GetType () != typeof (NChartTooltip)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// Only the exact type reaches this point; it uses the cached constructor id, and
			// SetHandle takes over the local reference that StartCreateInstance returns.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Named in the Register attribute on the AlwaysInPlotArea getter; builds the callback
		/// delegate on the first request and returns that same delegate afterwards.
		/// </summary>
		static Delegate GetIsAlwaysInPlotAreaHandler ()
		{
			if (cb_isAlwaysInPlotArea == null)
				cb_isAlwaysInPlotArea = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAlwaysInPlotArea);
			return cb_isAlwaysInPlotArea;
		}

		/// <summary>
		/// Called from Java with a raw object reference; DoNotTransfer leaves that reference with
		/// the caller, and the result comes from the managed property, so a managed override is the
		/// one that answers.
		/// </summary>
		static bool n_IsAlwaysInPlotArea (IntPtr jnienv, IntPtr native__this)
		{
			NChartTooltip __this = Java.Lang.Object.GetObject<NChartTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AlwaysInPlotArea;
		}

		static Delegate GetSetAlwaysInPlotArea_ZHandler ()
		{
			if (cb_setAlwaysInPlotArea_Z == null)
				cb_setAlwaysInPlotArea_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAlwaysInPlotArea_Z);
			return cb_setAlwaysInPlotArea_Z;
		}

		static void n_SetAlwaysInPlotArea_Z (IntPtr jnienv, IntPtr native__this, bool alwaysInPlotArea)
		{
			NChartTooltip __this = Java.Lang.Object.GetObject<NChartTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AlwaysInPlotArea = alwaysInPlotArea;
		}

		/// <summary>
		/// The getter and setter differ only in the JNI call they make; both look up their method
		/// id lazily.
		/// </summary>
		public virtual unsafe bool AlwaysInPlotArea {
			[Register ("isAlwaysInPlotArea", "()Z", "GetIsAlwaysInPlotAreaHandler")]
			get {
				if (id_isAlwaysInPlotArea == IntPtr.Zero)
					id_isAlwaysInPlotArea = JNIEnv.GetMethodID (class_ref, "isAlwaysInPlotArea", "()Z");

				// Exact type: an ordinary virtual call. Subclass: a nonvirtual call to the Java
				// implementation, because a virtual call would reach the subclass's Java peer and,
				// through n_IsAlwaysInPlotArea, the managed override again, which could loop back
				// here without end.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAlwaysInPlotArea);
				// The nonvirtual path looks up its method id on ThresholdClass on every call
				// instead of using the cached field.
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAlwaysInPlotArea", "()Z"));
			}
			[Register ("setAlwaysInPlotArea", "(Z)V", "GetSetAlwaysInPlotArea_ZHandler")]
			set {
				if (id_setAlwaysInPlotArea_Z == IntPtr.Zero)
					id_setAlwaysInPlotArea_Z = JNIEnv.GetMethodID (class_ref, "setAlwaysInPlotArea", "(Z)V");

				// The one-slot argument array lives on the stack only for this call; a bool holds
				// no object reference, so no GC.KeepAlive follows.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setAlwaysInPlotArea_Z, __args);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlwaysInPlotArea", "(Z)V"), __args);
			}
		}

		static Delegate GetGetDefaultArrowOrientationHandler ()
		{
			if (cb_getDefaultArrowOrientation == null)
				cb_getDefaultArrowOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultArrowOrientation);
			return cb_getDefaultArrowOrientation;
		}

		static IntPtr n_GetDefaultArrowOrientation (IntPtr jnienv, IntPtr native__this)
		{
			NChartTooltip __this = Java.Lang.Object.GetObject<NChartTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultArrowOrientation);
		}

		static Delegate GetSetDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_Handler ()
		{
			if (cb_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_ == null)
				cb_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_);
			return cb_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_;
		}

		static void n_SetDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultArrowOrientation)
		{
			NChartTooltip __this = Java.Lang.Object.GetObject<NChartTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so the wrapper is fetched without
			// taking ownership of it.
			NChartTooltipArrowOrientation defaultArrowOrientation = Java.Lang.Object.GetObject<NChartTooltipArrowOrientation> (native_defaultArrowOrientation, JniHandleOwnership.DoNotTransfer);
			__this.DefaultArrowOrientation = defaultArrowOrientation;
		}

		public virtual unsafe NChartTooltipArrowOrientation DefaultArrowOrientation {
			[Register ("getDefaultArrowOrientation", "()Lcom/nulana/NChart/NChartTooltipArrowOrientation;", "GetGetDefaultArrowOrientationHandler")]
			get {
				if (id_getDefaultArrowOrientation == IntPtr.Zero)
					id_getDefaultArrowOrientation = JNIEnv.GetMethodID (class_ref, "getDefaultArrowOrientation", "()Lcom/nulana/NChart/NChartTooltipArrowOrientation;");

				// The Java call returns a local reference that the returned wrapper takes over
				// through TransferLocalRef; the value arrives as an NChartTooltipArrowOrientation
				// object, not a number.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<NChartTooltipArrowOrientation> (JNIEnv.CallObjectMethod (Handle, id_getDefaultArrowOrientation), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<NChartTooltipArrowOrientation> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultArrowOrientation", "()Lcom/nulana/NChart/NChartTooltipArrowOrientation;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefaultArrowOrientation", "(Lcom/nulana/NChart/NChartTooltipArrowOrientation;)V", "GetSetDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_Handler")]
			set {
				if (id_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_ == IntPtr.Zero)
					id_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_ = JNIEnv.GetMethodID (class_ref, "setDefaultArrowOrientation", "(Lcom/nulana/NChart/NChartTooltipArrowOrientation;)V");

				JValue* __args = stackalloc JValue [1];
				// The JValue holds only the JNI handle of value, so value is kept alive with
				// GC.KeepAlive until the call returns.
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setDefaultArrowOrientation_Lcom_nulana_NChart_NChartTooltipArrowOrientation_, __args);
					// Stops the managed wrapper from being collected, and its handle released,
					// while Java is still using the argument.
					GC.KeepAlive (value);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDefaultArrowOrientation", "(Lcom/nulana/NChart/NChartTooltipArrowOrientation;)V"), __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate GetGetVerticalAlignmentHandler ()
		{
			if (cb_getVerticalAlignment == null)
				cb_getVerticalAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVerticalAlignment);
			return cb_getVerticalAlignment;
		}

		static IntPtr n_GetVerticalAlignment (IntPtr jnienv, IntPtr native__this)
		{
			NChartTooltip __this = Java.Lang.Object.GetObject<NChartTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the enum object, which is what
			// a JNI method returning an object has to hand back.
			return JNIEnv.ToLocalJniHandle (__this.VerticalAlignment);
		}

		static Delegate GetSetVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_Handler ()
		{
			if (cb_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_ == null)
				cb_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_);
			return cb_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_;
		}

		static void n_SetVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_verticalAlignment)
		{
			NChartTooltip __this = Java.Lang.Object.GetObject<NChartTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChartTooltipVerticalAlignment verticalAlignment = Java.Lang.Object.GetObject<NChartTooltipVerticalAlignment> (native_verticalAlignment, JniHandleOwnership.DoNotTransfer);
			__this.VerticalAlignment = verticalAlignment;
		}

		/// <summary>
		/// Follows the same pattern as DefaultArrowOrientation, with values from
		/// NChartTooltipVerticalAlignment such as Top, Center or Bottom.
		/// </summary>
		public virtual unsafe NChartTooltipVerticalAlignment VerticalAlignment {
			[Register ("getVerticalAlignment", "()Lcom/nulana/NChart/NChartTooltipVerticalAlignment;", "GetGetVerticalAlignmentHandler")]
			get {
				if (id_getVerticalAlignment == IntPtr.Zero)
					id_getVerticalAlignment = JNIEnv.GetMethodID (class_ref, "getVerticalAlignment", "()Lcom/nulana/NChart/NChartTooltipVerticalAlignment;");

				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<NChartTooltipVerticalAlignment> (JNIEnv.CallObjectMethod (Handle, id_getVerticalAlignment), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<NChartTooltipVerticalAlignment> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVerticalAlignment", "()Lcom/nulana/NChart/NChartTooltipVerticalAlignment;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVerticalAlignment", "(Lcom/nulana/NChart/NChartTooltipVerticalAlignment;)V", "GetSetVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_Handler")]
			set {
				if (id_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_ == IntPtr.Zero)
					id_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_ = JNIEnv.GetMethodID (class_ref, "setVerticalAlignment", "(Lcom/nulana/NChart/NChartTooltipVerticalAlignment;)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType) {
					JNIEnv.CallVoidMethod (Handle, id_setVerticalAlignment_Lcom_nulana_NChart_NChartTooltipVerticalAlignment_, __args);
					GC.KeepAlive (value);
					return;
				}
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVerticalAlignment", "(Lcom/nulana/NChart/NChartTooltipVerticalAlignment;)V"), __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate GetSetVisibleAnimated_ZFHandler ()
		{
			if (cb_setVisibleAnimated_ZF == null)
				cb_setVisibleAnimated_ZF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, float>) n_SetVisibleAnimated_ZF);
			return cb_setVisibleAnimated_ZF;
		}

		/// <summary>
		/// Java passes the two primitive arguments directly, so only the tooltip reference needs
		/// converting to its wrapper.
		/// </summary>
		static void n_SetVisibleAnimated_ZF (IntPtr jnienv, IntPtr native__this, bool visible, float duration)
		{
			NChartTooltip __this = Java.Lang.Object.GetObject<NChartTooltip> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetVisibleAnimated (visible, duration);
		}

		/// <summary>
		/// Sends visibility and an animation duration to Java in one call.
		/// </summary>
		[Register ("setVisibleAnimated", "(ZF)V", "GetSetVisibleAnimated_ZFHandler")]
		public virtual unsafe void SetVisibleAnimated (bool visible, float duration)
		{
			if (id_setVisibleAnimated_ZF == IntPtr.Zero)
				id_setVisibleAnimated_ZF = JNIEnv.GetMethodID (class_ref, "setVisibleAnimated", "(ZF)V");

			// Slots follow the Java signature (ZF): visible first, duration second; swapping them
			// would not match the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (visible);
			__args [1] = new JValue (duration);

			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_setVisibleAnimated_ZF, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisibleAnimated", "(ZF)V"), __args);
		}
	}
}
