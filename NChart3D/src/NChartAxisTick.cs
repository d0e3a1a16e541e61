/*
 * Lets managed code read and write an axis tick's color, length, thickness and tick type on an
 * underlying Java NChartAxisTick object through JNI. Each property accessor looks up its Java
 * method ID on first use, caches it in a static field, and then calls it virtually or
 * non-virtually depending on whether the instance is exactly this class or a managed subclass. For
 * calls in the other direction, each Get…Handler method creates and caches a delegate over a
 * static n_ method. That n_ method finds the managed wrapper for the incoming Java handle and
 * forwards to the matching property, so managed overrides can answer Java callers.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace NChart3D_Android {

	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper is generated for this class, so the
	/// Java class named here must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartAxisTick", DoNotGenerateAcw=true)]
	public class NChartAxisTick : global::NChart3D_Android.NChartObject {
		/// <summary>
		/// Holds the class handle that FindClass fills in; `new` hides the base class's field so
		/// this binding keeps its own handle instead of sharing NChartObject's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				// FindClass gets the handle by ref, so the lookup happens on first access and the
				// stored handle is reused afterwards.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartAxisTick", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what every accessor below compares against to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartAxisTick); }
		}

		/// <summary>
		/// Used when a Java reference already exists and needs a managed wrapper; transfer tells
		/// the base class whether it takes ownership of javaReference.
		/// </summary>
		protected NChartAxisTick (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		static Delegate cb_getColor;
		/// <summary>
		/// Builds the delegate on the first request and returns the same instance on later ones;
		/// the name in the Register attribute on Color's getter points here.
		/// </summary>
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Entered from Java. GetObject with DoNotTransfer finds or creates the wrapper without
		/// taking over the caller's reference, and reading Color goes through virtual dispatch, so
		/// a managed override supplies the value.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}

		static Delegate cb_setColor_I;
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Mirror of n_GetColor for writes: the int from Java is assigned to Color, which runs any
		/// managed override of the setter.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}

		/// <summary>
		/// Zero means the ID has not been looked up yet; the accessors below set these on first
		/// use.
		/// </summary>
		static IntPtr id_getColor;
		static IntPtr id_setColor_I;
		public unsafe virtual int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// When the runtime type is exactly NChartAxisTick, a normal virtual call is made.
				// For a managed subclass, the Java side overrides getColor to call back into this
				// property, so a virtual call would loop; instead the base Java implementation is
				// called non-virtually. That branch looks up its method ID on ThresholdClass on
				// each call rather than using id_getColor.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				// One JValue on the stack holds the single int argument; it only lives for the
				// duration of this setter call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Same caching pattern as the color handlers, for getLength with a float result.
		/// </summary>
		static Delegate cb_getLength;
		static Delegate GetGetLengthHandler ()
		{
			if (cb_getLength == null)
				cb_getLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLength);
			return cb_getLength;
		}

		/// <summary>
		/// Forwards Java's getLength call to the managed Length property, so a subclass override
		/// answers it.
		/// </summary>
		static float n_GetLength (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length;
		}

		static Delegate cb_setLength_F;
		static Delegate GetSetLength_FHandler ()
		{
			if (cb_setLength_F == null)
				cb_setLength_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLength_F);
			return cb_setLength_F;
		}

		/// <summary>
		/// Passes the float from Java's setLength into the managed Length setter.
		/// </summary>
		static void n_SetLength_F (IntPtr jnienv, IntPtr native__this, float length)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Length = length;
		}

		static IntPtr id_getLength;
		static IntPtr id_setLength_F;
		public unsafe virtual float Length {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='getLength' and count(parameter)=0]"
			[Register ("getLength", "()F", "GetGetLengthHandler")]
			get {
				// The "()F" signature must match the Java method exactly, or GetMethodID finds
				// nothing.
				if (id_getLength == IntPtr.Zero)
					id_getLength = JNIEnv.GetMethodID (class_ref, "getLength", "()F");
				// Same dispatch rule as Color: exact type uses the cached ID, and a subclass calls
				// the Java base implementation non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLength);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLength", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='setLength' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setLength", "(F)V", "GetSetLength_FHandler")]
			set {
				if (id_setLength_F == IntPtr.Zero)
					id_setLength_F = JNIEnv.GetMethodID (class_ref, "setLength", "(F)V");
				// A single float argument is wrapped in a stack JValue for the void setLength
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLength_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLength", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Thickness uses the same handler, callback and accessor pattern as Length, with matching
		/// float signatures.
		/// </summary>
		static Delegate cb_getThickness;
		static Delegate GetGetThicknessHandler ()
		{
			if (cb_getThickness == null)
				cb_getThickness = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThickness);
			return cb_getThickness;
		}

		/// <summary>
		/// Java's getThickness is answered by the managed Thickness property.
		/// </summary>
		static float n_GetThickness (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Java's setThickness value is assigned to the managed Thickness property.
		/// </summary>
		static void n_SetThickness_F (IntPtr jnienv, IntPtr native__this, float thickness)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Thickness = thickness;
		}

		static IntPtr id_getThickness;
		static IntPtr id_setThickness_F;
		public unsafe virtual float Thickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='getThickness' and count(parameter)=0]"
			[Register ("getThickness", "()F", "GetGetThicknessHandler")]
			get {
				if (id_getThickness == IntPtr.Zero)
					id_getThickness = JNIEnv.GetMethodID (class_ref, "getThickness", "()F");
				// Exact type: virtual call with the cached ID. Subclass: non-virtual call on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getThickness);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThickness", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='setThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setThickness", "(F)V", "GetSetThickness_FHandler")]
			set {
				if (id_setThickness_F == IntPtr.Zero)
					id_setThickness_F = JNIEnv.GetMethodID (class_ref, "setThickness", "(F)V");
				// The float value is packed into one stack JValue for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThickness_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThickness", "(F)V"), __args);
			}
		}

		static Delegate cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// The result is an object, so it cannot be returned as a primitive. ToLocalJniHandle turns
		/// the managed NChartAxisTickType wrapper into a local JNI reference that the Java caller
		/// receives.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		static Delegate cb_setType_Lcom_nulana_NChart_NChartAxisTickType_;
		static Delegate GetSetType_Lcom_nulana_NChart_NChartAxisTickType_Handler ()
		{
			if (cb_setType_Lcom_nulana_NChart_NChartAxisTickType_ == null)
				cb_setType_Lcom_nulana_NChart_NChartAxisTickType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Lcom_nulana_NChart_NChartAxisTickType_);
			return cb_setType_Lcom_nulana_NChart_NChartAxisTickType_;
		}

		/// <summary>
		/// Both incoming handles are wrapped without taking ownership: native__this for the
		/// instance and native_type for the new NChartAxisTickType value.
		/// </summary>
		static void n_SetType_Lcom_nulana_NChart_NChartAxisTickType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::NChart3D_Android.NChartAxisTick __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTick> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartAxisTickType type = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTickType> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}

		static IntPtr id_getType;
		static IntPtr id_setType_Lcom_nulana_NChart_NChartAxisTickType_;
		public unsafe virtual global::NChart3D_Android.NChartAxisTickType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/nulana/NChart/NChartAxisTickType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/nulana/NChart/NChartAxisTickType;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod over to
				// the wrapper GetObject returns, so this getter does not need to release it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTickType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartAxisTickType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lcom/nulana/NChart/NChartAxisTickType;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartAxisTick']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartAxisTickType']]"
			[Register ("setType", "(Lcom/nulana/NChart/NChartAxisTickType;)V", "GetSetType_Lcom_nulana_NChart_NChartAxisTickType_Handler")]
			set {
				if (id_setType_Lcom_nulana_NChart_NChartAxisTickType_ == IntPtr.Zero)
					id_setType_Lcom_nulana_NChart_NChartAxisTickType_ = JNIEnv.GetMethodID (class_ref, "setType", "(Lcom/nulana/NChart/NChartAxisTickType;)V");
				JValue* __args = stackalloc JValue [1];
				// The cast to IJavaObject makes the JValue carry value's Java handle rather than a
				// primitive.
				__args [0] = new JValue ((global::Android.Runtime.IJavaObject)value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setType_Lcom_nulana_NChart_NChartAxisTickType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setType", "(Lcom/nulana/NChart/NChartAxisTickType;)V"), __args);
				// After the JValue is built, only value's raw handle is used. KeepAlive keeps the
				// managed wrapper, and so its Java reference, from being collected before the JNI
				// call has returned.
				GC.KeepAlive (value);
			}
		}

}
}
