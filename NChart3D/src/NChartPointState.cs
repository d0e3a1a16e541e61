/*
 * Exposes a Java class to C# through JNI, so that each member here forwards to a Java method on
 * the wrapped object or on its class. Each property getter or setter looks up a Java method ID on
 * first use, caches it in a static field, and then calls the Java accessor, so the values live in
 * the Java object and not in managed fields. Each static factory calls a Java static method and
 * wraps the object it returns. The static cb_ delegates and n_ methods carry calls the other way,
 * letting Java reach managed overrides of the virtual properties. All lookups go through
 * class_ref, so the Java class is resolved on the first member used and that handle is then shared
 * by every member.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Java.Interop;
using Android.Runtime;


namespace NChart3D_Android {
	/// <summary>
	/// Binds this managed type to the Java class named in the string. DoNotGenerateAcw=true tells
	/// the build not to emit a Java wrapper class for this type, because the Java class already
	/// exists and this type only proxies it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartPointState", DoNotGenerateAcw=true)]
	public class NChartPointState
		: global::Java.Lang.Object {
			/// <summary>
			/// Cached JNI class handle, IntPtr.Zero until class_ref is first read; FindClass fills
			/// it through the ref parameter and later reads return it. The new modifier hides the
			/// same-named member inherited from Java.Lang.Object, so this type keeps its own cache
			/// instead of sharing the base one.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every method-ID lookup and every static call in this class reads this getter, so the
			/// class lookup happens on first use of any member and is then reused by all of them.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return global::Android.Runtime.JNIEnv.FindClass ("com/nulana/NChart/NChartPointState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the Java class whose method bodies this type proxies; the accessors pass it to
			/// the nonvirtual JNI calls made when the runtime object is a managed subclass rather
			/// than this exact type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Each accessor compares GetType() with this value: equality means the object is a
			/// plain NChartPointState, so ordinary virtual Java dispatch can be used safely.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (NChartPointState); }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one; the runtime reaches it when
			/// GetObject turns a returned handle into a managed object, and transfer says whether
			/// the wrapper takes over that reference or must leave it to its owner. No public
			/// constructor is declared, so callers get instances from the static factories below or
			/// from Java calls that return one.
			/// </summary>
			protected NChartPointState (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Holds the delegate through which Java calls the managed BorderBrush getter; it is
			/// built on the first request and then reused, so every registration shares one
			/// delegate instance.
			/// </summary>
			static Delegate cb_getBorderBrush;
#pragma warning disable 0169
			/// <summary>
			/// Connector named as the third argument of the getter's Register attribute; the
			/// runtime looks it up by that name when a managed subclass that overrides BorderBrush
			/// has its Java methods bound, which is why no C# code calls it directly.
			/// </summary>
			static Delegate GetGetBorderBrushHandler ()
			{
				// A null field means the delegate has not been built yet. The Func<IntPtr, IntPtr,
				// IntPtr> shape matches the JNI call: environment pointer, receiver reference, and
				// the returned object reference.
				if (cb_getBorderBrush == null)
					cb_getBorderBrush = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderBrush);
				return cb_getBorderBrush;
			}

			/// <summary>
			/// Entry point used when Java invokes getBorderBrush on an object whose managed type
			/// overrides the property: it resolves the receiver to its managed wrapper and reads
			/// the virtual property, so the override produces the result.
			/// </summary>
			static IntPtr n_GetBorderBrush (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this belongs to the Java caller for the length of
				// this call; the wrapper must look it up or wrap it without deleting the
				// reference.
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The brush wrapper is turned into a fresh local JNI reference for Java to
				// receive; handing back the wrapper's own handle would give Java a reference the
				// managed side still owns and later releases.
				return JNIEnv.ToLocalJniHandle (__this.BorderBrush);
			}
#pragma warning restore 0169

			/// <summary>
			/// Delegate cache for the Java-to-managed setter path of BorderBrush, filled on first
			/// request by the connector below.
			/// </summary>
			static Delegate cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the setter's Register attribute; its Action&lt;IntPtr, IntPtr,
			/// IntPtr&gt; shape takes the environment, the receiver and the brush reference and
			/// returns nothing, matching the void Java setter.
			/// </summary>
			static Delegate GetSetBorderBrush_Lcom_nulana_NChart_NChartBrush_Handler ()
			{
				if (cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ == null)
					cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBorderBrush_Lcom_nulana_NChart_NChartBrush_);
				return cb_setBorderBrush_Lcom_nulana_NChart_NChartBrush_;
			}

			/// <summary>
			/// Setter entry point from Java: both the receiver and the brush argument are resolved
			/// to managed wrappers before assigning, so an override of the BorderBrush setter sees
			/// managed objects rather than raw handles.
			/// </summary>
			static void n_SetBorderBrush_Lcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_borderBrush)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument reference belongs to the Java caller, hence DoNotTransfer; this
				// GetObject overload takes no jnienv, unlike the one used just above for the
				// receiver.
				global::NChart3D_Android.NChartBrush borderBrush = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (native_borderBrush, JniHandleOwnership.DoNotTransfer);
				__this.BorderBrush = borderBrush;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method IDs for the Java getter and setter; IntPtr.Zero marks "not looked up
			/// yet". Each is filled on first use and then kept, because a JNI method ID stays valid
			/// while its class stays loaded.
			/// </summary>
			static IntPtr id_getBorderBrush;
			static IntPtr id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_;
			/// <summary>
			/// Virtual so managed subclasses can override it. Each read or write crosses into Java;
			/// there is no managed backing field, so a value set on the Java side is seen by the
			/// next read here and vice versa.
			/// </summary>
			public virtual unsafe global::NChart3D_Android.NChartBrush BorderBrush {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getBorderBrush' and count(parameter)=0]"
				[Register ("getBorderBrush", "()Lcom/nulana/NChart/NChartBrush;", "GetGetBorderBrushHandler")]
				get {
					// Lazy lookup against class_ref with the descriptor string, which takes no
					// arguments and returns the brush class; the descriptor must match the Java
					// method exactly or GetMethodID finds nothing.
					if (id_getBorderBrush == IntPtr.Zero)
						id_getBorderBrush = JNIEnv.GetMethodID (class_ref, "getBorderBrush", "()Lcom/nulana/NChart/NChartBrush;");
					// When the runtime type is exactly this class, a normal virtual Java call is
					// made. For a managed subclass the else branch makes a nonvirtual call to this
					// class's Java body; a virtual call there would dispatch back into the
					// subclass override and recurse when that override calls base.BorderBrush.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod (Handle, id_getBorderBrush), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderBrush", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setBorderBrush' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartBrush']]"
				[Register ("setBorderBrush", "(Lcom/nulana/NChart/NChartBrush;)V", "GetSetBorderBrush_Lcom_nulana_NChart_NChartBrush_Handler")]
				set {
					// Setter ID is cached separately from the getter's because the two Java
					// methods have different names and descriptors.
					if (id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
						id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setBorderBrush", "(Lcom/nulana/NChart/NChartBrush;)V");
					// One-slot argument buffer on the stack; it only has to live for the JNI call
					// below, so no heap allocation or pinning is involved, which is also why the
					// accessor is marked unsafe.
					JValue* __args = stackalloc JValue [1];
					// The JValue built from the brush wrapper carries its JNI handle as the single
					// object argument of the Java setter.
					__args [0] = new JValue (value);
					// Same exact-type test as the getter: a managed subclass goes through
					// CallNonvirtualVoidMethod so base.BorderBrush = x inside an override reaches
					// the Java body instead of looping.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBorderBrush_Lcom_nulana_NChart_NChartBrush_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBorderBrush", "(Lcom/nulana/NChart/NChartBrush;)V"), __args);
					// Keeps the brush wrapper reachable until the Java call has returned;
					// otherwise it could be collected and its handle released while Java still
					// reads the copy held in __args.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls into the Brush getter; kept apart from the BorderBrush
			/// cache although the shape is the same, because each connector must return a delegate
			/// bound to its own n_ method.
			/// </summary>
			static Delegate cb_getBrush;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Brush getter's Register attribute; after the first call it
			/// returns the stored delegate unchanged.
			/// </summary>
			static Delegate GetGetBrushHandler ()
			{
				if (cb_getBrush == null)
					cb_getBrush = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBrush);
				return cb_getBrush;
			}

			/// <summary>
			/// Reached from Java when getBrush runs on an object backed by a managed subclass;
			/// reading __this.Brush goes through virtual dispatch, so an override, not the Java
			/// body, supplies the brush.
			/// </summary>
			static IntPtr n_GetBrush (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle gives Java its own local reference to return, separate from the
				// reference the managed wrapper keeps.
				return JNIEnv.ToLocalJniHandle (__this.Brush);
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter delegate cache for Brush, paired with the connector below and used only for
			/// the Java-to-managed direction.
			/// </summary>
			static Delegate cb_setBrush_Lcom_nulana_NChart_NChartBrush_;
#pragma warning disable 0169
			static Delegate GetSetBrush_Lcom_nulana_NChart_NChartBrush_Handler ()
			{
				if (cb_setBrush_Lcom_nulana_NChart_NChartBrush_ == null)
					cb_setBrush_Lcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBrush_Lcom_nulana_NChart_NChartBrush_);
				return cb_setBrush_Lcom_nulana_NChart_NChartBrush_;
			}

			/// <summary>
			/// Java-to-managed path for setBrush: resolves both handles without taking ownership
			/// and then runs the managed setter, which for a subclass may be an override.
			/// </summary>
			static void n_SetBrush_Lcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_brush)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::NChart3D_Android.NChartBrush brush = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (native_brush, JniHandleOwnership.DoNotTransfer);
				__this.Brush = brush;
			}
#pragma warning restore 0169

			static IntPtr id_getBrush;
			static IntPtr id_setBrush_Lcom_nulana_NChart_NChartBrush_;
			/// <summary>
			/// Same JNI pattern as BorderBrush but bound to the getBrush and setBrush Java methods.
			/// Reading it twice makes two JNI calls and two wrapper lookups, so a caller using it
			/// in a loop should keep the result in a local.
			/// </summary>
			public virtual unsafe global::NChart3D_Android.NChartBrush Brush {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getBrush' and count(parameter)=0]"
				[Register ("getBrush", "()Lcom/nulana/NChart/NChartBrush;", "GetGetBrushHandler")]
				get {
					// Looked up against class_ref rather than ThresholdClass; for this type both
					// name the same Java class, and the cached ID serves only the exact-type
					// branch below.
					if (id_getBrush == IntPtr.Zero)
						id_getBrush = JNIEnv.GetMethodID (class_ref, "getBrush", "()Lcom/nulana/NChart/NChartBrush;");
					// A managed subclass takes the nonvirtual branch, whose method ID is resolved
					// against ThresholdClass on each call instead of coming from id_getBrush.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallObjectMethod (Handle, id_getBrush), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrush> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBrush", "()Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setBrush' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartBrush']]"
				[Register ("setBrush", "(Lcom/nulana/NChart/NChartBrush;)V", "GetSetBrush_Lcom_nulana_NChart_NChartBrush_Handler")]
				set {
					if (id_setBrush_Lcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
						id_setBrush_Lcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setBrush", "(Lcom/nulana/NChart/NChartBrush;)V");
					// Stack buffer for the single brush argument; its contents are only read
					// during the call that follows.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setBrush_Lcom_nulana_NChart_NChartBrush_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBrush", "(Lcom/nulana/NChart/NChartBrush;)V"), __args);
					// Without this the wrapper passed as value could be finalized between copying
					// its handle into the JValue and the end of the Java call.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Getter delegate cache for Circle; its Func&lt;IntPtr, IntPtr, int&gt; shape passes
			/// the Java int straight back, with no reference handling.
			/// </summary>
			static Delegate cb_getCircle;
#pragma warning disable 0169
			static Delegate GetGetCircleHandler ()
			{
				if (cb_getCircle == null)
					cb_getCircle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCircle);
				return cb_getCircle;
			}

			/// <summary>
			/// Returns the managed property value as a JNI int; no ToLocalJniHandle is needed
			/// because a primitive carries no reference.
			/// </summary>
			static int n_GetCircle (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Circle;
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter delegate cache for Circle; the _I suffix mirrors the single int parameter in
			/// the setter's JNI descriptor "(I)V".
			/// </summary>
			static Delegate cb_setCircle_I;
#pragma warning disable 0169
			static Delegate GetSetCircle_IHandler ()
			{
				if (cb_setCircle_I == null)
					cb_setCircle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCircle_I);
				return cb_setCircle_I;
			}

			/// <summary>
			/// Setter entry from Java: the int arrives by value, so only the receiver has to be
			/// resolved to a managed object before the managed setter runs.
			/// </summary>
			static void n_SetCircle_I (IntPtr jnienv, IntPtr native__this, int circle)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Circle = circle;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for the int accessors with descriptors "()I" and "(I)V"; zero until the
			/// first read or write.
			/// </summary>
			static IntPtr id_getCircle;
			static IntPtr id_setCircle_I;
			/// <summary>
			/// Int-valued accessor pair on the Java object. A JNI int and a C# int are both 32-bit
			/// signed, so every value passes through unchanged in both directions.
			/// </summary>
			public virtual unsafe int Circle {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getCircle' and count(parameter)=0]"
				[Register ("getCircle", "()I", "GetGetCircleHandler")]
				get {
					if (id_getCircle == IntPtr.Zero)
						id_getCircle = JNIEnv.GetMethodID (class_ref, "getCircle", "()I");
					// CallIntMethod returns the Java int as a C# int directly; the else branch is
					// the managed-subclass case explained for BorderBrush.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getCircle);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCircle", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setCircle' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setCircle", "(I)V", "GetSetCircle_IHandler")]
				set {
					if (id_setCircle_I == IntPtr.Zero)
						id_setCircle_I = JNIEnv.GetMethodID (class_ref, "setCircle", "(I)V");
					// Single JValue slot holding the int; for example Circle = 2 stores 2 in
					// __args[0] and Java receives setCircle(2).
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// No GC.KeepAlive follows this call, unlike the object-valued setters, because
					// the JValue holds a copy of the int rather than a handle tied to a managed
					// wrapper.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setCircle_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCircle", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for Close; the Func returns a double, which crosses JNI by
			/// value.
			/// </summary>
			static Delegate cb_getClose;
#pragma warning disable 0169
			static Delegate GetGetCloseHandler ()
			{
				if (cb_getClose == null)
					cb_getClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetClose);
				return cb_getClose;
			}

			/// <summary>
			/// Reads the managed Close property and returns it to Java as a JNI double; both are
			/// 64-bit IEEE 754, so NaN and infinities pass through as they are.
			/// </summary>
			static double n_GetClose (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Close;
			}
#pragma warning restore 0169

			static Delegate cb_setClose_D;
#pragma warning disable 0169
			static Delegate GetSetClose_DHandler ()
			{
				if (cb_setClose_D == null)
					cb_setClose_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetClose_D);
				return cb_setClose_D;
			}

			/// <summary>
			/// Receives the new double from Java and routes it through the virtual managed setter,
			/// so a subclass override sees every value Java writes.
			/// </summary>
			static void n_SetClose_D (IntPtr jnienv, IntPtr native__this, double close)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Close = close;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for the double accessors, descriptors "()D" and "(D)V"; the _D suffix on
			/// the setter field repeats that parameter code.
			/// </summary>
			static IntPtr id_getClose;
			static IntPtr id_setClose_D;
			/// <summary>
			/// Double-valued accessor pair on the Java object; the managed side stores nothing, so
			/// each read asks Java again.
			/// </summary>
			public virtual unsafe double Close {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getClose' and count(parameter)=0]"
				[Register ("getClose", "()D", "GetGetCloseHandler")]
				get {
					if (id_getClose == IntPtr.Zero)
						id_getClose = JNIEnv.GetMethodID (class_ref, "getClose", "()D");
					// CallDoubleMethod returns the value unconverted; a subclass goes through
					// CallNonvirtualDoubleMethod to reach this class's Java body.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getClose);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClose", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setClose' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setClose", "(D)V", "GetSetClose_DHandler")]
				set {
					if (id_setClose_D == IntPtr.Zero)
						id_setClose_D = JNIEnv.GetMethodID (class_ref, "setClose", "(D)V");
					// One argument slot; for example Close = 10.5 stores 10.5 in __args[0] and
					// Java receives setClose(10.5).
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Primitive argument, so no GC.KeepAlive is needed after either branch.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setClose_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setClose", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for DateX; the return is an object reference, so the Func
			/// shape ends in IntPtr rather than a primitive.
			/// </summary>
			static Delegate cb_getDateX;
#pragma warning disable 0169
			static Delegate GetGetDateXHandler ()
			{
				if (cb_getDateX == null)
					cb_getDateX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateX);
				return cb_getDateX;
			}

			/// <summary>
			/// Java-to-managed getter for DateX; the managed property returns a Java.Util.Date
			/// wrapper, not a System.DateTime, so no conversion happens on either side.
			/// </summary>
			static IntPtr n_GetDateX (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A new local reference is created for Java to receive, leaving the wrapper's own
				// reference untouched.
				return JNIEnv.ToLocalJniHandle (__this.DateX);
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter delegate cache for DateX; the field suffix spells out the Date parameter of
			/// the Java descriptor.
			/// </summary>
			static Delegate cb_setDateX_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetSetDateX_Ljava_util_Date_Handler ()
			{
				if (cb_setDateX_Ljava_util_Date_ == null)
					cb_setDateX_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateX_Ljava_util_Date_);
				return cb_setDateX_Ljava_util_Date_;
			}

			/// <summary>
			/// Setter entry from Java: the date argument is wrapped without taking over its
			/// reference, then the virtual DateX setter runs.
			/// </summary>
			static void n_SetDateX_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer, because the Java caller still owns native_date and will release
				// it after this call returns.
				global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
				__this.DateX = date;
			}
#pragma warning restore 0169

			/// <summary>
			/// Getter and setter method IDs for DateX; each is looked up once, then reused by every
			/// instance.
			/// </summary>
			static IntPtr id_getDateX;
			static IntPtr id_setDateX_Ljava_util_Date_;
			/// <summary>
			/// Date-valued accessor that exchanges Java.Util.Date wrappers with the Java object;
			/// callers working with System.DateTime must convert themselves.
			/// </summary>
			public virtual unsafe global::Java.Util.Date DateX {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getDateX' and count(parameter)=0]"
				[Register ("getDateX", "()Ljava/util/Date;", "GetGetDateXHandler")]
				get {
					if (id_getDateX == IntPtr.Zero)
						id_getDateX = JNIEnv.GetMethodID (class_ref, "getDateX", "()Ljava/util/Date;");
					// The exact-type test chooses between virtual and nonvirtual dispatch, and in
					// both branches TransferLocalRef gives the returned local reference to the new
					// or existing wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getDateX), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateX", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setDateX' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
				[Register ("setDateX", "(Ljava/util/Date;)V", "GetSetDateX_Ljava_util_Date_Handler")]
				set {
					// Setter ID for a method taking one Date and returning void; looked up on the
					// first assignment only.
					if (id_setDateX_Ljava_util_Date_ == IntPtr.Zero)
						id_setDateX_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setDateX", "(Ljava/util/Date;)V");
					JValue* __args = stackalloc JValue [1];
					// The JValue copies the Date wrapper's handle into the argument slot; that
					// handle is only meaningful while the wrapper is alive.
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDateX_Ljava_util_Date_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateX", "(Ljava/util/Date;)V"), __args);
					// Keeps the Date wrapper alive until Java has finished with the handle copied
					// into __args.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Getter delegate cache for DateY, separate from DateX because it is bound to
			/// n_GetDateY.
			/// </summary>
			static Delegate cb_getDateY;
#pragma warning disable 0169
			static Delegate GetGetDateYHandler ()
			{
				if (cb_getDateY == null)
					cb_getDateY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateY);
				return cb_getDateY;
			}

			/// <summary>
			/// Called by Java for getDateY on a managed subclass; the virtual read lets an override
			/// supply the date.
			/// </summary>
			static IntPtr n_GetDateY (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DateY);
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter delegate cache for DateY, created by its connector on first request.
			/// </summary>
			static Delegate cb_setDateY_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetSetDateY_Ljava_util_Date_Handler ()
			{
				if (cb_setDateY_Ljava_util_Date_ == null)
					cb_setDateY_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateY_Ljava_util_Date_);
				return cb_setDateY_Ljava_util_Date_;
			}

			/// <summary>
			/// Resolves the receiver and the incoming date without taking ownership, then assigns
			/// through the virtual DateY setter.
			/// </summary>
			static void n_SetDateY_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
				__this.DateY = date;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached IDs for getDateY and setDateY, distinct from the DateX IDs because the Java
			/// method names differ even though the descriptors match.
			/// </summary>
			static IntPtr id_getDateY;
			static IntPtr id_setDateY_Ljava_util_Date_;
			/// <summary>
			/// Second of the three date accessors; same marshaling as DateX, bound to the getDateY
			/// and setDateY Java methods.
			/// </summary>
			public virtual unsafe global::Java.Util.Date DateY {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getDateY' and count(parameter)=0]"
				[Register ("getDateY", "()Ljava/util/Date;", "GetGetDateYHandler")]
				get {
					if (id_getDateY == IntPtr.Zero)
						id_getDateY = JNIEnv.GetMethodID (class_ref, "getDateY", "()Ljava/util/Date;");
					// Exact type uses the cached ID; a subclass resolves the method again against
					// ThresholdClass and calls it nonvirtually.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getDateY), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateY", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setDateY' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
				[Register ("setDateY", "(Ljava/util/Date;)V", "GetSetDateY_Ljava_util_Date_Handler")]
				set {
					if (id_setDateY_Ljava_util_Date_ == IntPtr.Zero)
						id_setDateY_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setDateY", "(Ljava/util/Date;)V");
					// Single-slot stack buffer for the Date argument, used only by the call that
					// follows.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDateY_Ljava_util_Date_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateY", "(Ljava/util/Date;)V"), __args);
					// Prevents collection of the passed Date wrapper before the Java setter
					// returns.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Getter delegate cache for DateZ, filled once by GetGetDateZHandler.
			/// </summary>
			static Delegate cb_getDateZ;
#pragma warning disable 0169
			static Delegate GetGetDateZHandler ()
			{
				if (cb_getDateZ == null)
					cb_getDateZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateZ);
				return cb_getDateZ;
			}

			/// <summary>
			/// Java-to-managed read of DateZ, returning a fresh local reference for the caller.
			/// </summary>
			static IntPtr n_GetDateZ (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DateZ);
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter delegate cache for DateZ; like the other date setters its Action takes three
			/// IntPtr values.
			/// </summary>
			static Delegate cb_setDateZ_Ljava_util_Date_;
#pragma warning disable 0169
			static Delegate GetSetDateZ_Ljava_util_Date_Handler ()
			{
				if (cb_setDateZ_Ljava_util_Date_ == null)
					cb_setDateZ_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDateZ_Ljava_util_Date_);
				return cb_setDateZ_Ljava_util_Date_;
			}

			/// <summary>
			/// Java-to-managed write of DateZ: both references stay owned by Java, and the managed
			/// setter receives the wrapper for the date.
			/// </summary>
			static void n_SetDateZ_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
				__this.DateZ = date;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for the DateZ accessors, zero until the first access in each direction.
			/// </summary>
			static IntPtr id_getDateZ;
			static IntPtr id_setDateZ_Ljava_util_Date_;
			/// <summary>
			/// Third date accessor, exchanging Java.Util.Date wrappers with the getDateZ and
			/// setDateZ Java methods.
			/// </summary>
			public virtual unsafe global::Java.Util.Date DateZ {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getDateZ' and count(parameter)=0]"
				[Register ("getDateZ", "()Ljava/util/Date;", "GetGetDateZHandler")]
				get {
					if (id_getDateZ == IntPtr.Zero)
						id_getDateZ = JNIEnv.GetMethodID (class_ref, "getDateZ", "()Ljava/util/Date;");
					// Virtual call for the exact type, nonvirtual for a subclass; the returned
					// reference is transferred to the wrapper in both cases.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getDateZ), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateZ", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setDateZ' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
				[Register ("setDateZ", "(Ljava/util/Date;)V", "GetSetDateZ_Ljava_util_Date_Handler")]
				set {
					if (id_setDateZ_Ljava_util_Date_ == IntPtr.Zero)
						id_setDateZ_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setDateZ", "(Ljava/util/Date;)V");
					// Argument buffer holding the Date handle for the setter call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDateZ_Ljava_util_Date_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDateZ", "(Ljava/util/Date;)V"), __args);
					// Needed because __args holds only a copied handle, which the wrapper alone
					// keeps valid.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Getter delegate cache for DoubleX; the double return needs no reference conversion.
			/// </summary>
			static Delegate cb_getDoubleX;
#pragma warning disable 0169
			static Delegate GetGetDoubleXHandler ()
			{
				if (cb_getDoubleX == null)
					cb_getDoubleX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDoubleX);
				return cb_getDoubleX;
			}

			/// <summary>
			/// Java-to-managed getter for DoubleX, returning whatever the virtual managed property
			/// yields.
			/// </summary>
			static double n_GetDoubleX (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DoubleX;
			}
#pragma warning restore 0169

			static Delegate cb_setDoubleX_D;
#pragma warning disable 0169
			static Delegate GetSetDoubleX_DHandler ()
			{
				if (cb_setDoubleX_D == null)
					cb_setDoubleX_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDoubleX_D);
				return cb_setDoubleX_D;
			}

			/// <summary>
			/// Java-to-managed setter for DoubleX; the double arrives by value and is assigned
			/// through the virtual property.
			/// </summary>
			static void n_SetDoubleX_D (IntPtr jnienv, IntPtr native__this, double doubleX)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DoubleX = doubleX;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached IDs for the DoubleX accessors, descriptors "()D" and "(D)V".
			/// </summary>
			static IntPtr id_getDoubleX;
			static IntPtr id_setDoubleX_D;
			/// <summary>
			/// Double-valued coordinate accessor on the Java object, alongside the int and date
			/// accessors for the same axis; nothing here keeps them in step, each maps to its own
			/// Java method pair.
			/// </summary>
			public virtual unsafe double DoubleX {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getDoubleX' and count(parameter)=0]"
				[Register ("getDoubleX", "()D", "GetGetDoubleXHandler")]
				get {
					if (id_getDoubleX == IntPtr.Zero)
						id_getDoubleX = JNIEnv.GetMethodID (class_ref, "getDoubleX", "()D");
					// A subclass reaches the Java body through a nonvirtual call so its override
					// can call base.DoubleX without recursion.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getDoubleX);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoubleX", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setDoubleX' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setDoubleX", "(D)V", "GetSetDoubleX_DHandler")]
				set {
					if (id_setDoubleX_D == IntPtr.Zero)
						id_setDoubleX_D = JNIEnv.GetMethodID (class_ref, "setDoubleX", "(D)V");
					// One slot; for example DoubleX = 0.25 stores 0.25 in __args[0] before the
					// Java setter is called.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDoubleX_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDoubleX", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for DoubleY, built once and reused.
			/// </summary>
			static Delegate cb_getDoubleY;
#pragma warning disable 0169
			static Delegate GetGetDoubleYHandler ()
			{
				if (cb_getDoubleY == null)
					cb_getDoubleY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDoubleY);
				return cb_getDoubleY;
			}

			/// <summary>
			/// Returns the managed DoubleY to Java as a JNI double.
			/// </summary>
			static double n_GetDoubleY (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DoubleY;
			}
#pragma warning restore 0169

			static Delegate cb_setDoubleY_D;
#pragma warning disable 0169
			static Delegate GetSetDoubleY_DHandler ()
			{
				if (cb_setDoubleY_D == null)
					cb_setDoubleY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDoubleY_D);
				return cb_setDoubleY_D;
			}

			/// <summary>
			/// Routes a DoubleY write from Java through the virtual managed setter.
			/// </summary>
			static void n_SetDoubleY_D (IntPtr jnienv, IntPtr native__this, double doubleY)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DoubleY = doubleY;
			}
#pragma warning restore 0169

			static IntPtr id_getDoubleY;
			static IntPtr id_setDoubleY_D;
			/// <summary>
			/// Double accessor for the Y axis; each read and write is a separate JNI call to the
			/// Java object.
			/// </summary>
			public virtual unsafe double DoubleY {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getDoubleY' and count(parameter)=0]"
				[Register ("getDoubleY", "()D", "GetGetDoubleYHandler")]
				get {
					if (id_getDoubleY == IntPtr.Zero)
						id_getDoubleY = JNIEnv.GetMethodID (class_ref, "getDoubleY", "()D");
					// The cached ID is used only when the object is exactly this type; otherwise
					// the ID is resolved against ThresholdClass on this call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getDoubleY);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoubleY", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setDoubleY' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setDoubleY", "(D)V", "GetSetDoubleY_DHandler")]
				set {
					if (id_setDoubleY_D == IntPtr.Zero)
						id_setDoubleY_D = JNIEnv.GetMethodID (class_ref, "setDoubleY", "(D)V");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// A primitive argument needs no GC.KeepAlive after the call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDoubleY_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDoubleY", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for DoubleZ.
			/// </summary>
			static Delegate cb_getDoubleZ;
#pragma warning disable 0169
			static Delegate GetGetDoubleZHandler ()
			{
				if (cb_getDoubleZ == null)
					cb_getDoubleZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetDoubleZ);
				return cb_getDoubleZ;
			}

			/// <summary>
			/// Java-to-managed getter for DoubleZ, passing the double back by value.
			/// </summary>
			static double n_GetDoubleZ (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.DoubleZ;
			}
#pragma warning restore 0169

			static Delegate cb_setDoubleZ_D;
#pragma warning disable 0169
			static Delegate GetSetDoubleZ_DHandler ()
			{
				if (cb_setDoubleZ_D == null)
					cb_setDoubleZ_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetDoubleZ_D);
				return cb_setDoubleZ_D;
			}

			/// <summary>
			/// Java-to-managed setter for DoubleZ; only the receiver needs resolving.
			/// </summary>
			static void n_SetDoubleZ_D (IntPtr jnienv, IntPtr native__this, double doubleZ)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.DoubleZ = doubleZ;
			}
#pragma warning restore 0169

			static IntPtr id_getDoubleZ;
			static IntPtr id_setDoubleZ_D;
			/// <summary>
			/// Double accessor for the Z axis, bound to getDoubleZ and setDoubleZ with descriptors
			/// "()D" and "(D)V".
			/// </summary>
			public virtual unsafe double DoubleZ {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getDoubleZ' and count(parameter)=0]"
				[Register ("getDoubleZ", "()D", "GetGetDoubleZHandler")]
				get {
					if (id_getDoubleZ == IntPtr.Zero)
						id_getDoubleZ = JNIEnv.GetMethodID (class_ref, "getDoubleZ", "()D");
					// Virtual Java call for the exact type, nonvirtual for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getDoubleZ);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoubleZ", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setDoubleZ' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setDoubleZ", "(D)V", "GetSetDoubleZ_DHandler")]
				set {
					if (id_setDoubleZ_D == IntPtr.Zero)
						id_setDoubleZ_D = JNIEnv.GetMethodID (class_ref, "setDoubleZ", "(D)V");
					// Stack slot holding the double; it is read only during the call below.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDoubleZ_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDoubleZ", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for Height, filled by GetGetHeightHandler on first request.
			/// </summary>
			static Delegate cb_getHeight;
#pragma warning disable 0169
			static Delegate GetGetHeightHandler ()
			{
				if (cb_getHeight == null)
					cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHeight);
				return cb_getHeight;
			}

			/// <summary>
			/// Returns the managed Height to Java; an override in a subclass supplies the value
			/// here.
			/// </summary>
			static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Height;
			}
#pragma warning restore 0169

			static Delegate cb_setHeight_D;
#pragma warning disable 0169
			static Delegate GetSetHeight_DHandler ()
			{
				if (cb_setHeight_D == null)
					cb_setHeight_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetHeight_D);
				return cb_setHeight_D;
			}

			/// <summary>
			/// Applies a Height value written from Java through the virtual managed setter.
			/// </summary>
			static void n_SetHeight_D (IntPtr jnienv, IntPtr native__this, double height)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Height = height;
			}
#pragma warning restore 0169

			static IntPtr id_getHeight;
			static IntPtr id_setHeight_D;
			/// <summary>
			/// Double accessor for height; like the other double properties it maps one-to-one onto
			/// a Java getter and setter with no managed state.
			/// </summary>
			public virtual unsafe double Height {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getHeight' and count(parameter)=0]"
				[Register ("getHeight", "()D", "GetGetHeightHandler")]
				get {
					if (id_getHeight == IntPtr.Zero)
						id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()D");
					// Exact-type check picks CallDoubleMethod with the cached ID or the nonvirtual
					// call against ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getHeight);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setHeight", "(D)V", "GetSetHeight_DHandler")]
				set {
					if (id_setHeight_D == IntPtr.Zero)
						id_setHeight_D = JNIEnv.GetMethodID (class_ref, "setHeight", "(D)V");
					// Single argument slot; for example Height = 3.0 makes Java receive
					// setHeight(3.0).
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHeight_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeight", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for High.
			/// </summary>
			static Delegate cb_getHigh;
#pragma warning disable 0169
			static Delegate GetGetHighHandler ()
			{
				if (cb_getHigh == null)
					cb_getHigh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHigh);
				return cb_getHigh;
			}

			/// <summary>
			/// Java-to-managed getter for High, returned as a JNI double.
			/// </summary>
			static double n_GetHigh (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.High;
			}
#pragma warning restore 0169

			static Delegate cb_setHigh_D;
#pragma warning disable 0169
			static Delegate GetSetHigh_DHandler ()
			{
				if (cb_setHigh_D == null)
					cb_setHigh_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetHigh_D);
				return cb_setHigh_D;
			}

			/// <summary>
			/// Java-to-managed setter for High; the value is assigned through the virtual property.
			/// </summary>
			static void n_SetHigh_D (IntPtr jnienv, IntPtr native__this, double high)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.High = high;
			}
#pragma warning restore 0169

			static IntPtr id_getHigh;
			static IntPtr id_setHigh_D;
			/// <summary>
			/// Double accessor for the high value, stored and read on the Java object; nothing here
			/// checks it against Low, Open or Close.
			/// </summary>
			public virtual unsafe double High {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getHigh' and count(parameter)=0]"
				[Register ("getHigh", "()D", "GetGetHighHandler")]
				get {
					if (id_getHigh == IntPtr.Zero)
						id_getHigh = JNIEnv.GetMethodID (class_ref, "getHigh", "()D");
					// A managed subclass uses the nonvirtual path so base.High in an override
					// reaches the Java body.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getHigh);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHigh", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setHigh' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setHigh", "(D)V", "GetSetHigh_DHandler")]
				set {
					if (id_setHigh_D == IntPtr.Zero)
						id_setHigh_D = JNIEnv.GetMethodID (class_ref, "setHigh", "(D)V");
					// Holds the double for the setHigh call; no GC.KeepAlive is needed for a
					// primitive.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHigh_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHigh", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for IntX; its Func returns int.
			/// </summary>
			static Delegate cb_getIntX;
#pragma warning disable 0169
			static Delegate GetGetIntXHandler ()
			{
				if (cb_getIntX == null)
					cb_getIntX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntX);
				return cb_getIntX;
			}

			/// <summary>
			/// Returns the managed IntX to Java as a JNI int.
			/// </summary>
			static int n_GetIntX (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IntX;
			}
#pragma warning restore 0169

			static Delegate cb_setIntX_I;
#pragma warning disable 0169
			static Delegate GetSetIntX_IHandler ()
			{
				if (cb_setIntX_I == null)
					cb_setIntX_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIntX_I);
				return cb_setIntX_I;
			}

			/// <summary>
			/// Receives an int from Java and assigns it through the virtual IntX setter.
			/// </summary>
			static void n_SetIntX_I (IntPtr jnienv, IntPtr native__this, int intX)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.IntX = intX;
			}
#pragma warning restore 0169

			static IntPtr id_getIntX;
			static IntPtr id_setIntX_I;
			/// <summary>
			/// Int accessor for the X axis with descriptors "()I" and "(I)V"; it is separate from
			/// DoubleX and DateX, each bound to its own Java method pair.
			/// </summary>
			public virtual unsafe int IntX {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getIntX' and count(parameter)=0]"
				[Register ("getIntX", "()I", "GetGetIntXHandler")]
				get {
					if (id_getIntX == IntPtr.Zero)
						id_getIntX = JNIEnv.GetMethodID (class_ref, "getIntX", "()I");
					// CallIntMethod for the exact type; CallNonvirtualIntMethod against
					// ThresholdClass for a subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getIntX);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntX", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setIntX' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setIntX", "(I)V", "GetSetIntX_IHandler")]
				set {
					if (id_setIntX_I == IntPtr.Zero)
						id_setIntX_I = JNIEnv.GetMethodID (class_ref, "setIntX", "(I)V");
					// One slot; for example IntX = 4 stores 4 in __args[0] and Java receives
					// setIntX(4).
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIntX_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIntX", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for IntY.
			/// </summary>
			static Delegate cb_getIntY;
#pragma warning disable 0169
			static Delegate GetGetIntYHandler ()
			{
				if (cb_getIntY == null)
					cb_getIntY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntY);
				return cb_getIntY;
			}

			/// <summary>
			/// Java-to-managed getter for IntY, returning the int by value.
			/// </summary>
			static int n_GetIntY (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IntY;
			}
#pragma warning restore 0169

			static Delegate cb_setIntY_I;
#pragma warning disable 0169
			static Delegate GetSetIntY_IHandler ()
			{
				if (cb_setIntY_I == null)
					cb_setIntY_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIntY_I);
				return cb_setIntY_I;
			}

			/// <summary>
			/// Java-to-managed setter for IntY through the virtual property.
			/// </summary>
			static void n_SetIntY_I (IntPtr jnienv, IntPtr native__this, int intY)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.IntY = intY;
			}
#pragma warning restore 0169

			static IntPtr id_getIntY;
			static IntPtr id_setIntY_I;
			/// <summary>
			/// Int accessor for the Y axis; a 32-bit value on both sides, so nothing is widened or
			/// truncated.
			/// </summary>
			public virtual unsafe int IntY {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getIntY' and count(parameter)=0]"
				[Register ("getIntY", "()I", "GetGetIntYHandler")]
				get {
					if (id_getIntY == IntPtr.Zero)
						id_getIntY = JNIEnv.GetMethodID (class_ref, "getIntY", "()I");
					// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
					// ThresholdType.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getIntY);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntY", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setIntY' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setIntY", "(I)V", "GetSetIntY_IHandler")]
				set {
					if (id_setIntY_I == IntPtr.Zero)
						id_setIntY_I = JNIEnv.GetMethodID (class_ref, "setIntY", "(I)V");
					// Stack slot for the int argument, read only by the call below.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIntY_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIntY", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for IntZ.
			/// </summary>
			static Delegate cb_getIntZ;
#pragma warning disable 0169
			static Delegate GetGetIntZHandler ()
			{
				if (cb_getIntZ == null)
					cb_getIntZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIntZ);
				return cb_getIntZ;
			}

			/// <summary>
			/// Returns IntZ to Java; a subclass override of the getter runs here.
			/// </summary>
			static int n_GetIntZ (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IntZ;
			}
#pragma warning restore 0169

			static Delegate cb_setIntZ_I;
#pragma warning disable 0169
			static Delegate GetSetIntZ_IHandler ()
			{
				if (cb_setIntZ_I == null)
					cb_setIntZ_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIntZ_I);
				return cb_setIntZ_I;
			}

			/// <summary>
			/// Assigns an IntZ value written from Java through the virtual setter.
			/// </summary>
			static void n_SetIntZ_I (IntPtr jnienv, IntPtr native__this, int intZ)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.IntZ = intZ;
			}
#pragma warning restore 0169

			static IntPtr id_getIntZ;
			static IntPtr id_setIntZ_I;
			/// <summary>
			/// Int accessor for the Z axis, bound to getIntZ and setIntZ.
			/// </summary>
			public virtual unsafe int IntZ {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getIntZ' and count(parameter)=0]"
				[Register ("getIntZ", "()I", "GetGetIntZHandler")]
				get {
					if (id_getIntZ == IntPtr.Zero)
						id_getIntZ = JNIEnv.GetMethodID (class_ref, "getIntZ", "()I");
					// Cached ID for the exact type, ID resolved per call for a managed subclass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getIntZ);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntZ", "()I"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setIntZ' and count(parameter)=1 and parameter[1][@type='int']]"
				[Register ("setIntZ", "(I)V", "GetSetIntZ_IHandler")]
				set {
					if (id_setIntZ_I == IntPtr.Zero)
						id_setIntZ_I = JNIEnv.GetMethodID (class_ref, "setIntZ", "(I)V");
					// Holds the int for setIntZ; no keep-alive is needed because no wrapper handle
					// is involved.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setIntZ_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIntZ", "(I)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for Low.
			/// </summary>
			static Delegate cb_getLow;
#pragma warning disable 0169
			static Delegate GetGetLowHandler ()
			{
				if (cb_getLow == null)
					cb_getLow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetLow);
				return cb_getLow;
			}

			/// <summary>
			/// Java-to-managed getter for Low, returned as a double.
			/// </summary>
			static double n_GetLow (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Low;
			}
#pragma warning restore 0169

			static Delegate cb_setLow_D;
#pragma warning disable 0169
			static Delegate GetSetLow_DHandler ()
			{
				if (cb_setLow_D == null)
					cb_setLow_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetLow_D);
				return cb_setLow_D;
			}

			/// <summary>
			/// Java-to-managed setter for Low through the virtual property.
			/// </summary>
			static void n_SetLow_D (IntPtr jnienv, IntPtr native__this, double low)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Low = low;
			}
#pragma warning restore 0169

			static IntPtr id_getLow;
			static IntPtr id_setLow_D;
			/// <summary>
			/// Double accessor for the low value; it is stored independently of High, so any
			/// ordering between them is up to the Java side or the caller.
			/// </summary>
			public virtual unsafe double Low {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getLow' and count(parameter)=0]"
				[Register ("getLow", "()D", "GetGetLowHandler")]
				get {
					if (id_getLow == IntPtr.Zero)
						id_getLow = JNIEnv.GetMethodID (class_ref, "getLow", "()D");
					// Exact-type objects use the cached ID; subclasses make a nonvirtual call
					// against ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getLow);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLow", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setLow' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setLow", "(D)V", "GetSetLow_DHandler")]
				set {
					if (id_setLow_D == IntPtr.Zero)
						id_setLow_D = JNIEnv.GetMethodID (class_ref, "setLow", "(D)V");
					// Argument slot holding the double for setLow.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setLow_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLow", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for Marker; the return is an object reference, hence the
			/// IntPtr result.
			/// </summary>
			static Delegate cb_getMarker;
#pragma warning disable 0169
			static Delegate GetGetMarkerHandler ()
			{
				if (cb_getMarker == null)
					cb_getMarker = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarker);
				return cb_getMarker;
			}

			/// <summary>
			/// Called by Java for getMarker on a managed subclass; the virtual read lets an
			/// override supply the marker.
			/// </summary>
			static IntPtr n_GetMarker (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Gives Java a new local reference to the marker, separate from the one the
				// managed wrapper holds.
				return JNIEnv.ToLocalJniHandle (__this.Marker);
			}
#pragma warning restore 0169

			/// <summary>
			/// Setter delegate cache for Marker, paired with the connector below.
			/// </summary>
			static Delegate cb_setMarker_Lcom_nulana_NChart_NChartMarker_;
#pragma warning disable 0169
			static Delegate GetSetMarker_Lcom_nulana_NChart_NChartMarker_Handler ()
			{
				if (cb_setMarker_Lcom_nulana_NChart_NChartMarker_ == null)
					cb_setMarker_Lcom_nulana_NChart_NChartMarker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarker_Lcom_nulana_NChart_NChartMarker_);
				return cb_setMarker_Lcom_nulana_NChart_NChartMarker_;
			}

			/// <summary>
			/// Java-to-managed setter for Marker: receiver and marker are both wrapped without
			/// taking over their references.
			/// </summary>
			static void n_SetMarker_Lcom_nulana_NChart_NChartMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer, because the Java caller still owns native_marker.
				global::NChart3D_Android.NChartMarker marker = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (native_marker, JniHandleOwnership.DoNotTransfer);
				__this.Marker = marker;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs for getMarker and setMarker, each looked up once against class_ref.
			/// </summary>
			static IntPtr id_getMarker;
			static IntPtr id_setMarker_Lcom_nulana_NChart_NChartMarker_;
			/// <summary>
			/// Object-valued accessor exchanging NChartMarker wrappers with the Java object; like
			/// the brush accessors it keeps no managed copy.
			/// </summary>
			public virtual unsafe global::NChart3D_Android.NChartMarker Marker {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getMarker' and count(parameter)=0]"
				[Register ("getMarker", "()Lcom/nulana/NChart/NChartMarker;", "GetGetMarkerHandler")]
				get {
					if (id_getMarker == IntPtr.Zero)
						id_getMarker = JNIEnv.GetMethodID (class_ref, "getMarker", "()Lcom/nulana/NChart/NChartMarker;");
					// TransferLocalRef in both branches hands the returned local reference over to
					// the wrapper.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (JNIEnv.CallObjectMethod (Handle, id_getMarker), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMarker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarker", "()Lcom/nulana/NChart/NChartMarker;")), JniHandleOwnership.TransferLocalRef);
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setMarker' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMarker']]"
				[Register ("setMarker", "(Lcom/nulana/NChart/NChartMarker;)V", "GetSetMarker_Lcom_nulana_NChart_NChartMarker_Handler")]
				set {
					if (id_setMarker_Lcom_nulana_NChart_NChartMarker_ == IntPtr.Zero)
						id_setMarker_Lcom_nulana_NChart_NChartMarker_ = JNIEnv.GetMethodID (class_ref, "setMarker", "(Lcom/nulana/NChart/NChartMarker;)V");
					// Stack buffer for the single marker argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMarker_Lcom_nulana_NChart_NChartMarker_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMarker", "(Lcom/nulana/NChart/NChartMarker;)V"), __args);
					// Keeps the marker wrapper alive until setMarker has returned, so its handle
					// in __args stays valid.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Getter delegate cache for Open.
			/// </summary>
			static Delegate cb_getOpen;
#pragma warning disable 0169
			static Delegate GetGetOpenHandler ()
			{
				if (cb_getOpen == null)
					cb_getOpen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOpen);
				return cb_getOpen;
			}

			/// <summary>
			/// Returns the managed Open to Java as a JNI double.
			/// </summary>
			static double n_GetOpen (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Open;
			}
#pragma warning restore 0169

			static Delegate cb_setOpen_D;
#pragma warning disable 0169
			static Delegate GetSetOpen_DHandler ()
			{
				if (cb_setOpen_D == null)
					cb_setOpen_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetOpen_D);
				return cb_setOpen_D;
			}

			/// <summary>
			/// Applies an Open value written from Java through the virtual setter.
			/// </summary>
			static void n_SetOpen_D (IntPtr jnienv, IntPtr native__this, double open)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Open = open;
			}
#pragma warning restore 0169

			static IntPtr id_getOpen;
			static IntPtr id_setOpen_D;
			/// <summary>
			/// Double accessor for the open value, read and written on the Java object on each
			/// access.
			/// </summary>
			public virtual unsafe double Open {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getOpen' and count(parameter)=0]"
				[Register ("getOpen", "()D", "GetGetOpenHandler")]
				get {
					if (id_getOpen == IntPtr.Zero)
						id_getOpen = JNIEnv.GetMethodID (class_ref, "getOpen", "()D");
					// Virtual dispatch for the exact type, nonvirtual for a subclass so base.Open
					// cannot recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getOpen);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOpen", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setOpen' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setOpen", "(D)V", "GetSetOpen_DHandler")]
				set {
					if (id_setOpen_D == IntPtr.Zero)
						id_setOpen_D = JNIEnv.GetMethodID (class_ref, "setOpen", "(D)V");
					// One slot; for example Open = 7.0 makes Java receive setOpen(7.0).
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setOpen_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOpen", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Getter delegate cache for Value.
			/// </summary>
			static Delegate cb_getValue;
#pragma warning disable 0169
			static Delegate GetGetValueHandler ()
			{
				if (cb_getValue == null)
					cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetValue);
				return cb_getValue;
			}

			/// <summary>
			/// Java-to-managed getter for Value, passed back as a double.
			/// </summary>
			static double n_GetValue (IntPtr jnienv, IntPtr native__this)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Value;
			}
#pragma warning restore 0169

			static Delegate cb_setValue_D;
#pragma warning disable 0169
			static Delegate GetSetValue_DHandler ()
			{
				if (cb_setValue_D == null)
					cb_setValue_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetValue_D);
				return cb_setValue_D;
			}

			/// <summary>
			/// The parameter is named value here, which inside this static method is only an
			/// ordinary parameter, not the setter keyword; it is assigned through the virtual Value
			/// property.
			/// </summary>
			static void n_SetValue_D (IntPtr jnienv, IntPtr native__this, double value)
			{
				global::NChart3D_Android.NChartPointState __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Value = value;
			}
#pragma warning restore 0169

			static IntPtr id_getValue;
			static IntPtr id_setValue_D;
			/// <summary>
			/// Double accessor named Value, bound to getValue and setValue; it is separate from the
			/// coordinate accessors.
			/// </summary>
			public virtual unsafe double Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='getValue' and count(parameter)=0]"
				[Register ("getValue", "()D", "GetGetValueHandler")]
				get {
					if (id_getValue == IntPtr.Zero)
						id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()D");
					// Cached ID for the exact type; a subclass resolves the ID against
					// ThresholdClass and calls without virtual dispatch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getValue);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()D"));
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='double']]"
				[Register ("setValue", "(D)V", "GetSetValue_DHandler")]
				set {
					if (id_setValue_D == IntPtr.Zero)
						id_setValue_D = JNIEnv.GetMethodID (class_ref, "setValue", "(D)V");
					// Holds the double argument; the setter keyword value is copied into the
					// JValue.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setValue_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValue", "(D)V"), __args);
				}
			}

			/// <summary>
			/// Static method ID for the int overload, descriptor "(IDD)"; static methods need
			/// GetStaticMethodID, and each overload keeps its own field because overloads have
			/// different IDs.
			/// </summary>
			static IntPtr id_PointStateAlignedToXWithXLowHigh_IDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXWithXLowHigh' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("PointStateAlignedToXWithXLowHigh", "(IDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXWithXLowHigh (int x, double low, double high)
			{
				if (id_PointStateAlignedToXWithXLowHigh_IDD == IntPtr.Zero)
					id_PointStateAlignedToXWithXLowHigh_IDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXWithXLowHigh", "(IDD)Lcom/nulana/NChart/NChartPointState;");
				// Arguments are packed in the order of the Java descriptor; for example (3, 1.5,
				// 4.0) gives int 3, double 1.5, double 4.0 in slots 0 to 2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (low);
				__args [2] = new JValue (high);
				// Static call on class_ref with no exact-type branch, because a static Java method
				// has no virtual dispatch; the returned local reference is transferred to the new
				// wrapper.
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXWithXLowHigh_IDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the Date overload of the same Java method; the descriptor starting with a
			/// Date parameter is what selects that Java overload.
			/// </summary>
			static IntPtr id_PointStateAlignedToXWithXLowHigh_Ljava_util_Date_DD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXWithXLowHigh' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("PointStateAlignedToXWithXLowHigh", "(Ljava/util/Date;DD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXWithXLowHigh (global::Java.Util.Date x, double low, double high)
			{
				if (id_PointStateAlignedToXWithXLowHigh_Ljava_util_Date_DD == IntPtr.Zero)
					id_PointStateAlignedToXWithXLowHigh_Ljava_util_Date_DD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXWithXLowHigh", "(Ljava/util/Date;DD)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (low);
				__args [2] = new JValue (high);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXWithXLowHigh_Ljava_util_Date_DD, __args), JniHandleOwnership.TransferLocalRef);
				// Only x is kept alive: the two doubles were copied into __args, while x's handle
				// stays valid only while its wrapper lives.
				GC.KeepAlive (x);
				return __ret;
			}

			/// <summary>
			/// ID for the five-argument int overload, descriptor "(IDDDD)".
			/// </summary>
			static IntPtr id_PointStateAlignedToXWithXLowOpenCloseHigh_IDDDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXWithXLowOpenCloseHigh' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
			[Register ("PointStateAlignedToXWithXLowOpenCloseHigh", "(IDDDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXWithXLowOpenCloseHigh (int x, double low, double open, double close, double high)
			{
				if (id_PointStateAlignedToXWithXLowOpenCloseHigh_IDDDD == IntPtr.Zero)
					id_PointStateAlignedToXWithXLowOpenCloseHigh_IDDDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXWithXLowOpenCloseHigh", "(IDDDD)Lcom/nulana/NChart/NChartPointState;");
				// Slot order follows the parameter list: x, low, open, close, high; swapping low
				// and high in the call would silently swap them on the Java side.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (x);
				__args [1] = new JValue (low);
				__args [2] = new JValue (open);
				__args [3] = new JValue (close);
				__args [4] = new JValue (high);
				// Result wrapped from the returned local reference; no keep-alive is needed
				// because every argument is a primitive.
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXWithXLowOpenCloseHigh_IDDDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the Date overload of the five-argument factory.
			/// </summary>
			static IntPtr id_PointStateAlignedToXWithXLowOpenCloseHigh_Ljava_util_Date_DDDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXWithXLowOpenCloseHigh' and count(parameter)=5 and parameter[1][@type='java.util.Date'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double']]"
			[Register ("PointStateAlignedToXWithXLowOpenCloseHigh", "(Ljava/util/Date;DDDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXWithXLowOpenCloseHigh (global::Java.Util.Date x, double low, double open, double close, double high)
			{
				if (id_PointStateAlignedToXWithXLowOpenCloseHigh_Ljava_util_Date_DDDD == IntPtr.Zero)
					id_PointStateAlignedToXWithXLowOpenCloseHigh_Ljava_util_Date_DDDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXWithXLowOpenCloseHigh", "(Ljava/util/Date;DDDD)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [5];
				// Slot 0 carries the Date handle, slots 1 to 4 the four doubles in the same order
				// as the int overload.
				__args [0] = new JValue (x);
				__args [1] = new JValue (low);
				__args [2] = new JValue (open);
				__args [3] = new JValue (close);
				__args [4] = new JValue (high);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXWithXLowOpenCloseHigh_Ljava_util_Date_DDDD, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps x alive until after the static call, since __args holds only its handle.
				GC.KeepAlive (x);
				return __ret;
			}

			/// <summary>
			/// ID for the two-argument int overload, descriptor "(ID)".
			/// </summary>
			static IntPtr id_PointStateAlignedToXWithXY_ID;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXWithXY' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
			[Register ("PointStateAlignedToXWithXY", "(ID)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXWithXY (int x, double y)
			{
				if (id_PointStateAlignedToXWithXY_ID == IntPtr.Zero)
					id_PointStateAlignedToXWithXY_ID = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXWithXY", "(ID)Lcom/nulana/NChart/NChartPointState;");
				// Two slots; for example (2, 5.0) sends int 2 and double 5.0.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXWithXY_ID, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the Date-and-double overload of PointStateAlignedToXWithXY.
			/// </summary>
			static IntPtr id_PointStateAlignedToXWithXY_Ljava_util_Date_D;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXWithXY' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='double']]"
			[Register ("PointStateAlignedToXWithXY", "(Ljava/util/Date;D)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXWithXY (global::Java.Util.Date x, double y)
			{
				if (id_PointStateAlignedToXWithXY_Ljava_util_Date_D == IntPtr.Zero)
					id_PointStateAlignedToXWithXY_Ljava_util_Date_D = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXWithXY", "(Ljava/util/Date;D)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXWithXY_Ljava_util_Date_D, __args), JniHandleOwnership.TransferLocalRef);
				// x is the only reference argument, so it is the only one kept alive.
				GC.KeepAlive (x);
				return __ret;
			}

			/// <summary>
			/// ID for the all-primitive overload with descriptor "(IDI)": int, double, int.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXYZ_IDI;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXYZ' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
			[Register ("PointStateAlignedToXZWithXYZ", "(IDI)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXYZ (int x, double y, int z)
			{
				if (id_PointStateAlignedToXZWithXYZ_IDI == IntPtr.Zero)
					id_PointStateAlignedToXZWithXYZ_IDI = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXYZ", "(IDI)Lcom/nulana/NChart/NChartPointState;");
				// Three slots: x, y, z; for example (1, 2.5, 3) sends int 1, double 2.5 and int 3.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXYZ_IDI, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the overload whose third parameter is a Date; the other two stay int and
			/// double.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXYZ_IDLjava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXYZ' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='java.util.Date']]"
			[Register ("PointStateAlignedToXZWithXYZ", "(IDLjava/util/Date;)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXYZ (int x, double y, global::Java.Util.Date z)
			{
				if (id_PointStateAlignedToXZWithXYZ_IDLjava_util_Date_ == IntPtr.Zero)
					id_PointStateAlignedToXZWithXYZ_IDLjava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXYZ", "(IDLjava/util/Date;)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXYZ_IDLjava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				// Only z is a reference here, so only z needs to outlive the call.
				GC.KeepAlive (z);
				return __ret;
			}

			/// <summary>
			/// ID for the overload with a Date first and an int last.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DI;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXYZ' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='double'] and parameter[3][@type='int']]"
			[Register ("PointStateAlignedToXZWithXYZ", "(Ljava/util/Date;DI)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXYZ (global::Java.Util.Date x, double y, int z)
			{
				if (id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DI == IntPtr.Zero)
					id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DI = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXYZ", "(Ljava/util/Date;DI)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DI, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the Date passed as x reachable until the Java call returns.
				GC.KeepAlive (x);
				return __ret;
			}

			/// <summary>
			/// ID for the overload with Dates in both the first and third positions.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DLjava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXYZ' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='double'] and parameter[3][@type='java.util.Date']]"
			[Register ("PointStateAlignedToXZWithXYZ", "(Ljava/util/Date;DLjava/util/Date;)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXYZ (global::Java.Util.Date x, double y, global::Java.Util.Date z)
			{
				if (id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DLjava_util_Date_ == IntPtr.Zero)
					id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DLjava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXYZ", "(Ljava/util/Date;DLjava/util/Date;)Lcom/nulana/NChart/NChartPointState;");
				// Three slots: Date handle, double, Date handle, matching the descriptor order.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXYZ_Ljava_util_Date_DLjava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				// Both wrappers are kept alive, since __args holds two handles each owned by one
				// of them.
				GC.KeepAlive (x);
				GC.KeepAlive (z);
				return __ret;
			}

			/// <summary>
			/// ID for the six-argument all-primitive overload, descriptor "(IIDDDD)"; note that z
			/// comes second, before the four doubles.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXZLowOpenCloseHigh_IIDDDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXZLowOpenCloseHigh' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
			[Register ("PointStateAlignedToXZWithXZLowOpenCloseHigh", "(IIDDDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXZLowOpenCloseHigh (int x, int z, double low, double open, double close, double high)
			{
				if (id_PointStateAlignedToXZWithXZLowOpenCloseHigh_IIDDDD == IntPtr.Zero)
					id_PointStateAlignedToXZWithXZLowOpenCloseHigh_IIDDDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXZLowOpenCloseHigh", "(IIDDDD)Lcom/nulana/NChart/NChartPointState;");
				// Slot order: x, z, low, open, close, high; for example (1, 2, 10, 12, 11, 15)
				// sends those six values in that order.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (x);
				__args [1] = new JValue (z);
				__args [2] = new JValue (low);
				__args [3] = new JValue (open);
				__args [4] = new JValue (close);
				__args [5] = new JValue (high);
				// Every argument is primitive, so the wrapped result is returned with no
				// keep-alive.
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXZLowOpenCloseHigh_IIDDDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the overload with an int x and a Date z.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXZLowOpenCloseHigh_ILjava_util_Date_DDDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXZLowOpenCloseHigh' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
			[Register ("PointStateAlignedToXZWithXZLowOpenCloseHigh", "(ILjava/util/Date;DDDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXZLowOpenCloseHigh (int x, global::Java.Util.Date z, double low, double open, double close, double high)
			{
				if (id_PointStateAlignedToXZWithXZLowOpenCloseHigh_ILjava_util_Date_DDDD == IntPtr.Zero)
					id_PointStateAlignedToXZWithXZLowOpenCloseHigh_ILjava_util_Date_DDDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXZLowOpenCloseHigh", "(ILjava/util/Date;DDDD)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (x);
				__args [1] = new JValue (z);
				__args [2] = new JValue (low);
				__args [3] = new JValue (open);
				__args [4] = new JValue (close);
				__args [5] = new JValue (high);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXZLowOpenCloseHigh_ILjava_util_Date_DDDD, __args), JniHandleOwnership.TransferLocalRef);
				// Only z carries a handle, so only z is kept alive past the call.
				GC.KeepAlive (z);
				return __ret;
			}

			/// <summary>
			/// ID for the overload with a Date x and an int z.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_IDDDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXZLowOpenCloseHigh' and count(parameter)=6 and parameter[1][@type='java.util.Date'] and parameter[2][@type='int'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
			[Register ("PointStateAlignedToXZWithXZLowOpenCloseHigh", "(Ljava/util/Date;IDDDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXZLowOpenCloseHigh (global::Java.Util.Date x, int z, double low, double open, double close, double high)
			{
				if (id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_IDDDD == IntPtr.Zero)
					id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_IDDDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXZLowOpenCloseHigh", "(Ljava/util/Date;IDDDD)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (x);
				__args [1] = new JValue (z);
				__args [2] = new JValue (low);
				__args [3] = new JValue (open);
				__args [4] = new JValue (close);
				__args [5] = new JValue (high);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_IDDDD, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps x reachable until the static call has completed.
				GC.KeepAlive (x);
				return __ret;
			}

			/// <summary>
			/// ID for the overload taking Dates for both x and z.
			/// </summary>
			static IntPtr id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_Ljava_util_Date_DDDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToXZWithXZLowOpenCloseHigh' and count(parameter)=6 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='double'] and parameter[4][@type='double'] and parameter[5][@type='double'] and parameter[6][@type='double']]"
			[Register ("PointStateAlignedToXZWithXZLowOpenCloseHigh", "(Ljava/util/Date;Ljava/util/Date;DDDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToXZWithXZLowOpenCloseHigh (global::Java.Util.Date x, global::Java.Util.Date z, double low, double open, double close, double high)
			{
				if (id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_Ljava_util_Date_DDDD == IntPtr.Zero)
					id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_Ljava_util_Date_DDDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToXZWithXZLowOpenCloseHigh", "(Ljava/util/Date;Ljava/util/Date;DDDD)Lcom/nulana/NChart/NChartPointState;");
				// Six slots; the first two hold Date handles, the rest the four doubles.
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (x);
				__args [1] = new JValue (z);
				__args [2] = new JValue (low);
				__args [3] = new JValue (open);
				__args [4] = new JValue (close);
				__args [5] = new JValue (high);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToXZWithXZLowOpenCloseHigh_Ljava_util_Date_Ljava_util_Date_DDDD, __args), JniHandleOwnership.TransferLocalRef);
				// Both Date wrappers must outlive the call because their handles sit in __args.
				GC.KeepAlive (x);
				GC.KeepAlive (z);
				return __ret;
			}

			/// <summary>
			/// ID for the overload with descriptor "(DI)": the double comes first, the int second,
			/// the reverse of PointStateAlignedToXWithXY.
			/// </summary>
			static IntPtr id_PointStateAlignedToYWithXY_DI;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYWithXY' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='int']]"
			[Register ("PointStateAlignedToYWithXY", "(DI)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYWithXY (double x, int y)
			{
				if (id_PointStateAlignedToYWithXY_DI == IntPtr.Zero)
					id_PointStateAlignedToYWithXY_DI = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYWithXY", "(DI)Lcom/nulana/NChart/NChartPointState;");
				// Two slots; for example (0.5, 3) sends double 0.5 and int 3.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYWithXY_DI, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the overload taking a double and a Date.
			/// </summary>
			static IntPtr id_PointStateAlignedToYWithXY_DLjava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYWithXY' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='java.util.Date']]"
			[Register ("PointStateAlignedToYWithXY", "(DLjava/util/Date;)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYWithXY (double x, global::Java.Util.Date y)
			{
				if (id_PointStateAlignedToYWithXY_DLjava_util_Date_ == IntPtr.Zero)
					id_PointStateAlignedToYWithXY_DLjava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYWithXY", "(DLjava/util/Date;)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYWithXY_DLjava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				// The Date passed as y is kept alive until Java has read its handle.
				GC.KeepAlive (y);
				return __ret;
			}

			/// <summary>
			/// ID for the int overload with descriptor "(IDD)"; the int parameter here is named y,
			/// and the two doubles are open and close.
			/// </summary>
			static IntPtr id_PointStateAlignedToYWithYOpenClose_IDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYWithYOpenClose' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("PointStateAlignedToYWithYOpenClose", "(IDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYWithYOpenClose (int y, double open, double close)
			{
				if (id_PointStateAlignedToYWithYOpenClose_IDD == IntPtr.Zero)
					id_PointStateAlignedToYWithYOpenClose_IDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYWithYOpenClose", "(IDD)Lcom/nulana/NChart/NChartPointState;");
				// Slot order y, open, close; for example (4, 1.0, 2.0) sends int 4, then 1.0 and
				// 2.0.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (y);
				__args [1] = new JValue (open);
				__args [2] = new JValue (close);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYWithYOpenClose_IDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the Date overload of PointStateAlignedToYWithYOpenClose.
			/// </summary>
			static IntPtr id_PointStateAlignedToYWithYOpenClose_Ljava_util_Date_DD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYWithYOpenClose' and count(parameter)=3 and parameter[1][@type='java.util.Date'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("PointStateAlignedToYWithYOpenClose", "(Ljava/util/Date;DD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYWithYOpenClose (global::Java.Util.Date y, double open, double close)
			{
				if (id_PointStateAlignedToYWithYOpenClose_Ljava_util_Date_DD == IntPtr.Zero)
					id_PointStateAlignedToYWithYOpenClose_Ljava_util_Date_DD = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYWithYOpenClose", "(Ljava/util/Date;DD)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (y);
				__args [1] = new JValue (open);
				__args [2] = new JValue (close);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYWithYOpenClose_Ljava_util_Date_DD, __args), JniHandleOwnership.TransferLocalRef);
				// y is the only reference argument and is kept alive until after the call.
				GC.KeepAlive (y);
				return __ret;
			}

			/// <summary>
			/// ID for the all-primitive overload with descriptor "(DII)": double x, int y, int z.
			/// </summary>
			static IntPtr id_PointStateAlignedToYZWithXYZ_DII;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYZWithXYZ' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("PointStateAlignedToYZWithXYZ", "(DII)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYZWithXYZ (double x, int y, int z)
			{
				if (id_PointStateAlignedToYZWithXYZ_DII == IntPtr.Zero)
					id_PointStateAlignedToYZWithXYZ_DII = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYZWithXYZ", "(DII)Lcom/nulana/NChart/NChartPointState;");
				// Three slots in parameter order; for example (1.5, 2, 3) sends double 1.5, int 2,
				// int 3.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYZWithXYZ_DII, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for the overload whose z is a Date.
			/// </summary>
			static IntPtr id_PointStateAlignedToYZWithXYZ_DILjava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYZWithXYZ' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='int'] and parameter[3][@type='java.util.Date']]"
			[Register ("PointStateAlignedToYZWithXYZ", "(DILjava/util/Date;)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYZWithXYZ (double x, int y, global::Java.Util.Date z)
			{
				if (id_PointStateAlignedToYZWithXYZ_DILjava_util_Date_ == IntPtr.Zero)
					id_PointStateAlignedToYZWithXYZ_DILjava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYZWithXYZ", "(DILjava/util/Date;)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYZWithXYZ_DILjava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				// Keeps z reachable while Java uses its handle.
				GC.KeepAlive (z);
				return __ret;
			}

			/// <summary>
			/// ID for the overload whose y is a Date and z an int.
			/// </summary>
			static IntPtr id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYZWithXYZ' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int']]"
			[Register ("PointStateAlignedToYZWithXYZ", "(DLjava/util/Date;I)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYZWithXYZ (double x, global::Java.Util.Date y, int z)
			{
				if (id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_I == IntPtr.Zero)
					id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_I = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYZWithXYZ", "(DLjava/util/Date;I)Lcom/nulana/NChart/NChartPointState;");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_I, __args), JniHandleOwnership.TransferLocalRef);
				// Only y is a reference argument, so only y is kept alive.
				GC.KeepAlive (y);
				return __ret;
			}

			/// <summary>
			/// ID for the overload with Dates for both y and z.
			/// </summary>
			static IntPtr id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_Ljava_util_Date_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateAlignedToYZWithXYZ' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='java.util.Date']]"
			[Register ("PointStateAlignedToYZWithXYZ", "(DLjava/util/Date;Ljava/util/Date;)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateAlignedToYZWithXYZ (double x, global::Java.Util.Date y, global::Java.Util.Date z)
			{
				if (id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
					id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_Ljava_util_Date_ = JNIEnv.GetStaticMethodID (class_ref, "PointStateAlignedToYZWithXYZ", "(DLjava/util/Date;Ljava/util/Date;)Lcom/nulana/NChart/NChartPointState;");
				// Slot 0 holds the double, slots 1 and 2 the two Date handles.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateAlignedToYZWithXYZ_DLjava_util_Date_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
				// Both Date wrappers are held until the call returns, one keep-alive each.
				GC.KeepAlive (y);
				GC.KeepAlive (z);
				return __ret;
			}

			/// <summary>
			/// ID for PointStateWithCircleValue, descriptor "(ID)"; only one overload exists, so
			/// one cached field is enough.
			/// </summary>
			static IntPtr id_PointStateWithCircleValue_ID;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateWithCircleValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
			[Register ("PointStateWithCircleValue", "(ID)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateWithCircleValue (int circle, double value)
			{
				if (id_PointStateWithCircleValue_ID == IntPtr.Zero)
					id_PointStateWithCircleValue_ID = JNIEnv.GetStaticMethodID (class_ref, "PointStateWithCircleValue", "(ID)Lcom/nulana/NChart/NChartPointState;");
				// Two slots; for example (0, 42.0) sends int 0 as circle and 42.0 as value.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (circle);
				__args [1] = new JValue (value);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateWithCircleValue_ID, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for PointStateWithCircleValueHeight, descriptor "(IDD)"; it shares that
			/// descriptor with other factories but differs in method name, so its ID is separate.
			/// </summary>
			static IntPtr id_PointStateWithCircleValueHeight_IDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateWithCircleValueHeight' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("PointStateWithCircleValueHeight", "(IDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateWithCircleValueHeight (int circle, double value, double height)
			{
				if (id_PointStateWithCircleValueHeight_IDD == IntPtr.Zero)
					id_PointStateWithCircleValueHeight_IDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateWithCircleValueHeight", "(IDD)Lcom/nulana/NChart/NChartPointState;");
				// Slot order circle, value, height; swapping value and height would not be caught
				// because both are doubles.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (circle);
				__args [1] = new JValue (value);
				__args [2] = new JValue (height);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateWithCircleValueHeight_IDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for PointStateWithXYValue; its descriptor "(DDD)" matches PointStateWithXYZ, and
			/// the method name alone tells them apart.
			/// </summary>
			static IntPtr id_PointStateWithXYValue_DDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateWithXYValue' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("PointStateWithXYValue", "(DDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateWithXYValue (double x, double y, double value)
			{
				if (id_PointStateWithXYValue_DDD == IntPtr.Zero)
					id_PointStateWithXYValue_DDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateWithXYValue", "(DDD)Lcom/nulana/NChart/NChartPointState;");
				// All three arguments are doubles, so argument order is the only thing that
				// separates y from value; for example (1, 2, 3) sends x=1, y=2, value=3.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (value);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateWithXYValue_DDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for PointStateWithXYZ, resolved once against class_ref.
			/// </summary>
			static IntPtr id_PointStateWithXYZ_DDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateWithXYZ' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
			[Register ("PointStateWithXYZ", "(DDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateWithXYZ (double x, double y, double z)
			{
				if (id_PointStateWithXYZ_DDD == IntPtr.Zero)
					id_PointStateWithXYZ_DDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateWithXYZ", "(DDD)Lcom/nulana/NChart/NChartPointState;");
				// Int literals passed here widen to double before packing, so (1, 2, 3) sends 1.0,
				// 2.0 and 3.0.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateWithXYZ_DDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// ID for PointStateWithXYZValue, descriptor "(DDDD)", the only four-double factory.
			/// </summary>
			static IntPtr id_PointStateWithXYZValue_DDDD;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPointState']/method[@name='PointStateWithXYZValue' and count(parameter)=4 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
			[Register ("PointStateWithXYZValue", "(DDDD)Lcom/nulana/NChart/NChartPointState;", "")]
			public static unsafe global::NChart3D_Android.NChartPointState PointStateWithXYZValue (double x, double y, double z, double value)
			{
				if (id_PointStateWithXYZValue_DDDD == IntPtr.Zero)
					id_PointStateWithXYZValue_DDDD = JNIEnv.GetStaticMethodID (class_ref, "PointStateWithXYZValue", "(DDDD)Lcom/nulana/NChart/NChartPointState;");
				// Four slots in order x, y, z, value; the result is wrapped from the returned
				// local reference like every other factory here.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (x);
				__args [1] = new JValue (y);
				__args [2] = new JValue (z);
				__args [3] = new JValue (value);
				global::NChart3D_Android.NChartPointState __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_PointStateWithXYZValue_DDDD, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}
}
