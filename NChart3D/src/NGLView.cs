/*
 * Exposes a Java OpenGL surface view and its nested speed-queue class to managed code through JNI.
 * Each managed member runs one of two paths: outward calls look up a Java method ID once, then
 * call it on the wrapped handle, while the static n_ callbacks let Java invoke managed overrides.
 * The ThresholdType and ThresholdClass pair decides whether an outward call dispatches virtually
 * or goes straight to the Java base implementation. NGLViewInvoker is the concrete type used to
 * wrap Java instances of the abstract view.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NGLView", DoNotGenerateAcw=true)]
	public abstract class NGLView : global::Android.Opengl.GLSurfaceView {
		/// <summary>
		/// Filled in by JNIEnv.FindClass on first use of class_ref, so the Java class is resolved
		/// only once per process.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NGLView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the outward calls below which Java class holds
		/// the base implementation for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Calls compare GetType() with this value: equal means call Java virtually, different
		/// means the object is a managed subclass and the base Java method must be called
		/// nonvirtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NGLView); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value decides whether this wrapper
		/// takes over the JNI reference.
		/// </summary>
		protected NGLView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor method ID; zero until the first direct construction of this exact
		/// type.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView']/constructor[@name='NGLView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected unsafe NGLView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already exist when Java created the object first and the runtime is
			// building its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer lives on the stack, so it is valid only until this
				// constructor returns, after both creation calls have used it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For a managed subclass, the instance is created from the subclass type, so its
				// own Java counterpart is allocated and can route overridden methods back to
				// managed code.
				if (GetType () != typeof (NGLView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation happens in two steps: allocation first, and then the Java
					// constructor runs with the same arguments, against the handle stored by
					// SetHandle.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// Reached only when constructing NGLView itself; since the class is abstract, this
				// path is not normally taken from managed code.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached method ID for the two-argument constructor, which takes a context and an
		/// attribute set, as used when a view is inflated from a layout.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView']/constructor[@name='NGLView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		protected unsafe NGLView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the one-argument constructor: a peer that already has a handle is
			// left unchanged.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The slot order must match the JNI signature: the context goes first, then the
				// attribute set.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () != typeof (NGLView)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate Java calls when getPanSpeedQueue is dispatched to a managed override;
		/// the handler name in the Register attribute points at the method below.
		/// </summary>
		static Delegate cb_getPanSpeedQueue;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and reuses it, so the same native-callable wrapper is handed
		/// out on every registration.
		/// </summary>
		static Delegate GetGetPanSpeedQueueHandler ()
		{
			if (cb_getPanSpeedQueue == null)
				cb_getPanSpeedQueue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPanSpeedQueue);
			return cb_getPanSpeedQueue;
		}

		/// <summary>
		/// Java calls this with its own object reference. The wrapper is looked up without taking
		/// ownership because Java still owns that reference, and the result is returned as a new
		/// local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetPanSpeedQueue (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PanSpeedQueue);
		}
#pragma warning restore 0169

		static IntPtr id_getPanSpeedQueue;
		/// <summary>
		/// Returns a managed wrapper of the Java speed queue, which takes ownership of the local
		/// reference the call returns.
		/// </summary>
		public virtual unsafe NChart3D_Android.NGLView.SpeedQueue PanSpeedQueue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView']/method[@name='getPanSpeedQueue' and count(parameter)=0]"
			[Register ("getPanSpeedQueue", "()Lcom/nulana/NChart/NGLView$SpeedQueue;", "GetGetPanSpeedQueueHandler")]
			get {
				if (id_getPanSpeedQueue == IntPtr.Zero)
					id_getPanSpeedQueue = JNIEnv.GetMethodID (class_ref, "getPanSpeedQueue", "()Lcom/nulana/NChart/NGLView$SpeedQueue;");
				// Example: a subclass overriding PanSpeedQueue and calling base has GetType()
				// different from NGLView, so the nonvirtual branch runs the Java base method
				// instead of looping back into the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView.SpeedQueue> (JNIEnv.CallObjectMethod  (Handle, id_getPanSpeedQueue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView.SpeedQueue> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPanSpeedQueue", "()Lcom/nulana/NChart/NGLView$SpeedQueue;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_NGLDroidViewDeleted;
#pragma warning disable 0169
		static Delegate GetNGLDroidViewDeletedHandler ()
		{
			if (cb_NGLDroidViewDeleted == null)
				cb_NGLDroidViewDeleted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NGLDroidViewDeleted);
			return cb_NGLDroidViewDeleted;
		}

		/// <summary>
		/// Callback from Java into whichever managed override of NGLDroidViewDeleted the object
		/// has.
		/// </summary>
		static void n_NGLDroidViewDeleted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NGLDroidViewDeleted ();
		}
#pragma warning restore 0169

		static IntPtr id_NGLDroidViewDeleted;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView']/method[@name='NGLDroidViewDeleted' and count(parameter)=0]"
		[Register ("NGLDroidViewDeleted", "()V", "GetNGLDroidViewDeletedHandler")]
		public virtual unsafe void NGLDroidViewDeleted ()
		{
			if (id_NGLDroidViewDeleted == IntPtr.Zero)
				id_NGLDroidViewDeleted = JNIEnv.GetMethodID (class_ref, "NGLDroidViewDeleted", "()V");
			// NGLViewInvoker reports its own type as ThresholdType, so wrapped plain Java
			// instances always take the virtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_NGLDroidViewDeleted);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "NGLDroidViewDeleted", "()V"));
		}

		static Delegate cb_cleanup;
#pragma warning disable 0169
		static Delegate GetCleanupHandler ()
		{
			if (cb_cleanup == null)
				cb_cleanup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cleanup);
			return cb_cleanup;
		}

		/// <summary>
		/// Java-to-managed entry for cleanup; the lookup does not take the Java reference, which
		/// stays owned by the caller.
		/// </summary>
		static void n_Cleanup (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cleanup ();
		}
#pragma warning restore 0169

		static IntPtr id_cleanup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public virtual unsafe void Cleanup ()
		{
			// Method ID lookup is lazy, so the first call pays for resolving the Java method.
			if (id_cleanup == IntPtr.Zero)
				id_cleanup = JNIEnv.GetMethodID (class_ref, "cleanup", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cleanup);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cleanup", "()V"));
		}

		static Delegate cb_requestRenderingCB;
#pragma warning disable 0169
		static Delegate GetRequestRenderingCBHandler ()
		{
			if (cb_requestRenderingCB == null)
				cb_requestRenderingCB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestRenderingCB);
			return cb_requestRenderingCB;
		}

		/// <summary>
		/// Entry point for Java calling requestRenderingCB on an object with a managed override.
		/// </summary>
		static void n_RequestRenderingCB (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestRenderingCB ();
		}
#pragma warning restore 0169

		static IntPtr id_requestRenderingCB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView']/method[@name='requestRenderingCB' and count(parameter)=0]"
		[Register ("requestRenderingCB", "()V", "GetRequestRenderingCBHandler")]
		public virtual unsafe void RequestRenderingCB ()
		{
			if (id_requestRenderingCB == IntPtr.Zero)
				id_requestRenderingCB = JNIEnv.GetMethodID (class_ref, "requestRenderingCB", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_requestRenderingCB);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestRenderingCB", "()V"));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView.SpeedQueue']"
		[global::Android.Runtime.Register ("com/nulana/NChart/NGLView$SpeedQueue", DoNotGenerateAcw=true)]
		public class SpeedQueue : global::Java.Lang.Object {
			/// <summary>
			/// The nested class keeps its own class handle, because the Java inner class is
			/// resolved separately under its binary name with the dollar sign.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/nulana/NChart/NGLView$SpeedQueue", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Subclasses of SpeedQueue differ from this type and therefore call the Java methods
			/// nonvirtually, as in NGLView.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SpeedQueue); }
			}

			protected SpeedQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView.SpeedQueue']/constructor[@name='NGLView.SpeedQueue' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SpeedQueue () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (SpeedQueue)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			static Delegate cb_push_DDD;
#pragma warning disable 0169
			static Delegate GetPush_DDDHandler ()
			{
				if (cb_push_DDD == null)
					cb_push_DDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double, double, double>) n_Push_DDD);
				return cb_push_DDD;
			}

			/// <summary>
			/// The three doubles come from Java in signature order and are passed to Push
			/// unchanged.
			/// </summary>
			static void n_Push_DDD (IntPtr jnienv, IntPtr native__this, double p0, double p1, double p2)
			{
				var __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView.SpeedQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Push (p0, p1, p2);
			}
#pragma warning restore 0169

			static IntPtr id_push_DDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView.SpeedQueue']/method[@name='push' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("push", "(DDD)V", "GetPush_DDDHandler")]
			public virtual unsafe void Push (double p0, double p1, double p2)
			{
				if (id_push_DDD == IntPtr.Zero)
					id_push_DDD = JNIEnv.GetMethodID (class_ref, "push", "(DDD)V");
				try {
					// One JValue per double in the (DDD) signature; changing the count or order
					// would make the arguments disagree with the signature.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_push_DDD, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "push", "(DDD)V"), __args);
				} finally {
				}
			}

			static Delegate cb_zero;
#pragma warning disable 0169
			static Delegate GetZeroHandler ()
			{
				if (cb_zero == null)
					cb_zero = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Zero);
				return cb_zero;
			}

			static void n_Zero (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NGLView.SpeedQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Zero ();
			}
#pragma warning restore 0169

			static IntPtr id_zero;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NGLView.SpeedQueue']/method[@name='zero' and count(parameter)=0]"
			[Register ("zero", "()V", "GetZeroHandler")]
			public virtual unsafe void Zero ()
			{
				if (id_zero == IntPtr.Zero)
					id_zero = JNIEnv.GetMethodID (class_ref, "zero", "()V");
				// No arguments are needed, so the call goes directly through the cached ID or the
				// nonvirtual lookup.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_zero);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zero", "()V"));
			}

		}
	}

	[global::Android.Runtime.Register ("com/nulana/NChart/NGLView", DoNotGenerateAcw=true)]
	internal class NGLViewInvoker : NGLView {

		public NGLViewInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// Returning its own type makes GetType() equal ThresholdType, so every call made through
		/// an invoker dispatches virtually in Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NGLViewInvoker); }
		}
	}
}
