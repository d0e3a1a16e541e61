/*
 * Binds a Java texture-view class to managed code so it can be created, subclassed and called from
 * C#. The constructors create the Java peer, choosing the Java class that matches the managed
 * runtime type. Each bound method pairs a managed wrapper, which calls into Java through a lazily
 * cached method ID, with a static n_ callback that Java invokes to reach a managed override. The
 * Get...Handler connectors named in the Register attributes build those callback delegates and
 * cache them. Every call goes through class_ref, and a comparison with ThresholdType chooses
 * virtual or nonvirtual dispatch so that a managed override calling its base does not loop back
 * into itself.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartTextureView", DoNotGenerateAcw=true)]
	public class NChartTextureView : NGLTextureView
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass caches the class handle in java_class_handle on the first call, and every
		/// method ID in this class is resolved against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTextureView", ref java_class_handle);
			}
		}

		/// <summary>
		/// The wrappers compare GetType() with ThresholdType, and use ThresholdClass for nonvirtual
		/// calls, when they detect a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartTextureView); }
		}

		/// <summary>
		/// The runtime uses this constructor when a Java-side instance needs a managed wrapper; no
		/// Java object is created here.
		/// </summary>
		protected NChartTextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NChartTextureView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java instance is already bound to this wrapper, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero) {
				return;
			}

			JValue* __args = stackalloc JValue [1];
			// JValue holds only the raw JNI handle of context, which is why GC.KeepAlive below
			// keeps the managed object reachable until the Java constructor has finished.
			__args [0] = new JValue (context);

			// For a managed subclass, the Java object is created from the Java class registered
			// for GetType() rather than this class. Java calls on overridden methods can then
			// reach the managed overrides through the n_ callbacks.
			if (GetType () != typeof (NChartTextureView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// In the exact-type path, the constructor's method ID is cached on first use and the
			// instance is built from class_ref directly.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// StartCreateInstance allocates the Java object, and SetHandle binds it to this
			// wrapper before FinishCreateInstance runs the Java constructor. Callbacks made during
			// construction can therefore already find this managed instance.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			GC.KeepAlive (context);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe NChartTextureView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Uses the same creation steps as the one-argument constructor, with attrs as the
			// second constructor argument; both arguments are kept alive past the JNI calls.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);

			if (GetType () != typeof (NChartTextureView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			GC.KeepAlive (context);
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Cached callback delegate for getChart, held in a static field so it is created once and
		/// stays referenced while Java may call it.
		/// </summary>
		static Delegate cb_getChart;
		#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this connector, named in the Register attribute on Chart's getter, to
		/// obtain the delegate it registers for the Java method.
		/// </summary>
		static Delegate GetGetChartHandler ()
		{
			if (cb_getChart == null)
				cb_getChart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChart);
			return cb_getChart;
		}

		/// <summary>
		/// Java enters managed code here. It finds the wrapper for native__this without taking over
		/// that reference, reads Chart (possibly an override), and returns a new local reference to
		/// the result for Java.
		/// </summary>
		static IntPtr n_GetChart (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Chart);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getChart, resolved on first use and reused by the exact-type branch only.
		/// </summary>
		static IntPtr id_getChart;
		public virtual global::NChart3D_Android.NChart Chart {
			[global::Android.Runtime.Register ("getChart", "()Lcom/nulana/NChart/NChart;", "GetGetChartHandler")]
			get {
				if (id_getChart == IntPtr.Zero)
					id_getChart = JNIEnv.GetMethodID (class_ref, "getChart", "()Lcom/nulana/NChart/NChart;");
				// When the object is exactly this type, a virtual call is enough. For a managed
				// subclass, a virtual call would dispatch back through n_GetChart into the
				// override, which may itself call base.Chart and recurse. The nonvirtual call runs
				// this Java class's own getChart instead, and in that branch the method ID is
				// looked up on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallObjectMethod  (Handle, id_getChart), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChart", "()Lcom/nulana/NChart/NChart;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_NGLDroidViewChanged_II;
#pragma warning disable 0169
		static Delegate GetNGLDroidViewChanged_IIHandler ()
		{
			if (cb_NGLDroidViewChanged_II == null)
				cb_NGLDroidViewChanged_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_NGLDroidViewChanged_II);
			return cb_NGLDroidViewChanged_II;
		}

		/// <summary>
		/// Forwards Java's call with both ints unchanged, so a managed override of
		/// NGLDroidViewChanged receives them.
		/// </summary>
		static void n_NGLDroidViewChanged_II (IntPtr jnienv, IntPtr native__this, int scaledWidth, int scaledHeight)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NGLDroidViewChanged (scaledWidth, scaledHeight);
		}
#pragma warning restore 0169

		static IntPtr id_NGLDroidViewChanged_II;
		[global::Android.Runtime.Register ("NGLDroidViewChanged", "(II)V", "GetNGLDroidViewChanged_IIHandler")]
		public virtual unsafe void NGLDroidViewChanged (int scaledWidth, int scaledHeight)
		{
			if (id_NGLDroidViewChanged_II == IntPtr.Zero)
				id_NGLDroidViewChanged_II = JNIEnv.GetMethodID (class_ref, "NGLDroidViewChanged", "(II)V");
			// Arguments are packed into a stack-allocated JValue array in the order of the Java
			// signature (II), width first, then height.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (scaledWidth);
			__args [1] = new JValue (scaledHeight);
			// Uses the same virtual versus nonvirtual choice as Chart.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_NGLDroidViewChanged_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewChanged", "(II)V"), __args);
		}

		static Delegate cb_NGLDroidViewCreated;
#pragma warning disable 0169
		static Delegate GetNGLDroidViewCreatedHandler ()
		{
			if (cb_NGLDroidViewCreated == null)
				cb_NGLDroidViewCreated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NGLDroidViewCreated);
			return cb_NGLDroidViewCreated;
		}

		/// <summary>
		/// Runs when Java calls NGLDroidViewCreated and forwards to the managed method, so a
		/// subclass override receives the event.
		/// </summary>
		static void n_NGLDroidViewCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NGLDroidViewCreated ();
		}
#pragma warning restore 0169

		static IntPtr id_NGLDroidViewCreated;
		[global::Android.Runtime.Register ("NGLDroidViewCreated", "()V", "GetNGLDroidViewCreatedHandler")]
		public virtual void NGLDroidViewCreated ()
		{
			if (id_NGLDroidViewCreated == IntPtr.Zero)
				id_NGLDroidViewCreated = JNIEnv.GetMethodID (class_ref, "NGLDroidViewCreated", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewCreated);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewCreated", "()V"));
		}

		static Delegate cb_NGLDroidViewDeleted;
#pragma warning disable 0169
		static Delegate GetNGLDroidViewDeletedHandler ()
		{
			if (cb_NGLDroidViewDeleted == null)
				cb_NGLDroidViewDeleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NGLDroidViewDeleted);
			return cb_NGLDroidViewDeleted;
		}

		static void n_NGLDroidViewDeleted (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NGLDroidViewDeleted ();
		}
#pragma warning restore 0169

		static IntPtr id_NGLDroidViewDeleted;
		[global::Android.Runtime.Register ("NGLDroidViewDeleted", "()V", "GetNGLDroidViewDeletedHandler")]
		public virtual void NGLDroidViewDeleted ()
		{
			if (id_NGLDroidViewDeleted == IntPtr.Zero)
				id_NGLDroidViewDeleted = JNIEnv.GetMethodID (class_ref, "NGLDroidViewDeleted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewDeleted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewDeleted", "()V"));
		}

		static Delegate cb_NGLDroidViewRawTouch_IFF;
#pragma warning disable 0169
		static Delegate GetNGLDroidViewRawTouch_IFFHandler ()
		{
			if (cb_NGLDroidViewRawTouch_IFF == null)
				cb_NGLDroidViewRawTouch_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_NGLDroidViewRawTouch_IFF);
			return cb_NGLDroidViewRawTouch_IFF;
		}

		/// <summary>
		/// phase, x and y arrive as a Java int and two floats, matching the (IFF) signature, and
		/// are forwarded in that order.
		/// </summary>
		static void n_NGLDroidViewRawTouch_IFF (IntPtr jnienv, IntPtr native__this, int phase, float x, float y)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NGLDroidViewRawTouch (phase, x, y);
		}
#pragma warning restore 0169

		static IntPtr id_NGLDroidViewRawTouch_IFF;
		[global::Android.Runtime.Register ("NGLDroidViewRawTouch", "(IFF)V", "GetNGLDroidViewRawTouch_IFFHandler")]
		public virtual unsafe void NGLDroidViewRawTouch (int phase, float x, float y)
		{
			if (id_NGLDroidViewRawTouch_IFF == IntPtr.Zero)
				id_NGLDroidViewRawTouch_IFF = JNIEnv.GetMethodID (class_ref, "NGLDroidViewRawTouch", "(IFF)V");
			// The three arguments must stay in signature order: phase, then x, then y.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (phase);
			__args [1] = new JValue (x);
			__args [2] = new JValue (y);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_NGLDroidViewRawTouch_IFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewRawTouch", "(IFF)V"), __args);
		}

		static Delegate cb_NGLDroidViewRendering;
#pragma warning disable 0169
		static Delegate GetNGLDroidViewRenderingHandler ()
		{
			if (cb_NGLDroidViewRendering == null)
				cb_NGLDroidViewRendering = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NGLDroidViewRendering);
			return cb_NGLDroidViewRendering;
		}

		static void n_NGLDroidViewRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NGLDroidViewRendering ();
		}
#pragma warning restore 0169

		static IntPtr id_NGLDroidViewRendering;
		[global::Android.Runtime.Register ("NGLDroidViewRendering", "()V", "GetNGLDroidViewRenderingHandler")]
		public virtual void NGLDroidViewRendering ()
		{
			if (id_NGLDroidViewRendering == IntPtr.Zero)
				id_NGLDroidViewRendering = JNIEnv.GetMethodID (class_ref, "NGLDroidViewRendering", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewRendering);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewRendering", "()V"));
		}

		static Delegate cb_createScreenshot;
#pragma warning disable 0169
		static Delegate GetCreateScreenshotHandler ()
		{
			if (cb_createScreenshot == null)
				cb_createScreenshot = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateScreenshot);
			return cb_createScreenshot;
		}

		/// <summary>
		/// The Bitmap that CreateScreenshot returns, possibly from an override, is passed back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateScreenshot (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateScreenshot ());
		}
#pragma warning restore 0169

		static IntPtr id_createScreenshot;
		[global::Android.Runtime.Register ("createScreenshot", "()Landroid/graphics/Bitmap;", "GetCreateScreenshotHandler")]
		public virtual global::Android.Graphics.Bitmap CreateScreenshot ()
		{
			if (id_createScreenshot == IntPtr.Zero)
				id_createScreenshot = JNIEnv.GetMethodID (class_ref, "createScreenshot", "()Landroid/graphics/Bitmap;");
			// GetObject takes over the local reference returned by the call and wraps it as a
			// managed Bitmap.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_createScreenshot), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createScreenshot", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_recreateGraphicContext;
#pragma warning disable 0169
		static Delegate GetRecreateGraphicContextHandler ()
		{
			if (cb_recreateGraphicContext == null)
				cb_recreateGraphicContext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RecreateGraphicContext);
			return cb_recreateGraphicContext;
		}

		static void n_RecreateGraphicContext (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecreateGraphicContext ();
		}
#pragma warning restore 0169

		static IntPtr id_recreateGraphicContext;
		[global::Android.Runtime.Register ("recreateGraphicContext", "()V", "GetRecreateGraphicContextHandler")]
		public virtual void RecreateGraphicContext ()
		{
			if (id_recreateGraphicContext == IntPtr.Zero)
				id_recreateGraphicContext = JNIEnv.GetMethodID (class_ref, "recreateGraphicContext", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_recreateGraphicContext);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "recreateGraphicContext", "()V"));
		}

		static Delegate cb_setLicenseKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLicenseKey_Ljava_lang_String_Handler ()
		{
			if (cb_setLicenseKey_Ljava_lang_String_ == null)
				cb_setLicenseKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLicenseKey_Ljava_lang_String_);
			return cb_setLicenseKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string without taking over its reference,
		/// because the argument still belongs to the Java caller.
		/// </summary>
		static void n_SetLicenseKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_licenseKey)
		{
			global::NChart3D_Android.NChartTextureView __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTextureView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string licenseKey = JNIEnv.GetString (native_licenseKey, JniHandleOwnership.DoNotTransfer);
			__this.SetLicenseKey (licenseKey);
		}
#pragma warning restore 0169

		static IntPtr id_setLicenseKey_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setLicenseKey", "(Ljava/lang/String;)V", "GetSetLicenseKey_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLicenseKey (string licenseKey)
		{
			if (id_setLicenseKey_Ljava_lang_String_ == IntPtr.Zero)
				id_setLicenseKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLicenseKey", "(Ljava/lang/String;)V");
			// The managed string is copied into a Java local reference, which the finally block
			// frees even when the Java call throws, so repeated calls do not accumulate local
			// references.
			IntPtr native_licenseKey = JNIEnv.NewString (licenseKey);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_licenseKey);
				// Uses the same dispatch choice as Chart: a nonvirtual call for a managed subclass
				// avoids re-entering its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLicenseKey_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLicenseKey", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_licenseKey);
			}
		}

	}
}
