/*
 * Wraps the Java NChartModel so a model can be built from a byte array or a string and then
 * queried for its triangle and vertex counts. Each constructor converts its argument into a JNI
 * local reference and creates either this Java class or the Java peer of a managed subclass. It
 * frees that reference in a finally block. The two count properties choose between a virtual call
 * for this exact type and a nonvirtual call for subclasses. Their n_ callbacks, exposed through
 * the handler factories, let Java read counts from an overriding managed subclass.
 */
using System;

using Android.Runtime;
namespace NChart3D_Android
{
	[Register ("com/nulana/NChart/NChartModel", DoNotGenerateAcw=true)]
	public class NChartModel : Java.Lang.Object
	{
		/// <summary>
		/// Filled through the ref argument of JNIEnv.FindClass, so the Java class is resolved by
		/// name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartModel", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (NChartModel); }
		}

		/// <summary>
		/// Wraps an already existing Java object rather than constructing a new one.
		/// </summary>
		protected NChartModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached after the first byte[] construction of exactly this class.
		/// </summary>
		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartModel']/constructor[@name='NChartModel' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public unsafe NChartModel (byte[] data)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the base constructor already bound a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNIEnv.NewArray places the managed bytes in a new Java byte[], which the Java
			// constructor receives as a local reference.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				// A managed subclass gets its own Java peer type, created by constructor
				// signature.
				if (GetType () != typeof (NChartModel)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([B)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([B)V", __args);
					return;
				}

				if (id_ctor_arrayB == IntPtr.Zero)
					id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, __args);
			} finally {
				// When data is non-null, CopyArray writes the Java array's contents back into
				// data, so any changes the Java constructor made are visible to the caller. The
				// local reference is freed afterwards and data is kept alive until this point.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
					GC.KeepAlive (data);
				}
			}
		}

		/// <summary>
		/// Cached after the first string construction of exactly this class.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartModel']/constructor[@name='NChartModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe NChartModel (string data)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a Java string local reference for the single constructor
			// argument.
			IntPtr native_data = JNIEnv.NewString (data);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_data);
				if (GetType () != typeof (NChartModel)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				// Freed on both the normal path and the exception path, so the temporary string
				// never lingers.
				JNIEnv.DeleteLocalRef (native_data);
			}
		}

		static Delegate cb_getTrianglesCount;
#pragma warning disable 0169
		static Delegate GetGetTrianglesCountHandler ()
		{
			if (cb_getTrianglesCount == null)
				cb_getTrianglesCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTrianglesCount);
			return cb_getTrianglesCount;
		}

		/// <summary>
		/// Called from Java with a reference it still owns (DoNotTransfer). It returns the managed
		/// TrianglesCount, so a subclass override supplies the value.
		/// </summary>
		static int n_GetTrianglesCount (IntPtr jnienv, IntPtr native__this)
		{
			NChartModel __this = global::Java.Lang.Object.GetObject<NChartModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TrianglesCount;
		}
#pragma warning restore 0169

		static IntPtr id_getTrianglesCount;
		public virtual unsafe int TrianglesCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartModel']/method[@name='getTrianglesCount' and count(parameter)=0]"
			[Register ("getTrianglesCount", "()I", "GetGetTrianglesCountHandler")]
			get {
				if (id_getTrianglesCount == IntPtr.Zero)
					id_getTrianglesCount = JNIEnv.GetMethodID (class_ref, "getTrianglesCount", "()I");

				// The exact type uses the cached ID. A subclass looks up the ID on ThresholdClass
				// on every call and invokes it nonvirtually, reaching the Java implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getTrianglesCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTrianglesCount", "()I"));
			}
		}

		static Delegate cb_getVertexCount;
#pragma warning disable 0169
		static Delegate GetGetVertexCountHandler ()
		{
			if (cb_getVertexCount == null)
				cb_getVertexCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVertexCount);
			return cb_getVertexCount;
		}

		/// <summary>
		/// Same reverse path as n_GetTrianglesCount, reading VertexCount instead.
		/// </summary>
		static int n_GetVertexCount (IntPtr jnienv, IntPtr native__this)
		{
			NChartModel __this = global::Java.Lang.Object.GetObject<NChartModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VertexCount;
		}
#pragma warning restore 0169

		static IntPtr id_getVertexCount;
		public virtual unsafe int VertexCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartModel']/method[@name='getVertexCount' and count(parameter)=0]"
			[Register ("getVertexCount", "()I", "GetGetVertexCountHandler")]
			get {
				if (id_getVertexCount == IntPtr.Zero)
					id_getVertexCount = JNIEnv.GetMethodID (class_ref, "getVertexCount", "()I");

				// Same call choice as TrianglesCount, using the getVertexCount ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getVertexCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVertexCount", "()I"));
			}
		}

	}
}
