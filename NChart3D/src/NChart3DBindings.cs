/*
 * Wraps the Java class com/nulana/NChart/NChartLegend so managed code can read and set its legend
 * settings through JNI, and so Java can call back into managed overrides of the same members. Each
 * member has two halves that share static caches. The managed half looks up a method ID once, then
 * calls into Java. The callback half has a connector, named in the member's Register attribute,
 * that builds a delegate once; that delegate lets Java reach the managed property or method.
 * Object values cross the boundary as JNI references, and the JniHandleOwnership argument states
 * who deletes each one.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace NChart3D_Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartLegend", DoNotGenerateAcw=true)]
	public class NChartLegend : NChartPlaced
	{
		/// <summary>
		/// Starts at zero and is filled by the first class_ref read, because FindClass writes the
		/// looked-up class reference back through the ref argument. Later reads reuse the stored
		/// value instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class passes through this property, so the class
		/// reference is resolved before any Java call and then shared by all members. The ref
		/// argument is what lets FindClass skip the lookup once java_class_handle is non-zero.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLegend", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class that nonvirtual calls are aimed at. Returning class_ref means those calls
		/// run the Java NChartLegend implementation, not whatever override a subclass adds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType() to choose how to call Java. The two are equal
		/// for a plain NChartLegend and differ for a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLegend); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. javaReference is its JNI handle, and transfer
		/// tells the base class whether to take over that reference or only borrow it. No Java
		/// object is created here.
		/// </summary>
		protected NChartLegend (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Both delegates start as null and are built on first request by their connector methods
		/// below. The getter and setter each cache their own.
		/// </summary>
		static Delegate cb_getBlockAlignment;
		static Delegate cb_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the BlockAlignment getter names this method, and the runtime
		/// calls it when Java must reach a managed override. The delegate is created on the first
		/// call and returned from the cache on later calls. JNINativeWrapper.CreateDelegate wraps
		/// n_GetBlockAlignment, whose Func signature is the JNI env pointer, the Java this, and an
		/// object handle returned.
		/// </summary>
		static Delegate GetGetBlockAlignmentHandler ()
		{
			if (cb_getBlockAlignment == null)
				cb_getBlockAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlockAlignment);
			return cb_getBlockAlignment;
		}

		/// <summary>
		/// Entry point when Java calls getBlockAlignment. native__this is borrowed from the JNI
		/// call, so DoNotTransfer leaves it for Java to release. The managed result is wrapped with
		/// ToLocalJniHandle, which creates a new local reference for the JNI return value.
		/// </summary>
		static IntPtr n_GetBlockAlignment (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BlockAlignment);
		}

		/// <summary>
		/// The connector for the setter, named in the setter's Register attribute. It is built once
		/// and cached in the second static field. The Action signature adds one IntPtr for the
		/// incoming alignment object.
		/// </summary>
		static Delegate GetSetBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_Handler ()
		{
			if (cb_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_ == null)
				cb_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_);
			return cb_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_;
		}

		/// <summary>
		/// Both native__this and native_blockAlignment are arguments owned by the JNI frame. Each
		/// is wrapped with DoNotTransfer, so the managed wrappers never delete them. The converted
		/// value then goes through the managed setter, which reaches a subclass override if one
		/// exists.
		/// </summary>
		static void n_SetBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_blockAlignment)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			NChartLegendBlockAlignment blockAlignment = global::Java.Lang.Object.GetObject<NChartLegendBlockAlignment> (native_blockAlignment, JniHandleOwnership.DoNotTransfer);
			__this.BlockAlignment = blockAlignment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getBlockAlignment and setBlockAlignment on class_ref. They are zero until
		/// the first managed call to the matching accessor, then reused.
		/// </summary>
		static IntPtr id_getBlockAlignment;
		static IntPtr id_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_;
		/// <summary>
		/// Reads and writes the legend's block alignment on the Java object behind Handle. The
		/// value travels as a JNI object reference wrapped in NChartLegendBlockAlignment.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartLegendBlockAlignment BlockAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getBlockAlignment' and count(parameter)=0]"
			[Register ("getBlockAlignment", "()Lcom/nulana/NChart/NChartLegendBlockAlignment;", "GetGetBlockAlignmentHandler")]
			get {
				// A zero ID means this accessor has not yet run in the process. GetMethodID
				// resolves the name and signature against class_ref once, and later calls skip
				// this step.
				if (id_getBlockAlignment == IntPtr.Zero)
					id_getBlockAlignment = JNIEnv.GetMethodID (class_ref, "getBlockAlignment", "()Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				// For a plain NChartLegend a normal virtual call is used. For a managed subclass,
				// a virtual call would reach the Java wrapper of that subclass and come straight
				// back into the managed override, so the nonvirtual call pins execution to
				// ThresholdClass. In that branch the method ID is looked up on every call, and the
				// cached ID is not used. TransferLocalRef hands the returned local reference to
				// the new wrapper, which deletes it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.CallObjectMethod  (Handle, id_getBlockAlignment), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBlockAlignment", "()Lcom/nulana/NChart/NChartLegendBlockAlignment;")), JniHandleOwnership.TransferLocalRef);
			}
			// JNI signature (Lcom/nulana/NChart/NChartLegendBlockAlignment;)V: one parameter of
			// that Java class (L...; is how JNI writes an object type) and a void return. The
			// third argument names the set handler and must match that method's name.
			[Register ("setBlockAlignment", "(Lcom/nulana/NChart/NChartLegendBlockAlignment;)V", "GetSetBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_Handler")]
			set {
				if (id_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_ == IntPtr.Zero)
					id_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_ = JNIEnv.GetMethodID (class_ref, "setBlockAlignment", "(Lcom/nulana/NChart/NChartLegendBlockAlignment;)V");
				// One JValue slot holds the single argument. stackalloc keeps it on the stack, so
				// it is valid only for this call and needs no freeing.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBlockAlignment_Lcom_nulana_NChart_NChartLegendBlockAlignment_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBlockAlignment", "(Lcom/nulana/NChart/NChartLegendBlockAlignment;)V"), __args);
				// The JValue holds only the Java handle of value. Keeping the managed wrapper
				// reachable until after the JNI call stops the collector from finalizing it, and
				// releasing that handle, while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		static Delegate cb_getColumnCount;
		static Delegate cb_setColumnCount_I;
#pragma warning disable 0169
		static Delegate GetGetColumnCountHandler ()
		{
			if (cb_getColumnCount == null)
				cb_getColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColumnCount);
			return cb_getColumnCount;
		}

		/// <summary>
		/// The int crosses JNI as a plain value, so it is returned directly with no handle
		/// conversion or reference ownership.
		/// </summary>
		static int n_GetColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnCount;
		}

		static Delegate GetSetColumnCount_IHandler ()
		{
			if (cb_setColumnCount_I == null)
				cb_setColumnCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnCount_I);
			return cb_setColumnCount_I;
		}

		/// <summary>
		/// columnCount arrives as a primitive and needs no GetObject wrapping. The only conversion
		/// is the borrowed native__this.
		/// </summary>
		static void n_SetColumnCount_I (IntPtr jnienv, IntPtr native__this, int columnCount)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnCount = columnCount;
		}
#pragma warning restore 0169

		static IntPtr id_getColumnCount;
		static IntPtr id_setColumnCount_I;
		public virtual unsafe int ColumnCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getColumnCount' and count(parameter)=0]"
			[Register ("getColumnCount", "()I", "GetGetColumnCountHandler")]
			get {
				if (id_getColumnCount == IntPtr.Zero)
					id_getColumnCount = JNIEnv.GetMethodID (class_ref, "getColumnCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColumnCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnCount", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setColumnCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColumnCount", "(I)V", "GetSetColumnCount_IHandler")]
			set {
				if (id_setColumnCount_I == IntPtr.Zero)
					id_setColumnCount_I = JNIEnv.GetMethodID (class_ref, "setColumnCount", "(I)V");
				// Unlike the object setters, there is no GC.KeepAlive after this call. The JValue
				// built from an int copies the number itself, so there is no managed wrapper whose
				// finalization could release a handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setColumnCount_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnCount", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate caches for the content alignment callbacks. They follow the same build-once
		/// pattern as the block alignment pair.
		/// </summary>
		static Delegate cb_getContentAlignment;
		static Delegate cb_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_;
#pragma warning disable 0169
		static Delegate GetGetContentAlignmentHandler ()
		{
			if (cb_getContentAlignment == null)
				cb_getContentAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentAlignment);
			return cb_getContentAlignment;
		}

		static IntPtr n_GetContentAlignment (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the managed ContentAlignment value, so Java
			// receives a handle it owns for the rest of the call.
			return JNIEnv.ToLocalJniHandle (__this.ContentAlignment);
		}

		static Delegate GetSetContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_Handler ()
		{
			if (cb_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_ == null)
				cb_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_);
			return cb_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_;
		}

		static void n_SetContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentAlignment)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming enum-like object is borrowed from the JNI frame. Wrapping it with
			// DoNotTransfer means the managed object never deletes that reference.
			NChartLegendContentAlignment contentAlignment = global::Java.Lang.Object.GetObject<NChartLegendContentAlignment> (native_contentAlignment, JniHandleOwnership.DoNotTransfer);
			__this.ContentAlignment = contentAlignment;
		}
#pragma warning restore 0169

		static IntPtr id_getContentAlignment;
		static IntPtr id_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_;
		public virtual unsafe global::NChart3D_Android.NChartLegendContentAlignment ContentAlignment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getContentAlignment' and count(parameter)=0]"
			[Register ("getContentAlignment", "()Lcom/nulana/NChart/NChartLegendContentAlignment;", "GetGetContentAlignmentHandler")]
			get {
				// The method ID is resolved once against class_ref and kept in the static field
				// for every later read.
				if (id_getContentAlignment == IntPtr.Zero)
					id_getContentAlignment = JNIEnv.GetMethodID (class_ref, "getContentAlignment", "()Lcom/nulana/NChart/NChartLegendContentAlignment;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendContentAlignment> (JNIEnv.CallObjectMethod  (Handle, id_getContentAlignment), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendContentAlignment> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentAlignment", "()Lcom/nulana/NChart/NChartLegendContentAlignment;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentAlignment", "(Lcom/nulana/NChart/NChartLegendContentAlignment;)V", "GetSetContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_Handler")]
			set {
				if (id_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_ == IntPtr.Zero)
					id_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_ = JNIEnv.GetMethodID (class_ref, "setContentAlignment", "(Lcom/nulana/NChart/NChartLegendContentAlignment;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// This uses the same dispatch split as the other members. An exact NChartLegend
				// takes the cached virtual ID; a subclass calls ThresholdClass nonvirtually with
				// an ID looked up each time.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setContentAlignment_Lcom_nulana_NChart_NChartLegendContentAlignment_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setContentAlignment", "(Lcom/nulana/NChart/NChartLegendContentAlignment;)V"), __args);
				// This keeps the alignment wrapper alive across the JNI call, because the argument
				// array holds only its raw handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate caches for the getDelegate and setDelegate callbacks on the Java side.
		/// </summary>
		static Delegate cb_getDelegate;
		static Delegate cb_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_;
#pragma warning disable 0169
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Delegate);
		}

		static Delegate GetSetDelegate_Lcom_nulana_NChart_NChartLegendDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_ == null)
				cb_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDelegate_Lcom_nulana_NChart_NChartLegendDelegate_);
			return cb_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_;
		}

		static void n_SetDelegate_Lcom_nulana_NChart_NChartLegendDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java value is exposed as the managed interface INChartLegendDelegate. GetObject
			// is asked for that interface type rather than a concrete class, so any wrapper
			// implementing it can be returned.
			INChartLegendDelegate @delegate = global::Java.Lang.Object.GetObject<INChartLegendDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.Delegate = @delegate;
		}
#pragma warning restore 0169

		static IntPtr id_getDelegate;
		static IntPtr id_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_;
		/// <summary>
		/// Gets or sets the Java object that fills the NChartLegendDelegate role for this legend.
		/// The value is passed as a JNI reference to an object implementing INChartLegendDelegate.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.INChartLegendDelegate Delegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getDelegate' and count(parameter)=0]"
			[Register ("getDelegate", "()Lcom/nulana/NChart/NChartLegendDelegate;", "GetGetDelegateHandler")]
			get {
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Lcom/nulana/NChart/NChartLegendDelegate;");
				// The interface wrapper takes ownership of the returned local reference through
				// TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartLegendDelegate> (JNIEnv.CallObjectMethod  (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartLegendDelegate> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelegate", "()Lcom/nulana/NChart/NChartLegendDelegate;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDelegate", "(Lcom/nulana/NChart/NChartLegendDelegate;)V", "GetSetDelegate_Lcom_nulana_NChart_NChartLegendDelegate_Handler")]
			set {
				if (id_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_ == IntPtr.Zero)
					id_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Lcom/nulana/NChart/NChartLegendDelegate;)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(value) takes the interface's Java handle. GC.KeepAlive further down
				// keeps that implementation from being collected during the call.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDelegate_Lcom_nulana_NChart_NChartLegendDelegate_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelegate", "(Lcom/nulana/NChart/NChartLegendDelegate;)V"), __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate caches for the font accessors. The setter cache's name carries the JNI class
		/// path of NChartFont.
		/// </summary>
		static Delegate cb_getFont;
		static Delegate cb_setFont_Lcom_nulana_NChart_NChartFont_;
#pragma warning disable 0169
		static Delegate GetGetFontHandler ()
		{
			if (cb_getFont == null)
				cb_getFont = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFont);
			return cb_getFont;
		}

		static IntPtr n_GetFont (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Font);
		}

		static Delegate GetSetFont_Lcom_nulana_NChart_NChartFont_Handler ()
		{
			if (cb_setFont_Lcom_nulana_NChart_NChartFont_ == null)
				cb_setFont_Lcom_nulana_NChart_NChartFont_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFont_Lcom_nulana_NChart_NChartFont_);
			return cb_setFont_Lcom_nulana_NChart_NChartFont_;
		}

		static void n_SetFont_Lcom_nulana_NChart_NChartFont_ (IntPtr jnienv, IntPtr native__this, IntPtr native_font)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This wraps the font handle Java passed in without taking ownership of it, then
			// assigns it through the managed setter.
			NChartFont font = global::Java.Lang.Object.GetObject<NChartFont> (native_font, JniHandleOwnership.DoNotTransfer);
			__this.Font = font;
		}
#pragma warning restore 0169

		static IntPtr id_getFont;
		static IntPtr id_setFont_Lcom_nulana_NChart_NChartFont_;
		/// <summary>
		/// Gets or sets the legend's NChartFont on the Java object. The getter returns a wrapper
		/// around the reference Java hands back.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartFont Font {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getFont' and count(parameter)=0]"
			[Register ("getFont", "()Lcom/nulana/NChart/NChartFont;", "GetGetFontHandler")]
			get {
				if (id_getFont == IntPtr.Zero)
					id_getFont = JNIEnv.GetMethodID (class_ref, "getFont", "()Lcom/nulana/NChart/NChartFont;");
				// The getter returns whichever object Java gives back, wrapped for managed use.
				// The wrapper owns and deletes the local reference it was given.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (JNIEnv.CallObjectMethod  (Handle, id_getFont), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFont> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFont", "()Lcom/nulana/NChart/NChartFont;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFont", "(Lcom/nulana/NChart/NChartFont;)V", "GetSetFont_Lcom_nulana_NChart_NChartFont_Handler")]
			set {
				if (id_setFont_Lcom_nulana_NChart_NChartFont_ == IntPtr.Zero)
					id_setFont_Lcom_nulana_NChart_NChartFont_ = JNIEnv.GetMethodID (class_ref, "setFont", "(Lcom/nulana/NChart/NChartFont;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFont_Lcom_nulana_NChart_NChartFont_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFont", "(Lcom/nulana/NChart/NChartFont;)V"), __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate caches for the footer callbacks. The footer is an NChartLabel object.
		/// </summary>
		static Delegate cb_getFooter;
		static Delegate cb_setFooter_Lcom_nulana_NChart_NChartLabel_;
#pragma warning disable 0169
		static Delegate GetGetFooterHandler ()
		{
			if (cb_getFooter == null)
				cb_getFooter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFooter);
			return cb_getFooter;
		}

		static IntPtr n_GetFooter (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Footer);
		}

		static Delegate GetSetFooter_Lcom_nulana_NChart_NChartLabel_Handler ()
		{
			if (cb_setFooter_Lcom_nulana_NChart_NChartLabel_ == null)
				cb_setFooter_Lcom_nulana_NChart_NChartLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFooter_Lcom_nulana_NChart_NChartLabel_);
			return cb_setFooter_Lcom_nulana_NChart_NChartLabel_;
		}

		static void n_SetFooter_Lcom_nulana_NChart_NChartLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_footer)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An NChartLabel wrapper is created over the borrowed reference before the managed
			// Footer setter runs.
			NChartLabel footer = global::Java.Lang.Object.GetObject<NChartLabel> (native_footer, JniHandleOwnership.DoNotTransfer);
			__this.Footer = footer;
		}
#pragma warning restore 0169

		static IntPtr id_getFooter;
		static IntPtr id_setFooter_Lcom_nulana_NChart_NChartLabel_;
		/// <summary>
		/// Gets or sets the footer label through getFooter and setFooter. It shares the NChartLabel
		/// type with Header but uses separate method IDs and separate caches.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartLabel Footer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getFooter' and count(parameter)=0]"
			[Register ("getFooter", "()Lcom/nulana/NChart/NChartLabel;", "GetGetFooterHandler")]
			get {
				if (id_getFooter == IntPtr.Zero)
					id_getFooter = JNIEnv.GetMethodID (class_ref, "getFooter", "()Lcom/nulana/NChart/NChartLabel;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLabel> (JNIEnv.CallObjectMethod  (Handle, id_getFooter), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLabel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFooter", "()Lcom/nulana/NChart/NChartLabel;")), JniHandleOwnership.TransferLocalRef);
			}
			// The connector named here must match
			// GetSetFooter_Lcom_nulana_NChart_NChartLabel_Handler exactly. The runtime finds it by
			// this string, not by a compile-time reference.
			[Register ("setFooter", "(Lcom/nulana/NChart/NChartLabel;)V", "GetSetFooter_Lcom_nulana_NChart_NChartLabel_Handler")]
			set {
				if (id_setFooter_Lcom_nulana_NChart_NChartLabel_ == IntPtr.Zero)
					id_setFooter_Lcom_nulana_NChart_NChartLabel_ = JNIEnv.GetMethodID (class_ref, "setFooter", "(Lcom/nulana/NChart/NChartLabel;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setFooter_Lcom_nulana_NChart_NChartLabel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFooter", "(Lcom/nulana/NChart/NChartLabel;)V"), __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// There is one delegate cache and no setter pair. Frame is read-only on both the managed
		/// and the Java side.
		/// </summary>
		static Delegate cb_getFrame;
#pragma warning disable 0169
		static Delegate GetGetFrameHandler ()
		{
			if (cb_getFrame == null)
				cb_getFrame = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFrame);
			return cb_getFrame;
		}

		static IntPtr n_GetFrame (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Frame);
		}
#pragma warning restore 0169

		static IntPtr id_getFrame;
		/// <summary>
		/// Returns the legend's frame as an Android RectF obtained from getFrame. There is no
		/// setter, so managed code cannot assign it through this binding.
		/// </summary>
		public virtual unsafe global::Android.Graphics.RectF Frame {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getFrame' and count(parameter)=0]"
			[Register ("getFrame", "()Landroid/graphics/RectF;", "GetGetFrameHandler")]
			get {
				if (id_getFrame == IntPtr.Zero)
					id_getFrame = JNIEnv.GetMethodID (class_ref, "getFrame", "()Landroid/graphics/RectF;");
				// The RectF wrapper takes ownership of the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.CallObjectMethod  (Handle, id_getFrame), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFrame", "()Landroid/graphics/RectF;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate caches for the header label callbacks.
		/// </summary>
		static Delegate cb_getHeader;
		static Delegate cb_setHeader_Lcom_nulana_NChart_NChartLabel_;
#pragma warning disable 0169
		static Delegate GetGetHeaderHandler ()
		{
			if (cb_getHeader == null)
				cb_getHeader = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeader);
			return cb_getHeader;
		}

		static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Header);
		}

		static Delegate GetSetHeader_Lcom_nulana_NChart_NChartLabel_Handler ()
		{
			if (cb_setHeader_Lcom_nulana_NChart_NChartLabel_ == null)
				cb_setHeader_Lcom_nulana_NChart_NChartLabel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHeader_Lcom_nulana_NChart_NChartLabel_);
			return cb_setHeader_Lcom_nulana_NChart_NChartLabel_;
		}

		static void n_SetHeader_Lcom_nulana_NChart_NChartLabel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_header)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This wraps the incoming header label as a borrowed reference and assigns it through
			// the possibly overridden managed setter.
			NChartLabel header = global::Java.Lang.Object.GetObject<NChartLabel> (native_header, JniHandleOwnership.DoNotTransfer);
			__this.Header = header;
		}
#pragma warning restore 0169

		static IntPtr id_getHeader;
		static IntPtr id_setHeader_Lcom_nulana_NChart_NChartLabel_;
		/// <summary>
		/// Gets or sets the header label through getHeader and setHeader. It has its own method ID
		/// fields, separate from the footer's.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartLabel Header {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getHeader' and count(parameter)=0]"
			[Register ("getHeader", "()Lcom/nulana/NChart/NChartLabel;", "GetGetHeaderHandler")]
			get {
				if (id_getHeader == IntPtr.Zero)
					id_getHeader = JNIEnv.GetMethodID (class_ref, "getHeader", "()Lcom/nulana/NChart/NChartLabel;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLabel> (JNIEnv.CallObjectMethod  (Handle, id_getHeader), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLabel> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeader", "()Lcom/nulana/NChart/NChartLabel;")), JniHandleOwnership.TransferLocalRef);
			}
			// The (Lcom/nulana/NChart/NChartLabel;)V signature must match the Java declaration
			// exactly, or GetMethodID below finds no method.
			[Register ("setHeader", "(Lcom/nulana/NChart/NChartLabel;)V", "GetSetHeader_Lcom_nulana_NChart_NChartLabel_Handler")]
			set {
				if (id_setHeader_Lcom_nulana_NChart_NChartLabel_ == IntPtr.Zero)
					id_setHeader_Lcom_nulana_NChart_NChartLabel_ = JNIEnv.GetMethodID (class_ref, "setHeader", "(Lcom/nulana/NChart/NChartLabel;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setHeader_Lcom_nulana_NChart_NChartLabel_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeader", "(Lcom/nulana/NChart/NChartLabel;)V"), __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate caches for the line break mode callbacks.
		/// </summary>
		static Delegate cb_getLineBreakMode;
		static Delegate cb_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_;
#pragma warning disable 0169
		static Delegate GetGetLineBreakModeHandler ()
		{
			if (cb_getLineBreakMode == null)
				cb_getLineBreakMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineBreakMode);
			return cb_getLineBreakMode;
		}

		static IntPtr n_GetLineBreakMode (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineBreakMode);
		}

		static Delegate GetSetLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_Handler ()
		{
			if (cb_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ == null)
				cb_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_);
			return cb_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_;
		}

		static void n_SetLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineBreakMode)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed mode reference is wrapped without taking ownership, then passed to the
			// managed LineBreakMode setter.
			NChartLineBreakMode lineBreakMode = global::Java.Lang.Object.GetObject<NChartLineBreakMode> (native_lineBreakMode, JniHandleOwnership.DoNotTransfer);
			__this.LineBreakMode = lineBreakMode;
		}
#pragma warning restore 0169

		static IntPtr id_getLineBreakMode;
		static IntPtr id_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_;
		/// <summary>
		/// Gets or sets the NChartLineBreakMode object held by the Java legend.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartLineBreakMode LineBreakMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getLineBreakMode' and count(parameter)=0]"
			[Register ("getLineBreakMode", "()Lcom/nulana/NChart/NChartLineBreakMode;", "GetGetLineBreakModeHandler")]
			get {
				if (id_getLineBreakMode == IntPtr.Zero)
					id_getLineBreakMode = JNIEnv.GetMethodID (class_ref, "getLineBreakMode", "()Lcom/nulana/NChart/NChartLineBreakMode;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineBreakMode> (JNIEnv.CallObjectMethod  (Handle, id_getLineBreakMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineBreakMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineBreakMode", "()Lcom/nulana/NChart/NChartLineBreakMode;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLineBreakMode", "(Lcom/nulana/NChart/NChartLineBreakMode;)V", "GetSetLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_Handler")]
			set {
				if (id_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ == IntPtr.Zero)
					id_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_ = JNIEnv.GetMethodID (class_ref, "setLineBreakMode", "(Lcom/nulana/NChart/NChartLineBreakMode;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// An exact NChartLegend takes the virtual path with the cached ID. A subclass
				// takes the nonvirtual ThresholdClass path, so the Java implementation runs
				// without looping back into the managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLineBreakMode_Lcom_nulana_NChart_NChartLineBreakMode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineBreakMode", "(Lcom/nulana/NChart/NChartLineBreakMode;)V"), __args);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate caches for the maxSize callbacks. The _F suffix follows the JNI letter F for
		/// float.
		/// </summary>
		static Delegate cb_getMaxSize;
		static Delegate cb_setMaxSize_F;
#pragma warning disable 0169
		static Delegate GetGetMaxSizeHandler ()
		{
			if (cb_getMaxSize == null)
				cb_getMaxSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxSize);
			return cb_getMaxSize;
		}

		/// <summary>
		/// A float return crosses JNI by value, so this returns MaxSize directly with no reference
		/// handling.
		/// </summary>
		static float n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSize;
		}

		static Delegate GetSetMaxSize_FHandler ()
		{
			if (cb_setMaxSize_F == null)
				cb_setMaxSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMaxSize_F);
			return cb_setMaxSize_F;
		}

		static void n_SetMaxSize_F (IntPtr jnienv, IntPtr native__this, float maxSize)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxSize = maxSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxSize;
		static IntPtr id_setMaxSize_F;
		/// <summary>
		/// Reads and writes a float through getMaxSize ()F and setMaxSize (F)V. A call such as
		/// MaxSize = 120f places 120 in the one JValue slot and calls setMaxSize with it.
		/// </summary>
		public virtual unsafe float MaxSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getMaxSize' and count(parameter)=0]"
			[Register ("getMaxSize", "()F", "GetGetMaxSizeHandler")]
			get {
				if (id_getMaxSize == IntPtr.Zero)
					id_getMaxSize = JNIEnv.GetMethodID (class_ref, "getMaxSize", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMaxSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxSize", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setMaxSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMaxSize", "(F)V", "GetSetMaxSize_FHandler")]
			set {
				// The method ID is cached on first use. For a primitive setter nothing else needs
				// to be prepared.
				if (id_setMaxSize_F == IntPtr.Zero)
					id_setMaxSize_F = JNIEnv.GetMethodID (class_ref, "setMaxSize", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// JValue copies the float into the slot, so no GC.KeepAlive follows.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMaxSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxSize", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate caches for the minimal entries padding callbacks, which carry a float value.
		/// </summary>
		static Delegate cb_getMinimalEntriesPadding;
		static Delegate cb_setMinimalEntriesPadding_F;
#pragma warning disable 0169
		static Delegate GetGetMinimalEntriesPaddingHandler ()
		{
			if (cb_getMinimalEntriesPadding == null)
				cb_getMinimalEntriesPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinimalEntriesPadding);
			return cb_getMinimalEntriesPadding;
		}

		static float n_GetMinimalEntriesPadding (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinimalEntriesPadding;
		}

		static Delegate GetSetMinimalEntriesPadding_FHandler ()
		{
			if (cb_setMinimalEntriesPadding_F == null)
				cb_setMinimalEntriesPadding_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMinimalEntriesPadding_F);
			return cb_setMinimalEntriesPadding_F;
		}

		/// <summary>
		/// The float arrives by value from Java and is forwarded straight to the managed setter.
		/// </summary>
		static void n_SetMinimalEntriesPadding_F (IntPtr jnienv, IntPtr native__this, float minimalEntriesPadding)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MinimalEntriesPadding = minimalEntriesPadding;
		}
#pragma warning restore 0169

		static IntPtr id_getMinimalEntriesPadding;
		static IntPtr id_setMinimalEntriesPadding_F;
		/// <summary>
		/// Reads and writes a float through getMinimalEntriesPadding and setMinimalEntriesPadding,
		/// using the same signatures as MaxSize.
		/// </summary>
		public virtual unsafe float MinimalEntriesPadding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getMinimalEntriesPadding' and count(parameter)=0]"
			[Register ("getMinimalEntriesPadding", "()F", "GetGetMinimalEntriesPaddingHandler")]
			get {
				if (id_getMinimalEntriesPadding == IntPtr.Zero)
					id_getMinimalEntriesPadding = JNIEnv.GetMethodID (class_ref, "getMinimalEntriesPadding", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getMinimalEntriesPadding);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinimalEntriesPadding", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setMinimalEntriesPadding' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinimalEntriesPadding", "(F)V", "GetSetMinimalEntriesPadding_FHandler")]
			set {
				// This method ID is separate from MaxSize's even though the signature is the same.
				// GetMethodID keys on name and signature together.
				if (id_setMinimalEntriesPadding_F == IntPtr.Zero)
					id_setMinimalEntriesPadding_F = JNIEnv.GetMethodID (class_ref, "setMinimalEntriesPadding", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMinimalEntriesPadding_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMinimalEntriesPadding", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate caches for the orientation callbacks.
		/// </summary>
		static Delegate cb_getOrientation;
		static Delegate cb_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_;
#pragma warning disable 0169
		static Delegate GetGetOrientationHandler ()
		{
			if (cb_getOrientation == null)
				cb_getOrientation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrientation);
			return cb_getOrientation;
		}

		static IntPtr n_GetOrientation (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Orientation);
		}

		static Delegate GetSetOrientation_Lcom_nulana_NChart_NChartLegendOrientation_Handler ()
		{
			if (cb_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_ == null)
				cb_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrientation_Lcom_nulana_NChart_NChartLegendOrientation_);
			return cb_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_;
		}

		static void n_SetOrientation_Lcom_nulana_NChart_NChartLegendOrientation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orientation)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed orientation reference becomes an NChartLegendOrientation wrapper
			// without ownership, then goes to the managed setter.
			NChartLegendOrientation orientation = global::Java.Lang.Object.GetObject<NChartLegendOrientation> (native_orientation, JniHandleOwnership.DoNotTransfer);
			__this.Orientation = orientation;
		}
#pragma warning restore 0169

		static IntPtr id_getOrientation;
		static IntPtr id_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_;
		/// <summary>
		/// Gets or sets the NChartLegendOrientation object on the Java legend.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartLegendOrientation Orientation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getOrientation' and count(parameter)=0]"
			[Register ("getOrientation", "()Lcom/nulana/NChart/NChartLegendOrientation;", "GetGetOrientationHandler")]
			get {
				if (id_getOrientation == IntPtr.Zero)
					id_getOrientation = JNIEnv.GetMethodID (class_ref, "getOrientation", "()Lcom/nulana/NChart/NChartLegendOrientation;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendOrientation> (JNIEnv.CallObjectMethod  (Handle, id_getOrientation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendOrientation> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrientation", "()Lcom/nulana/NChart/NChartLegendOrientation;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOrientation", "(Lcom/nulana/NChart/NChartLegendOrientation;)V", "GetSetOrientation_Lcom_nulana_NChart_NChartLegendOrientation_Handler")]
			set {
				if (id_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_ == IntPtr.Zero)
					id_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_ = JNIEnv.GetMethodID (class_ref, "setOrientation", "(Lcom/nulana/NChart/NChartLegendOrientation;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOrientation_Lcom_nulana_NChart_NChartLegendOrientation_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrientation", "(Lcom/nulana/NChart/NChartLegendOrientation;)V"), __args);
				// This keeps the orientation wrapper alive until Java has returned, since only its
				// raw handle went into the argument slot.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate caches for the origin callbacks. The value type here is Android's PointF, not
		/// an NChart class.
		/// </summary>
		static Delegate cb_getOrigin;
		static Delegate cb_setOrigin_Landroid_graphics_PointF_;
#pragma warning disable 0169
		static Delegate GetGetOriginHandler ()
		{
			if (cb_getOrigin == null)
				cb_getOrigin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOrigin);
			return cb_getOrigin;
		}

		static IntPtr n_GetOrigin (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Origin);
		}

		static Delegate GetSetOrigin_Landroid_graphics_PointF_Handler ()
		{
			if (cb_setOrigin_Landroid_graphics_PointF_ == null)
				cb_setOrigin_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOrigin_Landroid_graphics_PointF_);
			return cb_setOrigin_Landroid_graphics_PointF_;
		}

		static void n_SetOrigin_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_origin)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The PointF Java passed in is wrapped as a borrowed reference. It is the same Java
			// object, not a copy made on the managed side.
			global::Android.Graphics.PointF origin = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_origin, JniHandleOwnership.DoNotTransfer);
			__this.Origin = origin;
		}
#pragma warning restore 0169

		static IntPtr id_getOrigin;
		static IntPtr id_setOrigin_Landroid_graphics_PointF_;
		/// <summary>
		/// Gets or sets the legend's origin as an Android PointF. The setter passes the managed
		/// PointF's Java handle, and the getter wraps whatever PointF Java returns.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF Origin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getOrigin' and count(parameter)=0]"
			[Register ("getOrigin", "()Landroid/graphics/PointF;", "GetGetOriginHandler")]
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Landroid/graphics/PointF;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod  (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOrigin", "()Landroid/graphics/PointF;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setOrigin' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF']]"
			[Register ("setOrigin", "(Landroid/graphics/PointF;)V", "GetSetOrigin_Landroid_graphics_PointF_Handler")]
			set {
				if (id_setOrigin_Landroid_graphics_PointF_ == IntPtr.Zero)
					id_setOrigin_Landroid_graphics_PointF_ = JNIEnv.GetMethodID (class_ref, "setOrigin", "(Landroid/graphics/PointF;)V");
				JValue* __args = stackalloc JValue [1];
				// Because PointF is a reference type here, the JValue carries its handle rather
				// than the coordinates. That is why GC.KeepAlive follows the call.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOrigin_Landroid_graphics_PointF_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOrigin", "(Landroid/graphics/PointF;)V"), __args);
				// Keeping the PointF wrapper reachable until the call returns means its handle is
				// still valid while setOrigin reads it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate caches for the scroll bar color callbacks, which carry an int.
		/// </summary>
		static Delegate cb_getScrollBarColor;
		static Delegate cb_setScrollBarColor_I;
#pragma warning disable 0169
		static Delegate GetGetScrollBarColorHandler ()
		{
			if (cb_getScrollBarColor == null)
				cb_getScrollBarColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScrollBarColor);
			return cb_getScrollBarColor;
		}

		/// <summary>
		/// The colour int is returned as is. No conversion to an Android Color type happens in this
		/// binding.
		/// </summary>
		static int n_GetScrollBarColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScrollBarColor;
		}

		static Delegate GetSetScrollBarColor_IHandler ()
		{
			if (cb_setScrollBarColor_I == null)
				cb_setScrollBarColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetScrollBarColor_I);
			return cb_setScrollBarColor_I;
		}

		static void n_SetScrollBarColor_I (IntPtr jnienv, IntPtr native__this, int scrollBarColor)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScrollBarColor = scrollBarColor;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollBarColor;
		static IntPtr id_setScrollBarColor_I;
		/// <summary>
		/// Reads and writes an int through getScrollBarColor and setScrollBarColor. The value is
		/// passed through unchanged, and this class applies no interpretation to it.
		/// </summary>
		public virtual unsafe int ScrollBarColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getScrollBarColor' and count(parameter)=0]"
			[Register ("getScrollBarColor", "()I", "GetGetScrollBarColorHandler")]
			get {
				if (id_getScrollBarColor == IntPtr.Zero)
					id_getScrollBarColor = JNIEnv.GetMethodID (class_ref, "getScrollBarColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getScrollBarColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollBarColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setScrollBarColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setScrollBarColor", "(I)V", "GetSetScrollBarColor_IHandler")]
			set {
				if (id_setScrollBarColor_I == IntPtr.Zero)
					id_setScrollBarColor_I = JNIEnv.GetMethodID (class_ref, "setScrollBarColor", "(I)V");
				// The int is copied into the JValue, so this setter has no GC.KeepAlive, unlike
				// the object setters.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScrollBarColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScrollBarColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate caches for the scroller padding callbacks, which carry an NChartMargin object.
		/// </summary>
		static Delegate cb_getScrollerPadding;
		static Delegate cb_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_;
#pragma warning disable 0169
		static Delegate GetGetScrollerPaddingHandler ()
		{
			if (cb_getScrollerPadding == null)
				cb_getScrollerPadding = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScrollerPadding);
			return cb_getScrollerPadding;
		}

		static IntPtr n_GetScrollerPadding (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ScrollerPadding);
		}

		static Delegate GetSetScrollerPadding_Lcom_nulana_NChart_NChartMargin_Handler ()
		{
			if (cb_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_ == null)
				cb_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScrollerPadding_Lcom_nulana_NChart_NChartMargin_);
			return cb_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_;
		}

		static void n_SetScrollerPadding_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scrollerPadding)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming margin reference is wrapped as borrowed, then handed to the managed
			// ScrollerPadding setter.
			NChartMargin scrollerPadding = global::Java.Lang.Object.GetObject<NChartMargin> (native_scrollerPadding, JniHandleOwnership.DoNotTransfer);
			__this.ScrollerPadding = scrollerPadding;
		}
#pragma warning restore 0169

		static IntPtr id_getScrollerPadding;
		static IntPtr id_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_;
		/// <summary>
		/// Gets or sets the NChartMargin used as the scroller padding on the Java legend.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartMargin ScrollerPadding {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getScrollerPadding' and count(parameter)=0]"
			[Register ("getScrollerPadding", "()Lcom/nulana/NChart/NChartMargin;", "GetGetScrollerPaddingHandler")]
			get {
				if (id_getScrollerPadding == IntPtr.Zero)
					id_getScrollerPadding = JNIEnv.GetMethodID (class_ref, "getScrollerPadding", "()Lcom/nulana/NChart/NChartMargin;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod  (Handle, id_getScrollerPadding), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScrollerPadding", "()Lcom/nulana/NChart/NChartMargin;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setScrollerPadding", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetScrollerPadding_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				if (id_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setScrollerPadding", "(Lcom/nulana/NChart/NChartMargin;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScrollerPadding_Lcom_nulana_NChart_NChartMargin_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScrollerPadding", "(Lcom/nulana/NChart/NChartMargin;)V"), __args);
				// This keeps the margin wrapper alive across setScrollerPadding, because the
				// argument holds only its handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The cache names follow the Java method names. The getter is shouldAutodetectColumnCount
		/// with no get or is prefix, and the setter is setShouldAutodetectColumnCount.
		/// </summary>
		static Delegate cb_shouldAutodetectColumnCount;
		static Delegate cb_setShouldAutodetectColumnCount_Z;
#pragma warning disable 0169
		/// <summary>
		/// The connector name uses an Is prefix while the Java method it serves does not. The
		/// Register attribute on the getter pairs the two strings.
		/// </summary>
		static Delegate GetIsShouldAutodetectColumnCountHandler ()
		{
			if (cb_shouldAutodetectColumnCount == null)
				cb_shouldAutodetectColumnCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldAutodetectColumnCount);
			return cb_shouldAutodetectColumnCount;
		}

		/// <summary>
		/// A Java boolean crosses as a managed bool. The Func signature declares bool as the return
		/// type, and the value is passed back directly.
		/// </summary>
		static bool n_IsShouldAutodetectColumnCount (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAutodetectColumnCount;
		}

		static Delegate GetSetShouldAutodetectColumnCount_ZHandler ()
		{
			if (cb_setShouldAutodetectColumnCount_Z == null)
				cb_setShouldAutodetectColumnCount_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldAutodetectColumnCount_Z);
			return cb_setShouldAutodetectColumnCount_Z;
		}

		static void n_SetShouldAutodetectColumnCount_Z (IntPtr jnienv, IntPtr native__this, bool shouldAutodetectColumnCount)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAutodetectColumnCount = shouldAutodetectColumnCount;
		}
#pragma warning restore 0169

		static IntPtr id_shouldAutodetectColumnCount;
		static IntPtr id_setShouldAutodetectColumnCount_Z;
		/// <summary>
		/// Reads and writes a boolean through shouldAutodetectColumnCount ()Z and
		/// setShouldAutodetectColumnCount (Z)V. Z is the JNI letter for boolean.
		/// </summary>
		public virtual unsafe bool ShouldAutodetectColumnCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='shouldAutodetectColumnCount' and count(parameter)=0]"
			[Register ("shouldAutodetectColumnCount", "()Z", "GetIsShouldAutodetectColumnCountHandler")]
			get {
				// The Java name passed here has no get prefix. Changing it to match the other
				// getters would make GetMethodID fail, since no such Java method is known to this
				// binding.
				if (id_shouldAutodetectColumnCount == IntPtr.Zero)
					id_shouldAutodetectColumnCount = JNIEnv.GetMethodID (class_ref, "shouldAutodetectColumnCount", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldAutodetectColumnCount);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAutodetectColumnCount", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setShouldAutodetectColumnCount' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldAutodetectColumnCount", "(Z)V", "GetSetShouldAutodetectColumnCount_ZHandler")]
			set {
				if (id_setShouldAutodetectColumnCount_Z == IntPtr.Zero)
					id_setShouldAutodetectColumnCount_Z = JNIEnv.GetMethodID (class_ref, "setShouldAutodetectColumnCount", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setShouldAutodetectColumnCount_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldAutodetectColumnCount", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Delegate caches for the text color callbacks, which carry an int.
		/// </summary>
		static Delegate cb_getTextColor;
		static Delegate cb_setTextColor_I;
#pragma warning disable 0169
		static Delegate GetGetTextColorHandler ()
		{
			if (cb_getTextColor == null)
				cb_getTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTextColor);
			return cb_getTextColor;
		}

		static int n_GetTextColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextColor;
		}

		static Delegate GetSetTextColor_IHandler ()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColor_I);
			return cb_setTextColor_I;
		}

		static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int textColor)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextColor = textColor;
		}
#pragma warning restore 0169

		static IntPtr id_getTextColor;
		static IntPtr id_setTextColor_I;
		/// <summary>
		/// Reads and writes the text colour int through getTextColor and setTextColor. The value is
		/// passed through without change.
		/// </summary>
		public virtual unsafe int TextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='getTextColor' and count(parameter)=0]"
			[Register ("getTextColor", "()I", "GetGetTextColorHandler")]
			get {
				if (id_getTextColor == IntPtr.Zero)
					id_getTextColor = JNIEnv.GetMethodID (class_ref, "getTextColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
			set {
				if (id_setTextColor_I == IntPtr.Zero)
					id_setTextColor_I = JNIEnv.GetMethodID (class_ref, "setTextColor", "(I)V");
				// The int is stored by value in the single JValue slot, so there is no handle to
				// keep alive afterward.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Delegate caches for the isUserInteractionsEnabled and setUserInteractionsEnabled
		/// callbacks.
		/// </summary>
		static Delegate cb_isUserInteractionsEnabled;
		static Delegate cb_setUserInteractionsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetIsUserInteractionsEnabledHandler ()
		{
			if (cb_isUserInteractionsEnabled == null)
				cb_isUserInteractionsEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserInteractionsEnabled);
			return cb_isUserInteractionsEnabled;
		}

		static bool n_IsUserInteractionsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UserInteractionsEnabled;
		}

		static Delegate GetSetUserInteractionsEnabled_ZHandler ()
		{
			if (cb_setUserInteractionsEnabled_Z == null)
				cb_setUserInteractionsEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUserInteractionsEnabled_Z);
			return cb_setUserInteractionsEnabled_Z;
		}

		static void n_SetUserInteractionsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool userInteractionsEnabled)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UserInteractionsEnabled = userInteractionsEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isUserInteractionsEnabled;
		static IntPtr id_setUserInteractionsEnabled_Z;
		/// <summary>
		/// Reads and writes a boolean through isUserInteractionsEnabled ()Z and
		/// setUserInteractionsEnabled (Z)V. Here the Java getter uses the is prefix.
		/// </summary>
		public virtual unsafe bool UserInteractionsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='isUserInteractionsEnabled' and count(parameter)=0]"
			[Register ("isUserInteractionsEnabled", "()Z", "GetIsUserInteractionsEnabledHandler")]
			get {
				// The method ID is resolved by the Java name isUserInteractionsEnabled, which
				// differs from the managed property name UserInteractionsEnabled.
				if (id_isUserInteractionsEnabled == IntPtr.Zero)
					id_isUserInteractionsEnabled = JNIEnv.GetMethodID (class_ref, "isUserInteractionsEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isUserInteractionsEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUserInteractionsEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/interface[@name='NChartLegend']/method[@name='setUserInteractionsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUserInteractionsEnabled", "(Z)V", "GetSetUserInteractionsEnabled_ZHandler")]
			set {
				if (id_setUserInteractionsEnabled_Z == IntPtr.Zero)
					id_setUserInteractionsEnabled_Z = JNIEnv.GetMethodID (class_ref, "setUserInteractionsEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setUserInteractionsEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setUserInteractionsEnabled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// One delegate cache for a plain method rather than a property. The Java side has a
		/// handlerNormalColor with no matching setter of its own.
		/// </summary>
		static Delegate cb_handlerNormalColor;
#pragma warning disable 0169
		static Delegate GetHandlerNormalColorHandler ()
		{
			if (cb_handlerNormalColor == null)
				cb_handlerNormalColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_HandlerNormalColor);
			return cb_handlerNormalColor;
		}

		/// <summary>
		/// This forwards a Java call to the managed HandlerNormalColor method, which may be a
		/// subclass override, and returns the int by value.
		/// </summary>
		static int n_HandlerNormalColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandlerNormalColor ();
		}
#pragma warning restore 0169

		static IntPtr id_handlerNormalColor;
		/// <summary>
		/// This is bound as a method, not a property, because the Java name has no get prefix. Its
		/// value can be changed through SetHandlerColors, whose first argument is the normal
		/// colour.
		/// </summary>
		[global::Android.Runtime.Register ("handlerNormalColor", "()I", "GetHandlerNormalColorHandler")]
		public virtual int HandlerNormalColor ()
		{
			if (id_handlerNormalColor == IntPtr.Zero)
				id_handlerNormalColor = JNIEnv.GetMethodID (class_ref, "handlerNormalColor", "()I");
			// The same dispatch split as the properties applies. The cached ID is used for an
			// exact NChartLegend, and ThresholdClass is called nonvirtually for a managed
			// subclass.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_handlerNormalColor);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handlerNormalColor", "()I"));
		}

		/// <summary>
		/// Delegate cache for the handlerPushedColor callback, the counterpart to
		/// handlerNormalColor.
		/// </summary>
		static Delegate cb_handlerPushedColor;
#pragma warning disable 0169
		static Delegate GetHandlerPushedColorHandler ()
		{
			if (cb_handlerPushedColor == null)
				cb_handlerPushedColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_HandlerPushedColor);
			return cb_handlerPushedColor;
		}

		static int n_HandlerPushedColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HandlerPushedColor ();
		}
#pragma warning restore 0169

		static IntPtr id_handlerPushedColor;
		/// <summary>
		/// Returns the pushed colour int from Java. SetHandlerColors writes it as its second
		/// argument.
		/// </summary>
		[global::Android.Runtime.Register ("handlerPushedColor", "()I", "GetHandlerPushedColorHandler")]
		public virtual int HandlerPushedColor ()
		{
			if (id_handlerPushedColor == IntPtr.Zero)
				id_handlerPushedColor = JNIEnv.GetMethodID (class_ref, "handlerPushedColor", "()I");
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_handlerPushedColor);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handlerPushedColor", "()I"));
		}

		/// <summary>
		/// Delegate cache for setHandlerColors. The _II suffix marks two int parameters.
		/// </summary>
		static Delegate cb_setHandlerColors_II;
#pragma warning disable 0169
		static Delegate GetSetHandlerColors_IIHandler ()
		{
			if (cb_setHandlerColors_II == null)
				cb_setHandlerColors_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetHandlerColors_II);
			return cb_setHandlerColors_II;
		}

		/// <summary>
		/// Java passes normal and pushed as two ints in that order. They are forwarded to the
		/// managed SetHandlerColors in the same order.
		/// </summary>
		static void n_SetHandlerColors_II (IntPtr jnienv, IntPtr native__this, int normal, int pushed)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetHandlerColors (normal, pushed);
		}
#pragma warning restore 0169

		static IntPtr id_setHandlerColors_II;
		/// <summary>
		/// Sets both handler colours in one Java call with signature (II)V, which is two ints and
		/// no return value.
		/// </summary>
		[global::Android.Runtime.Register ("setHandlerColors", "(II)V", "GetSetHandlerColors_IIHandler")]
		public virtual unsafe void SetHandlerColors (int normal, int pushed)
		{
			if (id_setHandlerColors_II == IntPtr.Zero)
				id_setHandlerColors_II = JNIEnv.GetMethodID (class_ref, "setHandlerColors", "(II)V");
			// Two JValue slots, one per int parameter. The order has to match the (II)V signature:
			// a call SetHandlerColors(a, b) puts a in slot 0 as normal and b in slot 1 as pushed.
			// Swapping them would silently exchange the colours.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (normal);
			__args [1] = new JValue (pushed);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setHandlerColors_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandlerColors", "(II)V"), __args);
		}

		/// <summary>
		/// Delegate cache for setHandlerImages. Its name encodes two android.graphics.Bitmap
		/// parameters.
		/// </summary>
		static Delegate cb_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == null)
				cb_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_);
			return cb_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Both Bitmap references are borrowed from the JNI frame and wrapped with DoNotTransfer.
		/// They are then passed to the managed SetHandlerImages in normal, pushed order.
		/// </summary>
		static void n_SetHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_normal, IntPtr native_pushed)
		{
			NChartLegend __this = global::Java.Lang.Object.GetObject<NChartLegend> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap normal = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_normal, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap pushed = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_pushed, JniHandleOwnership.DoNotTransfer);
			__this.SetHandlerImages (normal, pushed);
		}
#pragma warning restore 0169

		static IntPtr id_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_;
		/// <summary>
		/// Sets the normal and pushed handler images in one call. The signature lists two Bitmap
		/// object parameters and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("setHandlerImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V", "GetSetHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetHandlerImages (global::Android.Graphics.Bitmap normal, global::Android.Graphics.Bitmap pushed)
		{
			if (id_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ == IntPtr.Zero)
				id_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "setHandlerImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V");
			// The two slots carry the Java handles of normal and pushed. Slot order follows the
			// parameter order in the signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (normal);
			__args [1] = new JValue (pushed);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setHandlerImages_Landroid_graphics_Bitmap_Landroid_graphics_Bitmap_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHandlerImages", "(Landroid/graphics/Bitmap;Landroid/graphics/Bitmap;)V"), __args);
			// Each Bitmap wrapper is kept alive until setHandlerImages returns, because the
			// argument slots hold only their handles. Keeping just one of them would leave the
			// other free to be finalized during the call.
			GC.KeepAlive (normal);
			GC.KeepAlive (pushed);
		}
	}

}
