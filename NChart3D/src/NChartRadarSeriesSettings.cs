/*
 * Wraps the Java class NChartRadarSeriesSettings. It provides a parameterless constructor that
 * creates the Java object, and the ShouldSmoothAxesGrid flag, which is read through
 * shouldSmoothAxesGrid and written through setShouldSmoothAxesGrid. Method IDs are cached on first
 * use, calls go non-virtual when the runtime type is a managed subclass, and static callbacks let
 * Java reach a managed override of the flag.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRadarSeriesSettings']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartRadarSeriesSettings", DoNotGenerateAcw=true)]
	public class NChartRadarSeriesSettings : global::NChart3D_Android.NChartSeriesSettings {
	
		/// <summary>
		/// Cached Java class reference for NChartRadarSeriesSettings, filled in by FindClass on the
		/// first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartRadarSeriesSettings", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// ThresholdClass and ThresholdType both name this class, so the property accessors can
		/// tell an exact instance from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartRadarSeriesSettings); }
		}
	
		/// <summary>
		/// Wraps an existing Java settings object. transfer decides who owns javaReference.
		/// </summary>
		protected NChartRadarSeriesSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRadarSeriesSettings']/constructor[@name='NChartRadarSeriesSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NChartRadarSeriesSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, a Java object exists and the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;
	
			try {
				// A subclass is built through its own Java class from its type and the ()V
				// signature, not through class_ref, so its overrides can be called from Java.
				if (GetType () != typeof (NChartRadarSeriesSettings)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
	
				// The exact type uses class_ref's <init> ()V constructor, whose ID is cached after
				// the first construction.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	
		/// <summary>
		/// The Java getter has no get or is prefix, so this delegate and n_IsShouldSmoothAxesGrid
		/// are keyed on the bare name shouldSmoothAxesGrid.
		/// </summary>
		static Delegate cb_shouldSmoothAxesGrid;
#pragma warning disable 0169
		static Delegate GetIsShouldSmoothAxesGridHandler ()
		{
			if (cb_shouldSmoothAxesGrid == null)
				cb_shouldSmoothAxesGrid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldSmoothAxesGrid);
			return cb_shouldSmoothAxesGrid;
		}
	
		static bool n_IsShouldSmoothAxesGrid (IntPtr jnienv, IntPtr native__this)
		{
			NChartRadarSeriesSettings __this = global::Java.Lang.Object.GetObject<NChartRadarSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed flag, which runs a subclass override if one exists, and returns it
			// to Java as a jboolean.
			return __this.ShouldSmoothAxesGrid;
		}
#pragma warning restore 0169
	
		static Delegate cb_setShouldSmoothAxesGrid_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldSmoothAxesGrid_ZHandler ()
		{
			if (cb_setShouldSmoothAxesGrid_Z == null)
				cb_setShouldSmoothAxesGrid_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldSmoothAxesGrid_Z);
			return cb_setShouldSmoothAxesGrid_Z;
		}
	
		static void n_SetShouldSmoothAxesGrid_Z (IntPtr jnienv, IntPtr native__this, bool shouldSmoothAxesGrid)
		{
			NChartRadarSeriesSettings __this = global::Java.Lang.Object.GetObject<NChartRadarSeriesSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed setter, so an override receives the value Java passed.
			__this.ShouldSmoothAxesGrid = shouldSmoothAxesGrid;
		}
#pragma warning restore 0169
	
		/// <summary>
		/// Separate cached IDs: ()Z for reading and (Z)V for writing.
		/// </summary>
		static IntPtr id_shouldSmoothAxesGrid;
		static IntPtr id_setShouldSmoothAxesGrid_Z;
		public unsafe virtual bool ShouldSmoothAxesGrid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRadarSeriesSettings']/method[@name='shouldSmoothAxesGrid' and count(parameter)=0]"
			[Register ("shouldSmoothAxesGrid", "()Z", "GetIsShouldSmoothAxesGridHandler")]
			get {
				if (id_shouldSmoothAxesGrid == IntPtr.Zero)
					id_shouldSmoothAxesGrid = JNIEnv.GetMethodID (class_ref, "shouldSmoothAxesGrid", "()Z");
				try {
	
					// An exact instance calls the Java getter virtually. A subclass calls
					// NChartRadarSeriesSettings' own getter non-virtually, so a base call from its
					// override does not recurse.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_shouldSmoothAxesGrid);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldSmoothAxesGrid", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartRadarSeriesSettings']/method[@name='setShouldSmoothAxesGrid' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldSmoothAxesGrid", "(Z)V", "GetSetShouldSmoothAxesGrid_ZHandler")]
			set {
				if (id_setShouldSmoothAxesGrid_Z == IntPtr.Zero)
					id_setShouldSmoothAxesGrid_Z = JNIEnv.GetMethodID (class_ref, "setShouldSmoothAxesGrid", "(Z)V");
				try {
					// The flag is stored as a jboolean, matching the Z in (Z)V. The buffer lives
					// only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
	
					// Same virtual versus non-virtual choice as the getter, applied to
					// setShouldSmoothAxesGrid.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldSmoothAxesGrid_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldSmoothAxesGrid", "(Z)V"), __args);
				} finally {
				}
			}
		}
	
	}
}
