/*
 * Wraps a Java label class through JNI so that managed code can read and write its fade time,
 * visible time and On/Off texts. Each property looks up its Java method ID once, keeps it in a
 * static field, and then calls the Java getter or setter on the object's Handle. The static n_
 * methods and their Get...Handler factories form the reverse path. Java calls into them, they find
 * the managed wrapper for the Java object, and they forward to the same virtual property, so a
 * managed subclass override is reached from Java too. Strings cross the boundary as Java string
 * local references that are released after use.
 */
using System;

using Android.Runtime;

namespace NChart3D_Android {
	/// <summary>
	/// <para>Superclass: <format type="csharp">NChart3D_Android.NChartLabel</format></para>
	/// <para>Namespace: <format type="csharp">com.nulana.NChart</format></para>
	/// <para>public class NChartAutoScrollLabel : NChartLabel</para>
	/// <para></para>
	/// <para>File: java-source/com/nulana/NChart/NChartAutoScrollLabel.java</para>
	/// <para><para> Automatically displays On/Off state at appropriate time.</para></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAutoScrollLabel", DoNotGenerateAcw=true)]
	public class NChartAutoScrollLabel : global::NChart3D_Android.NChartLabel {

		/// <summary>
		/// Holds the Java class reference. class_ref passes it by ref to JNIEnv.FindClass, which
		/// fills it on the first lookup so that later lookups reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAutoScrollLabel", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared with GetType() in every accessor below to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAutoScrollLabel); }
		}

		/// <summary>
		/// Wraps an existing Java object reference; transfer states whether this wrapper takes over
		/// ownership of that reference.
		/// </summary>
		protected NChartAutoScrollLabel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/constructor[@name='NChartAutoScrollLabel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartAutoScrollLabel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already backs this instance, for example when the instance is being
			// created for an object made on the Java side, so no second Java object may be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the runtime type with
				// the no-argument signature "()V", so the Java-side object matches the subclass
				// rather than this class.
				if (GetType () != typeof (NChartAutoScrollLabel)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For this exact class, the cached constructor ID is used, and it is looked up
				// only on the first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getFadeTime;
		static Delegate cb_setFadeTime_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback delegate on first request and caches it in cb_getFadeTime. The
		/// Register attribute on the FadeTime getter names this method so the runtime can bind
		/// Java's getFadeTime to n_GetFadeTime.
		/// </summary>
		static Delegate GetGetFadeTimeHandler ()
		{
			if (cb_getFadeTime == null)
				cb_getFadeTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFadeTime);
			return cb_getFadeTime;
		}

		static float n_GetFadeTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller and must not
			// be released by the wrapper lookup.
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FadeTime;
		}

		static Delegate GetSetFadeTime_FHandler ()
		{
			if (cb_setFadeTime_F == null)
				cb_setFadeTime_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFadeTime_F);
			return cb_setFadeTime_F;
		}

		/// <summary>
		/// Java's setFadeTime lands here and is routed through the virtual FadeTime setter, so a
		/// managed override sees the value.
		/// </summary>
		static void n_SetFadeTime_F (IntPtr jnienv, IntPtr native__this, float fadeTime)
		{
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FadeTime = fadeTime;
		}
#pragma warning restore 0169

		static IntPtr id_getFadeTime;
		static IntPtr id_setFadeTime_F;
		public virtual unsafe float FadeTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='getFadeTime' and count(parameter)=0]"
			[Register ("getFadeTime", "()F", "GetGetFadeTimeHandler")]
			get {
				// The method ID is resolved against class_ref once and reused on every later get.
				if (id_getFadeTime == IntPtr.Zero)
					id_getFadeTime = JNIEnv.GetMethodID (class_ref, "getFadeTime", "()F");
				try {

					// When the runtime type is exactly this class, the call is virtual. A subclass
					// instead calls this class's Java method non-virtually, so a managed override
					// that calls base.FadeTime reaches the Java implementation rather than looping
					// back into itself. In that branch the method ID is looked up on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getFadeTime);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFadeTime", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='setFadeTime' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setFadeTime", "(F)V", "GetSetFadeTime_FHandler")]
			set {
				if (id_setFadeTime_F == IntPtr.Zero)
					id_setFadeTime_F = JNIEnv.GetMethodID (class_ref, "setFadeTime", "(F)V");
				try {
					// A one-element JValue buffer on the stack carries the float argument to the
					// Java setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFadeTime_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFadeTime", "(F)V"), __args);
				} finally {
				}
			}
		}

		static Delegate cb_getOffText;
		static Delegate cb_setOffText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOffTextHandler ()
		{
			if (cb_getOffText == null)
				cb_getOffText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOffText);
			return cb_getOffText;
		}

		static IntPtr n_GetOffText (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference built from the managed OffText value; the
			// Java caller receives that reference.
			return JNIEnv.NewString (__this.OffText);
		}

		static Delegate GetSetOffText_Ljava_lang_String_Handler ()
		{
			if (cb_setOffText_Ljava_lang_String_ == null)
				cb_setOffText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOffText_Ljava_lang_String_);
			return cb_setOffText_Ljava_lang_String_;
		}

		static void n_SetOffText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offText)
		{
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java string without taking ownership, because the reference
			// belongs to the Java caller.
			string offText = JNIEnv.GetString (native_offText, JniHandleOwnership.DoNotTransfer);
			__this.OffText = offText;
		}
#pragma warning restore 0169

		static IntPtr id_getOffText;
		static IntPtr id_setOffText_Ljava_lang_String_;
		public virtual unsafe string OffText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='getOffText' and count(parameter)=0]"
			[Register ("getOffText", "()Ljava/lang/String;", "GetGetOffTextHandler")]
			get {
				if (id_getOffText == IntPtr.Zero)
					id_getOffText = JNIEnv.GetMethodID (class_ref, "getOffText", "()Ljava/lang/String;");
				try {

					// GetString with TransferLocalRef takes the returned local reference, converts
					// it to a managed string and releases it. The same virtual or non-virtual
					// choice as in FadeTime applies here.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOffText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='setOffText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOffText", "(Ljava/lang/String;)V", "GetSetOffText_Ljava_lang_String_Handler")]
			set {
				if (id_setOffText_Ljava_lang_String_ == IntPtr.Zero)
					id_setOffText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOffText", "(Ljava/lang/String;)V");
				// The Java string is created before the try block so that the finally block can
				// always delete it, whichever branch makes the call and even if that call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOffText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the local reference made for the argument; without this, each set
					// would leave a local reference alive until the JNI frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getOnText;
		static Delegate cb_setOnText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetOnTextHandler ()
		{
			if (cb_getOnText == null)
				cb_getOnText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnText);
			return cb_getOnText;
		}

		static IntPtr n_GetOnText (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like n_GetOffText, this hands Java a fresh string local reference holding the
			// managed OnText value.
			return JNIEnv.NewString (__this.OnText);
		}

		static Delegate GetSetOnText_Ljava_lang_String_Handler ()
		{
			if (cb_setOnText_Ljava_lang_String_ == null)
				cb_setOnText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnText_Ljava_lang_String_);
			return cb_setOnText_Ljava_lang_String_;
		}

		static void n_SetOnText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onText)
		{
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string is read without ownership transfer, because the Java caller still owns
			// native_onText.
			string onText = JNIEnv.GetString (native_onText, JniHandleOwnership.DoNotTransfer);
			__this.OnText = onText;
		}
#pragma warning restore 0169

		static IntPtr id_getOnText;
		static IntPtr id_setOnText_Ljava_lang_String_;
		public virtual unsafe string OnText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='getOnText' and count(parameter)=0]"
			[Register ("getOnText", "()Ljava/lang/String;", "GetGetOnTextHandler")]
			get {
				if (id_getOnText == IntPtr.Zero)
					id_getOnText = JNIEnv.GetMethodID (class_ref, "getOnText", "()Ljava/lang/String;");
				try {

					// Like OffText, the result reference is owned and released by GetString after
					// conversion.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getOnText), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='setOnText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setOnText", "(Ljava/lang/String;)V", "GetSetOnText_Ljava_lang_String_Handler")]
			set {
				if (id_setOnText_Ljava_lang_String_ == IntPtr.Zero)
					id_setOnText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setOnText", "(Ljava/lang/String;)V");
				// Like the OffText setter, this creates the Java string before the try block so
				// the finally block can free it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOnText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument's local reference after the call, even if the call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getVisibleTime;
		static Delegate cb_setVisibleTime_F;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once for Java's getVisibleTime callback, in the same way as
		/// GetGetFadeTimeHandler.
		/// </summary>
		static Delegate GetGetVisibleTimeHandler ()
		{
			if (cb_getVisibleTime == null)
				cb_getVisibleTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetVisibleTime);
			return cb_getVisibleTime;
		}

		static float n_GetVisibleTime (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VisibleTime;
		}

		static Delegate GetSetVisibleTime_FHandler ()
		{
			if (cb_setVisibleTime_F == null)
				cb_setVisibleTime_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetVisibleTime_F);
			return cb_setVisibleTime_F;
		}

		static void n_SetVisibleTime_F (IntPtr jnienv, IntPtr native__this, float visibleTime)
		{
			global::NChart3D_Android.NChartAutoScrollLabel __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAutoScrollLabel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards through the virtual VisibleTime setter so that managed overrides receive
			// values set from Java.
			__this.VisibleTime = visibleTime;
		}
#pragma warning restore 0169

		static IntPtr id_getVisibleTime;
		static IntPtr id_setVisibleTime_F;
		public virtual unsafe float VisibleTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='getVisibleTime' and count(parameter)=0]"
			[Register ("getVisibleTime", "()F", "GetGetVisibleTimeHandler")]
			get {
				if (id_getVisibleTime == IntPtr.Zero)
					id_getVisibleTime = JNIEnv.GetMethodID (class_ref, "getVisibleTime", "()F");
				try {

					// Uses the same dispatch as FadeTime: a virtual call for this exact class, and
					// a non-virtual call on this class's method for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getVisibleTime);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVisibleTime", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAutoScrollLabel']/method[@name='setVisibleTime' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setVisibleTime", "(F)V", "GetSetVisibleTime_FHandler")]
			set {
				if (id_setVisibleTime_F == IntPtr.Zero)
					id_setVisibleTime_F = JNIEnv.GetMethodID (class_ref, "setVisibleTime", "(F)V");
				try {
					// Stack buffer for the single float argument passed to setVisibleTime.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setVisibleTime_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setVisibleTime", "(F)V"), __args);
				} finally {
				}
			}
		}
	}
}
