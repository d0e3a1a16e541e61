/*
 * Binds the Java class NChartSizeAxis, a subclass of NChartAxis, to managed code. It exposes a
 * data source, minimum and maximum sizes, minimum and maximum values, and a flag to ignore zoom.
 * Every property follows one pattern: a static method ID resolved on first use, an accessor that
 * picks a virtual or nonvirtual JNI call by comparing GetType() with ThresholdType, and a
 * connector method with an n_ callback through which Java reaches managed overrides. Only
 * DataSource and ShouldIgnoreZoom have setters; the two size and two value properties are
 * read-only from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartSizeAxis", DoNotGenerateAcw=true)]
	public class NChartSizeAxis : global::NChart3D_Android.NChartAxis {

		/// <summary>
		/// Hides NChartAxis's class handle so the method lookups in this class resolve against
		/// NChartSizeAxis's Java class. It is filled once, on the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartSizeAxis", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returning this class's reference makes the nonvirtual calls below run NChartSizeAxis's
		/// Java methods rather than NChartAxis's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSizeAxis); }
		}

		/// <summary>
		/// No parameterless constructor is declared here, so managed code gets these objects by
		/// wrapping existing Java handles, here or in a subclass.
		/// </summary>
		protected NChartSizeAxis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached bridge delegate for Java reading DataSource on a managed subclass; it is built
		/// once on the first request.
		/// </summary>
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the getter's Register attribute, so
		/// renaming either one breaks the Java-to-managed link.
		/// </summary>
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Runs the managed DataSource getter, including any override, and turns the managed
		/// interface object into a new local JNI reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static Delegate cb_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter callback, referenced by name from the setter's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_Handler ()
		{
			if (cb_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_ == null)
				cb_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_);
			return cb_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_;
		}

		/// <summary>
		/// Both the axis and the incoming data source are wrapped with DoNotTransfer, because those
		/// references belong to the JNI call frame and must not be freed here.
		/// </summary>
		static void n_SetDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.INChartSizeAxisDataSource p0 = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartSizeAxisDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer);
			__this.DataSource = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getDataSource;
		static IntPtr id_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_;
		public virtual unsafe global::NChart3D_Android.INChartSizeAxisDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='getDataSource' and count(parameter)=0]"
			[Register ("getDataSource", "()Lcom/nulana/NChart/NChartSizeAxisDataSource;", "GetGetDataSourceHandler")]
			get  {
				// Lazy method ID lookup. Later reads skip the name and signature search.
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lcom/nulana/NChart/NChartSizeAxisDataSource;");
				try {
					// Exact type uses normal virtual dispatch. A subclass calls the Java
					// NChartSizeAxis method directly, so an override calling base.DataSource does
					// not recurse through Java. The returned local reference goes to the wrapper
					// through TransferLocalRef.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartSizeAxisDataSource> (JNIEnv.CallObjectMethod  (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartSizeAxisDataSource> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lcom/nulana/NChart/NChartSizeAxisDataSource;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='setDataSource' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartSizeAxisDataSource']]"
			[Register ("setDataSource", "(Lcom/nulana/NChart/NChartSizeAxisDataSource;)V", "GetSetDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_Handler")]
			set {
				if (id_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_ == IntPtr.Zero)
					id_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Lcom/nulana/NChart/NChartSizeAxisDataSource;)V");
				// The JValue carries the data source's JNI handle as the single argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDataSource_Lcom_nulana_NChart_NChartSizeAxisDataSource_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Lcom/nulana/NChart/NChartSizeAxisDataSource;)V"), __args);
				} finally {
					// Keeps the managed data source reachable until the Java call returns, so the
					// collector cannot release its Java reference while JNI is still using the
					// handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Bridge delegate for Java reading MaxSize; it is created once and reused.
		/// </summary>
		static Delegate cb_getMaxSize;
#pragma warning disable 0169
		static Delegate GetGetMaxSizeHandler ()
		{
			if (cb_getMaxSize == null)
				cb_getMaxSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMaxSize);
			return cb_getMaxSize;
		}

		/// <summary>
		/// Reads MaxSize through the managed property, so an override in a subclass supplies the
		/// float that Java sees.
		/// </summary>
		static float n_GetMaxSize (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxSize;
		/// <summary>
		/// Read-only float property. The JNI signature ()F means a call taking no arguments and
		/// returning a float.
		/// </summary>
		public virtual unsafe float MaxSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='getMaxSize' and count(parameter)=0]"
			[Register ("getMaxSize", "()F", "GetGetMaxSizeHandler")]
			get  {
				if (id_getMaxSize == IntPtr.Zero)
					id_getMaxSize = JNIEnv.GetMethodID (class_ref, "getMaxSize", "()F");
				try {
					// Same virtual or nonvirtual choice as DataSource. The nonvirtual branch looks
					// up the method ID on ThresholdClass on every call instead of using the cached
					// ID.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMaxSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxSize", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Bridge delegate for Java reading MaxValue.
		/// </summary>
		static Delegate cb_getMaxValue;
#pragma warning disable 0169
		static Delegate GetGetMaxValueHandler ()
		{
			if (cb_getMaxValue == null)
				cb_getMaxValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMaxValue);
			return cb_getMaxValue;
		}

		/// <summary>
		/// Returns the managed MaxValue to Java as a double, running any override.
		/// </summary>
		static double n_GetMaxValue (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxValue;
		}
#pragma warning restore 0169

		static IntPtr id_getMaxValue;
		/// <summary>
		/// Read-only double property. Its signature ()D differs from MaxSize's ()F, so the Double
		/// variants of the JNI calls are used.
		/// </summary>
		public virtual unsafe double MaxValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='getMaxValue' and count(parameter)=0]"
			[Register ("getMaxValue", "()D", "GetGetMaxValueHandler")]
			get  {
				if (id_getMaxValue == IntPtr.Zero)
					id_getMaxValue = JNIEnv.GetMethodID (class_ref, "getMaxValue", "()D");
				try {
					// Exact type calls virtually; a subclass pins the call to NChartSizeAxis's
					// Java getMaxValue.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getMaxValue);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxValue", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Bridge delegate for Java reading MinSize.
		/// </summary>
		static Delegate cb_getMinSize;
#pragma warning disable 0169
		static Delegate GetGetMinSizeHandler ()
		{
			if (cb_getMinSize == null)
				cb_getMinSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMinSize);
			return cb_getMinSize;
		}

		/// <summary>
		/// Runs the managed MinSize getter for Java callers.
		/// </summary>
		static float n_GetMinSize (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinSize;
		}
#pragma warning restore 0169

		static IntPtr id_getMinSize;
		/// <summary>
		/// Read-only float counterpart of MaxSize, using the same ()F signature and Float JNI
		/// calls.
		/// </summary>
		public virtual unsafe float MinSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='getMinSize' and count(parameter)=0]"
			[Register ("getMinSize", "()F", "GetGetMinSizeHandler")]
			get  {
				if (id_getMinSize == IntPtr.Zero)
					id_getMinSize = JNIEnv.GetMethodID (class_ref, "getMinSize", "()F");
				try {
					// Virtual call for the exact type; nonvirtual call through ThresholdClass for
					// subclasses, so a base call from an override cannot loop.
					if (GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod  (Handle, id_getMinSize);
					else
						return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinSize", "()F"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Bridge delegate for Java reading MinValue.
		/// </summary>
		static Delegate cb_getMinValue;
#pragma warning disable 0169
		static Delegate GetGetMinValueHandler ()
		{
			if (cb_getMinValue == null)
				cb_getMinValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetMinValue);
			return cb_getMinValue;
		}

		/// <summary>
		/// Hands the managed MinValue, including any override, back to Java as a double.
		/// </summary>
		static double n_GetMinValue (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MinValue;
		}
#pragma warning restore 0169

		static IntPtr id_getMinValue;
		/// <summary>
		/// Read-only double counterpart of MaxValue, with the ()D signature.
		/// </summary>
		public virtual unsafe double MinValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='getMinValue' and count(parameter)=0]"
			[Register ("getMinValue", "()D", "GetGetMinValueHandler")]
			get  {
				if (id_getMinValue == IntPtr.Zero)
					id_getMinValue = JNIEnv.GetMethodID (class_ref, "getMinValue", "()D");
				try {
					// Same dispatch choice as the other getters, with Double JNI calls.
					if (GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod  (Handle, id_getMinValue);
					else
						return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinValue", "()D"));
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter's connector is named GetIsShouldIgnoreZoomHandler, and the Register attribute
		/// on the getter must use exactly that string for Java callbacks to resolve.
		/// </summary>
		static Delegate cb_shouldIgnoreZoom;
#pragma warning disable 0169
		static Delegate GetIsShouldIgnoreZoomHandler ()
		{
			if (cb_shouldIgnoreZoom == null)
				cb_shouldIgnoreZoom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsShouldIgnoreZoom);
			return cb_shouldIgnoreZoom;
		}

		/// <summary>
		/// Reads the managed ShouldIgnoreZoom for Java, so a subclass override decides the answer.
		/// </summary>
		static bool n_IsShouldIgnoreZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldIgnoreZoom;
		}
#pragma warning restore 0169

		static Delegate cb_setShouldIgnoreZoom_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the setter callback, matched by the name in the setter's Register
		/// attribute.
		/// </summary>
		static Delegate GetSetShouldIgnoreZoom_ZHandler ()
		{
			if (cb_setShouldIgnoreZoom_Z == null)
				cb_setShouldIgnoreZoom_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShouldIgnoreZoom_Z);
			return cb_setShouldIgnoreZoom_Z;
		}

		/// <summary>
		/// Wraps the axis without taking ownership and writes the Java-supplied flag into the
		/// managed property.
		/// </summary>
		static void n_SetShouldIgnoreZoom_Z (IntPtr jnienv, IntPtr native__this, bool shouldIgnoreZoom)
		{
			global::NChart3D_Android.NChartSizeAxis __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSizeAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldIgnoreZoom = shouldIgnoreZoom;
		}
#pragma warning restore 0169

		static IntPtr id_shouldIgnoreZoom;
		static IntPtr id_setShouldIgnoreZoom_Z;
		/// <summary>
		/// Read-write boolean backed by the Java methods shouldIgnoreZoom and setShouldIgnoreZoom;
		/// the setter's ID is cached separately from the getter's.
		/// </summary>
		public virtual unsafe bool ShouldIgnoreZoom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='shouldIgnoreZoom' and count(parameter)=0]"
			[Register ("shouldIgnoreZoom", "()Z", "GetIsShouldIgnoreZoomHandler")]
			get  {
				if (id_shouldIgnoreZoom == IntPtr.Zero)
					id_shouldIgnoreZoom = JNIEnv.GetMethodID (class_ref, "shouldIgnoreZoom", "()Z");
				try {
					// Exact type dispatches virtually; a subclass calls the Java implementation
					// directly, so its own override is not re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_shouldIgnoreZoom);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldIgnoreZoom", "()Z"));
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSizeAxis']/method[@name='setShouldIgnoreZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setShouldIgnoreZoom", "(Z)V", "GetSetShouldIgnoreZoom_ZHandler")]
			set {
				if (id_setShouldIgnoreZoom_Z == IntPtr.Zero)
					id_setShouldIgnoreZoom_Z = JNIEnv.GetMethodID (class_ref, "setShouldIgnoreZoom", "(Z)V");
				// One stack-allocated slot holds the boolean argument for setShouldIgnoreZoom.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				try {
					// The setter uses the same dispatch rule as the getter. No GC.KeepAlive is
					// needed here because the argument is a plain value rather than an object
					// reference.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setShouldIgnoreZoom_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShouldIgnoreZoom", "(Z)V"), __args);
				} finally {
				}
			}
		}
	}
}
