/*
 * Exposes two Java classes to .NET code through JNI: a font type with static name and style
 * constants, two constructors and read-only name, size and style, and a funnel series with a
 * constructor and read-write top and bottom radii. Each member resolves its JNI class reference,
 * field ID or method ID on first use and keeps it in a static field, so later calls skip that
 * lookup. Getters and setters call Java virtually when the object is exactly the bound type, and
 * non-virtually on the bound Java class when it is a managed subclass. Static delegates built on
 * demand let Java call into managed overrides through the n_ methods, which find the managed
 * wrapper for the Java object and forward to its property.
 */
using System;
using NChart3D_Android;
using Android.Runtime;

namespace NChart3D_Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']"
    [global::Android.Runtime.Register("com/nulana/NChart/NChartFont", DoNotGenerateAcw=true)]
    public class NChartFont : global::Java.Lang.Object {
        /// <summary>
        /// Cached JNI field IDs for the nine static Java constants; IntPtr.Zero means not yet
        /// looked up, and each getter fills in its own on first read.
        /// </summary>
        static IntPtr FONT_DEFAULT_jfieldId;
        static IntPtr FONT_DEFAULT_BOLD_jfieldId;
        static IntPtr FONT_MONOSPACE_jfieldId;
        static IntPtr FONT_SANS_SERIF_jfieldId;
        static IntPtr FONT_SERIF_jfieldId;
        static IntPtr STYLE_BOLD_jfieldId;
        static IntPtr STYLE_BOLD_ITALIC_jfieldId;
        static IntPtr STYLE_ITALIC_jfieldId;
        static IntPtr STYLE_NORMAL_jfieldId;

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='FONT_DEFAULT']"
	[Register ("FONT_DEFAULT")]
	public static string FontDefault {
		get {
			// Only the field ID is cached; the string itself is fetched from Java on every read,
			// so each call yields a newly built .NET string.
			if (FONT_DEFAULT_jfieldId == IntPtr.Zero)
				FONT_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_DEFAULT", "Ljava/lang/String;");
			// GetStaticObjectField returns a local reference; TransferLocalRef lets GetString
			// release it after copying the characters, so repeated reads do not pile up local
			// references.
			return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, FONT_DEFAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='FONT_DEFAULT_BOLD']"
	[Register ("FONT_DEFAULT_BOLD")]
	public static string FontDefaultBold {
		get {
			if (FONT_DEFAULT_BOLD_jfieldId == IntPtr.Zero)
				FONT_DEFAULT_BOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_DEFAULT_BOLD", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, FONT_DEFAULT_BOLD_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='FONT_MONOSPACE']"
	[Register ("FONT_MONOSPACE")]
	public static string FontMonospace {
		get {
			if (FONT_MONOSPACE_jfieldId == IntPtr.Zero)
				FONT_MONOSPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_MONOSPACE", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, FONT_MONOSPACE_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='FONT_SANS_SERIF']"
	[Register ("FONT_SANS_SERIF")]
	public static string FontSansSerif {
		get {
			if (FONT_SANS_SERIF_jfieldId == IntPtr.Zero)
				FONT_SANS_SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_SANS_SERIF", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, FONT_SANS_SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='FONT_SERIF']"
	[Register ("FONT_SERIF")]
	public static string FontSerif {
		get {
			if (FONT_SERIF_jfieldId == IntPtr.Zero)
				FONT_SERIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONT_SERIF", "Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.GetStaticObjectField (class_ref, FONT_SERIF_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='STYLE_BOLD']"
	[Register ("STYLE_BOLD")]
	public static int StyleBold {
		get {
			// The JNI signature "I" has to match the Java field type int, otherwise the field
			// lookup fails instead of returning an ID.
			if (STYLE_BOLD_jfieldId == IntPtr.Zero)
				STYLE_BOLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STYLE_BOLD", "I");
			// Read through the primitive int accessor, so no reference is created and nothing
			// needs releasing, unlike the string constants above.
			return JNIEnv.GetStaticIntField (class_ref, STYLE_BOLD_jfieldId);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='STYLE_BOLD_ITALIC']"
	[Register ("STYLE_BOLD_ITALIC")]
	public static int StyleBoldItalic {
		get {
			if (STYLE_BOLD_ITALIC_jfieldId == IntPtr.Zero)
				STYLE_BOLD_ITALIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STYLE_BOLD_ITALIC", "I");
			return JNIEnv.GetStaticIntField (class_ref, STYLE_BOLD_ITALIC_jfieldId);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='STYLE_ITALIC']"
	[Register ("STYLE_ITALIC")]
	public static int StyleItalic {
		get {
			if (STYLE_ITALIC_jfieldId == IntPtr.Zero)
				STYLE_ITALIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STYLE_ITALIC", "I");
			return JNIEnv.GetStaticIntField (class_ref, STYLE_ITALIC_jfieldId);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/field[@name='STYLE_NORMAL']"
	[Register ("STYLE_NORMAL")]
	public static int StyleNormal {
		get {
			if (STYLE_NORMAL_jfieldId == IntPtr.Zero)
				STYLE_NORMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STYLE_NORMAL", "I");
			return JNIEnv.GetStaticIntField (class_ref, STYLE_NORMAL_jfieldId);
		}
	}
		/// <summary>
		/// Holds the class reference that FindClass stores on first use; class_ref hands back that
		/// stored handle on later calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartFont", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and .NET type at which dispatch
		/// stops; the property accessors compare GetType() with ThresholdType to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (NChartFont); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper whether it takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected NChartFont (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java constructor taking a string, an int and a float, resolved only
		/// when an exact NChartFont is first built.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_IF;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/constructor[@name='NChartFont' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register (".ctor", "(Ljava/lang/String;IF)V", "")]
		public unsafe NChartFont (string name, int style, float size)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The name becomes a Java string local reference that must live through both creation
			// calls; the finally block deletes it whether or not construction throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Arguments go in the order of the signature (Ljava/lang/String;IF)V: name, style,
				// size.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_name);
				__args [1] = new JValue (style);
				__args [2] = new JValue (size);
				// For a managed subclass the Java object is created from the subclass's own Java
				// type using the signature string, so the cached NChartFont constructor ID is not
				// used on this path.
				if (GetType () != typeof (NChartFont)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;IF)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle binds the allocated object to this wrapper before
					// FinishCreateInstance runs the Java constructor, so the wrapper already holds
					// the handle while that constructor executes.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;IF)V", __args);
					return;
				}

				// Exact NChartFont: look up <init> once and reuse the ID for every later instance.
				if (id_ctor_Ljava_lang_String_IF == IntPtr.Zero)
					id_ctor_Ljava_lang_String_IF = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;IF)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_IF, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_IF, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Method ID of the size-only constructor, cached lazily like the three-argument one.
		/// </summary>
		static IntPtr id_ctor_F;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/constructor[@name='NChartFont' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register (".ctor", "(F)V", "")]
		public unsafe NChartFont (float size)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A single float argument; no reference is created here, so unlike the three-argument
			// constructor there is nothing to delete afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (size);
			if (GetType () != typeof (NChartFont)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(F)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(F)V", __args);
				return;
			}

			if (id_ctor_F == IntPtr.Zero)
				id_ctor_F = JNIEnv.GetMethodID (class_ref, "<init>", "(F)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_F, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_F, __args);
		}

		/// <summary>
		/// Delegate handed to the runtime through the connector name GetGetNameHandler in the
		/// Register attribute, built once and reused; it routes Java's getName on a managed
		/// subclass into n_GetName.
		/// </summary>
		static Delegate cb_getName;
		private static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Entry point for Java: finds the managed wrapper for native__this without taking
		/// ownership of the reference, reads its possibly overridden Name, and returns it as a new
		/// Java string.
		/// </summary>
		private static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (GetObject<global::NChart3D_Android.NChartFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
		static IntPtr id_getName;
		public virtual string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Exact type calls getName virtually with the cached ID; a managed subclass calls
				// the NChartFont Java method non-virtually, so a base call from an override does
				// not loop back through Java into n_GetName and the override again. That path
				// looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSize;
		private static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Returns the float as is; a primitive needs no string or reference conversion, unlike
		/// n_GetName.
		/// </summary>
		private static float n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::NChart3D_Android.NChartFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Size;
		}
		static IntPtr id_getSize;
		public virtual float Size {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/method[@name='getSize' and count(parameter)=0]"
			[Register ("getSize", "()F", "GetGetSizeHandler")]
			get {
				if (id_getSize == IntPtr.Zero)
					id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()F");
				// Same virtual or non-virtual split as Name, through the float call variants.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getSize);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()F"));
			}
		}

		static Delegate cb_getStyle;
		private static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Callback for Java's getStyle; returns whatever the managed Style property yields,
		/// including an override's value.
		/// </summary>
		private static int n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::NChart3D_Android.NChartFont> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Style;
		}
		static IntPtr id_getStyle;
		public virtual int Style {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFont']/method[@name='getStyle' and count(parameter)=0]"
			[Register ("getStyle", "()I", "GetGetStyleHandler")]
			get {
				if (id_getStyle == IntPtr.Zero)
					id_getStyle = JNIEnv.GetMethodID (class_ref, "getStyle", "()I");
				// Same dispatch split as Name and Size, through the int call variants.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getStyle);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStyle", "()I"));
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeries']"
	[global::Android.Runtime.Register("com/nulana/NChart/NChartFunnelSeries", DoNotGenerateAcw=true)]
	public class NChartFunnelSeries : NChartSolidSeries {
		/// <summary>
		/// Class reference cache for the funnel series, separate from the NChartFont one, so each
		/// bound class keeps its own handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/nulana/NChart/NChartFunnelSeries", ref java_class_handle);
			}
		}

		/// <summary>
		/// Overrides the parent series thresholds, so a managed subclass of this type dispatches
		/// non-virtually to this Java class rather than to the parent's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (NChartFunnelSeries); }
		}

		/// <summary>
		/// Wraps an existing Java funnel series; used when a Java reference has to be surfaced as a
		/// managed object.
		/// </summary>
		protected NChartFunnelSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeries']/constructor[@name='NChartFunnelSeries' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NChartFunnelSeries () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments to marshal, so the overloads without a JValue array are used; a managed
			// subclass gets a Java instance of its own Java type.
			if (GetType () != typeof (NChartFunnelSeries)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only an exact NChartFunnelSeries uses the cached no-argument constructor ID.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Getter and setter delegates are cached separately because Java reaches getBottomRadius
		/// and setBottomRadius through different connector names.
		/// </summary>
		static Delegate cb_getBottomRadius;
		private static Delegate GetGetBottomRadiusHandler ()
		{
			if (cb_getBottomRadius == null)
				cb_getBottomRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBottomRadius);
			return cb_getBottomRadius;
		}

		private static float n_GetBottomRadius (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::NChart3D_Android.NChartFunnelSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BottomRadius;
		}

		static Delegate cb_setBottomRadius_F;
		private static Delegate GetSetBottomRadius_FHandler ()
		{
			if (cb_setBottomRadius_F == null)
				cb_setBottomRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBottomRadius_F);
			return cb_setBottomRadius_F;
		}

		/// <summary>
		/// Java passes the new radius in; assigning the managed property lets an override see it,
		/// and the override's base call then reaches the Java setter non-virtually.
		/// </summary>
		private static void n_SetBottomRadius_F (IntPtr jnienv, IntPtr native__this, float bottomRadius)
		{
			GetObject<global::NChart3D_Android.NChartFunnelSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BottomRadius = bottomRadius;
		}

		/// <summary>
		/// Getter and setter IDs are cached independently, each resolved on the first access of its
		/// own kind.
		/// </summary>
		static IntPtr id_getBottomRadius;
		static IntPtr id_setBottomRadius_F;
		public virtual unsafe float BottomRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeries']/method[@name='getBottomRadius' and count(parameter)=0]"
			[Register ("getBottomRadius", "()F", "GetGetBottomRadiusHandler")]
			get {
				if (id_getBottomRadius == IntPtr.Zero)
					id_getBottomRadius = JNIEnv.GetMethodID (class_ref, "getBottomRadius", "()F");
				// Exact type reads the radius through the cached ID; a subclass looks up
				// getBottomRadius on ThresholdClass and calls it non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getBottomRadius);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBottomRadius", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeries']/method[@name='setBottomRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBottomRadius", "(F)V", "GetSetBottomRadius_FHandler")]
			set {
				if (id_setBottomRadius_F == IntPtr.Zero)
					id_setBottomRadius_F = JNIEnv.GetMethodID (class_ref, "setBottomRadius", "(F)V");
				// The value is packed as the single float argument matching the signature (F)V.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getters: a managed subclass calls the Java setter
				// non-virtually, so a base call from an override does not re-enter
				// n_SetBottomRadius_F.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBottomRadius_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBottomRadius", "(F)V"), __args);
			}
		}

		/// <summary>
		/// TopRadius mirrors BottomRadius member for member; only the Java method names and
		/// connector names differ.
		/// </summary>
		static Delegate cb_getTopRadius;
		private static Delegate GetGetTopRadiusHandler ()
		{
			if (cb_getTopRadius == null)
				cb_getTopRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTopRadius);
			return cb_getTopRadius;
		}

		private static float n_GetTopRadius (IntPtr jnienv, IntPtr native__this)
		{
			return GetObject<global::NChart3D_Android.NChartFunnelSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TopRadius;
		}

		static Delegate cb_setTopRadius_F;
		private static Delegate GetSetTopRadius_FHandler ()
		{
			if (cb_setTopRadius_F == null)
				cb_setTopRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTopRadius_F);
			return cb_setTopRadius_F;
		}

		/// <summary>
		/// Forwards a radius set from Java into the managed TopRadius property, so a managed
		/// override runs.
		/// </summary>
		private static void n_SetTopRadius_F (IntPtr jnienv, IntPtr native__this, float topRadius)
		{
			GetObject<global::NChart3D_Android.NChartFunnelSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TopRadius = topRadius;
		}

		static IntPtr id_getTopRadius;
		static IntPtr id_setTopRadius_F;
		public virtual unsafe float TopRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeries']/method[@name='getTopRadius' and count(parameter)=0]"
			[Register ("getTopRadius", "()F", "GetGetTopRadiusHandler")]
			get {
				if (id_getTopRadius == IntPtr.Zero)
					id_getTopRadius = JNIEnv.GetMethodID (class_ref, "getTopRadius", "()F");
				// Virtual call for the exact type, non-virtual call on ThresholdClass for a
				// managed subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getTopRadius);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTopRadius", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartFunnelSeries']/method[@name='setTopRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTopRadius", "(F)V", "GetSetTopRadius_FHandler")]
			set {
				if (id_setTopRadius_F == IntPtr.Zero)
					id_setTopRadius_F = JNIEnv.GetMethodID (class_ref, "setTopRadius", "(F)V");
				// One float argument, packed in the order of the (F)V signature.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclass path calls setTopRadius non-virtually, so an override that calls base
				// does not loop back through n_SetTopRadius_F.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTopRadius_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTopRadius", "(F)V"), __args);
			}
		}

	}
}
