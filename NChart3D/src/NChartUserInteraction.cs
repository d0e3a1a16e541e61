/*
 * Wraps the Java class com/nulana/NChart/NChartUserInteraction for C#, giving its int constants
 * and creating or attaching the Java object behind each instance. The constants are separate bits
 * (1, 2, 4, up to 128), so they combine with |; for example VerticalMove | HorizontalMove = 3.
 * None is 0, and All is 255, the sum of all eight bits. The Java class handle is looked up once
 * and shared by the constructor and the threshold properties. The invoker subclass gives a
 * concrete type for wrapping an existing Java object, since NChartUserInteraction is abstract.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartUserInteraction", DoNotGenerateAcw=true)]
	public abstract class NChartUserInteraction : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='All']"
		[global::Android.Runtime.Register ("All")]
		public const int All = 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='HorizontalMove']"
		[global::Android.Runtime.Register ("HorizontalMove")]
		public const int HorizontalMove = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='HorizontalRotate']"
		[global::Android.Runtime.Register ("HorizontalRotate")]
		public const int HorizontalRotate = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='HorizontalZoom']"
		[global::Android.Runtime.Register ("HorizontalZoom")]
		public const int HorizontalZoom = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='None']"
		[global::Android.Runtime.Register ("None")]
		public const int None = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='ProportionalZoom']"
		[global::Android.Runtime.Register ("ProportionalZoom")]
		public const int ProportionalZoom = 64;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='Tap']"
		[global::Android.Runtime.Register ("Tap")]
		public const int Tap = 128;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='VerticalMove']"
		[global::Android.Runtime.Register ("VerticalMove")]
		public const int VerticalMove = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='VerticalRotate']"
		[global::Android.Runtime.Register ("VerticalRotate")]
		public const int VerticalRotate = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/field[@name='VerticalZoom']"
		[global::Android.Runtime.Register ("VerticalZoom")]
		public const int VerticalZoom = 16;
		/// <summary>
		/// Holds the Java class handle once it has been found; zero until class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref argument on the first call and
				// returns the stored handle afterwards, so the lookup by name happens once.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartUserInteraction", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object compares the runtime type against ThresholdType and ThresholdClass to
		/// choose between virtual and non-virtual JNI calls; both name this class here.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartUserInteraction); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected NChartUserInteraction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor, zero until the first direct
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartUserInteraction']/constructor[@name='NChartUserInteraction' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NChartUserInteraction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this managed object is being made for a Java object
			// that already exists, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the subclass type and
				// the "()V" signature, so the Java side matches the subclass rather than this base
				// class.
				if (GetType () != typeof (NChartUserInteraction)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after SetHandle has
					// stored the new reference; the return skips the base-class path below.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is looked up once and reused by every later instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}

	/// <summary>
	/// Registered under the same Java class name but with DoNotGenerateAcw, so no new Java class is
	/// produced; it is the concrete type used to wrap Java objects of the abstract
	/// NChartUserInteraction.
	/// </summary>
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartUserInteraction", DoNotGenerateAcw=true)]
	internal class NChartUserInteractionInvoker : NChartUserInteraction {

		public NChartUserInteractionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own type, so the base class checks calls against
		/// NChartUserInteractionInvoker rather than NChartUserInteraction.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartUserInteractionInvoker); }
		}
	}

}
