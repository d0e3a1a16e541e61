/*
 * Exposes the Java NChartFunnelSeriesSettings object to C# as a peer. Its three properties,
 * GapSum, Resolution and ShouldSmooth, read and write through JNI calls on the Java instance held
 * in Handle. The class handle and method IDs are looked up on first use and kept in static fields,
 * so later accesses skip the lookup. Each property also has a static n_ callback and a handler
 * getter named in its Register attribute, which let Java calls reach a C# subclass that overrides
 * the property. Construction makes either a plain Java object or an instance of the Java class
 * registered for a C# subclass.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartFunnelSeriesSettings", DoNotGenerateAcw=true)]
	public class NChartFunnelSeriesSettings : global::NChart3D_Android.NChartSeriesSettings {
		/// <summary>
		/// Cache slot for the Java class reference; it starts as IntPtr.Zero and is filled by the
		/// first FindClass call in class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the lookup, so only the first
		/// access pays for finding the class by name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartFunnelSeriesSettings", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the property accessors as the class for nonvirtual calls when the object is a C#
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The accessors compare GetType() with this type to pick virtual or nonvirtual JNI
		/// dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartFunnelSeriesSettings); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given JNI
		/// reference.
		/// </summary>
		protected NChartFunnelSeriesSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, cached after the first use of the plain-class path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']/constructor[@name='NChartFunnelSeriesSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NChartFunnelSeriesSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java object is created from the Java class registered for
				// that subclass rather than from class_ref, so Java-side calls can reach the
				// subclass overrides.
				if (GetType () != typeof (NChartFunnelSeriesSettings)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// The object is allocated first and its ()V constructor runs afterwards, so
					// Handle is already set while the Java constructor runs.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and reused by later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this peer
				// to keep.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate built by GetGetGapSumHandler so it is created only once.
		/// </summary>
		static Delegate cb_getGapSum;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GapSum's getter; it supplies the delegate that Java's
		/// getGapSum is bound to.
		/// </summary>
		static Delegate GetGetGapSumHandler ()
		{
			if (cb_getGapSum == null)
				cb_getGapSum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetGapSum);
			return cb_getGapSum;
		}

		/// <summary>
		/// Runs when Java calls getGapSum on an object backed by C#: it finds the managed peer for
		/// native__this without taking over the reference, then reads GapSum, which may be a
		/// subclass override.
		/// </summary>
		static float n_GetGapSum (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartFunnelSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFunnelSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GapSum;
		}
#pragma warning restore 0169

		static Delegate cb_setGapSum_F;
#pragma warning disable 0169
		static Delegate GetSetGapSum_FHandler ()
		{
			if (cb_setGapSum_F == null)
				cb_setGapSum_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetGapSum_F);
			return cb_setGapSum_F;
		}

		/// <summary>
		/// Java-to-C# path for setGapSum; it resolves the peer the same way and assigns through the
		/// possibly overridden setter.
		/// </summary>
		static void n_SetGapSum_F (IntPtr jnienv, IntPtr native__this, float gapSum)
		{
			global::NChart3D_Android.NChartFunnelSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFunnelSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GapSum = gapSum;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getGapSum and setGapSum, each filled lazily by its own accessor.
		/// </summary>
		static IntPtr id_getGapSum;
		static IntPtr id_setGapSum_F;
		public virtual unsafe float GapSum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']/method[@name='getGapSum' and count(parameter)=0]"
			[Register ("getGapSum", "()F", "GetGetGapSumHandler")]
			get {
				// The ID is resolved against class_ref on the first call only.
				if (id_getGapSum == IntPtr.Zero)
					id_getGapSum = JNIEnv.GetMethodID (class_ref, "getGapSum", "()F");
				// For a plain instance, a virtual call is enough. For a C# subclass, a nonvirtual
				// call on ThresholdClass runs the Java implementation directly, because a virtual
				// call would dispatch back to the C# override and could recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getGapSum);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGapSum", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']/method[@name='setGapSum' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setGapSum", "(F)V", "GetSetGapSum_FHandler")]
			set {
				if (id_setGapSum_F == IntPtr.Zero)
					id_setGapSum_F = JNIEnv.GetMethodID (class_ref, "setGapSum", "(F)V");
				// Same dispatch choice as the getter; value is wrapped in a JValue to match the
				// (F)V signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setGapSum_F, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGapSum", "(F)V"), new JValue (value));
			}
		}

		static Delegate cb_getResolution;
#pragma warning disable 0169
		static Delegate GetGetResolutionHandler ()
		{
			if (cb_getResolution == null)
				cb_getResolution = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResolution);
			return cb_getResolution;
		}

		static int n_GetResolution (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartFunnelSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFunnelSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resolution;
		}
#pragma warning restore 0169

		static Delegate cb_setResolution_I;
#pragma warning disable 0169
		static Delegate GetSetResolution_IHandler ()
		{
			if (cb_setResolution_I == null)
				cb_setResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetResolution_I);
			return cb_setResolution_I;
		}

		static void n_SetResolution_I (IntPtr jnienv, IntPtr native__this, int resolution)
		{
			global::NChart3D_Android.NChartFunnelSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFunnelSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Resolution = resolution;
		}
#pragma warning restore 0169

		static IntPtr id_getResolution;
		static IntPtr id_setResolution_I;
		/// <summary>
		/// Backed by Java getResolution and setResolution; the int is passed through unchanged in
		/// both directions.
		/// </summary>
		public virtual unsafe int Resolution {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']/method[@name='getResolution' and count(parameter)=0]"
			[Register ("getResolution", "()I", "GetGetResolutionHandler")]
			get {
				if (id_getResolution == IntPtr.Zero)
					id_getResolution = JNIEnv.GetMethodID (class_ref, "getResolution", "()I");
				// Virtual call for plain instances, nonvirtual for subclasses, as for GapSum.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getResolution);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResolution", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']/method[@name='setResolution' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setResolution", "(I)V", "GetSetResolution_IHandler")]
			set {
				if (id_setResolution_I == IntPtr.Zero)
					id_setResolution_I = JNIEnv.GetMethodID (class_ref, "setResolution", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setResolution_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setResolution", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// ShouldSmooth follows the same pattern with boolean values (Z in JNI signatures).
		/// </summary>
		static Delegate cb_shouldSmooth;
#pragma warning disable 0169
		static Delegate GetIsShouldSmoothHandler ()
		{
			if (cb_shouldSmooth == null)
				cb_shouldSmooth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldSmooth);
			return cb_shouldSmooth;
		}

		/// <summary>
		/// Called from Java's shouldSmooth; it returns the managed property value, which may come
		/// from a subclass override.
		/// </summary>
		static bool n_IsShouldSmooth (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartFunnelSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFunnelSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldSmooth;
		}
#pragma warning restore 0169

		static Delegate cb_setShouldSmooth_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldSmooth_ZHandler ()
		{
			if (cb_setShouldSmooth_Z == null)
				cb_setShouldSmooth_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldSmooth_Z);
			return cb_setShouldSmooth_Z;
		}

		static void n_SetShouldSmooth_Z (IntPtr jnienv, IntPtr native__this, bool shouldSmooth)
		{
			global::NChart3D_Android.NChartFunnelSeriesSettings __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartFunnelSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldSmooth = shouldSmooth;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter is named shouldSmooth, not getShouldSmooth, so this ID and its lookup
		/// use that name.
		/// </summary>
		static IntPtr id_shouldSmooth;
		static IntPtr id_setShouldSmooth_Z;
		public virtual unsafe bool ShouldSmooth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']/method[@name='shouldSmooth' and count(parameter)=0]"
			[Register ("shouldSmooth", "()Z", "GetIsShouldSmoothHandler")]
			get {
				// The lookup string must stay "shouldSmooth" to match the Java method; a
				// get-prefixed name would not be found.
				if (id_shouldSmooth == IntPtr.Zero)
					id_shouldSmooth = JNIEnv.GetMethodID (class_ref, "shouldSmooth", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_shouldSmooth);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldSmooth", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeriesSettings']/method[@name='setShouldSmooth' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldSmooth", "(Z)V", "GetSetShouldSmooth_ZHandler")]
			set {
				if (id_setShouldSmooth_Z == IntPtr.Zero)
					id_setShouldSmooth_Z = JNIEnv.GetMethodID (class_ref, "setShouldSmooth", "(Z)V");
				// The bool is wrapped in a JValue for the (Z)V setter, with the same virtual or
				// nonvirtual choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setShouldSmooth_Z, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldSmooth", "(Z)V"), new JValue (value));
			}
		}
	}
}
