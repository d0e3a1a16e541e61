/*
 * Exposes a group of object, boolean, float and string properties of the Java chart class to
 * managed code by calling the matching Java getters and setters through JNI. Each accessor looks
 * up its JNI method ID once into a static field, then makes either a virtual call or a nonvirtual
 * call on ThresholdClass, depending on whether the instance is exactly the bound type. The static
 * handler methods lazily build delegates over the n_ callbacks, which the Java side reaches by the
 * names given in the Register attributes. Those callbacks turn the raw Java handles back into
 * managed objects and forward to the same virtual properties, so managed overrides take effect.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android
{
	public partial class NChart : Java.Lang.Object
	{
		/// <summary>
		/// Reads and writes the chart's brush through the Java getBackground and setBackground
		/// methods. The getter wraps the returned Java reference as an NChartBrush. The setter
		/// hands the wrapper's Java handle to Java.
		/// </summary>
		public virtual unsafe NChart3D_Android.NChartBrush Background {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getBackground' and count(parameter)=0]"
			[Register ("getBackground", "()Lcom/nulana/NChart/NChartBrush;", "GetGetBackgroundHandler")]
			get {
				// The method ID is resolved against class_ref only on first use and then cached in
				// a static field shared by every instance. A zero value means the lookup has not
				// happened yet.
				if (id_getBackground == IntPtr.Zero)
					id_getBackground = JNIEnv.GetMethodID (class_ref, "getBackground", "()Lcom/nulana/NChart/NChartBrush;");

				// When the runtime type is exactly ThresholdType, an ordinary virtual Java call is
				// made. For a managed subclass, the call goes nonvirtually to ThresholdClass's own
				// implementation. This keeps a Java-side override that routes back into the
				// subclass from being re-entered, for example when that override calls the base
				// property. On that branch the method ID is looked up again on every call rather
				// than cached.
				if (GetType () == ThresholdType)
					return NChart3D_Android.NChartBrush.GetObject<NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod  (Handle, id_getBackground), JniHandleOwnership.TransferLocalRef);
				else
					return NChart3D_Android.NChartBrush.GetObject<NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackground", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBackground", "(Lcom/nulana/NChart/NChartBrush;)V", "GetSetBackground_Lcom_nulana_NChart_NChartBrush_Handler")]
			set {
				if (id_setBackground_Lcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
					id_setBackground_Lcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setBackground", "(Lcom/nulana/NChart/NChartBrush;)V");

				// A single JValue on the stack carries the argument for this call only, so it
				// needs no cleanup. It holds the raw handle taken from the managed wrapper.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackground_Lcom_nulana_NChart_NChartBrush_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackground", "(Lcom/nulana/NChart/NChartBrush;)V"), __args);
				// JValue keeps only the handle, not the managed wrapper. KeepAlive makes sure the
				// wrapper, and so the Java reference it owns, cannot be collected before the Java
				// call has returned.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the getCaption connector named in the Register attribute on
		/// first request and reuses it afterwards. JNINativeWrapper.CreateDelegate wraps
		/// n_GetCaption so it can be bound as the native implementation that Java invokes.
		/// </summary>
		static Delegate GetGetCaptionHandler ()
		{
			if (cb_getCaption == null)
				cb_getCaption = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCaption);
			return cb_getCaption;
		}

		/// <summary>
		/// Entry point for calls made from Java. DoNotTransfer is used because the this-reference
		/// belongs to the Java caller. Reading Caption through the virtual property lets a managed
		/// override supply the value. ToLocalJniHandle then hands a fresh local reference back to
		/// Java.
		/// </summary>
		static IntPtr n_GetCaption (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Caption);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only wrapper over getCaption. TransferLocalRef passes ownership of the local
		/// reference returned by the Java call to GetObject, so this code does not delete it.
		/// </summary>
		public virtual NChart3D_Android.NChartCaption Caption {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getCaption' and count(parameter)=0]"
			[Register ("getCaption", "()Lcom/nulana/NChart/NChartCaption;", "GetGetCaptionHandler")]
			get {
				if (id_getCaption == IntPtr.Zero)
					id_getCaption = JNIEnv.GetMethodID (class_ref, "getCaption", "()Lcom/nulana/NChart/NChartCaption;");

				if (GetType () == ThresholdType)
					return NChart3D_Android.NChartCaption.GetObject<NChart3D_Android.NChartCaption> (JNIEnv.CallObjectMethod  (Handle, id_getCaption), JniHandleOwnership.TransferLocalRef);
				else
					return NChart3D_Android.NChartCaption.GetObject<NChart3D_Android.NChartCaption> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCaption", "()Lcom/nulana/NChart/NChartCaption;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the caption handler, here for the getCartesianSystem connector. The
		/// Func returns an IntPtr because the result crosses JNI as an object handle.
		/// </summary>
		static Delegate GetGetCartesianSystemHandler ()
		{
			if (cb_getCartesianSystem == null)
				cb_getCartesianSystem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCartesianSystem);
			return cb_getCartesianSystem;
		}

		/// <summary>
		/// Resolves the Java this-handle to its managed NChart peer and returns the CartesianSystem
		/// value as a new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetCartesianSystem (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CartesianSystem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. The getter fetches the Java system object and returns it wrapped as
		/// NChartCartesianSystem, taking over the local reference the call produced.
		/// </summary>
		public virtual NChart3D_Android.NChartCartesianSystem CartesianSystem {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getCartesianSystem' and count(parameter)=0]"
			[Register ("getCartesianSystem", "()Lcom/nulana/NChart/NChartCartesianSystem;", "GetGetCartesianSystemHandler")]
			get {
				if (id_getCartesianSystem == IntPtr.Zero)
					id_getCartesianSystem = JNIEnv.GetMethodID (class_ref, "getCartesianSystem", "()Lcom/nulana/NChart/NChartCartesianSystem;");

				if (GetType () == ThresholdType)
					return NChart3D_Android.NChartCartesianSystem.GetObject<NChart3D_Android.NChartCartesianSystem> (JNIEnv.CallObjectMethod  (Handle, id_getCartesianSystem), JniHandleOwnership.TransferLocalRef);
				else
					return NChart3D_Android.NChartCartesianSystem.GetObject<NChart3D_Android.NChartCartesianSystem> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCartesianSystem", "()Lcom/nulana/NChart/NChartCartesianSystem;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the getDelegate connector. The Func carries the JNI environment
		/// pointer, the Java this-handle and the returned object handle.
		/// </summary>
		static Delegate GetGetDelegateHandler ()
		{
			if (cb_getDelegate == null)
				cb_getDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDelegate);
			return cb_getDelegate;
		}

		/// <summary>
		/// Returns whatever the managed Delegate property yields, converted to a local JNI
		/// reference for Java.
		/// </summary>
		static IntPtr n_GetDelegate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Delegate);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector, so the delegate is an Action: it receives the environment, the
		/// this-handle and the argument handle, and returns nothing.
		/// </summary>
		static Delegate GetSetDelegate_Lcom_nulana_NChart_NChartDelegate_Handler ()
		{
			if (cb_setDelegate_Lcom_nulana_NChart_NChartDelegate_ == null)
				cb_setDelegate_Lcom_nulana_NChart_NChartDelegate_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDelegate_Lcom_nulana_NChart_NChartDelegate_);
			return cb_setDelegate_Lcom_nulana_NChart_NChartDelegate_;
		}

		/// <summary>
		/// Called from Java with two borrowed handles. Neither the chart handle nor the delegate
		/// handle is owned by this method, so both are resolved with DoNotTransfer. The managed
		/// Delegate setter then receives the result.
		/// </summary>
		static void n_SetDelegate_Lcom_nulana_NChart_NChartDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native__delegate)
		{
			NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is resolved to the INChartDelegate interface rather than to a concrete
			// class. Any Java object implementing that interface can therefore come through.
			NChart3D_Android.INChartDelegate __delegate = global::Java.Lang.Object.GetObject<NChart3D_Android.INChartDelegate> (native__delegate, JniHandleOwnership.DoNotTransfer);
			__this.Delegate = __delegate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Gets and sets the chart's callback object as an INChartDelegate. It follows the same
		/// ThresholdType split and method-ID caching as Background.
		/// </summary>
		public virtual unsafe NChart3D_Android.INChartDelegate Delegate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getDelegate' and count(parameter)=0]"
			[Register ("getDelegate", "()Lcom/nulana/NChart/NChartDelegate;", "GetGetDelegateHandler")]
			get {
				if (id_getDelegate == IntPtr.Zero)
					id_getDelegate = JNIEnv.GetMethodID (class_ref, "getDelegate", "()Lcom/nulana/NChart/NChartDelegate;");

				// The returned Java object is resolved to its INChartDelegate managed wrapper,
				// taking ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<NChart3D_Android.INChartDelegate> (JNIEnv.CallObjectMethod  (Handle, id_getDelegate), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<NChart3D_Android.INChartDelegate> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDelegate", "()Lcom/nulana/NChart/NChartDelegate;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDelegate", "(Lcom/nulana/NChart/NChartDelegate;)V", "GetSetDelegate_Lcom_nulana_NChart_NChartDelegate_Handler")]
			set {
				if (id_setDelegate_Lcom_nulana_NChart_NChartDelegate_ == IntPtr.Zero)
					id_setDelegate_Lcom_nulana_NChart_NChartDelegate_ = JNIEnv.GetMethodID (class_ref, "setDelegate", "(Lcom/nulana/NChart/NChartDelegate;)V");

				// The value is an interface, and the JValue built from it carries its underlying
				// Java handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDelegate_Lcom_nulana_NChart_NChartDelegate_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDelegate", "(Lcom/nulana/NChart/NChartDelegate;)V"), __args);
				// Keeps the delegate object reachable until setDelegate has finished, for the same
				// reason as the Background setter.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isDrawIn3D. The Func's bool return is marshaled back to Java as
		/// a JNI boolean.
		/// </summary>
		static Delegate GetIsDrawIn3DHandler ()
		{
			if (cb_isDrawIn3D == null)
				cb_isDrawIn3D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDrawIn3D);
			return cb_isDrawIn3D;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of the Java reference and returns its
		/// DrawIn3D value.
		/// </summary>
		static bool n_IsDrawIn3D (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DrawIn3D;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the setDrawIn3D connector delegate. The Z in the name comes from the Java boolean
		/// parameter signature.
		/// </summary>
		static Delegate GetSetDrawIn3D_ZHandler ()
		{
			if (cb_setDrawIn3D_Z == null)
				cb_setDrawIn3D_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDrawIn3D_Z);
			return cb_setDrawIn3D_Z;
		}

		/// <summary>
		/// Forwards a boolean set from Java into the managed DrawIn3D setter, so a subclass
		/// override sees the change.
		/// </summary>
		static void n_SetDrawIn3D_Z (IntPtr jnienv, IntPtr native__this, bool drawIn3D)
		{
			global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DrawIn3D = drawIn3D;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean switch backed by isDrawIn3D and setDrawIn3D. Unlike the object setters, the
		/// setter needs no KeepAlive, because the bool is copied into the JValue by value.
		/// </summary>
		public virtual unsafe bool DrawIn3D {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isDrawIn3D' and count(parameter)=0]"
			[Register ("isDrawIn3D", "()Z", "GetIsDrawIn3DHandler")]
			get {
				if (id_isDrawIn3D == IntPtr.Zero)
					id_isDrawIn3D = JNIEnv.GetMethodID (class_ref, "isDrawIn3D", "()Z");

				// CallBooleanMethod converts the JNI boolean result directly to a C# bool, so
				// nothing has to be released.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isDrawIn3D);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDrawIn3D", "()Z"));
			}
			[Register ("setDrawIn3D", "(Z)V", "GetSetDrawIn3D_ZHandler")]
			set {
				if (id_setDrawIn3D_Z == IntPtr.Zero)
					id_setDrawIn3D_Z = JNIEnv.GetMethodID (class_ref, "setDrawIn3D", "(Z)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setDrawIn3D_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDrawIn3D", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and reuses the delegate behind the isIncrementalMinMaxMode connector.
		/// </summary>
		static Delegate GetIsIncrementalMinMaxModeHandler ()
		{
			if (cb_isIncrementalMinMaxMode == null)
				cb_isIncrementalMinMaxMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIncrementalMinMaxMode);
			return cb_isIncrementalMinMaxMode;
		}

		/// <summary>
		/// Returns the managed IncrementalMinMaxMode value for a Java-side call on this chart.
		/// </summary>
		static bool n_IsIncrementalMinMaxMode (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IncrementalMinMaxMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the Action used when Java calls setIncrementalMinMaxMode on the managed peer.
		/// </summary>
		static Delegate GetSetIncrementalMinMaxMode_ZHandler ()
		{
			if (cb_setIncrementalMinMaxMode_Z == null)
				cb_setIncrementalMinMaxMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncrementalMinMaxMode_Z);
			return cb_setIncrementalMinMaxMode_Z;
		}

		/// <summary>
		/// Assigns the flag passed from Java through the virtual managed property.
		/// </summary>
		static void n_SetIncrementalMinMaxMode_Z (IntPtr jnienv, IntPtr native__this, bool incrementalMinMaxMode)
		{
			global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IncrementalMinMaxMode = incrementalMinMaxMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean property over isIncrementalMinMaxMode and setIncrementalMinMaxMode. Its get and
		/// set follow the same cached-ID and threshold logic as DrawIn3D.
		/// </summary>
		public virtual unsafe bool IncrementalMinMaxMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isIncrementalMinMaxMode' and count(parameter)=0]"
			[Register ("isIncrementalMinMaxMode", "()Z", "GetIsIncrementalMinMaxModeHandler")]
			get {
				if (id_isIncrementalMinMaxMode == IntPtr.Zero)
					id_isIncrementalMinMaxMode = JNIEnv.GetMethodID (class_ref, "isIncrementalMinMaxMode", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isIncrementalMinMaxMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIncrementalMinMaxMode", "()Z"));
			}
			[Register ("setIncrementalMinMaxMode", "(Z)V", "GetSetIncrementalMinMaxMode_ZHandler")]
			set {
				if (id_setIncrementalMinMaxMode_Z == IntPtr.Zero)
					id_setIncrementalMinMaxMode_Z = JNIEnv.GetMethodID (class_ref, "setIncrementalMinMaxMode", "(Z)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setIncrementalMinMaxMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIncrementalMinMaxMode", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the getter connector for the initial polar angle. The Func returns a float,
		/// matching the Java ()F signature.
		/// </summary>
		static Delegate GetGetInitialPolarAngleHandler ()
		{
			if (cb_getInitialPolarAngle == null)
				cb_getInitialPolarAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetInitialPolarAngle);
			return cb_getInitialPolarAngle;
		}

		/// <summary>
		/// Hands the managed InitialPolarAngle value back to Java unchanged.
		/// </summary>
		static float n_GetInitialPolarAngle (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitialPolarAngle;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Creates the setter connector delegate once, with a float argument matching (F)V.
		/// </summary>
		static Delegate GetSetInitialPolarAngle_FHandler ()
		{
			if (cb_setInitialPolarAngle_F == null)
				cb_setInitialPolarAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetInitialPolarAngle_F);
			return cb_setInitialPolarAngle_F;
		}

		/// <summary>
		/// Writes the float received from Java into the managed InitialPolarAngle property.
		/// </summary>
		static void n_SetInitialPolarAngle_F (IntPtr jnienv, IntPtr native__this, float initialPolarAngle)
		{
			global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitialPolarAngle = initialPolarAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property over getInitialPolarAngle and setInitialPolarAngle. No range check or
		/// unit conversion happens on the managed side; the value reaches Java exactly as given.
		/// </summary>
		public virtual unsafe float InitialPolarAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getInitialPolarAngle' and count(parameter)=0]"
			[Register ("getInitialPolarAngle", "()F", "GetGetInitialPolarAngleHandler")]
			get {
				if (id_getInitialPolarAngle == IntPtr.Zero)
					id_getInitialPolarAngle = JNIEnv.GetMethodID (class_ref, "getInitialPolarAngle", "()F");

				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getInitialPolarAngle);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInitialPolarAngle", "()F"));
			}
			[Register ("setInitialPolarAngle", "(F)V", "GetSetInitialPolarAngle_FHandler")]
			set {
				if (id_setInitialPolarAngle_F == IntPtr.Zero)
					id_setInitialPolarAngle_F = JNIEnv.GetMethodID (class_ref, "setInitialPolarAngle", "(F)V");

				// The float is stored by value in the JValue, so no reference has to stay alive
				// after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInitialPolarAngle_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitialPolarAngle", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the getInitialXAngle connector.
		/// </summary>
		static Delegate GetGetInitialXAngleHandler ()
		{
			if (cb_getInitialXAngle == null)
				cb_getInitialXAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetInitialXAngle);
			return cb_getInitialXAngle;
		}

		/// <summary>
		/// Reads InitialXAngle from the managed peer of the calling Java object.
		/// </summary>
		static float n_GetInitialXAngle (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitialXAngle;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the Action for the setInitialXAngle connector.
		/// </summary>
		static Delegate GetSetInitialXAngle_FHandler ()
		{
			if (cb_setInitialXAngle_F == null)
				cb_setInitialXAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetInitialXAngle_F);
			return cb_setInitialXAngle_F;
		}

		/// <summary>
		/// Passes the float from Java into the managed InitialXAngle setter.
		/// </summary>
		static void n_SetInitialXAngle_F (IntPtr jnienv, IntPtr native__this, float initialXAngle)
		{
			global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitialXAngle = initialXAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property for the initial X angle, using the same pattern as InitialPolarAngle.
		/// </summary>
		public virtual unsafe float InitialXAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getInitialXAngle' and count(parameter)=0]"
			[Register ("getInitialXAngle", "()F", "GetGetInitialXAngleHandler")]
			get {
				if (id_getInitialXAngle == IntPtr.Zero)
					id_getInitialXAngle = JNIEnv.GetMethodID (class_ref, "getInitialXAngle", "()F");

				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getInitialXAngle);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInitialXAngle", "()F"));
			}
			[Register ("setInitialXAngle", "(F)V", "GetSetInitialXAngle_FHandler")]
			set {
				if (id_setInitialXAngle_F == IntPtr.Zero)
					id_setInitialXAngle_F = JNIEnv.GetMethodID (class_ref, "setInitialXAngle", "(F)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInitialXAngle_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitialXAngle", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the getInitialYAngle connector.
		/// </summary>
		static Delegate GetGetInitialYAngleHandler ()
		{
			if (cb_getInitialYAngle == null)
				cb_getInitialYAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetInitialYAngle);
			return cb_getInitialYAngle;
		}

		/// <summary>
		/// Returns the managed InitialYAngle value to the Java caller.
		/// </summary>
		static float n_GetInitialYAngle (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitialYAngle;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the Action for the setInitialYAngle connector.
		/// </summary>
		static Delegate GetSetInitialYAngle_FHandler ()
		{
			if (cb_setInitialYAngle_F == null)
				cb_setInitialYAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetInitialYAngle_F);
			return cb_setInitialYAngle_F;
		}

		/// <summary>
		/// Forwards the Java-supplied float to the managed InitialYAngle setter.
		/// </summary>
		static void n_SetInitialYAngle_F (IntPtr jnienv, IntPtr native__this, float initialYAngle)
		{
			global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitialYAngle = initialYAngle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property for the initial Y angle, following the InitialXAngle pattern.
		/// </summary>
		public virtual unsafe float InitialYAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getInitialYAngle' and count(parameter)=0]"
			[Register ("getInitialYAngle", "()F", "GetGetInitialYAngleHandler")]
			get {
				if (id_getInitialYAngle == IntPtr.Zero)
					id_getInitialYAngle = JNIEnv.GetMethodID (class_ref, "getInitialYAngle", "()F");

				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getInitialYAngle);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInitialYAngle", "()F"));
			}
			[Register ("setInitialYAngle", "(F)V", "GetSetInitialYAngle_FHandler")]
			set {
				if (id_setInitialYAngle_F == IntPtr.Zero)
					id_setInitialYAngle_F = JNIEnv.GetMethodID (class_ref, "setInitialYAngle", "(F)V");

				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInitialYAngle_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInitialYAngle", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isTransitionPlaying. This property has only a getter connector,
		/// so no setter handler exists for it.
		/// </summary>
		static Delegate GetIsTransitionPlayingHandler ()
		{
			if (cb_isTransitionPlaying == null)
				cb_isTransitionPlaying = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTransitionPlaying);
			return cb_isTransitionPlaying;
		}

		/// <summary>
		/// Reports the managed IsTransitionPlaying value back to Java.
		/// </summary>
		static bool n_IsTransitionPlaying (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsTransitionPlaying;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean that asks Java whether a transition is currently playing. It is
		/// fetched fresh on every read, with no managed-side caching of the value.
		/// </summary>
		public virtual bool IsTransitionPlaying {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isTransitionPlaying' and count(parameter)=0]"
			[Register ("isTransitionPlaying", "()Z", "GetIsTransitionPlayingHandler")]
			get {
				if (id_isTransitionPlaying == IntPtr.Zero)
					id_isTransitionPlaying = JNIEnv.GetMethodID (class_ref, "isTransitionPlaying", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isTransitionPlaying);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTransitionPlaying", "()Z"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the getLegend connector.
		/// </summary>
		static Delegate GetGetLegendHandler ()
		{
			if (cb_getLegend == null)
				cb_getLegend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLegend);
			return cb_getLegend;
		}

		/// <summary>
		/// Converts the managed Legend result into a new local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetLegend (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Legend);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. The getter wraps the Java legend object as NChartLegend and takes ownership
		/// of the returned local reference.
		/// </summary>
		public virtual NChart3D_Android.NChartLegend Legend {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getLegend' and count(parameter)=0]"
			[Register ("getLegend", "()Lcom/nulana/NChart/NChartLegend;", "GetGetLegendHandler")]
			get {
				if (id_getLegend == IntPtr.Zero)
					id_getLegend = JNIEnv.GetMethodID (class_ref, "getLegend", "()Lcom/nulana/NChart/NChartLegend;");

				if (GetType () == ThresholdType)
					return NChart3D_Android.NChartLegend.GetObject<NChart3D_Android.NChartLegend> (JNIEnv.CallObjectMethod  (Handle, id_getLegend), JniHandleOwnership.TransferLocalRef);
				else
					return NChart3D_Android.NChartLegend.GetObject<NChart3D_Android.NChartLegend> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLegend", "()Lcom/nulana/NChart/NChartLegend;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getLicenseKey. The return is an IntPtr because the string goes
		/// back as a Java string handle.
		/// </summary>
		static Delegate GetGetLicenseKeyHandler ()
		{
			if (cb_getLicenseKey == null)
				cb_getLicenseKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenseKey);
			return cb_getLicenseKey;
		}

		/// <summary>
		/// A C# string has no Java peer, so NewString creates a new Java string holding the managed
		/// value. Its local reference is then returned to the caller.
		/// </summary>
		static IntPtr n_GetLicenseKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LicenseKey);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the Action used when Java calls setLicenseKey on the managed peer.
		/// </summary>
		static Delegate GetSetLicenseKey_Ljava_lang_String_Handler ()
		{
			if (cb_setLicenseKey_Ljava_lang_String_ == null)
				cb_setLicenseKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLicenseKey_Ljava_lang_String_);
			return cb_setLicenseKey_Ljava_lang_String_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller.
		/// </summary>
		static void n_SetLicenseKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_licenseKey)
		{
			NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string. DoNotTransfer leaves the
			// argument reference for the caller to manage.
			string licenseKey = JNIEnv.GetString (native_licenseKey, JniHandleOwnership.DoNotTransfer);
			__this.LicenseKey = licenseKey;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property over getLicenseKey and setLicenseKey. The value is copied between Java
		/// strings and C# strings in each direction.
		/// </summary>
		public virtual unsafe string LicenseKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getLicenseKey' and count(parameter)=0]"
			[Register ("getLicenseKey", "()Ljava/lang/String;", "GetGetLicenseKeyHandler")]
			get {
				if (id_getLicenseKey == IntPtr.Zero)
					id_getLicenseKey = JNIEnv.GetMethodID (class_ref, "getLicenseKey", "()Ljava/lang/String;");

				// GetString copies the returned Java string into a managed string.
				// TransferLocalRef makes it release the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLicenseKey), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLicenseKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLicenseKey", "(Ljava/lang/String;)V", "GetSetLicenseKey_Ljava_lang_String_Handler")]
			set {
				if (id_setLicenseKey_Ljava_lang_String_ == IntPtr.Zero)
					id_setLicenseKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLicenseKey", "(Ljava/lang/String;)V");

				// NewString creates a local Java reference that this setter owns. The finally
				// block deletes it once the call is done.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLicenseKey_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLicenseKey", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs whether or not the Java call throws, so repeated sets do not pile up
					// local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
