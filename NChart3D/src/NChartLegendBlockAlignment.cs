/*
 * Gives managed code the thirteen constants of the Java enum NChartLegendBlockAlignment, plus its
 * static valueOf and values methods, through JNI. Every member first goes through class_ref, which
 * resolves the Java class once and keeps its handle in java_class_handle. Field and method IDs are
 * looked up on first use and kept in static IntPtr slots, where IntPtr.Zero means not yet
 * resolved. Java results arrive as local references that GetObject or GetArray wrap and take
 * ownership of, so callers release nothing. No member has to be called before another.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace NChart3D_Android {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendBlockAlignment']"
	[global::Android.Runtime.RegisterAttribute ("com/nulana/NChart/NChartLegendBlockAlignment", DoNotGenerateAcw=true)]
	public sealed class NChartLegendBlockAlignment : global::Java.Lang.Enum {


		/// <summary>
		/// Field ID of the Java Bottom constant, filled in by the getter on its first read and
		/// never reset by this class.
		/// </summary>
		static IntPtr Bottom_jfieldId;
		[Register ("Bottom")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment Bottom {
			get {
				// Only the ID is cached; the field value itself is read from Java again on every
				// get, so each access still makes one JNI call.
				if (Bottom_jfieldId == IntPtr.Zero)
					Bottom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Bottom", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				// TransferLocalRef gives the local reference from GetStaticObjectField to
				// GetObject, which disposes of it while producing the managed wrapper, so the
				// getter has no cleanup of its own.
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, Bottom_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each constant keeps its own ID slot because JNI field IDs are per field; the name string
		/// passed to GetStaticFieldID must match the Java field exactly or the first read fails.
		/// </summary>
		static IntPtr BottomCenter_jfieldId;
		[Register ("BottomCenter")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment BottomCenter {
			get {
				if (BottomCenter_jfieldId == IntPtr.Zero)
					BottomCenter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BottomCenter", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, BottomCenter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor string names a field whose type is this enum itself, and it is the same
		/// for every constant here.
		/// </summary>
		static IntPtr BottomLeft_jfieldId;
		[Register ("BottomLeft")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment BottomLeft {
			get {
				if (BottomLeft_jfieldId == IntPtr.Zero)
					BottomLeft_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BottomLeft", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, BottomLeft_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr BottomRight_jfieldId;
		[Register ("BottomRight")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment BottomRight {
			get {
				if (BottomRight_jfieldId == IntPtr.Zero)
					BottomRight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BottomRight", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, BottomRight_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CenterCenter_jfieldId;
		[Register ("CenterCenter")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment CenterCenter {
			get {
				if (CenterCenter_jfieldId == IntPtr.Zero)
					CenterCenter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CenterCenter", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, CenterCenter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CenterLeft_jfieldId;
		[Register ("CenterLeft")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment CenterLeft {
			get {
				if (CenterLeft_jfieldId == IntPtr.Zero)
					CenterLeft_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CenterLeft", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, CenterLeft_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr CenterRight_jfieldId;
		[Register ("CenterRight")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment CenterRight {
			get {
				// If GetStaticFieldID throws, the assignment never happens and
				// CenterRight_jfieldId stays zero, so the next read tries the lookup again.
				if (CenterRight_jfieldId == IntPtr.Zero)
					CenterRight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CenterRight", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, CenterRight_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Left_jfieldId;
		[Register ("Left")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment Left {
			get {
				if (Left_jfieldId == IntPtr.Zero)
					Left_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Left", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, Left_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Right_jfieldId;
		[Register ("Right")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment Right {
			get {
				if (Right_jfieldId == IntPtr.Zero)
					Right_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Right", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, Right_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr Top_jfieldId;
		[Register ("Top")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment Top {
			get {
				if (Top_jfieldId == IntPtr.Zero)
					Top_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Top", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, Top_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TopCenter_jfieldId;
		[Register ("TopCenter")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment TopCenter {
			get {
				if (TopCenter_jfieldId == IntPtr.Zero)
					TopCenter_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TopCenter", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, TopCenter_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TopLeft_jfieldId;
		[Register ("TopLeft")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment TopLeft {
			get {
				if (TopLeft_jfieldId == IntPtr.Zero)
					TopLeft_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TopLeft", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, TopLeft_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr TopRight_jfieldId;
		[Register ("TopRight")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment TopRight {
			get {
				if (TopRight_jfieldId == IntPtr.Zero)
					TopRight_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TopRight", "Lcom/nulana/NChart/NChartLegendBlockAlignment;");
				return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.GetStaticObjectField (class_ref, TopRight_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle that JNIEnv.FindClass fills in through the ref argument on first use
		/// and hands back on later calls; every member of this class shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// All ID lookups and static calls start here, so the class is always resolved before any
		/// field or method ID that needs it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartLegendBlockAlignment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding stands for, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed side of that pair: the C# type that corresponds to the Java class returned
		/// by ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartLegendBlockAlignment); }
		}

		/// <summary>
		/// Activation constructor used when a Java handle is wrapped, as GetObject does in the
		/// getters; because it is internal, outside code gets instances only from the constants,
		/// ValueOf or Values.
		/// </summary>
		internal NChartLegendBlockAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendBlockAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLegendBlockAlignment;", "")]
		public static unsafe global::NChart3D_Android.NChartLegendBlockAlignment ValueOf (string p0)
		{
			// The valueOf method ID is resolved once and kept in id_valueOf_Ljava_lang_String_,
			// just as the field IDs are.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLegendBlockAlignment;");
			// Copies the managed string into a new Java string whose local reference nothing else
			// owns, hence the DeleteLocalRef in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument array on the stack that holds just that string; it needs no
				// freeing and is gone when the method returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's Enum.valueOf matches the exact, case-sensitive constant name, so
				// "TopLeft" yields the TopLeft constant while "topleft" or an undeclared name
				// makes the Java side throw instead.
				global::NChart3D_Android.NChartLegendBlockAlignment __ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartLegendBlockAlignment> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs on return and on throw alike, so the string reference never outlives the
				// call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/enum[@name='NChartLegendBlockAlignment']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/nulana/NChart/NChartLegendBlockAlignment;", "")]
		public static global::NChart3D_Android.NChartLegendBlockAlignment[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartLegendBlockAlignment;");
			// Java's values() builds a fresh array of the constants in declaration order on each
			// call; GetArray copies it into a managed array of wrappers and takes over the array
			// reference, and the cast narrows its general result to this enum's array type.
			return (global::NChart3D_Android.NChartLegendBlockAlignment[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartLegendBlockAlignment));
		}

	}
}
