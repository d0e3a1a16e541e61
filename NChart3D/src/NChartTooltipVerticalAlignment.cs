/*
 * Wraps a Java enum of tooltip vertical alignments (Bottom, Center, Top) so managed code can read
 * its constants and call valueOf and values over JNI. Field and method ids are cached in static
 * fields on first use, while the constant values are read from the Java static fields on every
 * access.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Content;
using Android.Util;
using Java.Lang;

namespace NChart3D_Android {
	[Register ("com/nulana/NChart/NChartTooltipVerticalAlignment", DoNotGenerateAcw = true)]
	public sealed class NChartTooltipVerticalAlignment : Java.Lang.Enum {
		/// <summary>
		/// Static field ids for the three constants; each stays zero until its property is first
		/// read.
		/// </summary>
		static IntPtr Bottom_jfieldId;
		static IntPtr Center_jfieldId;
		static IntPtr Top_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("Bottom")]
		public static NChartTooltipVerticalAlignment Bottom {
			get {
				if (Bottom_jfieldId == IntPtr.Zero)
					Bottom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bottom", "Lcom/nulana/NChart/NChartTooltipVerticalAlignment;");
				// Each read returns a new local reference that the returned wrapper takes over
				// through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Bottom_jfieldId);
				return Java.Lang.Object.GetObject<NChartTooltipVerticalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Center")]
		public static NChartTooltipVerticalAlignment Center {
			get {
				if (Center_jfieldId == IntPtr.Zero)
					Center_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Center", "Lcom/nulana/NChart/NChartTooltipVerticalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Center_jfieldId);
				return Java.Lang.Object.GetObject<NChartTooltipVerticalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("Top")]
		public static NChartTooltipVerticalAlignment Top {
			get {
				if (Top_jfieldId == IntPtr.Zero)
					Top_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Top", "Lcom/nulana/NChart/NChartTooltipVerticalAlignment;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Top_jfieldId);
				return Java.Lang.Object.GetObject<NChartTooltipVerticalAlignment> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartTooltipVerticalAlignment", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (NChartTooltipVerticalAlignment); }
		}

		/// <summary>
		/// Only wraps existing Java references; instances come from the static properties, ValueOf
		/// or Values.
		/// </summary>
		internal NChartTooltipVerticalAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartTooltipVerticalAlignment;", "")]
		public static unsafe NChartTooltipVerticalAlignment ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartTooltipVerticalAlignment;");
			// The managed string is copied into a Java string whose local reference is deleted in
			// finally, so it is freed even when valueOf throws, as Java's Enum.valueOf does for a
			// name that matches no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return Java.Lang.Object.GetObject<NChartTooltipVerticalAlignment> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/nulana/NChart/NChartTooltipVerticalAlignment;", "")]
		public static NChartTooltipVerticalAlignment[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartTooltipVerticalAlignment;");
			// GetArray turns the returned Java array into a managed array of wrappers and takes
			// ownership of the array's local reference.
			return (NChartTooltipVerticalAlignment[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NChartTooltipVerticalAlignment));
		}
	}
}
