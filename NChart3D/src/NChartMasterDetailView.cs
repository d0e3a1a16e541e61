/*
 * Wraps the Java NChartMasterDetailView, a subclass of the NChartTextureView binding, exposing two
 * constructors and properties for a master chart, a detail chart, a master height ratio and a
 * range. Each property accessor resolves its method ID once. When the object's runtime type is
 * exactly this class, it calls the Java method virtually. Under a managed subclass it calls
 * nonvirtually against this Java class, so a subclass calling the base property reaches the Java
 * implementation rather than dispatching back to its own override. The static n_ methods, named
 * through the Register attributes by their Get...Handler factories, are the reverse path from Java
 * into managed properties. The constructors use the same branching: they create either this Java
 * class directly or the Java peer of a managed subclass.
 */
using System;

using Android.Runtime;
namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartMasterDetailView", DoNotGenerateAcw=true)]
    public class NChartMasterDetailView : NChartTextureView {
		/// <summary>
		/// Hides the NChartTextureView class handle so this type caches its own Java class
		/// reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartMasterDetailView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartMasterDetailView); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// passed reference.
		/// </summary>
		protected NChartMasterDetailView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached once the first instance of exactly this class is constructed.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']/constructor[@name='NChartMasterDetailView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NChartMasterDetailView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already bound a Java object, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (context);
			// For a managed subclass, the Java object is created from that subclass's own peer
			// type by constructor signature, so Java overrides route back into the subclass.
			if (GetType () != typeof (NChartMasterDetailView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates and SetHandle binds the handle; this call
				// then runs the Java constructor, so any callbacks made during construction
				// already find this managed object.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Keeps context from being collected until the JNI constructor call that used its
			// handle in __args has returned.
			GC.KeepAlive (context);
		}

		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']/constructor[@name='NChartMasterDetailView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe NChartMasterDetailView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Argument order must match the (Context, AttributeSet) signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (context);
			__args [1] = new JValue (attrs);
			if (GetType () != typeof (NChartMasterDetailView)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			GC.KeepAlive (context);
			// Both arguments are kept alive for the same reason as context in the single-argument
			// constructor.
			GC.KeepAlive (attrs);
		}

		/// <summary>
		/// Built once by the handler factory below and reused for every registration.
		/// </summary>
		static Delegate cb_getDetailChart;
#pragma warning disable 0169
		static Delegate GetGetDetailChartHandler ()
		{
			if (cb_getDetailChart == null)
				cb_getDetailChart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetailChart);
			return cb_getDetailChart;
		}

		/// <summary>
		/// Invoked from Java; DoNotTransfer leaves the incoming reference owned by Java, and the
		/// result is returned as a fresh local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetDetailChart (IntPtr jnienv, IntPtr native__this)
		{
			NChartMasterDetailView __this = global::Java.Lang.Object.GetObject<NChartMasterDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DetailChart);
		}
#pragma warning restore 0169

		static IntPtr id_getDetailChart;
		public virtual unsafe global::NChart3D_Android.NChart DetailChart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']/method[@name='getDetailChart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDetailChart", "()Lcom/nulana/NChart/NChart;", "GetGetDetailChartHandler")]
			get {
				if (id_getDetailChart == IntPtr.Zero)
					id_getDetailChart = JNIEnv.GetMethodID (class_ref, "getDetailChart", "()Lcom/nulana/NChart/NChart;");

				// The exact-type path uses the cached ID; the subclass path looks up the ID on
				// ThresholdClass on every call and invokes it nonvirtually.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallObjectMethod (Handle, id_getDetailChart), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDetailChart", "()Lcom/nulana/NChart/NChart;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMasterChart;
#pragma warning disable 0169
		static Delegate GetGetMasterChartHandler ()
		{
			if (cb_getMasterChart == null)
				cb_getMasterChart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMasterChart);
			return cb_getMasterChart;
		}

		static IntPtr n_GetMasterChart (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the Java caller and reads MasterChart through it,
			// so an override in a subclass is what Java sees.
			NChartMasterDetailView __this = global::Java.Lang.Object.GetObject<NChartMasterDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MasterChart);
		}
#pragma warning restore 0169

		static IntPtr id_getMasterChart;
		public virtual unsafe global::NChart3D_Android.NChart MasterChart {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']/method[@name='getMasterChart' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMasterChart", "()Lcom/nulana/NChart/NChart;", "GetGetMasterChartHandler")]
			get {
				if (id_getMasterChart == IntPtr.Zero)
					id_getMasterChart = JNIEnv.GetMethodID (class_ref, "getMasterChart", "()Lcom/nulana/NChart/NChart;");

				// Same virtual versus nonvirtual choice as DetailChart, with the cached ID used
				// only for the exact type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallObjectMethod (Handle, id_getMasterChart), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMasterChart", "()Lcom/nulana/NChart/NChart;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMasterChartHeightRatio;
#pragma warning disable 0169
		static Delegate GetGetMasterChartHeightRatioHandler ()
		{
			if (cb_getMasterChartHeightRatio == null)
				cb_getMasterChartHeightRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMasterChartHeightRatio);
			return cb_getMasterChartHeightRatio;
		}

		/// <summary>
		/// A float crosses JNI by value, so no handle conversion is needed in either direction.
		/// </summary>
		static float n_GetMasterChartHeightRatio (IntPtr jnienv, IntPtr native__this)
		{
			NChartMasterDetailView __this = global::Java.Lang.Object.GetObject<NChartMasterDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MasterChartHeightRatio;
		}
#pragma warning restore 0169

		static Delegate cb_setMasterChartHeightRatio_F;
#pragma warning disable 0169
		static Delegate GetSetMasterChartHeightRatio_FHandler ()
		{
			if (cb_setMasterChartHeightRatio_F == null)
				cb_setMasterChartHeightRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMasterChartHeightRatio_F);
			return cb_setMasterChartHeightRatio_F;
		}

		/// <summary>
		/// Java's setter call lands on the managed property, so a subclass override of the setter
		/// runs.
		/// </summary>
		static void n_SetMasterChartHeightRatio_F (IntPtr jnienv, IntPtr native__this, float masterChartHeightRatio)
		{
			NChartMasterDetailView __this = global::Java.Lang.Object.GetObject<NChartMasterDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MasterChartHeightRatio = masterChartHeightRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each cache their own method ID, since they are separate Java methods.
		/// </summary>
		static IntPtr id_getMasterChartHeightRatio;
		static IntPtr id_setMasterChartHeightRatio_F;
		public virtual unsafe float MasterChartHeightRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']/method[@name='getMasterChartHeightRatio' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMasterChartHeightRatio", "()F", "GetGetMasterChartHeightRatioHandler")]
			get {
				if (id_getMasterChartHeightRatio == IntPtr.Zero)
					id_getMasterChartHeightRatio = JNIEnv.GetMethodID (class_ref, "getMasterChartHeightRatio", "()F");

				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getMasterChartHeightRatio);
				else
					return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMasterChartHeightRatio", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']/method[@name='setMasterChartHeightRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setMasterChartHeightRatio", "(F)V", "GetSetMasterChartHeightRatio_FHandler")]
			set {
				if (id_setMasterChartHeightRatio_F == IntPtr.Zero)
					id_setMasterChartHeightRatio_F = JNIEnv.GetMethodID (class_ref, "setMasterChartHeightRatio", "(F)V");

				// The float is packed into a single JValue to match the (F)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// A value set here reaches setMasterChartHeightRatio on the Java object, virtually
				// for this exact class and nonvirtually for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMasterChartHeightRatio_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMasterChartHeightRatio", "(F)V"), __args);
			}
		}

		static Delegate cb_getRange;
#pragma warning disable 0169
		static Delegate GetGetRangeHandler ()
		{
			if (cb_getRange == null)
				cb_getRange = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRange);
			return cb_getRange;
		}

		/// <summary>
		/// Returns the managed Range as a new local JNI reference so Java receives an object handle
		/// it can use.
		/// </summary>
		static IntPtr n_GetRange (IntPtr jnienv, IntPtr native__this)
		{
			NChartMasterDetailView __this = global::Java.Lang.Object.GetObject<NChartMasterDetailView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Range);
		}
#pragma warning restore 0169

		static IntPtr id_getRange;
		public virtual unsafe global::NChart3D_Android.NChartRange Range {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartMasterDetailView']/method[@name='getRange' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRange", "()Lcom/nulana/NChart/NChartRange;", "GetGetRangeHandler")]
			get {
				if (id_getRange == IntPtr.Zero)
					id_getRange = JNIEnv.GetMethodID (class_ref, "getRange", "()Lcom/nulana/NChart/NChartRange;");

				// The returned NChartRange is wrapped with TransferLocalRef, so the wrapper owns
				// and frees the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (JNIEnv.CallObjectMethod (Handle, id_getRange), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartRange> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRange", "()Lcom/nulana/NChart/NChartRange;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
