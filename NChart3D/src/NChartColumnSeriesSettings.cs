/*
 * Exposes a Java column-series settings object to C# by holding a JNI reference to its Java peer.
 * Each property read or write is forwarded to the matching Java getter or setter. Every accessor
 * follows the same path: look up the method ID against class_ref once and cache it, then make a
 * virtual JNI call when the runtime type is exactly this class, or a nonvirtual call on
 * ThresholdClass when it is a managed subclass. The static n_ callbacks, created by their
 * Get...Handler factories, run the other way and let Java invoke the managed properties, which
 * matters when a C# subclass overrides one. Method IDs, the class handle and the callback
 * delegates are static fields shared by all instances.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartColumnSeriesSettings", DoNotGenerateAcw=true)]
	public class NChartColumnSeriesSettings : global::NChart3D_Android.NChartSolidSeriesSettings {
		/// <summary>
		/// Cached JNI class reference, filled by JNIEnv.FindClass the first time class_ref is read.
		/// The new modifier hides the base class's field of the same name, so each level of the
		/// hierarchy keeps its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its slash-separated JNI name and stores it in
		/// java_class_handle, so later reads return the cached handle without another lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartColumnSeriesSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target of the nonvirtual calls made when the managed object is a subclass, so those
		/// calls reach this class's Java implementation rather than a Java-side override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this against GetType(). Equality means no managed subclass is
		/// involved, and a plain virtual JNI call through the cached method ID is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartColumnSeriesSettings); }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer tells the wrapper whether it takes over
		/// javaReference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected NChartColumnSeriesSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the no-argument Java constructor. It is looked up on the first
		/// construction of this exact type and reused afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/constructor[@name='NChartColumnSeriesSettings' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NChartColumnSeriesSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, nothing more is created, so the managed object
			// never ends up paired with a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the runtime type with
				// the "()V" signature, so Java calls to overridden methods come back to C#. This
				// path neither uses nor fills id_ctor.
				if (GetType () != typeof (NChartColumnSeriesSettings)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Construction is split into allocate and run-constructor steps so the handle
					// is attached before the Java constructor body runs, and any callback it makes
					// can find this managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Exact-type path: the constructor ID is looked up once and cached for every later
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this object, which takes it
				// over as its Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate through which Java calls back into the AnimationType getter. It is
		/// created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getAnimationType;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the getter's Register attribute, so the runtime can find it when
		/// registering native methods for a managed subclass. Renaming it without updating that
		/// string breaks the link.
		/// </summary>
		static Delegate GetGetAnimationTypeHandler ()
		{
			if (cb_getAnimationType == null)
				cb_getAnimationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnimationType);
			return cb_getAnimationType;
		}

		/// <summary>
		/// Runs when Java calls getAnimationType on a managed instance. It resolves the managed
		/// object without taking ownership of the incoming reference, then reads the virtual
		/// property so any C# override runs. The result goes back to Java as a new local JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetAnimationType (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnimationType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate, cached the same way as the getter's. Its Action takes the
		/// environment, the target and the argument reference.
		/// </summary>
		static Delegate cb_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_;
#pragma warning disable 0169
		static Delegate GetSetAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_Handler ()
		{
			if (cb_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_ == null)
				cb_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_);
			return cb_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_;
		}

		/// <summary>
		/// Both incoming references belong to the Java caller's frame, so both are resolved with
		/// DoNotTransfer before assigning through the virtual property.
		/// </summary>
		static void n_SetAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_animationType)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartColumnAnimationType animationType = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnAnimationType> (native_animationType, JniHandleOwnership.DoNotTransfer);
			__this.AnimationType = animationType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter method IDs. Each stays zero until its accessor is first used, then
		/// holds the ID looked up on class_ref.
		/// </summary>
		static IntPtr id_getAnimationType;
		static IntPtr id_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_;
		/// <summary>
		/// Object-typed property: the getter wraps the returned Java reference as a managed
		/// NChartColumnAnimationType, and the setter passes the wrapper's reference to Java.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartColumnAnimationType AnimationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='getAnimationType' and count(parameter)=0]"
			[Register ("getAnimationType", "()Lcom/nulana/NChart/NChartColumnAnimationType;", "GetGetAnimationTypeHandler")]
			get {
				// The ID comes from class_ref rather than ThresholdClass, which makes it valid for
				// the virtual call on the next branch.
				if (id_getAnimationType == IntPtr.Zero)
					id_getAnimationType = JNIEnv.GetMethodID (class_ref, "getAnimationType", "()Lcom/nulana/NChart/NChartColumnAnimationType;");
				// Exact type: virtual call through the cached ID. Subclass: a nonvirtual call on
				// ThresholdClass with an ID fetched on each call, so a subclass override that
				// calls base does not loop back into itself. TransferLocalRef lets the wrapper
				// take the returned local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnAnimationType> (JNIEnv.CallObjectMethod  (Handle, id_getAnimationType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnAnimationType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAnimationType", "()Lcom/nulana/NChart/NChartColumnAnimationType;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setAnimationType' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartColumnAnimationType']]"
			[Register ("setAnimationType", "(Lcom/nulana/NChart/NChartColumnAnimationType;)V", "GetSetAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_Handler")]
			set {
				// Setter ID, cached separately from the getter's because the JNI signatures
				// differ.
				if (id_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_ == IntPtr.Zero)
					id_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_ = JNIEnv.GetMethodID (class_ref, "setAnimationType", "(Lcom/nulana/NChart/NChartColumnAnimationType;)V");
				// The single argument is held in a stack-allocated JValue array, which JNI reads
				// only while the call runs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnimationType_Lcom_nulana_NChart_NChartColumnAnimationType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationType", "(Lcom/nulana/NChart/NChartColumnAnimationType;)V"), __args);
				// Keeps value reachable until the JNI call has returned, so garbage collection
				// cannot release its Java reference while Java is still using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Getter callback delegate for ColumnGroupFillRatio. Its Func (env, this) -&gt; float
		/// matches the Java descriptor "()F".
		/// </summary>
		static Delegate cb_getColumnGroupFillRatio;
#pragma warning disable 0169
		static Delegate GetGetColumnGroupFillRatioHandler ()
		{
			if (cb_getColumnGroupFillRatio == null)
				cb_getColumnGroupFillRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetColumnGroupFillRatio);
			return cb_getColumnGroupFillRatio;
		}

		/// <summary>
		/// Java-to-managed entry point: resolves the managed object and returns the float by value,
		/// so no JNI reference needs creating.
		/// </summary>
		static float n_GetColumnGroupFillRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColumnGroupFillRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate. Action&lt;IntPtr, IntPtr, float&gt; mirrors "(F)V": one float
		/// argument and no return value.
		/// </summary>
		static Delegate cb_setColumnGroupFillRatio_F;
#pragma warning disable 0169
		static Delegate GetSetColumnGroupFillRatio_FHandler ()
		{
			if (cb_setColumnGroupFillRatio_F == null)
				cb_setColumnGroupFillRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetColumnGroupFillRatio_F);
			return cb_setColumnGroupFillRatio_F;
		}

		/// <summary>
		/// The float arrives by value, so only the target object is resolved before the virtual
		/// setter runs.
		/// </summary>
		static void n_SetColumnGroupFillRatio_F (IntPtr jnienv, IntPtr native__this, float columnGroupFillRatio)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ColumnGroupFillRatio = columnGroupFillRatio;
		}
#pragma warning restore 0169

		static IntPtr id_getColumnGroupFillRatio;
		static IntPtr id_setColumnGroupFillRatio_F;
		/// <summary>
		/// Float property with no range check on the managed side: whatever value is assigned is
		/// passed straight to Java.
		/// </summary>
		public virtual unsafe float ColumnGroupFillRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='getColumnGroupFillRatio' and count(parameter)=0]"
			[Register ("getColumnGroupFillRatio", "()F", "GetGetColumnGroupFillRatioHandler")]
			get {
				if (id_getColumnGroupFillRatio == IntPtr.Zero)
					id_getColumnGroupFillRatio = JNIEnv.GetMethodID (class_ref, "getColumnGroupFillRatio", "()F");
				// Same virtual-or-nonvirtual choice as every accessor, here using the float
				// variants of the JNI call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getColumnGroupFillRatio);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColumnGroupFillRatio", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setColumnGroupFillRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setColumnGroupFillRatio", "(F)V", "GetSetColumnGroupFillRatio_FHandler")]
			set {
				if (id_setColumnGroupFillRatio_F == IntPtr.Zero)
					id_setColumnGroupFillRatio_F = JNIEnv.GetMethodID (class_ref, "setColumnGroupFillRatio", "(F)V");
				// Unlike the object-typed setters, no GC.KeepAlive follows, because a float
				// argument carries no Java reference that could be collected.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setColumnGroupFillRatio_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColumnGroupFillRatio", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Cached getter callback for CornerRadius, created once on first request.
		/// </summary>
		static Delegate cb_getCornerRadius;
#pragma warning disable 0169
		static Delegate GetGetCornerRadiusHandler ()
		{
			if (cb_getCornerRadius == null)
				cb_getCornerRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCornerRadius);
			return cb_getCornerRadius;
		}

		/// <summary>
		/// Called from Java: finds the managed peer and returns its CornerRadius, running a
		/// subclass override if one exists.
		/// </summary>
		static float n_GetCornerRadius (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CornerRadius;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setter callback for CornerRadius. Its signature mirrors "(F)V".
		/// </summary>
		static Delegate cb_setCornerRadius_F;
#pragma warning disable 0169
		static Delegate GetSetCornerRadius_FHandler ()
		{
			if (cb_setCornerRadius_F == null)
				cb_setCornerRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCornerRadius_F);
			return cb_setCornerRadius_F;
		}

		/// <summary>
		/// Assigns through the virtual property, so a C# override sees values set from Java.
		/// </summary>
		static void n_SetCornerRadius_F (IntPtr jnienv, IntPtr native__this, float cornerRadius)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CornerRadius = cornerRadius;
		}
#pragma warning restore 0169

		static IntPtr id_getCornerRadius;
		static IntPtr id_setCornerRadius_F;
		/// <summary>
		/// Float property forwarded to Java's getCornerRadius and setCornerRadius. No range check
		/// is made here.
		/// </summary>
		public virtual unsafe float CornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='getCornerRadius' and count(parameter)=0]"
			[Register ("getCornerRadius", "()F", "GetGetCornerRadiusHandler")]
			get {
				// Looks up the getter ID lazily. The first read of class_ref may also trigger the
				// class lookup.
				if (id_getCornerRadius == IntPtr.Zero)
					id_getCornerRadius = JNIEnv.GetMethodID (class_ref, "getCornerRadius", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getCornerRadius);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCornerRadius", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setCornerRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCornerRadius", "(F)V", "GetSetCornerRadius_FHandler")]
			set {
				if (id_setCornerRadius_F == IntPtr.Zero)
					id_setCornerRadius_F = JNIEnv.GetMethodID (class_ref, "setCornerRadius", "(F)V");
				// One-element argument buffer on the stack, filled with the float value before
				// either call path.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Exact type calls virtually through the cached ID. A subclass calls this class's
				// Java setter nonvirtually with a freshly looked-up ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCornerRadius_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCornerRadius", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Getter callback for CylindersResolution. Func&lt;IntPtr, IntPtr, int&gt; matches the
		/// "()I" descriptor.
		/// </summary>
		static Delegate cb_getCylindersResolution;
#pragma warning disable 0169
		static Delegate GetGetCylindersResolutionHandler ()
		{
			if (cb_getCylindersResolution == null)
				cb_getCylindersResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCylindersResolution);
			return cb_getCylindersResolution;
		}

		/// <summary>
		/// Returns the int from the virtual property to the Java caller.
		/// </summary>
		static int n_GetCylindersResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CylindersResolution;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate. Its int parameter matches the "(I)V" descriptor.
		/// </summary>
		static Delegate cb_setCylindersResolution_I;
#pragma warning disable 0169
		static Delegate GetSetCylindersResolution_IHandler ()
		{
			if (cb_setCylindersResolution_I == null)
				cb_setCylindersResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCylindersResolution_I);
			return cb_setCylindersResolution_I;
		}

		/// <summary>
		/// Resolves the target with DoNotTransfer, then assigns the int through the virtual
		/// property.
		/// </summary>
		static void n_SetCylindersResolution_I (IntPtr jnienv, IntPtr native__this, int cylindersResolution)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CylindersResolution = cylindersResolution;
		}
#pragma warning restore 0169

		static IntPtr id_getCylindersResolution;
		static IntPtr id_setCylindersResolution_I;
		/// <summary>
		/// Int property passed to Java unchanged: zero or negative values are not rejected on the
		/// managed side.
		/// </summary>
		public virtual unsafe int CylindersResolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='getCylindersResolution' and count(parameter)=0]"
			[Register ("getCylindersResolution", "()I", "GetGetCylindersResolutionHandler")]
			get {
				if (id_getCylindersResolution == IntPtr.Zero)
					id_getCylindersResolution = JNIEnv.GetMethodID (class_ref, "getCylindersResolution", "()I");
				// The virtual path uses the ID cached on class_ref. The subclass path repeats the
				// lookup on ThresholdClass on every read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCylindersResolution);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCylindersResolution", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setCylindersResolution' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCylindersResolution", "(I)V", "GetSetCylindersResolution_IHandler")]
			set {
				if (id_setCylindersResolution_I == IntPtr.Zero)
					id_setCylindersResolution_I = JNIEnv.GetMethodID (class_ref, "setCylindersResolution", "(I)V");
				// The int is stored in the JValue before the call path is chosen, so both calls
				// share the same argument buffer.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setCylindersResolution_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCylindersResolution", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Getter callback for ShouldGroupColumns. The Java getter is named shouldGroupColumns with
		/// no get prefix, and the handler name adds Is.
		/// </summary>
		static Delegate cb_shouldGroupColumns;
#pragma warning disable 0169
		static Delegate GetIsShouldGroupColumnsHandler ()
		{
			if (cb_shouldGroupColumns == null)
				cb_shouldGroupColumns = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldGroupColumns);
			return cb_shouldGroupColumns;
		}

		/// <summary>
		/// Called by Java to read the flag from a managed instance, with any override applied.
		/// </summary>
		static bool n_IsShouldGroupColumns (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldGroupColumns;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate. Action&lt;IntPtr, IntPtr, bool&gt; mirrors "(Z)V".
		/// </summary>
		static Delegate cb_setShouldGroupColumns_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldGroupColumns_ZHandler ()
		{
			if (cb_setShouldGroupColumns_Z == null)
				cb_setShouldGroupColumns_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldGroupColumns_Z);
			return cb_setShouldGroupColumns_Z;
		}

		/// <summary>
		/// Resolves the target and stores the flag through the virtual property.
		/// </summary>
		static void n_SetShouldGroupColumns_Z (IntPtr jnienv, IntPtr native__this, bool shouldGroupColumns)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldGroupColumns = shouldGroupColumns;
		}
#pragma warning restore 0169

		static IntPtr id_shouldGroupColumns;
		static IntPtr id_setShouldGroupColumns_Z;
		/// <summary>
		/// Boolean property: "()Z" returns a Java boolean and "(Z)V" takes one, and JNI converts it
		/// to and from bool.
		/// </summary>
		public virtual unsafe bool ShouldGroupColumns {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='shouldGroupColumns' and count(parameter)=0]"
			[Register ("shouldGroupColumns", "()Z", "GetIsShouldGroupColumnsHandler")]
			get {
				// Caches the ID for the unprefixed Java method name shouldGroupColumns.
				if (id_shouldGroupColumns == IntPtr.Zero)
					id_shouldGroupColumns = JNIEnv.GetMethodID (class_ref, "shouldGroupColumns", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldGroupColumns);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldGroupColumns", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setShouldGroupColumns' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldGroupColumns", "(Z)V", "GetSetShouldGroupColumns_ZHandler")]
			set {
				if (id_setShouldGroupColumns_Z == IntPtr.Zero)
					id_setShouldGroupColumns_Z = JNIEnv.GetMethodID (class_ref, "setShouldGroupColumns", "(Z)V");
				// The flag goes into a single stack-allocated JValue, read by JNI during the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldGroupColumns_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldGroupColumns", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter callback for ShouldSmoothCylinders, also bound to an unprefixed Java method name.
		/// </summary>
		static Delegate cb_shouldSmoothCylinders;
#pragma warning disable 0169
		static Delegate GetIsShouldSmoothCylindersHandler ()
		{
			if (cb_shouldSmoothCylinders == null)
				cb_shouldSmoothCylinders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldSmoothCylinders);
			return cb_shouldSmoothCylinders;
		}

		/// <summary>
		/// Returns the managed flag to Java, with any subclass override applied.
		/// </summary>
		static bool n_IsShouldSmoothCylinders (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldSmoothCylinders;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate for ShouldSmoothCylinders, cached after first creation.
		/// </summary>
		static Delegate cb_setShouldSmoothCylinders_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldSmoothCylinders_ZHandler ()
		{
			if (cb_setShouldSmoothCylinders_Z == null)
				cb_setShouldSmoothCylinders_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldSmoothCylinders_Z);
			return cb_setShouldSmoothCylinders_Z;
		}

		/// <summary>
		/// Resolves the managed target and assigns through the virtual property.
		/// </summary>
		static void n_SetShouldSmoothCylinders_Z (IntPtr jnienv, IntPtr native__this, bool shouldSmoothCylinders)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldSmoothCylinders = shouldSmoothCylinders;
		}
#pragma warning restore 0169

		static IntPtr id_shouldSmoothCylinders;
		static IntPtr id_setShouldSmoothCylinders_Z;
		/// <summary>
		/// Boolean property forwarded to Java's shouldSmoothCylinders and setShouldSmoothCylinders.
		/// </summary>
		public virtual unsafe bool ShouldSmoothCylinders {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='shouldSmoothCylinders' and count(parameter)=0]"
			[Register ("shouldSmoothCylinders", "()Z", "GetIsShouldSmoothCylindersHandler")]
			get {
				// Lazily caches the getter ID, looked up on class_ref by name and the "()Z"
				// descriptor.
				if (id_shouldSmoothCylinders == IntPtr.Zero)
					id_shouldSmoothCylinders = JNIEnv.GetMethodID (class_ref, "shouldSmoothCylinders", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldSmoothCylinders);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldSmoothCylinders", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setShouldSmoothCylinders' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldSmoothCylinders", "(Z)V", "GetSetShouldSmoothCylinders_ZHandler")]
			set {
				// Caches the setter ID on first write. Later writes of this exact type reuse it.
				if (id_setShouldSmoothCylinders_Z == IntPtr.Zero)
					id_setShouldSmoothCylinders_Z = JNIEnv.GetMethodID (class_ref, "setShouldSmoothCylinders", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A subclass instance calls this class's Java setter nonvirtually, so Java-side
				// overrides are bypassed.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldSmoothCylinders_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldSmoothCylinders", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Getter callback for Thickness, matching the "()F" descriptor.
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
		/// Returns the float from the virtual Thickness property to the Java caller.
		/// </summary>
		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate for Thickness, created once and then reused.
		/// </summary>
		static Delegate cb_setThickness_F;
#pragma warning disable 0169
		static Delegate GetSetThickness_FHandler ()
		{
			if (cb_setThickness_F == null)
				cb_setThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetThickness_F);
			return cb_setThickness_F;
		}

		/// <summary>
		/// Assigns the incoming float through the virtual property, reaching any override.
		/// </summary>
		static void n_SetThickness_F (IntPtr jnienv, IntPtr native__this, float thickness)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = thickness;
		}
#pragma warning restore 0169

		static IntPtr id_getThickness;
		static IntPtr id_setThickness_F;
		/// <summary>
		/// Float property mapped to Java's getThickness and setThickness. No range check is made on
		/// the managed side.
		/// </summary>
		public virtual unsafe float Thickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='getThickness' and count(parameter)=0]"
			[Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				// Exact type uses the cached ID. A subclass uses a nonvirtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setThickness", "(F)V", "GetSetThickness_FHandler")]
			set {
				if (id_setThickness_F == IntPtr.Zero)
					id_setThickness_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(F)V");
				// The value is copied into the stack argument buffer before the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Getter callback for ThicknessResolvingValueAxis. It returns an object reference as an
		/// IntPtr.
		/// </summary>
		static Delegate cb_getThicknessResolvingValueAxis;
#pragma warning disable 0169
		static Delegate GetGetThicknessResolvingValueAxisHandler ()
		{
			if (cb_getThicknessResolvingValueAxis == null)
				cb_getThicknessResolvingValueAxis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThicknessResolvingValueAxis);
			return cb_getThicknessResolvingValueAxis;
		}

		/// <summary>
		/// Converts the managed NChartValueAxisKind back to a new local JNI reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetThicknessResolvingValueAxis (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ThicknessResolvingValueAxis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback delegate. The argument arrives as a JNI reference, hence the IntPtr
		/// third parameter.
		/// </summary>
		static Delegate cb_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_;
#pragma warning disable 0169
		static Delegate GetSetThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_Handler ()
		{
			if (cb_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_ == null)
				cb_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_);
			return cb_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_;
		}

		/// <summary>
		/// Both references are borrowed from the Java caller, so they are wrapped with
		/// DoNotTransfer before the virtual setter runs.
		/// </summary>
		static void n_SetThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thicknessResolvingValueAxis)
		{
			global::NChart3D_Android.NChartColumnSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartColumnSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartValueAxisKind thicknessResolvingValueAxis = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisKind> (native_thicknessResolvingValueAxis, JniHandleOwnership.DoNotTransfer);
			__this.ThicknessResolvingValueAxis = thicknessResolvingValueAxis;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs for the axis property. Each stays zero until first use.
		/// </summary>
		static IntPtr id_getThicknessResolvingValueAxis;
		static IntPtr id_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_;
		/// <summary>
		/// Object-typed property holding an NChartValueAxisKind. The getter wraps the Java
		/// reference, and the setter passes the wrapper's reference.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartValueAxisKind ThicknessResolvingValueAxis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='getThicknessResolvingValueAxis' and count(parameter)=0]"
			[Register ("getThicknessResolvingValueAxis", "()Lcom/nulana/NChart/NChartValueAxisKind;", "GetGetThicknessResolvingValueAxisHandler")]
			get {
				if (id_getThicknessResolvingValueAxis == IntPtr.Zero)
					id_getThicknessResolvingValueAxis = JNIEnv.GetMethodID (class_ref, "getThicknessResolvingValueAxis", "()Lcom/nulana/NChart/NChartValueAxisKind;");
				// TransferLocalRef lets the returned wrapper take ownership of the local reference
				// produced by the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisKind> (JNIEnv.CallObjectMethod  (Handle, id_getThicknessResolvingValueAxis), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartValueAxisKind> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThicknessResolvingValueAxis", "()Lcom/nulana/NChart/NChartValueAxisKind;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartColumnSeriesSettings']/method[@name='setThicknessResolvingValueAxis' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartValueAxisKind']]"
			[Register ("setThicknessResolvingValueAxis", "(Lcom/nulana/NChart/NChartValueAxisKind;)V", "GetSetThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_Handler")]
			set {
				if (id_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_ == IntPtr.Zero)
					id_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_ = JNIEnv.GetMethodID (class_ref, "setThicknessResolvingValueAxis", "(Lcom/nulana/NChart/NChartValueAxisKind;)V");
				// Stores the argument's JNI reference in the stack-allocated JValue for either
				// call path.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThicknessResolvingValueAxis_Lcom_nulana_NChart_NChartValueAxisKind_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThicknessResolvingValueAxis", "(Lcom/nulana/NChart/NChartValueAxisKind;)V"), __args);
				// Holds value alive past the JNI call so its Java reference stays valid while Java
				// uses it.
				GC.KeepAlive (value);
			}
		}

	}
}
