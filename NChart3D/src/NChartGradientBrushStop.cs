/*
 * Wraps the Java NChartGradientBrushStop object, which carries an int Color and a double Offset,
 * both read and written through JNI on the Java instance in Handle. The only public constructor
 * passes color and offset to the Java (ID)V constructor. It uses either the plain Java class or
 * the class registered for a C# subclass. Method IDs are cached in static fields on first use, and
 * the n_ callbacks with their handler getters let Java reach overrides in C# subclasses.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrushStop']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartGradientBrushStop", DoNotGenerateAcw=true)]
	public class NChartGradientBrushStop : global::Java.Lang.Object {
		/// <summary>
		/// Filled by the first FindClass call in class_ref and reused afterwards.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartGradientBrushStop", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NChartGradientBrushStop); }
		}

		/// <summary>
		/// Wraps an existing Java stop object from its handle; it is protected, so other code
		/// creates stops through the public constructor.
		/// </summary>
		protected NChartGradientBrushStop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the (int, double) constructor, looked up on the first plain construction.
		/// </summary>
		static IntPtr id_ctor_ID;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrushStop']/constructor[@name='NChartGradientBrushStop' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register (".ctor", "(ID)V", "")]
		public unsafe NChartGradientBrushStop (int color, double offset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java peer is already attached, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments are built before the branch because both creation paths pass the
				// same two values; the order color then offset matches the (ID)V signature.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new JValue (color);
				__args [1] = new JValue (offset);
				// A C# subclass gets an instance of its own registered Java class, and the
				// arguments are passed to that class's (ID)V constructor.
				if (GetType () != typeof (NChartGradientBrushStop)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ID)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ID)V", __args);
					return;
				}
				if (id_ctor_ID == IntPtr.Zero)
					id_ctor_ID = JNIEnv.GetMethodID (class_ref, "<init>", "(ID)V");
				// Allocation and the constructor call are split, so Handle is set before the Java
				// constructor runs with color and offset.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ID, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ID, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's getColor, built once by GetGetColorHandler.
		/// </summary>
		static Delegate cb_getColor;
#pragma warning disable 0169
		static Delegate GetGetColorHandler ()
		{
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColor);
			return cb_getColor;
		}

		/// <summary>
		/// Runs when Java calls getColor on a C#-backed stop and returns the managed Color, which
		/// may be an override.
		/// </summary>
		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartGradientBrushStop __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartGradientBrushStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}
#pragma warning restore 0169

		static Delegate cb_setColor_I;
#pragma warning disable 0169
		static Delegate GetSetColor_IHandler ()
		{
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColor_I);
			return cb_setColor_I;
		}

		/// <summary>
		/// Java-to-C# path for setColor, assigning through the possibly overridden managed setter.
		/// </summary>
		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::NChart3D_Android.NChartGradientBrushStop __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartGradientBrushStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Color = color;
		}
#pragma warning restore 0169

		static IntPtr id_getColor;
		static IntPtr id_setColor_I;
		/// <summary>
		/// The int is passed to and from Java unchanged; nothing here checks its range.
		/// </summary>
		public virtual unsafe int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrushStop']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				if (id_getColor == IntPtr.Zero)
					id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()I");
				// Nonvirtual dispatch for subclasses runs the Java getColor itself rather than a
				// C# override, which would otherwise be called again.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrushStop']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
			set {
				if (id_setColor_I == IntPtr.Zero)
					id_setColor_I = JNIEnv.GetMethodID (class_ref, "setColor", "(I)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setColor_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setColor", "(I)V"), new JValue (value));
			}
		}

		/// <summary>
		/// Offset repeats the Color pattern with double values and D in the JNI signatures.
		/// </summary>
		static Delegate cb_getOffset;
#pragma warning disable 0169
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetOffset);
			return cb_getOffset;
		}

		/// <summary>
		/// Returns the managed Offset for a Java-side getOffset call on a C#-backed object.
		/// </summary>
		static double n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartGradientBrushStop __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartGradientBrushStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Offset;
		}
#pragma warning restore 0169

		static Delegate cb_setOffset_D;
#pragma warning disable 0169
		static Delegate GetSetOffset_DHandler ()
		{
			if (cb_setOffset_D == null)
				cb_setOffset_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetOffset_D);
			return cb_setOffset_D;
		}

		static void n_SetOffset_D (IntPtr jnienv, IntPtr native__this, double offset)
		{
			global::NChart3D_Android.NChartGradientBrushStop __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartGradientBrushStop> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Offset = offset;
		}
#pragma warning restore 0169

		static IntPtr id_getOffset;
		static IntPtr id_setOffset_D;
		/// <summary>
		/// Backed by Java getOffset and setOffset; the double is passed through unchanged, with no
		/// range check here.
		/// </summary>
		public virtual unsafe double Offset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrushStop']/method[@name='getOffset' and count(parameter)=0]"
			[Register ("getOffset", "()D", "GetGetOffsetHandler")]
			get {
				if (id_getOffset == IntPtr.Zero)
					id_getOffset = JNIEnv.GetMethodID (class_ref, "getOffset", "()D");
				// Virtual call for plain instances, nonvirtual on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getOffset);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffset", "()D"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartGradientBrushStop']/method[@name='setOffset' and count(parameter)=1 and parameter[1][@type='double']]"
			[Register ("setOffset", "(D)V", "GetSetOffset_DHandler")]
			set {
				// The (D)V setter ID is resolved on the first assignment and reused afterwards.
				if (id_setOffset_D == IntPtr.Zero)
					id_setOffset_D = JNIEnv.GetMethodID (class_ref, "setOffset", "(D)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOffset_D, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffset", "(D)V"), new JValue (value));
			}
		}
	}
}
