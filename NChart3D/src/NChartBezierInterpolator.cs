/*
 * Gives managed code a wrapper over the Java com/nulana/NChart/NChartBezierInterpolator class,
 * with one float control point passed to the Java constructor and read or written through JNI
 * afterwards. The Java class reference and each JNI method ID are looked up on first use and kept
 * in static fields for later calls.
 */
using Android.Runtime;
using System;

namespace NChart3D_Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBezierInterpolator']"
    [global::Android.Runtime.Register("com/nulana/NChart/NChartBezierInterpolator", DoNotGenerateAcw = true)]
    public sealed class NChartBezierInterpolator : global::NChart3D_Android.NChartInterpolator
    {
		/// <summary>
		/// Starts as zero; JNIEnv.FindClass stores the class reference here on the first lookup and
		/// returns that stored value afterwards.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartBezierInterpolator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartBezierInterpolator); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given JNI reference.
		/// </summary>
		internal NChartBezierInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(F)V", "")]
		public unsafe NChartBezierInterpolator (float controlPoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(F)V";

			// A handle already exists when the Java side created this object and is now building
			// its managed peer, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The one float argument goes into a stack-allocated JValue array, which lasts only
			// for the constructor call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (controlPoint);
			if (GetType () != typeof (NChartBezierInterpolator)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
				return;
			}

			if (id_ctor_F == IntPtr.Zero)
				id_ctor_F = JNIEnv.GetMethodID (class_ref, "<init>", "(F)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_F, __args),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_F, __args);
		}
		static IntPtr id_ctor_F;

		static IntPtr id_getControlPoint;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartBezierInterpolator']/method[@name='getControlPoint' and count(parameter)=0]"
		public unsafe float ControlPoint {
			[Register ("getControlPoint", "()F", "GetGetControlPointHandler")]
			get {
				// The class is sealed, so the getter and setter call the Java method directly and
				// need no nonvirtual branch.
				if (id_getControlPoint == IntPtr.Zero)
					id_getControlPoint = JNIEnv.GetMethodID (class_ref, "getControlPoint", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getControlPoint);
			}
			[Register ("setControlPoint", "(F)V", "GetSetControlPoint_FHandler")]
			set {
				if (id_setControlPoint_F == IntPtr.Zero)
					id_setControlPoint_F = JNIEnv.GetMethodID (class_ref, "setControlPoint", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setControlPoint_F, __args);
			}
		}

		static IntPtr id_setControlPoint_F;
    }
}
