/*
 * Exposes the Java class com/nulana/NChart/NChartAxisGrid to managed code. It lets callers read
 * and write the grid's color, line dash, thickness and interlaced background brushes, and read its
 * major, minor and tiny grid-line objects. Each managed accessor looks up its JNI method ID once,
 * caches it in a static field, and then calls the Java method. The static n_ methods run the other
 * way: Java calls them through the delegates named in each Register attribute, and they forward to
 * the managed virtual member, so a managed subclass's override takes effect. The class handle,
 * method IDs and delegates are all shared static state, and each is filled lazily on first use.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxisGrid", DoNotGenerateAcw=true)]
	public class NChartAxisGrid : global::NChart3D_Android.NChartObject {

		/// <summary>
		/// Hides the base class's handle cache so that this class keeps its own resolved Java
		/// class. The class_ref getter fills it on first use.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref, so the Java class is resolved once and later reads
		/// reuse the cached handle. Every cached method ID below is looked up against this class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxisGrid", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class that receives nonvirtual calls when the instance's runtime type is
		/// a managed subclass rather than NChartAxisGrid itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every accessor compares this to GetType() to choose between a virtual Java call and a
		/// nonvirtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxisGrid); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value tells the base
		/// class whether this wrapper now owns the reference in javaReference.
		/// </summary>
		protected NChartAxisGrid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached so that the delegate is created only once, however often the handler is
		/// requested.
		/// </summary>
		static Delegate cb_getColor;
		/// <summary>
		/// Named in the Register attribute on the Color getter. It supplies the delegate that lets
		/// Java code reach n_GetColor.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Runs when Java calls getColor on an object whose managed peer is registered.
		/// DoNotTransfer leaves native__this owned by the Java caller. The read goes through the
		/// virtual Color property, so a subclass override is used.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}

		/// <summary>
		/// Holds the setter callback, created on first request in the same way as cb_getColor.
		/// </summary>
		static Delegate cb_setColor_I;
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Java-to-managed entry for setColor. The int passes through unchanged, and the assignment
		/// dispatches to any overriding Color setter.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}

		/// <summary>
		/// IntPtr.Zero means the method ID has not yet been looked up. The first accessor call
		/// fills it, and later calls reuse it.
		/// </summary>
		static IntPtr id_getColor;
		static IntPtr id_setColor_I;
		public unsafe virtual int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				// The ID is resolved against class_ref with the JNI signature "()I", which means
				// no arguments and an int result.
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				try {

					// An exact NChartAxisGrid uses the cached ID with a normal virtual call. A
					// managed subclass instead calls the base Java method nonvirtually, so the
					// call does not dispatch back into the subclass's own override and loop. The
					// nonvirtual branch looks up the ID on every call instead of caching it.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_getColor);
					else
						return JNIEnv.CallNonvirtualIntMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				try {
					// One stack-allocated argument slot. It lives only until the accessor returns,
					// which covers the synchronous JNI call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setColor_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getLineDash callback. It is created lazily on first request.
		/// </summary>
		static Delegate cb_getLineDash;
		static Delegate GetGetLineDashHandler ()
		{
			if (cb_getLineDash == null)
				cb_getLineDash = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineDash);
			return cb_getLineDash;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the managed result's Java object,
		/// which the Java caller then receives.
		/// </summary>
		static IntPtr n_GetLineDash (IntPtr jnienv, IntPtr native__this)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LineDash);
		}

		static Delegate cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		static Delegate GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler ()
		{
			if (cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == null)
				cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_);
			return cb_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		}

		/// <summary>
		/// Java-to-managed entry for setLineDash. Both handles are wrapped with DoNotTransfer
		/// because the Java caller still owns them.
		/// </summary>
		static void n_SetLineDash_Lcom_nulana_NChart_NChartLineDash_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineDash)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartLineDash lineDash = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (native_lineDash, JniHandleOwnership.DoNotTransfer);
			__this.LineDash = lineDash;
		}

		/// <summary>
		/// Two cached IDs, one for reading and one for writing the line dash. Each is resolved
		/// independently on first use.
		/// </summary>
		static IntPtr id_getLineDash;
		static IntPtr id_setLineDash_Lcom_nulana_NChart_NChartLineDash_;
		public unsafe virtual global::NChart3D_Android.NChartLineDash LineDash {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='getLineDash' and count(parameter)=0]"
			[Register ("getLineDash", "()Lcom/nulana/NChart/NChartLineDash;", "GetGetLineDashHandler")]
			get {
				if (id_getLineDash == IntPtr.Zero)
					id_getLineDash = JNIEnv.GetMethodID (class_ref, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;");
				try {

					// TransferLocalRef hands the returned local reference to GetObject, which
					// takes ownership of it. The getter therefore never deletes that reference
					// itself.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLineDash), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLineDash> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLineDash", "()Lcom/nulana/NChart/NChartLineDash;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='setLineDash' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartLineDash']]"
			[Register ("setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V", "GetSetLineDash_Lcom_nulana_NChart_NChartLineDash_Handler")]
			set {
				if (id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ == IntPtr.Zero)
					id_setLineDash_Lcom_nulana_NChart_NChartLineDash_ = JNIEnv.GetMethodID (class_ref, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Builds the JNI argument from the wrapper's Java handle.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLineDash_Lcom_nulana_NChart_NChartLineDash_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLineDash", "(Lcom/nulana/NChart/NChartLineDash;)V"), __args);
				} finally {
					// Keeps value reachable until the Java call has finished, so the object behind
					// the handle passed in __args cannot be collected or finalized while Java is
					// still using it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The major grid lines are read-only here: only a getter handler exists, and no setter is
		/// bound.
		/// </summary>
		static Delegate cb_getMajorGridLines;
		static Delegate GetGetMajorGridLinesHandler ()
		{
			if (cb_getMajorGridLines == null)
				cb_getMajorGridLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMajorGridLines);
			return cb_getMajorGridLines;
		}

		static IntPtr n_GetMajorGridLines (IntPtr jnienv, IntPtr native__this)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the managed result so that Java receives the same
			// object, including one supplied by an overriding getter.
			return JNIEnv.ToLocalJniHandle (__this.MajorGridLines);
		}

		static IntPtr id_getMajorGridLines;
		public unsafe virtual global::NChart3D_Android.NChartAxisGridLines MajorGridLines {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='getMajorGridLines' and count(parameter)=0]"
			[Register ("getMajorGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;", "GetGetMajorGridLinesHandler")]
			get {
				// The signature "()Lcom/nulana/NChart/NChartAxisGridLines;" must match the Java
				// method exactly, or GetMethodID fails to find it.
				if (id_getMajorGridLines == IntPtr.Zero)
					id_getMajorGridLines = JNIEnv.GetMethodID (class_ref, "getMajorGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGridLines> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMajorGridLines), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGridLines> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMajorGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter-only callback support for the minor grid lines, built in the same way as the
		/// major grid lines.
		/// </summary>
		static Delegate cb_getMinorGridLines;
		static Delegate GetGetMinorGridLinesHandler ()
		{
			if (cb_getMinorGridLines == null)
				cb_getMinorGridLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMinorGridLines);
			return cb_getMinorGridLines;
		}

		static IntPtr n_GetMinorGridLines (IntPtr jnienv, IntPtr native__this)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MinorGridLines);
		}

		static IntPtr id_getMinorGridLines;
		/// <summary>
		/// Each read calls into Java and wraps the returned reference. The result is not cached on
		/// the managed side.
		/// </summary>
		public unsafe virtual global::NChart3D_Android.NChartAxisGridLines MinorGridLines {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='getMinorGridLines' and count(parameter)=0]"
			[Register ("getMinorGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;", "GetGetMinorGridLinesHandler")]
			get {
				if (id_getMinorGridLines == IntPtr.Zero)
					id_getMinorGridLines = JNIEnv.GetMethodID (class_ref, "getMinorGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGridLines> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMinorGridLines), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGridLines> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinorGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getThickness callback, whose Java signature returns a float.
		/// </summary>
		static Delegate cb_getThickness;
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThickness);
			return cb_getThickness;
		}

		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Thickness;
		}

		static Delegate cb_setThickness_F;
		static Delegate GetSetThickness_FHandler ()
		{
			if (cb_setThickness_F == null)
				cb_setThickness_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetThickness_F);
			return cb_setThickness_F;
		}

		/// <summary>
		/// Java-to-managed entry for setThickness. It forwards the float unchanged to the virtual
		/// Thickness setter.
		/// </summary>
		static void n_SetThickness_F (IntPtr jnienv, IntPtr native__this, float thickness)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = thickness;
		}

		static IntPtr id_getThickness;
		static IntPtr id_setThickness_F;
		/// <summary>
		/// Maps to the Java float getter and setter, with signatures "()F" and "(F)V". The value is
		/// not checked or converted on the managed side.
		/// </summary>
		public unsafe virtual float Thickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='getThickness' and count(parameter)=0]"
			[Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				try {

					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object) this).Handle, id_getThickness);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='setThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setThickness", "(F)V", "GetSetThickness_FHandler")]
			set {
				if (id_setThickness_F == IntPtr.Zero)
					id_setThickness_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(F)V");
				try {
					// One argument slot holding the float, passed directly to the Java setter.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setThickness_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(F)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter-only callback support for the tiny grid lines.
		/// </summary>
		static Delegate cb_getTinyGridLines;
		static Delegate GetGetTinyGridLinesHandler ()
		{
			if (cb_getTinyGridLines == null)
				cb_getTinyGridLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTinyGridLines);
			return cb_getTinyGridLines;
		}

		static IntPtr n_GetTinyGridLines (IntPtr jnienv, IntPtr native__this)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TinyGridLines);
		}

		static IntPtr id_getTinyGridLines;
		/// <summary>
		/// Same call pattern as MajorGridLines and MinorGridLines, but bound to getTinyGridLines.
		/// </summary>
		public unsafe virtual global::NChart3D_Android.NChartAxisGridLines TinyGridLines {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='getTinyGridLines' and count(parameter)=0]"
			[Register ("getTinyGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;", "GetGetTinyGridLinesHandler")]
			get {
				if (id_getTinyGridLines == IntPtr.Zero)
					id_getTinyGridLines = JNIEnv.GetMethodID (class_ref, "getTinyGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;");
				try {

					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGridLines> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getTinyGridLines), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisGridLines> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTinyGridLines", "()Lcom/nulana/NChart/NChartAxisGridLines;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getInterlacedBackground callback. The Java side returns an array
		/// of NChartBrush.
		/// </summary>
		static Delegate cb_getInterlacedBackground;
		static Delegate GetGetInterlacedBackgroundHandler ()
		{
			if (cb_getInterlacedBackground == null)
				cb_getInterlacedBackground = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterlacedBackground);
			return cb_getInterlacedBackground;
		}

		static IntPtr n_GetInterlacedBackground (IntPtr jnienv, IntPtr native__this)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a new Java array from the managed brush array and returns its handle
			// to the Java caller.
			return JNIEnv.NewArray (__this.GetInterlacedBackground ());
		}

		static IntPtr id_getInterlacedBackground;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='getInterlacedBackground' and count(parameter)=0]"
		[Register ("getInterlacedBackground", "()[Lcom/nulana/NChart/NChartBrush;", "GetGetInterlacedBackgroundHandler")]
		public virtual unsafe global::NChart3D_Android.NChartBrush[] GetInterlacedBackground ()
		{
			if (id_getInterlacedBackground == IntPtr.Zero)
				id_getInterlacedBackground = JNIEnv.GetMethodID (class_ref, "getInterlacedBackground", "()[Lcom/nulana/NChart/NChartBrush;");
			try {

				// GetArray copies the Java array into a new managed NChartBrush[] and takes
				// ownership of the returned local reference. Changing the managed array afterwards
				// does not alter the Java object's array.
				if (((object) this).GetType () == ThresholdType)
					return (global::NChart3D_Android.NChartBrush[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getInterlacedBackground), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartBrush));
				else
					return (global::NChart3D_Android.NChartBrush[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInterlacedBackground", "()[Lcom/nulana/NChart/NChartBrush;")), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartBrush));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setInterlacedBackground callback.
		/// </summary>
		static Delegate cb_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_;
		static Delegate GetSetInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_Handler ()
		{
			if (cb_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_ == null)
				cb_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_);
			return cb_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_;
		}

		static void n_SetInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interlacedBackground)
		{
			NChartAxisGrid __this = global::Java.Lang.Object.GetObject<NChartAxisGrid> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java array into a managed array without taking ownership of
			// native_interlacedBackground, because the Java caller still holds that reference.
			global::NChart3D_Android.NChartBrush[] interlacedBackground = (global::NChart3D_Android.NChartBrush[]) JNIEnv.GetArray (native_interlacedBackground, JniHandleOwnership.DoNotTransfer, typeof (global::NChart3D_Android.NChartBrush));
			__this.SetInterlacedBackground (interlacedBackground);
			// Writes back any element changes the managed setter made into the caller's Java
			// array. The write-back is skipped when the converted array is null.
			if (interlacedBackground != null)
				JNIEnv.CopyArray (interlacedBackground, native_interlacedBackground);
		}

		/// <summary>
		/// Cached ID for setInterlacedBackground, whose signature takes an array of brushes and
		/// returns nothing.
		/// </summary>
		static IntPtr id_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisGrid']/method[@name='setInterlacedBackground' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartBrush[]']]"
		[Register ("setInterlacedBackground", "([Lcom/nulana/NChart/NChartBrush;)V", "GetSetInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_Handler")]
		public virtual unsafe void SetInterlacedBackground (global::NChart3D_Android.NChartBrush[] interlacedBackground)
		{
			if (id_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_ == IntPtr.Zero)
				id_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_ = JNIEnv.GetMethodID (class_ref, "setInterlacedBackground", "([Lcom/nulana/NChart/NChartBrush;)V");
			// Copies the managed brushes into a new Java array before the call, because Java
			// cannot use the managed array directly. This method owns that array reference.
			IntPtr native_interlacedBackground = JNIEnv.NewArray (interlacedBackground);
			try {
				JValue* __args = stackalloc JValue [1];
				// Passes the handle of the newly created Java array, not the managed array, as the
				// single argument.
				__args [0] = new JValue (native_interlacedBackground);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setInterlacedBackground_arrayLcom_nulana_NChart_NChartBrush_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInterlacedBackground", "([Lcom/nulana/NChart/NChartBrush;)V"), __args);
			} finally {
				// Runs only for a non-null array. It first copies the Java array's contents back
				// into the caller's array, so that element changes made on the Java side become
				// visible. It then deletes the local reference this method created, and finally
				// keeps the managed array reachable until this point.
				if (interlacedBackground != null) {
					JNIEnv.CopyArray (native_interlacedBackground, interlacedBackground);
					JNIEnv.DeleteLocalRef (native_interlacedBackground);
					GC.KeepAlive (interlacedBackground);
				}
			}
		}

	}
}
