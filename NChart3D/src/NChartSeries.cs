/*
 * Exposes the Java NChartSeries class to C# through JNI, so managed code can read and set a
 * series' tag, data source, data smoother, scale, flags, legend marker size, name, image and
 * points. The Tag property reads and writes a Java field directly. Every other member first looks
 * up a JNI method ID on first use and caches it. It then calls the Java method on Handle: a
 * virtual call when the runtime type equals ThresholdType, otherwise a non-virtual call on
 * ThresholdClass. The static n_ methods run the other way: Java calls them through cached
 * connector delegates, and each finds the managed object for the Java reference and forwards to
 * the virtual C# member. All IDs, the class reference and the delegates sit in static fields
 * shared by every instance.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	/// <summary>
	/// Ties this C# type to the named Java class so the runtime can map Java instances of that
	/// class to it; DoNotGenerateAcw tells the build not to produce a Java wrapper class for
	/// NChartSeries itself.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartSeries", DoNotGenerateAcw=true)]
	public abstract class NChartSeries : global::NChart3D_Android.NChartObject {
		/// <summary>
		/// JNI field ID of the Java int field "tag", looked up on first access and then reused by
		/// both accessors of Tag.
		/// </summary>
		static IntPtr tag_jfieldId;

		/// <summary>
		/// Tag goes straight to the Java field instead of calling a Java getter or setter, and the
		/// property is not virtual, so no Java method runs and subclasses cannot override it.
		/// </summary>
		[global::Android.Runtime.Register ("tag")]
		public int Tag {
			get {
				// A field ID stays valid while its class is loaded, so one lookup is enough; "I"
				// is the JNI type signature of a Java int.
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				// Reads the current int from the Java object that Handle refers to.
				return JNIEnv.GetIntField (Handle, tag_jfieldId);
			}
			set {
				// The setter repeats the lazy lookup because either accessor may be the first one
				// used.
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				// Writes the int into the Java field; the int overload of SetField is chosen by
				// the type of value.
				JNIEnv.SetField (Handle, tag_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI reference to the Java class, filled on first use of class_ref and shared by
		/// every member here that needs the class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with a ref argument looks the class up only while java_class_handle is
				// still zero and afterwards returns the cached reference.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartSeries", ref java_class_handle);
			}
		}

		/// <summary>
		/// The accessors below use this class as the target of their non-virtual calls and as the
		/// class on which to resolve method IDs in that path.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Accessors compare GetType() with this type; when they match, no managed subclass sits
		/// between the caller and the Java methods, so an ordinary virtual Java call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartSeries); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class what to do with the passed
		/// reference: take it over, or leave it to its owner.
		/// </summary>
		protected NChartSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once when that branch of the
		/// public constructor first runs.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Registers this constructor with the JNI signature "()V" so the runtime can match it to
		/// the Java no-argument constructor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public NChartSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, as when Java created the
			// object and the runtime then ran this constructor, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java object must be an instance of the Java class
			// registered for that subclass, so that Java calls to overridden methods reach the
			// subclass.
			if (GetType () != typeof (NChartSeries)) {
				// StartCreateInstance allocates the Java object for the subclass type with the
				// "()V" constructor signature; TransferLocalRef lets SetHandle take over the
				// returned local reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the allocated object; because
				// Handle is already set, any call from that constructor back into managed code
				// finds this instance.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Reached when the runtime type is NChartSeries itself; "<init>" is the JNI name of a
			// Java constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same two-step creation as above, but with the cached constructor ID on the
			// NChartSeries Java class.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached connector delegate for getDataSmoother; the static field means it is built once
		/// and stays reachable while Java may call through it.
		/// </summary>
		static Delegate cb_getDataSmoother;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on the DataSmoother getter names this
		/// method; the runtime calls it when a managed subclass's Java class binds its native
		/// getDataSmoother.
		/// </summary>
		static Delegate GetGetDataSmootherHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetDataSmoother so Java can call it; the
			// cast fixes the shape to JNI environment and object reference in, reference out.
			if (cb_getDataSmoother == null)
				cb_getDataSmoother = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSmoother);
			return cb_getDataSmoother;
		}

		/// <summary>
		/// Runs when Java calls getDataSmoother on an object whose managed type overrides
		/// DataSmoother.
		/// </summary>
		static IntPtr n_GetDataSmoother (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java reference; DoNotTransfer because that local
			// reference belongs to the calling JNI frame.
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so the override runs, then returns a new local
			// reference to the result's Java object.
			return JNIEnv.ToLocalJniHandle (__this.DataSmoother);
		}
#pragma warning restore 0169

		static Delegate cb_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDataSmoother, found by the name given in the setter's Register
		/// attribute and cached like the getter's.
		/// </summary>
		static Delegate GetSetDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_Handler ()
		{
			if (cb_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_ == null)
				cb_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_);
			return cb_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_;
		}

		/// <summary>
		/// Java-to-managed entry for setDataSmoother: both incoming references are wrapped without
		/// taking ownership, then the virtual setter gets the wrapped smoother.
		/// </summary>
		static void n_SetDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSmoother)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This GetObject overload takes no JNI environment; the reference is still borrowed
			// from the caller, hence DoNotTransfer again.
			global::NChart3D_Android.NChartDataSmoother dataSmoother = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (native_dataSmoother, JniHandleOwnership.DoNotTransfer);
			__this.DataSmoother = dataSmoother;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getDataSmoother and setDataSmoother, each resolved on the first use of
		/// its accessor.
		/// </summary>
		static IntPtr id_getDataSmoother;
		static IntPtr id_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_;
		/// <summary>
		/// unsafe is required because the setter builds its JNI argument array with stackalloc.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartDataSmoother DataSmoother {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getDataSmoother' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDataSmoother", "()Lcom/nulana/NChart/NChartDataSmoother;", "GetGetDataSmootherHandler")]
			get {
				// Resolved against class_ref, so the ID names the NChartSeries method and also
				// applies to Java objects of subclasses.
				if (id_getDataSmoother == IntPtr.Zero)
					id_getDataSmoother = JNIEnv.GetMethodID (class_ref, "getDataSmoother", "()Lcom/nulana/NChart/NChartDataSmoother;");
				// The virtual call applies when no managed subclass is involved. Otherwise a
				// non-virtual call reaches the NChartSeries Java method, so base.DataSmoother
				// called from a managed override does not loop back through the subclass's Java
				// override into itself. TransferLocalRef lets GetObject release the returned local
				// reference after wrapping it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (JNIEnv.CallObjectMethod (Handle, id_getDataSmoother), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartDataSmoother> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSmoother", "()Lcom/nulana/NChart/NChartDataSmoother;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setDataSmoother' and count(parameter)=1 and parameter[1][@type='NChartDataSmoother']]"
			[global::Android.Runtime.Register ("setDataSmoother", "(Lcom/nulana/NChart/NChartDataSmoother;)V", "GetSetDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_Handler")]
			set {
				// Same lazy lookup as the getter, using the setter's own cached ID.
				if (id_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_ == IntPtr.Zero)
					id_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_ = JNIEnv.GetMethodID (class_ref, "setDataSmoother", "(Lcom/nulana/NChart/NChartDataSmoother;)V");
				// One JValue on the stack holds the single argument and lives only for this call.
				JValue* __args = stackalloc JValue [1];
				// Packs the smoother's Java reference as the JNI argument.
				__args [0] = new JValue (value);
				// Same virtual or non-virtual choice as the getter, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDataSmoother_Lcom_nulana_NChart_NChartDataSmoother_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSmoother", "(Lcom/nulana/NChart/NChartDataSmoother;)V"), __args);
			}
		}

		/// <summary>
		/// Cached connector delegate for getDataSource, filled on first request.
		/// </summary>
		static Delegate cb_getDataSource;
#pragma warning disable 0169
		static Delegate GetGetDataSourceHandler ()
		{
			if (cb_getDataSource == null)
				cb_getDataSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSource);
			return cb_getDataSource;
		}

		/// <summary>
		/// Java-to-managed entry for getDataSource: forwards to the virtual DataSource and returns
		/// a local reference to the result.
		/// </summary>
		static IntPtr n_GetDataSource (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataSource);
		}
#pragma warning restore 0169

		static Delegate cb_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDataSource, named in the Register attribute on the DataSource setter.
		/// </summary>
		static Delegate GetSetDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_Handler ()
		{
			if (cb_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_ == null)
				cb_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_);
			return cb_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_;
		}

		static void n_SetDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataSource)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the argument as INChartSeriesDataSource, the type the managed property uses
			// for the data source.
			global::NChart3D_Android.INChartSeriesDataSource dataSource = global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartSeriesDataSource> (native_dataSource, JniHandleOwnership.DoNotTransfer);
			__this.DataSource = dataSource;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getDataSource and setDataSource, looked up separately on first use.
		/// </summary>
		static IntPtr id_getDataSource;
		static IntPtr id_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_;
		public virtual unsafe global::NChart3D_Android.INChartSeriesDataSource DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getDataSource' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDataSource", "()Lcom/nulana/NChart/NChartSeriesDataSource;", "GetGetDataSourceHandler")]
			get {
				// The method signature must match the Java declaration exactly, return type
				// included, or the lookup fails.
				if (id_getDataSource == IntPtr.Zero)
					id_getDataSource = JNIEnv.GetMethodID (class_ref, "getDataSource", "()Lcom/nulana/NChart/NChartSeriesDataSource;");
				// The returned reference is wrapped as INChartSeriesDataSource and its local
				// reference released.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartSeriesDataSource> (JNIEnv.CallObjectMethod (Handle, id_getDataSource), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.INChartSeriesDataSource> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataSource", "()Lcom/nulana/NChart/NChartSeriesDataSource;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setDataSource' and count(parameter)=1 and parameter[1][@type='NChartSeriesDataSource']]"
			[global::Android.Runtime.Register ("setDataSource", "(Lcom/nulana/NChart/NChartSeriesDataSource;)V", "GetSetDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_Handler")]
			set {
				// Lazy lookup of the setDataSource ID, independent of the getter's.
				if (id_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_ == IntPtr.Zero)
					id_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_ = JNIEnv.GetMethodID (class_ref, "setDataSource", "(Lcom/nulana/NChart/NChartSeriesDataSource;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A subclass's Java object goes through the non-virtual path, so the NChartSeries
				// Java implementation stores the source.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setDataSource_Lcom_nulana_NChart_NChartSeriesDataSource_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDataSource", "(Lcom/nulana/NChart/NChartSeriesDataSource;)V"), __args);
			}
		}

		/// <summary>
		/// Cached connector delegate for isForceAbsolute.
		/// </summary>
		static Delegate cb_isForceAbsolute;
#pragma warning disable 0169
		static Delegate GetIsForceAbsoluteHandler ()
		{
			// The delegate returns bool, matching the Java boolean result of isForceAbsolute.
			if (cb_isForceAbsolute == null)
				cb_isForceAbsolute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsForceAbsolute);
			return cb_isForceAbsolute;
		}

		/// <summary>
		/// Returns the managed override's value, which Java receives as a JNI boolean.
		/// </summary>
		static bool n_IsForceAbsolute (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ForceAbsolute;
		}
#pragma warning restore 0169

		static Delegate cb_setForceAbsolute_Z;
#pragma warning disable 0169
		static Delegate GetSetForceAbsolute_ZHandler ()
		{
			if (cb_setForceAbsolute_Z == null)
				cb_setForceAbsolute_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetForceAbsolute_Z);
			return cb_setForceAbsolute_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives already converted to bool and is passed to the virtual
		/// setter.
		/// </summary>
		static void n_SetForceAbsolute_Z (IntPtr jnienv, IntPtr native__this, bool forceAbsolute)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ForceAbsolute = forceAbsolute;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for isForceAbsolute and setForceAbsolute, each cached on first use.
		/// </summary>
		static IntPtr id_isForceAbsolute;
		static IntPtr id_setForceAbsolute_Z;
		public virtual unsafe bool ForceAbsolute {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='isForceAbsolute' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isForceAbsolute", "()Z", "GetIsForceAbsoluteHandler")]
			get {
				// "()Z" is the JNI signature of a method with no parameters that returns boolean.
				if (id_isForceAbsolute == IntPtr.Zero)
					id_isForceAbsolute = JNIEnv.GetMethodID (class_ref, "isForceAbsolute", "()Z");
				// CallBooleanMethod returns a value directly, so there is no reference to release.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isForceAbsolute);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isForceAbsolute", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setForceAbsolute' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setForceAbsolute", "(Z)V", "GetSetForceAbsolute_ZHandler")]
			set {
				// "(Z)V" takes one boolean and returns nothing.
				if (id_setForceAbsolute_Z == IntPtr.Zero)
					id_setForceAbsolute_Z = JNIEnv.GetMethodID (class_ref, "setForceAbsolute", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(bool) stores the flag in the JNI argument slot.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setForceAbsolute_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setForceAbsolute", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector delegate for getHostsOnSX, cached like the others.
		/// </summary>
		static Delegate cb_getHostsOnSX;
#pragma warning disable 0169
		static Delegate GetGetHostsOnSXHandler ()
		{
			if (cb_getHostsOnSX == null)
				cb_getHostsOnSX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHostsOnSX);
			return cb_getHostsOnSX;
		}

		/// <summary>
		/// Forwards Java's getHostsOnSX call to the managed HostsOnSX, so a subclass override
		/// answers it.
		/// </summary>
		static bool n_GetHostsOnSX (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HostsOnSX;
		}
#pragma warning restore 0169

		static Delegate cb_setHostsOnSX_Z;
#pragma warning disable 0169
		static Delegate GetSetHostsOnSX_ZHandler ()
		{
			if (cb_setHostsOnSX_Z == null)
				cb_setHostsOnSX_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHostsOnSX_Z);
			return cb_setHostsOnSX_Z;
		}

		/// <summary>
		/// Forwards Java's setHostsOnSX call to the managed setter.
		/// </summary>
		static void n_SetHostsOnSX_Z (IntPtr jnienv, IntPtr native__this, bool hostsOnSX)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HostsOnSX = hostsOnSX;
		}
#pragma warning restore 0169

		static IntPtr id_getHostsOnSX;
		static IntPtr id_setHostsOnSX_Z;
		/// <summary>
		/// Same boolean pattern as ForceAbsolute, for the Java methods getHostsOnSX and
		/// setHostsOnSX.
		/// </summary>
		public virtual unsafe bool HostsOnSX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getHostsOnSX' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHostsOnSX", "()Z", "GetGetHostsOnSXHandler")]
			get {
				if (id_getHostsOnSX == IntPtr.Zero)
					id_getHostsOnSX = JNIEnv.GetMethodID (class_ref, "getHostsOnSX", "()Z");
				// The non-virtual path resolves the method ID on ThresholdClass at call time
				// instead of using the cached ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getHostsOnSX);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostsOnSX", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setHostsOnSX' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHostsOnSX", "(Z)V", "GetSetHostsOnSX_ZHandler")]
			set {
				if (id_setHostsOnSX_Z == IntPtr.Zero)
					id_setHostsOnSX_Z = JNIEnv.GetMethodID (class_ref, "setHostsOnSX", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Picks virtual or non-virtual dispatch by comparing the runtime type with
				// ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHostsOnSX_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostsOnSX", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector delegate for getHostsOnSY.
		/// </summary>
		static Delegate cb_getHostsOnSY;
#pragma warning disable 0169
		static Delegate GetGetHostsOnSYHandler ()
		{
			if (cb_getHostsOnSY == null)
				cb_getHostsOnSY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHostsOnSY);
			return cb_getHostsOnSY;
		}

		/// <summary>
		/// Forwards Java's getHostsOnSY call to the managed HostsOnSY.
		/// </summary>
		static bool n_GetHostsOnSY (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HostsOnSY;
		}
#pragma warning restore 0169

		static Delegate cb_setHostsOnSY_Z;
#pragma warning disable 0169
		static Delegate GetSetHostsOnSY_ZHandler ()
		{
			if (cb_setHostsOnSY_Z == null)
				cb_setHostsOnSY_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHostsOnSY_Z);
			return cb_setHostsOnSY_Z;
		}

		/// <summary>
		/// Forwards Java's setHostsOnSY call to the managed setter.
		/// </summary>
		static void n_SetHostsOnSY_Z (IntPtr jnienv, IntPtr native__this, bool hostsOnSY)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HostsOnSY = hostsOnSY;
		}
#pragma warning restore 0169

		static IntPtr id_getHostsOnSY;
		static IntPtr id_setHostsOnSY_Z;
		/// <summary>
		/// Same boolean pattern for getHostsOnSY and setHostsOnSY.
		/// </summary>
		public virtual unsafe bool HostsOnSY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getHostsOnSY' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHostsOnSY", "()Z", "GetGetHostsOnSYHandler")]
			get {
				if (id_getHostsOnSY == IntPtr.Zero)
					id_getHostsOnSY = JNIEnv.GetMethodID (class_ref, "getHostsOnSY", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getHostsOnSY);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostsOnSY", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setHostsOnSY' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHostsOnSY", "(Z)V", "GetSetHostsOnSY_ZHandler")]
			set {
				if (id_setHostsOnSY_Z == IntPtr.Zero)
					id_setHostsOnSY_Z = JNIEnv.GetMethodID (class_ref, "setHostsOnSY", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Non-virtual when a managed subclass is involved, so the NChartSeries Java setter
				// receives the value.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHostsOnSY_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostsOnSY", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector delegate for getHostsOnSZ.
		/// </summary>
		static Delegate cb_getHostsOnSZ;
#pragma warning disable 0169
		static Delegate GetGetHostsOnSZHandler ()
		{
			if (cb_getHostsOnSZ == null)
				cb_getHostsOnSZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetHostsOnSZ);
			return cb_getHostsOnSZ;
		}

		/// <summary>
		/// Forwards Java's getHostsOnSZ call to the managed HostsOnSZ.
		/// </summary>
		static bool n_GetHostsOnSZ (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HostsOnSZ;
		}
#pragma warning restore 0169

		static Delegate cb_setHostsOnSZ_Z;
#pragma warning disable 0169
		static Delegate GetSetHostsOnSZ_ZHandler ()
		{
			if (cb_setHostsOnSZ_Z == null)
				cb_setHostsOnSZ_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHostsOnSZ_Z);
			return cb_setHostsOnSZ_Z;
		}

		/// <summary>
		/// Forwards Java's setHostsOnSZ call to the managed setter.
		/// </summary>
		static void n_SetHostsOnSZ_Z (IntPtr jnienv, IntPtr native__this, bool hostsOnSZ)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HostsOnSZ = hostsOnSZ;
		}
#pragma warning restore 0169

		static IntPtr id_getHostsOnSZ;
		static IntPtr id_setHostsOnSZ_Z;
		/// <summary>
		/// Same boolean pattern for getHostsOnSZ and setHostsOnSZ.
		/// </summary>
		public virtual unsafe bool HostsOnSZ {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getHostsOnSZ' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHostsOnSZ", "()Z", "GetGetHostsOnSZHandler")]
			get {
				if (id_getHostsOnSZ == IntPtr.Zero)
					id_getHostsOnSZ = JNIEnv.GetMethodID (class_ref, "getHostsOnSZ", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getHostsOnSZ);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHostsOnSZ", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setHostsOnSZ' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHostsOnSZ", "(Z)V", "GetSetHostsOnSZ_ZHandler")]
			set {
				if (id_setHostsOnSZ_Z == IntPtr.Zero)
					id_setHostsOnSZ_Z = JNIEnv.GetMethodID (class_ref, "setHostsOnSZ", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHostsOnSZ_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHostsOnSZ", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector delegate for getImage; Image has no setter, so there is no matching set
		/// connector.
		/// </summary>
		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the managed override's bitmap for Java to use.
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		static IntPtr id_getImage;
		/// <summary>
		/// Read-only and not unsafe, since no argument array is built.
		/// </summary>
		public virtual global::Android.Graphics.Bitmap Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				if (id_getImage == IntPtr.Zero)
					id_getImage = JNIEnv.GetMethodID (class_ref, "getImage", "()Landroid/graphics/Bitmap;");
				// The result is wrapped as Android.Graphics.Bitmap, and TransferLocalRef releases
				// the local reference from the call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getImage), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImage", "()Landroid/graphics/Bitmap;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for getLegendMarkerSize, with a float result.
		/// </summary>
		static Delegate cb_getLegendMarkerSize;
#pragma warning disable 0169
		static Delegate GetGetLegendMarkerSizeHandler ()
		{
			if (cb_getLegendMarkerSize == null)
				cb_getLegendMarkerSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetLegendMarkerSize);
			return cb_getLegendMarkerSize;
		}

		/// <summary>
		/// Forwards Java's getLegendMarkerSize call to the managed property; the float goes back as
		/// a JNI float.
		/// </summary>
		static float n_GetLegendMarkerSize (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LegendMarkerSize;
		}
#pragma warning restore 0169

		static Delegate cb_setLegendMarkerSize_F;
#pragma warning disable 0169
		static Delegate GetSetLegendMarkerSize_FHandler ()
		{
			if (cb_setLegendMarkerSize_F == null)
				cb_setLegendMarkerSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLegendMarkerSize_F);
			return cb_setLegendMarkerSize_F;
		}

		/// <summary>
		/// Forwards Java's setLegendMarkerSize call, with the float already converted.
		/// </summary>
		static void n_SetLegendMarkerSize_F (IntPtr jnienv, IntPtr native__this, float legendMarkerSize)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LegendMarkerSize = legendMarkerSize;
		}
#pragma warning restore 0169

		static IntPtr id_getLegendMarkerSize;
		static IntPtr id_setLegendMarkerSize_F;
		/// <summary>
		/// "()F" and "(F)V" are the JNI signatures of a float getter and a float setter.
		/// </summary>
		public virtual unsafe float LegendMarkerSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getLegendMarkerSize' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLegendMarkerSize", "()F", "GetGetLegendMarkerSizeHandler")]
			get {
				if (id_getLegendMarkerSize == IntPtr.Zero)
					id_getLegendMarkerSize = JNIEnv.GetMethodID (class_ref, "getLegendMarkerSize", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getLegendMarkerSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLegendMarkerSize", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setLegendMarkerSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setLegendMarkerSize", "(F)V", "GetSetLegendMarkerSize_FHandler")]
			set {
				if (id_setLegendMarkerSize_F == IntPtr.Zero)
					id_setLegendMarkerSize_F = JNIEnv.GetMethodID (class_ref, "setLegendMarkerSize", "(F)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(float) stores the size in the single argument slot.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLegendMarkerSize_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLegendMarkerSize", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Connector delegate for getName; Name is read-only, so there is no set connector.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a new Java string from the managed result and returns its local
			// reference.
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static IntPtr id_getName;
		/// <summary>
		/// Read-only string property backed by the Java getName.
		/// </summary>
		public virtual string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a managed string and releases the
				// local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Connector delegate for isPointSelectionEnabled.
		/// </summary>
		static Delegate cb_isPointSelectionEnabled;
#pragma warning disable 0169
		static Delegate GetIsPointSelectionEnabledHandler ()
		{
			if (cb_isPointSelectionEnabled == null)
				cb_isPointSelectionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPointSelectionEnabled);
			return cb_isPointSelectionEnabled;
		}

		/// <summary>
		/// Forwards Java's isPointSelectionEnabled call to the managed property.
		/// </summary>
		static bool n_IsPointSelectionEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PointSelectionEnabled;
		}
#pragma warning restore 0169

		static Delegate cb_setPointSelectionEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetPointSelectionEnabled_ZHandler ()
		{
			if (cb_setPointSelectionEnabled_Z == null)
				cb_setPointSelectionEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPointSelectionEnabled_Z);
			return cb_setPointSelectionEnabled_Z;
		}

		/// <summary>
		/// Forwards Java's setPointSelectionEnabled call to the managed setter.
		/// </summary>
		static void n_SetPointSelectionEnabled_Z (IntPtr jnienv, IntPtr native__this, bool pointSelectionEnabled)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PointSelectionEnabled = pointSelectionEnabled;
		}
#pragma warning restore 0169

		static IntPtr id_isPointSelectionEnabled;
		static IntPtr id_setPointSelectionEnabled_Z;
		/// <summary>
		/// Same boolean pattern for isPointSelectionEnabled and setPointSelectionEnabled.
		/// </summary>
		public virtual unsafe bool PointSelectionEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='isPointSelectionEnabled' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isPointSelectionEnabled", "()Z", "GetIsPointSelectionEnabledHandler")]
			get {
				if (id_isPointSelectionEnabled == IntPtr.Zero)
					id_isPointSelectionEnabled = JNIEnv.GetMethodID (class_ref, "isPointSelectionEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPointSelectionEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPointSelectionEnabled", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setPointSelectionEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setPointSelectionEnabled", "(Z)V", "GetSetPointSelectionEnabled_ZHandler")]
			set {
				if (id_setPointSelectionEnabled_Z == IntPtr.Zero)
					id_setPointSelectionEnabled_Z = JNIEnv.GetMethodID (class_ref, "setPointSelectionEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPointSelectionEnabled_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPointSelectionEnabled", "(Z)V"), __args);
			}
		}

		/// <summary>
		/// Connector delegate for getScale.
		/// </summary>
		static Delegate cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScale);
			return cb_getScale;
		}

		/// <summary>
		/// Returns a local reference to the NChartBrushScale that the managed override provides.
		/// </summary>
		static IntPtr n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Scale);
		}
#pragma warning restore 0169

		static Delegate cb_setScale_Lcom_nulana_NChart_NChartBrushScale_;
#pragma warning disable 0169
		static Delegate GetSetScale_Lcom_nulana_NChart_NChartBrushScale_Handler ()
		{
			if (cb_setScale_Lcom_nulana_NChart_NChartBrushScale_ == null)
				cb_setScale_Lcom_nulana_NChart_NChartBrushScale_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScale_Lcom_nulana_NChart_NChartBrushScale_);
			return cb_setScale_Lcom_nulana_NChart_NChartBrushScale_;
		}

		/// <summary>
		/// Wraps the borrowed scale reference and passes it to the virtual Scale setter.
		/// </summary>
		static void n_SetScale_Lcom_nulana_NChart_NChartBrushScale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scale)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartBrushScale scale = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (native_scale, JniHandleOwnership.DoNotTransfer);
			__this.Scale = scale;
		}
#pragma warning restore 0169

		static IntPtr id_getScale;
		static IntPtr id_setScale_Lcom_nulana_NChart_NChartBrushScale_;
		/// <summary>
		/// Object-typed property, so the setter passes a reference in its JValue.
		/// </summary>
		public virtual unsafe global::NChart3D_Android.NChartBrushScale Scale {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getScale' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getScale", "()Lcom/nulana/NChart/NChartBrushScale;", "GetGetScaleHandler")]
			get {
				if (id_getScale == IntPtr.Zero)
					id_getScale = JNIEnv.GetMethodID (class_ref, "getScale", "()Lcom/nulana/NChart/NChartBrushScale;");
				// Wraps the result as NChartBrushScale and releases the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (JNIEnv.CallObjectMethod (Handle, id_getScale), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartBrushScale> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScale", "()Lcom/nulana/NChart/NChartBrushScale;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='NChartBrushScale']]"
			[global::Android.Runtime.Register ("setScale", "(Lcom/nulana/NChart/NChartBrushScale;)V", "GetSetScale_Lcom_nulana_NChart_NChartBrushScale_Handler")]
			set {
				// Lazy lookup of the setScale ID.
				if (id_setScale_Lcom_nulana_NChart_NChartBrushScale_ == IntPtr.Zero)
					id_setScale_Lcom_nulana_NChart_NChartBrushScale_ = JNIEnv.GetMethodID (class_ref, "setScale", "(Lcom/nulana/NChart/NChartBrushScale;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setScale_Lcom_nulana_NChart_NChartBrushScale_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScale", "(Lcom/nulana/NChart/NChartBrushScale;)V"), __args);
			}
		}

		/// <summary>
		/// Connector delegate for getPoints, used by the Points method.
		/// </summary>
		static Delegate cb_getPoints;
#pragma warning disable 0169
		/// <summary>
		/// Named GetPointsHandler to match the third argument of the Register attribute on
		/// Points().
		/// </summary>
		static Delegate GetPointsHandler ()
		{
			if (cb_getPoints == null)
				cb_getPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Points);
			return cb_getPoints;
		}

		static IntPtr n_Points (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartSeries __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the NChartPoint[] returned by the virtual
			// Points(), so a subclass override supplies the elements.
			return JNIEnv.NewArray (__this.Points ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getPoints, cached on the first call to Points().
		/// </summary>
		static IntPtr id_getPoints;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartSeries']/method[@name='getPoints' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPoints", "()[Lcom/nulana/NChart/NChartPoint;", "GetPointsHandler")]
		public virtual unsafe global::NChart3D_Android.NChartPoint[] Points ()
		{
			// Points is a method, not a property, so each call makes a new Java call and builds a
			// new managed array.
			if (id_getPoints == IntPtr.Zero)
				id_getPoints = JNIEnv.GetMethodID (class_ref, "getPoints", "()[Lcom/nulana/NChart/NChartPoint;");
			// GetArray converts the returned Java array into a managed NChartPoint[], wrapping
			// each element, and TransferLocalRef releases the local array reference.
			if (GetType () == ThresholdType)
				return (NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPoints), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartPoint));
			else
				return (NChartPoint[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPoints", "()[Lcom/nulana/NChart/NChartPoint;")), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartPoint));
		}

	}
}
