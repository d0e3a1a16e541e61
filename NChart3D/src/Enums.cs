/*
 * Exposes the Java enum NChartCrosshairTooltipPosition to C#: the constants ByMax and ByMin as
 * static properties, plus the Java ValueOf and Values methods. Each member looks up its JNI field
 * or method ID the first time it is used and caches it in a static IntPtr. Every call goes through
 * class_ref, which finds and caches the Java class. Java results come back as local references
 * that are handed to the managed wrappers.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartCrosshairTooltipPosition']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartCrosshairTooltipPosition", DoNotGenerateAcw=true)]
	public sealed class NChartCrosshairTooltipPosition : global::Java.Lang.Enum {


		/// <summary>
		/// Cached JNI field ID for ByMax; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr ByMax_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartCrosshairTooltipPosition']/field[@name='ByMax']"
		[global::Android.Runtime.Register ("ByMax")]
		public static global::NChart3D_Android.NChartCrosshairTooltipPosition ByMax {
			get {
				if (ByMax_jfieldId == IntPtr.Zero)
					ByMax_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ByMax", "Lcom/nulana/NChart/NChartCrosshairTooltipPosition;");
				// Each read fetches the Java field again rather than caching the wrapper.
				// TransferLocalRef gives the returned local reference to the wrapper, so it is not
				// deleted here.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshairTooltipPosition> (JNIEnv.GetStaticObjectField (class_ref, ByMax_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ByMin_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartCrosshairTooltipPosition']/field[@name='ByMin']"
		[global::Android.Runtime.Register ("ByMin")]
		public static global::NChart3D_Android.NChartCrosshairTooltipPosition ByMin {
			get {
				if (ByMin_jfieldId == IntPtr.Zero)
					ByMin_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ByMin", "Lcom/nulana/NChart/NChartCrosshairTooltipPosition;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshairTooltipPosition> (JNIEnv.GetStaticObjectField (class_ref, ByMin_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	/// <summary>
	/// Filled in by FindClass through the ref parameter on first use. It hides the base member of
	/// the same name.
	/// </summary>
	internal new static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// After the first call, java_class_handle holds the class reference, so later reads
			// reuse it.
			return JNIEnv.FindClass ("com/nulana/NChart/NChartCrosshairTooltipPosition", ref java_class_handle);
		}
	}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartCrosshairTooltipPosition); }
		}

		/// <summary>
		/// Instances are built from existing JNI handles, for example by GetObject in the members
		/// above, not by callers creating new constants.
		/// </summary>
		internal NChartCrosshairTooltipPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartCrosshairTooltipPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartCrosshairTooltipPosition;", "")]
		public static unsafe global::NChart3D_Android.NChartCrosshairTooltipPosition ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartCrosshairTooltipPosition;");
			// p0 becomes a Java string local reference, which must be released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument is passed as a stack-allocated JValue array of length one.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's valueOf rejects a name that matches no constant rather than returning
				// null.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartCrosshairTooltipPosition> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the call throws, so the string reference is always freed.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartCrosshairTooltipPosition']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/nulana/NChart/NChartCrosshairTooltipPosition;", "")]
		public static global::NChart3D_Android.NChartCrosshairTooltipPosition[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartCrosshairTooltipPosition;");
			// GetArray turns the returned Java array into a managed array and wraps each element
			// as an NChartCrosshairTooltipPosition.
			return (global::NChart3D_Android.NChartCrosshairTooltipPosition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartCrosshairTooltipPosition));
		}

	}
}
