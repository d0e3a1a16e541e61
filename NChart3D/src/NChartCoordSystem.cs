/*
 * Lets C# code read and write the margin of an abstract Java coordinate-system class through JNI.
 * The abstract class does the Java class lookup and holds the native callbacks. When Java calls
 * getMargin or setMargin on an object backed by a C# subclass, the static n_ methods find the
 * managed wrapper and forward the call to its Margin property. The invoker subclass works the
 * other way: it wraps a Java object that has no managed subclass and calls the Java methods
 * through cached method IDs. Class handles, method IDs and callback delegates are each looked up
 * on first use and kept in static fields.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCoordSystem']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCoordSystem", DoNotGenerateAcw=true)]
	public abstract class NChartCoordSystem : global::NChart3D_Android.NChartObject {

		/// <summary>
		/// FindClass fills this field the first time class_ref is read, and later reads reuse it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartCoordSystem", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartCoordSystem); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes ownership of
		/// the passed reference.
		/// </summary>
		protected NChartCoordSystem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCoordSystem']/constructor[@name='NChartCoordSystem' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NChartCoordSystem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java instance is built from the runtime type rather than
				// from this class's constructor ID.
				if (GetType () != typeof (NChartCoordSystem)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}


				// The constructor's method ID is looked up once and then reused by later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getMargin;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created once and cached, so every request for the handler returns the
		/// same instance.
		/// </summary>
		static Delegate GetGetMarginHandler ()
		{
			if (cb_getMargin == null)
				cb_getMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>)n_GetMargin);
			return cb_getMargin;
		}

		/// <summary>
		/// Java calls this method. It finds the existing managed wrapper without taking ownership
		/// of the reference, then returns the margin as a new local JNI handle.
		/// </summary>
		static IntPtr n_GetMargin (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartCoordSystem __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCoordSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Margin);
		}
#pragma warning restore 0169

		static Delegate cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
#pragma warning disable 0169
		static Delegate GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler ()
		{
			if (cb_setMargin_Lcom_nulana_NChart_NChartMargin_ == null)
				cb_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>)n_SetMargin_Lcom_nulana_NChart_NChartMargin_);
			return cb_setMargin_Lcom_nulana_NChart_NChartMargin_;
		}

		static void n_SetMargin_Lcom_nulana_NChart_NChartMargin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_margin)
		{
			global::NChart3D_Android.NChartCoordSystem __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCoordSystem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The margin reference belongs to the Java caller, so the wrapper does not take it
			// over.
			global::NChart3D_Android.NChartMargin margin = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (native_margin, JniHandleOwnership.DoNotTransfer);
			__this.Margin = margin;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Register attributes map these accessors to getMargin and setMargin and name the
		/// handler methods that supply the native callbacks.
		/// </summary>
		public abstract global::NChart3D_Android.NChartMargin Margin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCoordSystem']/method[@name='getMargin' and count(parameter)=0]"
			[Register ("getMargin", "()Lcom/nulana/NChart/NChartMargin;", "GetGetMarginHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCoordSystem']/method[@name='setMargin' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMargin']]"
			[Register ("setMargin", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler")]
			set;
		}

	}

	/// <summary>
	/// Used to wrap a Java object whose actual class has no C# subclass, so Margin calls go
	/// straight to Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCoordSystem", DoNotGenerateAcw=true)]
	internal class NChartCoordSystemInvoker : global::NChart3D_Android.NChartCoordSystem {

		public NChartCoordSystemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartCoordSystemInvoker); }
		}

		static IntPtr id_getMargin;
		static IntPtr id_setMargin_Lcom_nulana_NChart_NChartMargin_;
		public override unsafe global::NChart3D_Android.NChartMargin Margin {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCoordSystem']/method[@name='getMargin' and count(parameter)=0]"
			[Register ("getMargin", "()Lcom/nulana/NChart/NChartMargin;", "GetGetMarginHandler")]
			get {
				if (id_getMargin == IntPtr.Zero)
					id_getMargin = JNIEnv.GetMethodID (class_ref, "getMargin", "()Lcom/nulana/NChart/NChartMargin;");
				// The returned local reference is handed over to the wrapper, which then owns and
				// releases it.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartMargin> (JNIEnv.CallObjectMethod (Handle, id_getMargin), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartCoordSystem']/method[@name='setMargin' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartMargin']]"
			[Register ("setMargin", "(Lcom/nulana/NChart/NChartMargin;)V", "GetSetMargin_Lcom_nulana_NChart_NChartMargin_Handler")]
			set {
				if (id_setMargin_Lcom_nulana_NChart_NChartMargin_ == IntPtr.Zero)
					id_setMargin_Lcom_nulana_NChart_NChartMargin_ = JNIEnv.GetMethodID (class_ref, "setMargin", "(Lcom/nulana/NChart/NChartMargin;)V");
				// Holds the single argument on the stack for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setMargin_Lcom_nulana_NChart_NChartMargin_, __args);
				// Keeps value from being collected before the Java call has finished using its
				// handle.
				GC.KeepAlive (value);
			}
		}

	}

}
