/*
 * Exposes Java-side chart settings as C# properties by calling through JNI, and lets Java call
 * back into managed code when a C# subclass overrides one of them. Each accessor looks up its Java
 * method ID once, caches it in a static field, and then calls the Java method on this object's
 * Handle. It makes a virtual call when the runtime type is exactly ThresholdType, and a nonvirtual
 * call against ThresholdClass otherwise. The reverse path uses pairs of static methods: a
 * connector named in the Register attribute builds and caches a delegate around an n_ callback,
 * and that callback finds the managed NChart and reads or writes the virtual property.
 * Object-typed values cross the boundary as JNI handles, wrapped or unwrapped with explicit
 * ownership flags.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	public partial class NChart : Java.Lang.Object {

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='pointsHistoryLength']"
		public virtual unsafe int PointsHistoryLength {
			// Binds this getter to the Java method getPointsHistoryLength with JNI descriptor ()I,
			// meaning no arguments and an int result. The third argument names the connector
			// method that the runtime looks up when Java must call a managed override of this
			// property.
			[Register ("getPointsHistoryLength", "()I", "GetGetPointsHistoryLengthHandler")]
			get {
				const string __id = "getPointsHistoryLength.()I";
			
				// A JNI method ID stays valid for the class, so it is looked up against class_ref
				// only on the first access and then reused by every instance. IntPtr.Zero marks
				// "not yet resolved".
				if (id_getPointsHistoryLength == IntPtr.Zero)
					id_getPointsHistoryLength = JNIEnv.GetMethodID (class_ref, "getPointsHistoryLength", "()I");
				try {
					// When the object is exactly the bound type, a normal virtual call is correct.
					// For a managed subclass, a virtual call would dispatch to the Java-side
					// override, which calls back into the managed override; if that override calls
					// base, the result is endless recursion. The nonvirtual call against
					// ThresholdClass reaches the Java implementation directly and breaks that
					// loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getPointsHistoryLength);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPointsHistoryLength", "()I"));
				} finally {
				}
			}
			// The descriptor (I)V means one int argument and no return value.
			// GetSetPointsHistoryLength_IHandler is the connector used when Java calls a managed
			// override of the setter.
			[Register ("setPointsHistoryLength", "(I)V", "GetSetPointsHistoryLength_IHandler")]
			set {
				const string __id = "setPointsHistoryLength.(I)V";
				if (id_setPointsHistoryLength_I == IntPtr.Zero)
					id_setPointsHistoryLength_I = JNIEnv.GetMethodID (class_ref, "setPointsHistoryLength", "(I)V");
				// JNI calls take their arguments as an array of JValue. One slot on the stack
				// holds the single int and is released when the setter returns, which is why the
				// accessor is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// The nonvirtual branch calls GetMethodID on ThresholdClass on every call
					// instead of using the cached ID, so subclass instances pay one extra lookup
					// per access.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPointsHistoryLength_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPointsHistoryLength", "(I)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Java reaches this connector only by the name given in the Register attribute on the
		/// PolarAngle getter, never by a direct call. The delegate is created on first use and
		/// cached in cb_getPolarAngle. The Func shape (JNIEnv pointer, object handle, float result)
		/// matches the JNI native method for ()F.
		/// </summary>
		static Delegate GetGetPolarAngleHandler ()
		{
			if (cb_getPolarAngle == null)
				cb_getPolarAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPolarAngle);
			return cb_getPolarAngle;
		}

		/// <summary>
		/// Runs when Java calls getPolarAngle on an object whose managed type overrides PolarAngle.
		/// DoNotTransfer leaves the incoming handle owned by the JNI call frame, so the wrapper
		/// does not release it. Reading the virtual property makes the managed override, not the
		/// JNI getter, supply the value.
		/// </summary>
		static float n_GetPolarAngle (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PolarAngle;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Connector for the float setter. The Action takes the JNI environment, the object handle
		/// and the float, and returns nothing, matching the descriptor (F)V.
		/// </summary>
		static Delegate GetSetPolarAngle_FHandler ()
		{
			if (cb_setPolarAngle_F == null)
				cb_setPolarAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetPolarAngle_F);
			return cb_setPolarAngle_F;
		}

		/// <summary>
		/// Assigning the virtual property runs the managed override. If that override calls base,
		/// the nonvirtual path in the setter sends the value on to Java without recursing back
		/// here.
		/// </summary>
		static void n_SetPolarAngle_F (IntPtr jnienv, IntPtr native__this, float polarAngle)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PolarAngle = polarAngle;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='polarAngle']"
		public virtual unsafe float PolarAngle {
			// Descriptor ()F: no arguments and a float result. CallFloatMethod and
			// CallNonvirtualFloatMethod below must match this return type.
			[Register ("getPolarAngle", "()F", "GetGetPolarAngleHandler")]
			get {
				const string __id = "getPolarAngle.()F";
			
				// Resolved once and then shared. A wrong name or signature string would make this
				// lookup fail on first access, not at build time.
				if (id_getPolarAngle == IntPtr.Zero)
					id_getPolarAngle = JNIEnv.GetMethodID (class_ref, "getPolarAngle", "()F");
				try {
					// The same exact-type test as the other accessors: virtual dispatch only for
					// the plain bound type, a nonvirtual call into ThresholdClass for managed
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getPolarAngle);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolarAngle", "()F"));
				} finally {
				}
			}
			// The setter is registered separately from the getter, with its own connector, so Java
			// can route either accessor to a managed override independently.
			[Register ("setPolarAngle", "(F)V", "GetSetPolarAngle_FHandler")]
			set {
				const string __id = "setPolarAngle.(F)V";
				if (id_setPolarAngle_F == IntPtr.Zero)
					id_setPolarAngle_F = JNIEnv.GetMethodID (class_ref, "setPolarAngle", "(F)V");
				// The float is copied into a one-element stack argument buffer. For example,
				// assigning 1.5f places 1.5f in __args[0] before the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPolarAngle_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPolarAngle", "(F)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The callback returns IntPtr, not NChartPolarSystem, because an object result must go
		/// back to Java as a JNI reference.
		/// </summary>
		static Delegate GetGetPolarSystemHandler ()
		{
			if (cb_getPolarSystem == null)
				cb_getPolarSystem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolarSystem);
			return cb_getPolarSystem;
		}

		static IntPtr n_GetPolarSystem (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference from the managed result for the Java
			// caller to receive, so the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.PolarSystem);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='polarSystem']"
		public virtual NChartPolarSystem PolarSystem {
			// Only a getter is declared, so PolarSystem cannot be assigned from managed code, and
			// only a getter connector exists for Java callbacks.
			[Register ("getPolarSystem", "()Lcom/nulana/NChart/NChartPolarSystem;", "GetGetPolarSystemHandler")]
			get {
				const string __id = "getPolarSystem.()Lcom/nulana/NChart/NChartPolarSystem;";
			
				if (id_getPolarSystem == IntPtr.Zero)
					id_getPolarSystem = JNIEnv.GetMethodID (class_ref, "getPolarSystem", "()Lcom/nulana/NChart/NChartPolarSystem;");
				try {

					// CallObjectMethod returns a new local reference. TransferLocalRef hands that
					// reference to the wrapper that GetObject returns, which becomes responsible
					// for releasing it, so repeated reads do not accumulate local references.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<NChartPolarSystem> (JNIEnv.CallObjectMethod (Handle, id_getPolarSystem), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<NChartPolarSystem> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPolarSystem", "()Lcom/nulana/NChart/NChartPolarSystem;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for the ShadingModel getter. As with PolarSystem, the delegate returns a
		/// handle because the value is a Java object.
		/// </summary>
		static Delegate GetGetShadingModelHandler ()
		{
			if (cb_getShadingModel == null)
				cb_getShadingModel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShadingModel);
			return cb_getShadingModel;
		}

		/// <summary>
		/// The managed override's result is turned into a local JNI reference, and that reference
		/// is what the Java caller of getShadingModel receives.
		/// </summary>
		static IntPtr n_GetShadingModel (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShadingModel);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The connector and field names carry the mangled Java parameter type
		/// (Lcom_nulana_NChart_NChartShadingModel_), so they must stay identical to the name in the
		/// setter's Register attribute or the runtime will not find this method.
		/// </summary>
		static Delegate GetSetShadingModel_Lcom_nulana_NChart_NChartShadingModel_Handler ()
		{
			if (cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ == null)
				cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetShadingModel_Lcom_nulana_NChart_NChartShadingModel_);
			return cb_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_;
		}

		/// <summary>
		/// Receives two handles from Java: the chart and the new shading model.
		/// </summary>
		static void n_SetShadingModel_Lcom_nulana_NChart_NChartShadingModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shadingModel)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference also belongs to the JNI call frame, so it is wrapped with
			// DoNotTransfer and not released here.
			NChartShadingModel shadingModel = global::Java.Lang.Object.GetObject<NChartShadingModel> (native_shadingModel, JniHandleOwnership.DoNotTransfer);
			__this.ShadingModel = shadingModel;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='shadingModel']"
		public virtual unsafe NChartShadingModel ShadingModel {
			// Descriptor ()Lcom/nulana/NChart/NChartShadingModel; returns an object of that Java
			// class. The L...; form must match the Java type exactly for GetMethodID to succeed.
			[Register ("getShadingModel", "()Lcom/nulana/NChart/NChartShadingModel;", "GetGetShadingModelHandler")]
			get {
				const string __id = "getShadingModel.()Lcom/nulana/NChart/NChartShadingModel;";
			
				if (id_getShadingModel == IntPtr.Zero)
					id_getShadingModel = JNIEnv.GetMethodID (class_ref, "getShadingModel", "()Lcom/nulana/NChart/NChartShadingModel;");
				try {

					// The returned local reference is handed to the NChartShadingModel wrapper
					// with TransferLocalRef, the same ownership rule as the PolarSystem getter.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<NChartShadingModel> (JNIEnv.CallObjectMethod (Handle, id_getShadingModel), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<NChartShadingModel> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getShadingModel", "()Lcom/nulana/NChart/NChartShadingModel;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Object-typed setter: one NChartShadingModel argument and no result, matching
			// (Lcom/nulana/NChart/NChartShadingModel;)V.
			[Register ("setShadingModel", "(Lcom/nulana/NChart/NChartShadingModel;)V", "GetSetShadingModel_Lcom_nulana_NChart_NChartShadingModel_Handler")]
			set {
				const string __id = "setShadingModel.(Lcom/nulana/NChart/NChartShadingModel;)V";
				if (id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ == IntPtr.Zero)
					id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_ = JNIEnv.GetMethodID (class_ref, "setShadingModel", "(Lcom/nulana/NChart/NChartShadingModel;)V");
				// The JValue built from a Java object holds only its JNI handle, so the buffer
				// does not keep the managed wrapper alive.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShadingModel_Lcom_nulana_NChart_NChartShadingModel_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShadingModel", "(Lcom/nulana/NChart/NChartShadingModel;)V"), __args);
				} finally {
				}
				// Keeps the managed wrapper reachable until the JNI call has returned. Without
				// this, the garbage collector could finalize the wrapper during the call and
				// release the handle that __args[0] still points to. The primitive setters in this
				// class need no such step.
				GC.KeepAlive (value);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The Java getter has no "get" prefix (shouldAntialias), so the connector uses the "Is"
		/// prefix of boolean accessors instead. The Func returns bool, matching the ()Z descriptor.
		/// </summary>
		static Delegate GetIsShouldAntialiasHandler ()
		{
			if (cb_shouldAntialias == null)
				cb_shouldAntialias = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldAntialias);
			return cb_shouldAntialias;
		}

		/// <summary>
		/// Returns the managed override's value, so a subclass can change what Java code sees when
		/// it asks whether to antialias.
		/// </summary>
		static bool n_IsShouldAntialias (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAntialias;
		}
		#pragma warning restore 0169

		static Delegate GetSetShouldAntialias_ZHandler ()
		{
			if (cb_setShouldAntialias_Z == null)
				cb_setShouldAntialias_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldAntialias_Z);
			return cb_setShouldAntialias_Z;
		}

		/// <summary>
		/// The bool that Java passes is handed straight to the virtual setter, which then runs any
		/// managed override.
		/// </summary>
		static void n_SetShouldAntialias_Z (IntPtr jnienv, IntPtr native__this, bool shouldAntialias)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAntialias = shouldAntialias;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='shouldAntialias']"
		public virtual unsafe bool ShouldAntialias {
			// The Register name is shouldAntialias, not getShouldAntialias, because it must match
			// the Java method name exactly. The property name on the C# side does not affect this
			// lookup.
			[Register ("shouldAntialias", "()Z", "GetIsShouldAntialiasHandler")]
			get {
				const string __id = "shouldAntialias.()Z";
			
				if (id_shouldAntialias == IntPtr.Zero)
					id_shouldAntialias = JNIEnv.GetMethodID (class_ref, "shouldAntialias", "()Z");
				try {
					// CallBooleanMethod matches the Z return in the descriptor. Using the int or
					// object call variant here would not match the Java method's return type.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_shouldAntialias);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAntialias", "()Z"));
				} finally {
				}
			}
			// Descriptor (Z)V: one boolean argument and no result.
			[Register ("setShouldAntialias", "(Z)V", "GetSetShouldAntialias_ZHandler")]
			set {
				const string __id = "setShouldAntialias.(Z)V";
				if (id_setShouldAntialias_Z == IntPtr.Zero)
					id_setShouldAntialias_Z = JNIEnv.GetMethodID (class_ref, "setShouldAntialias", "(Z)V");
				// The bool is stored in a single stack JValue. Assigning true fills __args[0] with
				// true before the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldAntialias_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldAntialias", "(Z)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for shouldAutoScroll, built on first request and then reused from
		/// cb_shouldAutoScroll.
		/// </summary>
		static Delegate GetIsShouldAutoScrollHandler ()
		{
			if (cb_shouldAutoScroll == null)
				cb_shouldAutoScroll = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldAutoScroll);
			return cb_shouldAutoScroll;
		}

		/// <summary>
		/// DoNotTransfer is needed because releasing the caller's reference here would invalidate
		/// it for the Java code that is still running.
		/// </summary>
		static bool n_IsShouldAutoScroll (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldAutoScroll;
		}
		#pragma warning restore 0169

		static Delegate GetSetShouldAutoScroll_ZHandler ()
		{
			if (cb_setShouldAutoScroll_Z == null)
				cb_setShouldAutoScroll_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldAutoScroll_Z);
			return cb_setShouldAutoScroll_Z;
		}

		/// <summary>
		/// The assignment goes through the virtual property, so a subclass override that calls base
		/// still reaches Java through the nonvirtual branch of the setter.
		/// </summary>
		static void n_SetShouldAutoScroll_Z (IntPtr jnienv, IntPtr native__this, bool shouldAutoScroll)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldAutoScroll = shouldAutoScroll;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='shouldAutoScroll']"
		public virtual unsafe bool ShouldAutoScroll {
			// Java name shouldAutoScroll with descriptor ()Z. Both the getter and the setter must
			// name connectors that exist in this class.
			[Register ("shouldAutoScroll", "()Z", "GetIsShouldAutoScrollHandler")]
			get {
				const string __id = "shouldAutoScroll.()Z";
			
				if (id_shouldAutoScroll == IntPtr.Zero)
					id_shouldAutoScroll = JNIEnv.GetMethodID (class_ref, "shouldAutoScroll", "()Z");
				try {
					// The exact-type test keeps subclass instances from re-entering their own
					// managed override through Java.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_shouldAutoScroll);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldAutoScroll", "()Z"));
				} finally {
				}
			}
			// The setter name has the "set" prefix, unlike the getter, so the two method IDs are
			// separate and cached in separate fields.
			[Register ("setShouldAutoScroll", "(Z)V", "GetSetShouldAutoScroll_ZHandler")]
			set {
				const string __id = "setShouldAutoScroll.(Z)V";
				if (id_setShouldAutoScroll_Z == IntPtr.Zero)
					id_setShouldAutoScroll_Z = JNIEnv.GetMethodID (class_ref, "setShouldAutoScroll", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldAutoScroll_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldAutoScroll", "(Z)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for shouldBouncePan. Repeated requests return the cached delegate, so at most
		/// one wrapper is normally built.
		/// </summary>
		static Delegate GetIsShouldBouncePanHandler ()
		{
			if (cb_shouldBouncePan == null)
				cb_shouldBouncePan = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldBouncePan);
			return cb_shouldBouncePan;
		}

		/// <summary>
		/// Looks up the managed peer for the Java object and returns the virtual property.
		/// </summary>
		static bool n_IsShouldBouncePan (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldBouncePan;
		}
		#pragma warning restore 0169

		static Delegate GetSetShouldBouncePan_ZHandler ()
		{
			if (cb_setShouldBouncePan_Z == null)
				cb_setShouldBouncePan_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldBouncePan_Z);
			return cb_setShouldBouncePan_Z;
		}

		/// <summary>
		/// Forwards the boolean from Java to the managed setter.
		/// </summary>
		static void n_SetShouldBouncePan_Z (IntPtr jnienv, IntPtr native__this, bool shouldBouncePan)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldBouncePan = shouldBouncePan;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='shouldBouncePan']"
		public virtual unsafe bool ShouldBouncePan {
			// Registered against the Java method shouldBouncePan()Z. Renaming the C# property does
			// not affect this binding, but changing these strings does.
			[Register ("shouldBouncePan", "()Z", "GetIsShouldBouncePanHandler")]
			get {
				const string __id = "shouldBouncePan.()Z";
			
				if (id_shouldBouncePan == IntPtr.Zero)
					id_shouldBouncePan = JNIEnv.GetMethodID (class_ref, "shouldBouncePan", "()Z");
				try {
					// Subclass instances take the nonvirtual path, which looks up the method ID on
					// ThresholdClass on every read.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_shouldBouncePan);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldBouncePan", "()Z"));
				} finally {
				}
			}
			// Connector GetSetShouldBouncePan_ZHandler; the _Z suffix is the JNI code for its
			// boolean parameter.
			[Register ("setShouldBouncePan", "(Z)V", "GetSetShouldBouncePan_ZHandler")]
			set {
				const string __id = "setShouldBouncePan.(Z)V";
				if (id_setShouldBouncePan_Z == IntPtr.Zero)
					id_setShouldBouncePan_Z = JNIEnv.GetMethodID (class_ref, "setShouldBouncePan", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldBouncePan_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldBouncePan", "(Z)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for shouldBounceZoom, built the same way as the pan connector.
		/// </summary>
		static Delegate GetIsShouldBounceZoomHandler ()
		{
			if (cb_shouldBounceZoom == null)
				cb_shouldBounceZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldBounceZoom);
			return cb_shouldBounceZoom;
		}

		/// <summary>
		/// Reads the property through virtual dispatch so that a managed override supplies the
		/// value Java receives.
		/// </summary>
		static bool n_IsShouldBounceZoom (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldBounceZoom;
		}
		#pragma warning restore 0169

		static Delegate GetSetShouldBounceZoom_ZHandler ()
		{
			if (cb_setShouldBounceZoom_Z == null)
				cb_setShouldBounceZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldBounceZoom_Z);
			return cb_setShouldBounceZoom_Z;
		}

		/// <summary>
		/// The incoming bool is passed through unchanged to the virtual setter.
		/// </summary>
		static void n_SetShouldBounceZoom_Z (IntPtr jnienv, IntPtr native__this, bool shouldBounceZoom)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldBounceZoom = shouldBounceZoom;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='shouldBounceZoom']"
		public virtual unsafe bool ShouldBounceZoom {
			// Descriptor ()Z; the name here has to match the Java method exactly, including case.
			[Register ("shouldBounceZoom", "()Z", "GetIsShouldBounceZoomHandler")]
			get {
				const string __id = "shouldBounceZoom.()Z";
			
				if (id_shouldBounceZoom == IntPtr.Zero)
					id_shouldBounceZoom = JNIEnv.GetMethodID (class_ref, "shouldBounceZoom", "()Z");
				try {
					// A virtual call when the type is exactly ThresholdType, otherwise a
					// nonvirtual call on ThresholdClass, as in every accessor of this class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_shouldBounceZoom);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldBounceZoom", "()Z"));
				} finally {
				}
			}
			// The setter uses its own cached ID, id_setShouldBounceZoom_Z, which is separate from
			// the getter's.
			[Register ("setShouldBounceZoom", "(Z)V", "GetSetShouldBounceZoom_ZHandler")]
			set {
				const string __id = "setShouldBounceZoom.(Z)V";
				if (id_setShouldBounceZoom_Z == IntPtr.Zero)
					id_setShouldBounceZoom_Z = JNIEnv.GetMethodID (class_ref, "setShouldBounceZoom", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldBounceZoom_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldBounceZoom", "(Z)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for the automatic 2D zoom bounds flag. The cached delegate lives in
		/// cb_shouldCalculate2DZoomBoundsAutomatically.
		/// </summary>
		static Delegate GetIsShouldCalculate2DZoomBoundsAutomaticallyHandler ()
		{
			if (cb_shouldCalculate2DZoomBoundsAutomatically == null)
				cb_shouldCalculate2DZoomBoundsAutomatically = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldCalculate2DZoomBoundsAutomatically);
			return cb_shouldCalculate2DZoomBoundsAutomatically;
		}

		/// <summary>
		/// The Java handle is mapped to its managed NChart without taking ownership, then the
		/// virtual property is read.
		/// </summary>
		static bool n_IsShouldCalculate2DZoomBoundsAutomatically (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldCalculate2DZoomBoundsAutomatically;
		}
		#pragma warning restore 0169

		static Delegate GetSetShouldCalculate2DZoomBoundsAutomatically_ZHandler ()
		{
			if (cb_setShouldCalculate2DZoomBoundsAutomatically_Z == null)
				cb_setShouldCalculate2DZoomBoundsAutomatically_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldCalculate2DZoomBoundsAutomatically_Z);
			return cb_setShouldCalculate2DZoomBoundsAutomatically_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the managed setter, where a subclass override can run first.
		/// </summary>
		static void n_SetShouldCalculate2DZoomBoundsAutomatically_Z (IntPtr jnienv, IntPtr native__this, bool shouldCalculate2DZoomBoundsAutomatically)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldCalculate2DZoomBoundsAutomatically = shouldCalculate2DZoomBoundsAutomatically;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='shouldCalculate2DZoomBoundsAutomatically']"
		public virtual unsafe bool ShouldCalculate2DZoomBoundsAutomatically {
			// Binds to the Java method shouldCalculate2DZoomBoundsAutomatically with descriptor
			// ()Z.
			[Register ("shouldCalculate2DZoomBoundsAutomatically", "()Z", "GetIsShouldCalculate2DZoomBoundsAutomaticallyHandler")]
			get {
				const string __id = "shouldCalculate2DZoomBoundsAutomatically.()Z";
			
				if (id_shouldCalculate2DZoomBoundsAutomatically == IntPtr.Zero)
					id_shouldCalculate2DZoomBoundsAutomatically = JNIEnv.GetMethodID (class_ref, "shouldCalculate2DZoomBoundsAutomatically", "()Z");
				try {
					// Only the exact bound type uses the cached ID. Subclasses resolve the method
					// on ThresholdClass each time.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_shouldCalculate2DZoomBoundsAutomatically);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldCalculate2DZoomBoundsAutomatically", "()Z"));
				} finally {
				}
			}
			// Descriptor (Z)V. The connector name ends in _ZHandler to match the boolean
			// parameter.
			[Register ("setShouldCalculate2DZoomBoundsAutomatically", "(Z)V", "GetSetShouldCalculate2DZoomBoundsAutomatically_ZHandler")]
			set {
				const string __id = "setShouldCalculate2DZoomBoundsAutomatically.(Z)V";
				if (id_setShouldCalculate2DZoomBoundsAutomatically_Z == IntPtr.Zero)
					id_setShouldCalculate2DZoomBoundsAutomatically_Z = JNIEnv.GetMethodID (class_ref, "setShouldCalculate2DZoomBoundsAutomatically", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldCalculate2DZoomBoundsAutomatically_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldCalculate2DZoomBoundsAutomatically", "(Z)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for shouldConvertZoomToAllowed, cached after the first request.
		/// </summary>
		static Delegate GetIsShouldConvertZoomToAllowedHandler ()
		{
			if (cb_shouldConvertZoomToAllowed == null)
				cb_shouldConvertZoomToAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldConvertZoomToAllowed);
			return cb_shouldConvertZoomToAllowed;
		}

		/// <summary>
		/// Returns the managed property, so a managed override takes precedence over the Java
		/// implementation when Java asks.
		/// </summary>
		static bool n_IsShouldConvertZoomToAllowed (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldConvertZoomToAllowed;
		}
		#pragma warning restore 0169

		static Delegate GetSetShouldConvertZoomToAllowed_ZHandler ()
		{
			if (cb_setShouldConvertZoomToAllowed_Z == null)
				cb_setShouldConvertZoomToAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldConvertZoomToAllowed_Z);
			return cb_setShouldConvertZoomToAllowed_Z;
		}

		/// <summary>
		/// Assigns through the virtual setter; with no override, that setter forwards the value to
		/// Java by a virtual call on the same object.
		/// </summary>
		static void n_SetShouldConvertZoomToAllowed_Z (IntPtr jnienv, IntPtr native__this, bool shouldConvertZoomToAllowed)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldConvertZoomToAllowed = shouldConvertZoomToAllowed;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/property[@name='shouldConvertZoomToAllowed']"
		public virtual unsafe bool ShouldConvertZoomToAllowed {
			// Binds to the Java method shouldConvertZoomToAllowed()Z.
			[Register ("shouldConvertZoomToAllowed", "()Z", "GetIsShouldConvertZoomToAllowedHandler")]
			get {
				const string __id = "shouldConvertZoomToAllowed.()Z";
			
				if (id_shouldConvertZoomToAllowed == IntPtr.Zero)
					id_shouldConvertZoomToAllowed = JNIEnv.GetMethodID (class_ref, "shouldConvertZoomToAllowed", "()Z");
				try {
					// The exact-type check keeps a managed subclass from re-entering its own
					// override through the Java side.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_shouldConvertZoomToAllowed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldConvertZoomToAllowed", "()Z"));
				} finally {
				}
			}
			// Setter bound to setShouldConvertZoomToAllowed(Z)V through its own connector.
			[Register ("setShouldConvertZoomToAllowed", "(Z)V", "GetSetShouldConvertZoomToAllowed_ZHandler")]
			set {
				const string __id = "setShouldConvertZoomToAllowed.(Z)V";
				if (id_setShouldConvertZoomToAllowed_Z == IntPtr.Zero)
					id_setShouldConvertZoomToAllowed_Z = JNIEnv.GetMethodID (class_ref, "setShouldConvertZoomToAllowed", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldConvertZoomToAllowed_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldConvertZoomToAllowed", "(Z)V"), __args);
				} finally {
				}
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Connector for shouldLimitRotationX. The delegate is created once and kept in
		/// cb_shouldLimitRotationX.
		/// </summary>
		static Delegate GetIsShouldLimitRotationXHandler ()
		{
			if (cb_shouldLimitRotationX == null)
				cb_shouldLimitRotationX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldLimitRotationX);
			return cb_shouldLimitRotationX;
		}

		/// <summary>
		/// Maps the Java handle to the managed chart with DoNotTransfer and returns its virtual
		/// property.
		/// </summary>
		static bool n_IsShouldLimitRotationX (IntPtr jnienv, IntPtr native__this)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldLimitRotationX;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Setter connector; the Action matches (Z)V, taking the environment pointer, the object
		/// handle and a bool.
		/// </summary>
		static Delegate GetSetShouldLimitRotationX_ZHandler ()
		{
			if (cb_setShouldLimitRotationX_Z == null)
				cb_setShouldLimitRotationX_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldLimitRotationX_Z);
			return cb_setShouldLimitRotationX_Z;
		}

		/// <summary>
		/// Called from Java with the new flag, which is assigned through the virtual
		/// ShouldLimitRotationX property so that any managed override runs.
		/// </summary>
		static void n_SetShouldLimitRotationX_Z (IntPtr jnienv, IntPtr native__this, bool shouldLimitRotationX)
		{
			NChart __this = global::Java.Lang.Object.GetObject<NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldLimitRotationX = shouldLimitRotationX;
		}
	}
}
