/*
 * Mirrors a Java enum of line-break modes as a .NET class, so managed code can pass and receive
 * its constants through JNI. Each static property looks up its Java static field ID once and
 * caches it in a matching static IntPtr. It then reads the field and wraps the returned local
 * reference as a managed object. Every lookup goes through class_ref, which resolves the Java
 * class on demand and keeps its handle in java_class_handle. ValueOf and Values follow the same
 * cache-then-call pattern for the enum's static valueOf and values methods.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']"
    [Register("com/nulana/NChart/NChartLineBreakMode", DoNotGenerateAcw=true)]
    public sealed class NChartLineBreakMode : Java.Lang.Enum
    {
        
        /// <summary>
        /// Cached JNI field ID for CharWrap. It stays IntPtr.Zero until the property is first read,
        /// and later reads skip GetStaticFieldID.
        /// </summary>
        static IntPtr CharWrap_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/field[@name='CharWrap']"
        [Register("CharWrap")]
        public static NChartLineBreakMode CharWrap {
            get {
                // The descriptor passed next names the enum class itself, because each constant is
                // a static field of its own enum type.
                if (CharWrap_jfieldId == IntPtr.Zero)
                    CharWrap_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CharWrap", "Lcom/nulana/NChart/NChartLineBreakMode;");
                // TransferLocalRef hands the local reference from GetStaticObjectField to
                // GetObject, which takes over its lifetime, so no DeleteLocalRef follows here.
                return GetObject<NChartLineBreakMode> (JNIEnv.GetStaticObjectField (class_ref, CharWrap_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Same lazy field-ID cache as CharWrap_jfieldId, here for the None constant.
        /// </summary>
        static IntPtr None_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/field[@name='None']"
        [Register("None")]
        public static NChartLineBreakMode None {
            get {
                if (None_jfieldId == IntPtr.Zero)
                    None_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "None", "Lcom/nulana/NChart/NChartLineBreakMode;");
                return GetObject<NChartLineBreakMode> (JNIEnv.GetStaticObjectField (class_ref, None_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        
        static IntPtr TruncateHead_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/field[@name='TruncateHead']"
        [Register("TruncateHead")]
        public static NChartLineBreakMode TruncateHead {
            get {
                if (TruncateHead_jfieldId == IntPtr.Zero)
                    TruncateHead_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TruncateHead", "Lcom/nulana/NChart/NChartLineBreakMode;");
                return GetObject<NChartLineBreakMode> (JNIEnv.GetStaticObjectField (class_ref, TruncateHead_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Same cache pattern for TruncateMiddle; each constant keeps its own ID, so reading one
        /// never fills another's cache.
        /// </summary>
        static IntPtr TruncateMiddle_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/field[@name='TruncateMiddle']"
        [Register("TruncateMiddle")]
        public static NChartLineBreakMode TruncateMiddle {
            get {
                if (TruncateMiddle_jfieldId == IntPtr.Zero)
                    TruncateMiddle_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TruncateMiddle", "Lcom/nulana/NChart/NChartLineBreakMode;");
                return GetObject<NChartLineBreakMode> (JNIEnv.GetStaticObjectField (class_ref, TruncateMiddle_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        
        static IntPtr TruncateTail_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/field[@name='TruncateTail']"
        [Register("TruncateTail")]
        public static NChartLineBreakMode TruncateTail {
            get {
                if (TruncateTail_jfieldId == IntPtr.Zero)
                    TruncateTail_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TruncateTail", "Lcom/nulana/NChart/NChartLineBreakMode;");
                return GetObject<NChartLineBreakMode> (JNIEnv.GetStaticObjectField (class_ref, TruncateTail_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        
        /// <summary>
        /// Last of the per-constant caches; WordWrap is looked up and wrapped exactly like
        /// CharWrap.
        /// </summary>
        static IntPtr WordWrap_jfieldId;
        
        // Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/field[@name='WordWrap']"
        [Register("WordWrap")]
        public static NChartLineBreakMode WordWrap {
            get {
                if (WordWrap_jfieldId == IntPtr.Zero)
                    WordWrap_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WordWrap", "Lcom/nulana/NChart/NChartLineBreakMode;");
                return GetObject<NChartLineBreakMode> (JNIEnv.GetStaticObjectField (class_ref, WordWrap_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Filled by JNIEnv.FindClass on the first class_ref read. It is passed by ref so that
        /// later reads reuse the stored handle.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Hides the base class_ref with new, so every JNI call in this class targets this enum's
        /// Java class rather than Java.Lang.Enum.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/nulana/NChart/NChartLineBreakMode", ref java_class_handle);
            }
        }
        
        /// <summary>
        /// Reports this enum's Java class to the binding base, paired with ThresholdType below for
        /// the managed side.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }
        
        protected override global::System.Type ThresholdType {
            get { return typeof (NChartLineBreakMode); }
        }
        
        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base whether the new wrapper takes
        /// ownership of that reference.
        /// </summary>
        internal NChartLineBreakMode (IntPtr javaReference, JniHandleOwnership transfer)  : base (javaReference, transfer)
        {
        }
        
        static IntPtr id_valueOf_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLineBreakMode;", "")]
        public static unsafe NChartLineBreakMode ValueOf (string p0)
        {
            // Method ID cached on first call, the same way the constants cache their field IDs.
            if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/nulana/NChart/NChartLineBreakMode;");
            // The managed string becomes a new Java string local reference, which the finally
            // block deletes whether valueOf returns or throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // valueOf takes one argument, so a one-slot JValue array on the stack is enough;
                // stackalloc is why the method is unsafe.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // For example, ValueOf("WordWrap") passes that name to Java valueOf, and the
                // returned local reference is wrapped just as the field getters wrap theirs.
                return GetObject<NChartLineBreakMode> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only the argument string is freed here; the result's reference was already
                // handed over through TransferLocalRef.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        
        static IntPtr id_values;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartLineBreakMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/nulana/NChart/NChartLineBreakMode;", "")]
        public static NChartLineBreakMode[] Values ()
        {
            // values has its own cached method ID, separate from valueOf's.
            if (id_values == IntPtr.Zero)
                id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/nulana/NChart/NChartLineBreakMode;");
            // GetArray turns the returned Java array into a managed array of this type and,
            // through TransferLocalRef, takes over the array's local reference. The cast is needed
            // because GetArray returns a general Array.
            return (NChartLineBreakMode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (NChartLineBreakMode));
        }
        
    }
}
