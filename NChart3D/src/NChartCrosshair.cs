/*
 * Wraps a Java com/nulana/NChart/NChartCrosshair instance so C# code can create one and read or
 * write its properties over JNI. Each accessor resolves a Java method ID against class_ref once
 * and caches it in a static field. It then calls the Java method virtually when the runtime type
 * is exactly NChartCrosshair, or non-virtually on ThresholdClass when it is a C# subclass. Calls
 * also run the other way: the static n_* callbacks, reached through the Get*Handler methods named
 * in each accessor's Register attribute, let Java calls land on the C# properties, and so on any
 * subclass overrides. Managed arguments handed to Java are kept alive with GC.KeepAlive until the
 * call returns.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCrosshair", DoNotGenerateAcw=true)]
	public class NChartCrosshair : global::NChart3D_Android.NChartObject {

		/// <summary>
		/// Cached JNI method ID of the three-argument Java constructor. It stays IntPtr.Zero until
		/// the first exact-type construction looks it up, and every later instance reuses it.
		/// </summary>
		static IntPtr id_ctor_IFLcom_nulana_NChart_NChartPoint_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/constructor[@name='NChartCrosshair' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='com.nulana.NChart.NChartPoint']]"
		[Register (".ctor", "(IFLcom/nulana/NChart/NChartPoint;)V", "")]
		public unsafe NChartCrosshair (int color, float thickness, global::NChart3D_Android.NChartPoint targetPoint)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a nonzero Handle here means a Java
			// instance is already attached to this peer. Creating another would replace that
			// binding, so the constructor returns.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature for int, float and NChartPoint with a void return. The subclass path
			// passes this string, and the exact-type path resolves the method ID from it. Both
			// must agree with the argument array below.
			const string __id = "(IFLcom/nulana/NChart/NChartPoint;)V";
			try {
				// The array is stack-allocated, so it lives only for this constructor call. Its
				// slots must follow the signature order: I, then F, then the NChartPoint
				// reference.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (color);
				__args [1] = new JValue (thickness);
				// Holds the JNI reference of the managed NChartPoint. The wrapper must stay
				// reachable until the Java constructor has read it.
				__args [2] = new JValue (targetPoint);
				// A C# subclass needs a Java instance of its own Java type. Creation therefore
				// goes by GetType() and the signature string rather than by the cached
				// NChartCrosshair method ID.
				if (GetType () != typeof (NChartCrosshair)) {
					// StartCreateInstance yields a local reference, and TransferLocalRef hands
					// ownership of it to SetHandle.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// The Java constructor runs only after SetHandle has bound this peer. Java
					// code that calls back into C# during construction can therefore already find
					// it.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Looked up lazily against class_ref. Concurrent first calls store the same ID, so
				// the unsynchronized write only repeats work.
				if (id_ctor_IFLcom_nulana_NChart_NChartPoint_ == IntPtr.Zero)
					id_ctor_IFLcom_nulana_NChart_NChartPoint_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IFLcom/nulana/NChart/NChartPoint;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IFLcom_nulana_NChart_NChartPoint_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IFLcom_nulana_NChart_NChartPoint_, __args);
				// Keeps the targetPoint wrapper from being collected, which would release its Java
				// reference, before the Java constructor above has finished with it.
				GC.KeepAlive (targetPoint);
			} finally {
			}
		}

		/// <summary>
		/// Holds the class reference that JNIEnv.FindClass fills in the first time class_ref is
		/// read. It is zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Shared Java class handle for com/nulana/NChart/NChartCrosshair. Every method ID lookup
		/// in this class resolves against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartCrosshair", ref java_class_handle);
			}
		}

		/// <summary>
		/// When GetType() differs from ThresholdType, the accessors call the Java method
		/// non-virtually on the class returned here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// An exact NChartCrosshair matches this type and takes the plain virtual call path. Any C#
		/// subclass fails the comparison and takes the non-virtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (NChartCrosshair); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java instance. The transfer
		/// argument tells the base class whether this peer takes ownership of javaReference or
		/// leaves it with the caller.
		/// </summary>
		protected NChartCrosshair (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, filled in on the first exact-type
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/constructor[@name='NChartCrosshair' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartCrosshair ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the three-argument constructor: if a Java object is already
			// bound, there is nothing to create.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the no-argument, void-returning constructor. No JValue array is needed,
			// so the Start and Finish calls take only the signature or the method ID.
			const string __id = "()V";
			try {

				// C# subclasses are created through their own runtime type so that the Java
				// instance matches the subclass.
				if (GetType () != typeof (NChartCrosshair)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id);
					return;
				}

				// Lazy lookup; it runs at most once in practice, because the ID never changes for
				// a loaded class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Exact-type path: allocate by class_ref and the cached method ID, then bind the
				// returned local reference to this peer.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the bound handle. No managed arguments
				// are passed, so nothing needs GC.KeepAlive.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshalling delegate for Java calls to getDelegate. It is kept in a static field
		/// so it cannot be collected while Java may still call through it.
		/// </summary>
		static Delegate cb_getDelegate;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the Delegate getter. The runtime calls it to obtain
		/// the native callback for that Java method.
		/// </summary>
		static Delegate GetGetDelegateHandler ()
		{
			// Created on first request and then reused for all instances.
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Entry point when Java invokes getDelegate. It finds the managed peer for native__this
		/// without taking ownership of the borrowed reference, then reads the C# Delegate property,
		/// which may be a subclass override.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local JNI reference, which Java receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java calls to setDelegate, kept in a static field for the
		/// same reason as cb_getDelegate.
		/// </summary>
		static Delegate cb_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_;
#pragma warning disable 0169
		static Delegate GetSetDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_ == null)
				cb_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_);
			return cb_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_;
		}

		/// <summary>
		/// Java-to-C# path for setDelegate. Both incoming references are borrowed from the caller
		/// (DoNotTransfer), wrapped as managed peers and handed to the C# property setter.
		/// </summary>
		static void n_SetDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as the INChartCrosshairDelegate interface, not as a concrete
			// class, matching the property's type.
			global::NChart3D_Android.INChartCrosshairDelegate __delegate = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartCrosshairDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.Delegate = __delegate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getDelegate and setDelegate, resolved on first use against class_ref and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_getDelegate;
		static IntPtr id_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getDelegate' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.INChartCrosshairDelegate Delegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getDelegate' and count(parameter)=0]"
			[Register ("getDelegate", "()Lcom/nulana/NChart/NChartCrosshairDelegate;", "GetGetDelegateHandler")]
			get {
				// Lazy lookup. Only the virtual branch below uses this cached ID.
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Lcom/nulana/NChart/NChartCrosshairDelegate;");
				// For the exact type this is an ordinary virtual call. For a subclass, a virtual
				// call would reach the Java override, which routes back into the C# override; if
				// that override called base, the calls would loop. The non-virtual call on
				// ThresholdClass runs this class's Java implementation instead, and that ID is
				// looked up on every access rather than cached.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartCrosshairDelegate> (JNIEnv.CallObjectMethod  (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartCrosshairDelegate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelegate", "()Lcom/nulana/NChart/NChartCrosshairDelegate;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartCrosshairDelegate']]"
			[Register ("setDelegate", "(Lcom/nulana/NChart/NChartCrosshairDelegate;)V", "GetSetDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_Handler")]
			set {
				// The setter's method ID, resolved lazily in the same way as the getter's.
				if (id_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_ == IntPtr.Zero)
					id_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Lcom/nulana/NChart/NChartCrosshairDelegate;)V");

				// One-slot argument array on the stack, holding the JNI reference of the new
				// delegate.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The try/finally ensures the KeepAlive below runs even if the Java call throws.
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDelegate_Lcom_nulana_NChart_NChartCrosshairDelegate_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelegate", "(Lcom/nulana/NChart/NChartCrosshairDelegate;)V"), __args);
				} finally {
					// Keeps value reachable until the Java call returns, so the reference stored
					// in __args stays valid throughout the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getImage.
		/// </summary>
		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		/// <summary>
		/// Java-to-C# path for getImage. It reads the C# Image property, so a subclass override
		/// also answers Java callers.
		/// </summary>
		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for Java calls to setImage, created once by the handler below.
		/// </summary>
		static Delegate cb_setImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setImage_Landroid_graphics_Bitmap_ == null)
				cb_setImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Landroid_graphics_Bitmap_);
			return cb_setImage_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// native_image is borrowed from the Java caller. Wrapping it in a Bitmap peer with
		/// DoNotTransfer leaves ownership with Java.
		/// </summary>
		static void n_SetImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_image)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.Image = image;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getImage and setImage, each filled in on its first use.
		/// </summary>
		static IntPtr id_getImage;
		static IntPtr id_setImage_Landroid_graphics_Bitmap_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getImage' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Bitmap Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Landroid/graphics/Bitmap;");
				// The returned local reference goes to GetObject with TransferLocalRef, so the
				// Bitmap wrapper takes it over and it does not pile up in the JNI frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='setImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[Register ("setImage", "(Landroid/graphics/Bitmap;)V", "GetSetImage_Landroid_graphics_Bitmap_Handler")]
			set {
				if (id_setImage_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_setImage_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setImage", "(Landroid/graphics/Bitmap;)V");

				JValue* __args = stackalloc JValue [1];
				// Packs the Bitmap's JNI reference as the single argument.
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImage_Landroid_graphics_Bitmap_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImage", "(Landroid/graphics/Bitmap;)V"), __args);
				} finally {
					// Keeps the Bitmap wrapper alive until setImage has returned on the Java side.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getImageOffset.
		/// </summary>
		static Delegate cb_getImageOffset;
#pragma warning disable 0169
		static Delegate GetGetImageOffsetHandler ()
		{
			if (cb_getImageOffset == null)
				cb_getImageOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageOffset);
			return cb_getImageOffset;
		}

		/// <summary>
		/// Java-to-C# path for getImageOffset. It reads the C# ImageOffset property and returns it
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetImageOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageOffset);
		}
#pragma warning restore 0169

		static Delegate cb_setImageOffset_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetSetImageOffset_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setImageOffset_Landroid_graphics_PointF_ == null)
				cb_setImageOffset_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageOffset_Landroid_graphics_PointF_);
			return cb_setImageOffset_Landroid_graphics_PointF_;
		}

		/// <summary>
		/// Java-to-C# path for setImageOffset. The borrowed PointF reference is wrapped without
		/// taking ownership and assigned to the C# property.
		/// </summary>
		static void n_SetImageOffset_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offset)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF offset = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_offset, JniHandleOwnership.DoNotTransfer);
			__this.ImageOffset = offset;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getImageOffset and setImageOffset, cached after the first lookup.
		/// </summary>
		static IntPtr id_getImageOffset;
		static IntPtr id_setImageOffset_Landroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getImageOffset' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.PointF ImageOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getImageOffset' and count(parameter)=0]"
			[Register ("getImageOffset", "()Landroid/graphics/PointF;", "GetGetImageOffsetHandler")]
			get {
				if (id_getImageOffset == IntPtr.Zero)
					id_getImageOffset = JNIEnv.GetMethodID (class_ref, "getImageOffset", "()Landroid/graphics/PointF;");
				// The ImageOffset value travels as a Java PointF object reference, not as two
				// floats, so it goes through GetObject like the other object properties.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getImageOffset), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageOffset", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='setImageOffset' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[Register ("setImageOffset", "(Landroid/graphics/PointF;)V", "GetSetImageOffset_Landroid_graphics_PointF_Handler")]
			set {
				if (id_setImageOffset_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setImageOffset_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setImageOffset", "(Landroid/graphics/PointF;)V");

				JValue* __args = stackalloc JValue [1];
				// Packs the PointF reference; the signature (Landroid/graphics/PointF;)V expects
				// exactly one object argument.
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImageOffset_Landroid_graphics_PointF_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImageOffset", "(Landroid/graphics/PointF;)V"), __args);
				} finally {
					// Keeps the PointF wrapper alive for the duration of the Java call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getLineDash.
		/// </summary>
		static Delegate cb_getLineDash;
#pragma warning disable 0169
		static Delegate GetGetLineDashHandler ()
		{
			if (cb_getLineDash == null)
				cb_getLineDash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineDash);
			return cb_getLineDash;
		}

		/// <summary>
		/// Java-to-C# path for getLineDash. It reads the C# LineDash property and returns a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetLineDash (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineDash);
		}
#pragma warning restore 0169

		static Delegate cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
#pragma warning disable 0169
		static Delegate GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler ()
		{
			if (cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == null)
				cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_);
			return cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		}

		/// <summary>
		/// Java-to-C# path for setLineDash. The borrowed NChartLineDash reference is wrapped
		/// without taking ownership and then assigned.
		/// </summary>
		static void n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineDash)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartLineDash lineDash = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (native_lineDash, JniHandleOwnership.DoNotTransfer);
			__this.LineDash = lineDash;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getLineDash and setLineDash, each resolved on its first use.
		/// </summary>
		static IntPtr id_getLineDash;
		static IntPtr id_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getLineDash' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartLineDash LineDash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getLineDash' and count(parameter)=0]"
			[Register ("getLineDash", "()Lcom/nulana/NChart/NChartLineDash;", "GetGetLineDashHandler")]
			get {
				if (id_getLineDash == IntPtr.Zero)
					id_getLineDash = JNIEnv.GetMethodID (class_ref, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;");
				// Same dispatch rule as the other accessors: a virtual call for the exact type, a
				// non-virtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallObjectMethod  (Handle, id_getLineDash), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='setLineDash' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartLineDash']]"
			[Register ("setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V", "GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler")]
			set {
				if (id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == IntPtr.Zero)
					id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNIEnv.GetMethodID (class_ref, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V");

				JValue* __args = stackalloc JValue [1];
				// Packs the NChartLineDash reference as the only argument.
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLineDash_Lcom_nulana_NChart_NChartLineDash_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V"), __args);
				} finally {
					// Keeps the NChartLineDash wrapper reachable until setLineDash has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to shouldJumpToTouch. Its delegate type returns
		/// bool directly, with no JNI reference conversion.
		/// </summary>
		static Delegate cb_shouldJumpToTouch;
#pragma warning disable 0169
		static Delegate GetIsShouldJumpToTouchHandler ()
		{
			if (cb_shouldJumpToTouch == null)
				cb_shouldJumpToTouch = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldJumpToTouch);
			return cb_shouldJumpToTouch;
		}

		/// <summary>
		/// Java-to-C# path for shouldJumpToTouch. It returns the C# property's value as a plain
		/// boolean.
		/// </summary>
		static bool n_IsShouldJumpToTouch (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldJumpToTouch;
		}
#pragma warning restore 0169

		static Delegate cb_setShouldJumpToTouch_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldJumpToTouch_ZHandler ()
		{
			if (cb_setShouldJumpToTouch_Z == null)
				cb_setShouldJumpToTouch_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldJumpToTouch_Z);
			return cb_setShouldJumpToTouch_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so there is no reference to wrap before assigning it.
		/// </summary>
		static void n_SetShouldJumpToTouch_Z (IntPtr jnienv, IntPtr native__this, bool shouldJumpToTouch)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldJumpToTouch = shouldJumpToTouch;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for shouldJumpToTouch and setShouldJumpToTouch. The Java getter is named
		/// shouldJumpToTouch, not getShouldJumpToTouch.
		/// </summary>
		static IntPtr id_shouldJumpToTouch;
		static IntPtr id_setShouldJumpToTouch_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='shouldJumpToTouch' and count(parameter)=0]"
		public virtual unsafe bool ShouldJumpToTouch {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='shouldJumpToTouch' and count(parameter)=0]"
			[Register ("shouldJumpToTouch", "()Z", "GetIsShouldJumpToTouchHandler")]
			get {
				if (id_shouldJumpToTouch == IntPtr.Zero)
					id_shouldJumpToTouch = JNIEnv.GetMethodID (class_ref, "shouldJumpToTouch", "()Z");
				// CallBooleanMethod yields the value itself, so unlike the object properties no
				// GetObject wrapping is needed.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldJumpToTouch);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldJumpToTouch", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='setShouldJumpToTouch' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldJumpToTouch", "(Z)V", "GetSetShouldJumpToTouch_ZHandler")]
			set {
				if (id_setShouldJumpToTouch_Z == IntPtr.Zero)
					id_setShouldJumpToTouch_Z = JNIEnv.GetMethodID (class_ref, "setShouldJumpToTouch", "(Z)V");

				JValue* __args = stackalloc JValue [1];
				// Only a boolean is packed here and no managed object is involved, so the finally
				// block below is empty and needs no KeepAlive.
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldJumpToTouch_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldJumpToTouch", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getTargetPoint.
		/// </summary>
		static Delegate cb_getTargetPoint;
#pragma warning disable 0169
		static Delegate GetGetTargetPointHandler ()
		{
			if (cb_getTargetPoint == null)
				cb_getTargetPoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetPoint);
			return cb_getTargetPoint;
		}

		/// <summary>
		/// Java-to-C# path for getTargetPoint. It reads the C# TargetPoint property and returns it
		/// as a local reference.
		/// </summary>
		static IntPtr n_GetTargetPoint (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TargetPoint);
		}
#pragma warning restore 0169

		static Delegate cb_setTargetPoint_Lcom_nulana_NChart_NChartPoint_;
#pragma warning disable 0169
		static Delegate GetSetTargetPoint_Lcom_nulana_NChart_NChartPoint_Handler ()
		{
			if (cb_setTargetPoint_Lcom_nulana_NChart_NChartPoint_ == null)
				cb_setTargetPoint_Lcom_nulana_NChart_NChartPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTargetPoint_Lcom_nulana_NChart_NChartPoint_);
			return cb_setTargetPoint_Lcom_nulana_NChart_NChartPoint_;
		}

		/// <summary>
		/// Java-to-C# path for setTargetPoint. The borrowed NChartPoint reference is wrapped and
		/// assigned to the C# property.
		/// </summary>
		static void n_SetTargetPoint_Lcom_nulana_NChart_NChartPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetPoint)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartPoint targetPoint = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (native_targetPoint, JniHandleOwnership.DoNotTransfer);
			__this.TargetPoint = targetPoint;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getTargetPoint and setTargetPoint, cached after the first lookup.
		/// </summary>
		static IntPtr id_getTargetPoint;
		static IntPtr id_setTargetPoint_Lcom_nulana_NChart_NChartPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getTargetPoint' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartPoint TargetPoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getTargetPoint' and count(parameter)=0]"
			[Register ("getTargetPoint", "()Lcom/nulana/NChart/NChartPoint;", "GetGetTargetPointHandler")]
			get {
				if (id_getTargetPoint == IntPtr.Zero)
					id_getTargetPoint = JNIEnv.GetMethodID (class_ref, "getTargetPoint", "()Lcom/nulana/NChart/NChartPoint;");
				// Each read wraps the returned reference through GetObject, taking ownership of
				// the local reference (TransferLocalRef).
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (JNIEnv.CallObjectMethod  (Handle, id_getTargetPoint), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTargetPoint", "()Lcom/nulana/NChart/NChartPoint;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='setTargetPoint' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartPoint']]"
			[Register ("setTargetPoint", "(Lcom/nulana/NChart/NChartPoint;)V", "GetSetTargetPoint_Lcom_nulana_NChart_NChartPoint_Handler")]
			set {
				if (id_setTargetPoint_Lcom_nulana_NChart_NChartPoint_ == IntPtr.Zero)
					id_setTargetPoint_Lcom_nulana_NChart_NChartPoint_ = JNIEnv.GetMethodID (class_ref, "setTargetPoint", "(Lcom/nulana/NChart/NChartPoint;)V");

				JValue* __args = stackalloc JValue [1];
				// Packs the NChartPoint reference. This is the same Java setter that receives the
				// constructor's targetPoint argument when it is changed later.
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTargetPoint_Lcom_nulana_NChart_NChartPoint_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTargetPoint", "(Lcom/nulana/NChart/NChartPoint;)V"), __args);
				} finally {
					// Keeps the NChartPoint wrapper alive until setTargetPoint returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getThickness. Its delegate returns a float by
		/// value.
		/// </summary>
		static Delegate cb_getThickness;
#pragma warning disable 0169
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThickness);
			return cb_getThickness;
		}

		/// <summary>
		/// Java-to-C# path for getThickness. It returns the C# property's float directly.
		/// </summary>
		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}
#pragma warning restore 0169

		static Delegate cb_setThickness_F;
#pragma warning disable 0169
		static Delegate GetSetThickness_FHandler ()
		{
			if (cb_setThickness_F == null)
				cb_setThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetThickness_F);
			return cb_setThickness_F;
		}

		/// <summary>
		/// The float arrives by value and is assigned straight to the C# Thickness property.
		/// </summary>
		static void n_SetThickness_F (IntPtr jnienv, IntPtr native__this, float thickness)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = thickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getThickness and setThickness, each resolved on its first use.
		/// </summary>
		static IntPtr id_getThickness;
		static IntPtr id_setThickness_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getThickness' and count(parameter)=0]"
		public virtual unsafe float Thickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getThickness' and count(parameter)=0]"
			[Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				// CallFloatMethod returns the primitive directly, so nothing is wrapped or
				// released.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='setThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setThickness", "(F)V", "GetSetThickness_FHandler")]
			set {
				if (id_setThickness_F == IntPtr.Zero)
					id_setThickness_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(F)V");

				JValue* __args = stackalloc JValue [1];
				// Packs the float. No object reference is involved, so the finally block is empty.
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setThickness_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getXHair.
		/// </summary>
		static Delegate cb_getXHair;
#pragma warning disable 0169
		static Delegate GetGetXHairHandler ()
		{
			if (cb_getXHair == null)
				cb_getXHair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetXHair);
			return cb_getXHair;
		}

		/// <summary>
		/// Java-to-C# path for getXHair. It returns the C# XHair property as a new local reference.
		/// </summary>
		static IntPtr n_GetXHair (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.XHair);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getXHair only. XHair is read-only here, so there is no setter ID or setter
		/// callback.
		/// </summary>
		static IntPtr id_getXHair;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getXHair' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartHair XHair {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getXHair' and count(parameter)=0]"
			[Register ("getXHair", "()Lcom/nulana/NChart/NChartHair;", "GetGetXHairHandler")]
			get {
				if (id_getXHair == IntPtr.Zero)
					id_getXHair = JNIEnv.GetMethodID (class_ref, "getXHair", "()Lcom/nulana/NChart/NChartHair;");
				// Wraps the returned NChartHair reference and takes ownership of the local
				// reference. Whether repeated reads yield the same managed object depends on
				// GetObject's peer lookup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartHair> (JNIEnv.CallObjectMethod  (Handle, id_getXHair), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartHair> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXHair", "()Lcom/nulana/NChart/NChartHair;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getYHair.
		/// </summary>
		static Delegate cb_getYHair;
#pragma warning disable 0169
		static Delegate GetGetYHairHandler ()
		{
			if (cb_getYHair == null)
				cb_getYHair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYHair);
			return cb_getYHair;
		}

		/// <summary>
		/// Java-to-C# path for getYHair, mirroring n_GetXHair.
		/// </summary>
		static IntPtr n_GetYHair (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.YHair);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getYHair. YHair is read-only, like XHair.
		/// </summary>
		static IntPtr id_getYHair;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getYHair' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartHair YHair {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getYHair' and count(parameter)=0]"
			[Register ("getYHair", "()Lcom/nulana/NChart/NChartHair;", "GetGetYHairHandler")]
			get {
				if (id_getYHair == IntPtr.Zero)
					id_getYHair = JNIEnv.GetMethodID (class_ref, "getYHair", "()Lcom/nulana/NChart/NChartHair;");
				// Same virtual or non-virtual choice as the other getters; the non-virtual branch
				// looks the ID up on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartHair> (JNIEnv.CallObjectMethod  (Handle, id_getYHair), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartHair> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getYHair", "()Lcom/nulana/NChart/NChartHair;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to getZHair.
		/// </summary>
		static Delegate cb_getZHair;
#pragma warning disable 0169
		static Delegate GetGetZHairHandler ()
		{
			if (cb_getZHair == null)
				cb_getZHair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZHair);
			return cb_getZHair;
		}

		/// <summary>
		/// Java-to-C# path for getZHair, mirroring the X and Y callbacks.
		/// </summary>
		static IntPtr n_GetZHair (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCrosshair __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshair> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZHair);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getZHair. ZHair is read-only, like the other two hairs.
		/// </summary>
		static IntPtr id_getZHair;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getZHair' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartHair ZHair {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCrosshair']/method[@name='getZHair' and count(parameter)=0]"
			[Register ("getZHair", "()Lcom/nulana/NChart/NChartHair;", "GetGetZHairHandler")]
			get {
				if (id_getZHair == IntPtr.Zero)
					id_getZHair = JNIEnv.GetMethodID (class_ref, "getZHair", "()Lcom/nulana/NChart/NChartHair;");
				// Wraps the returned NChartHair reference in the same way as XHair and YHair.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartHair> (JNIEnv.CallObjectMethod  (Handle, id_getZHair), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartHair> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZHair", "()Lcom/nulana/NChart/NChartHair;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
