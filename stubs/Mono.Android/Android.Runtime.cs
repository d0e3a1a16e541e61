// Stand-in for the Android.Runtime members of Mono.Android (JNIEnv,
// JValue, JniHandleOwnership, RegisterAttribute, IJavaObject, JNINativeWrapper) that the NChart3D
// binding calls. Compile-level only: there is no Java VM here, so every call that would cross
// into Java throws PlatformNotSupportedException; nothing returns a made-up result.

using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	/// <summary>
	/// Says what happens to a JNI reference handed to a managed wrapper.
	/// </summary>
	public enum JniHandleOwnership {
		/// <summary>The caller keeps the reference.</summary>
		DoNotTransfer = 0,
		/// <summary>The wrapper takes over a local reference and releases it.</summary>
		TransferLocalRef = 1,
		/// <summary>The wrapper takes over a global reference and releases it.</summary>
		TransferGlobalRef = 2,
	}

	/// <summary>
	/// A managed object that wraps a Java object, reached through its JNI handle.
	/// </summary>
	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI call argument (the C jvalue union). A plain unmanaged struct, so the binding can
	/// stackalloc arrays of it.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] bool z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] double d;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (float value) : this () { f = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }

		/// <summary>
		/// Passes the Java object behind the wrapper; null passes a null reference.
		/// </summary>
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	/// <summary>
	/// Ties a managed type or member to its Java name and JNI signature.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }

		/// <summary>
		/// True for types that bind an existing Java class, so no Java wrapper class is generated.
		/// </summary>
		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>
	/// Wraps a managed callback so that Java can call it.
	/// </summary>
	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg)
		{
			throw JNIEnv.NoJavaVM ("JNINativeWrapper.CreateDelegate");
		}
	}

	/// <summary>
	/// The JNI calls the binding makes. Each one needs a Java VM, which this machine does not have.
	/// </summary>
	public static unsafe class JNIEnv {

		/// <summary>
		/// The exception every Java-bound call throws here.
		/// </summary>
		internal static PlatformNotSupportedException NoJavaVM (string call)
		{
			return new PlatformNotSupportedException (call + " needs a Java VM (Android runtime); this stand-in of Mono.Android has none.");
		}

		public static IntPtr FindClass (string classname) => throw NoJavaVM ("JNIEnv.FindClass");
		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle) => throw NoJavaVM ("JNIEnv.FindClass");
		public static IntPtr GetObjectClass (IntPtr jobject) => throw NoJavaVM ("JNIEnv.GetObjectClass");
		public static string GetClassNameFromInstance (IntPtr jobject) => throw NoJavaVM ("JNIEnv.GetClassNameFromInstance");
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => throw NoJavaVM ("JNIEnv.IsInstanceOf");

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => throw NoJavaVM ("JNIEnv.GetMethodID");
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => throw NoJavaVM ("JNIEnv.GetStaticMethodID");
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => throw NoJavaVM ("JNIEnv.GetFieldID");
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => throw NoJavaVM ("JNIEnv.GetStaticFieldID");

		public static IntPtr NewGlobalRef (IntPtr jobject) => throw NoJavaVM ("JNIEnv.NewGlobalRef");

		/// <summary>
		/// Deleting a null reference does nothing, as in JNI; any other reference needs the VM.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				throw NoJavaVM ("JNIEnv.DeleteGlobalRef");
		}

		/// <summary>
		/// Deleting a null reference does nothing, as in JNI; any other reference needs the VM.
		/// </summary>
		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				throw NoJavaVM ("JNIEnv.DeleteLocalRef");
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => throw NoJavaVM ("JNIEnv.ToLocalJniHandle");
		public static IntPtr NewString (string text) => throw NoJavaVM ("JNIEnv.NewString");
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => throw NoJavaVM ("JNIEnv.GetString");

		public static IntPtr NewArray<T> (T[] array) => throw NoJavaVM ("JNIEnv.NewArray");
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => throw NoJavaVM ("JNIEnv.GetArray");
		public static void CopyArray<T> (IntPtr src, T[] dest) => throw NoJavaVM ("JNIEnv.CopyArray");
		public static void CopyArray<T> (T[] src, IntPtr dest) => throw NoJavaVM ("JNIEnv.CopyArray");

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => throw NoJavaVM ("JNIEnv.StartCreateInstance");
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => throw NoJavaVM ("JNIEnv.StartCreateInstance");
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters) => throw NoJavaVM ("JNIEnv.StartCreateInstance");
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => throw NoJavaVM ("JNIEnv.StartCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => throw NoJavaVM ("JNIEnv.FinishCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => throw NoJavaVM ("JNIEnv.FinishCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) => throw NoJavaVM ("JNIEnv.FinishCreateInstance");
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters) => throw NoJavaVM ("JNIEnv.FinishCreateInstance");

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallVoidMethod");
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallVoidMethod");
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("JNIEnv.CallVoidMethod");
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallNonvirtualVoidMethod");
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallNonvirtualVoidMethod");
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => throw NoJavaVM ("JNIEnv.CallNonvirtualVoidMethod");
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallStaticVoidMethod");

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallObjectMethod");
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallObjectMethod");
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallNonvirtualObjectMethod");
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallNonvirtualObjectMethod");
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallStaticObjectMethod");
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallStaticObjectMethod");

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallBooleanMethod");
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallBooleanMethod");
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallNonvirtualBooleanMethod");
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallNonvirtualBooleanMethod");

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallIntMethod");
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallNonvirtualIntMethod");

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallFloatMethod");
		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJavaVM ("JNIEnv.CallFloatMethod");
		public static float CallNonvirtualFloatMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallNonvirtualFloatMethod");

		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallDoubleMethod");
		public static double CallNonvirtualDoubleMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJavaVM ("JNIEnv.CallNonvirtualDoubleMethod");

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("JNIEnv.GetStaticObjectField");
		public static int GetStaticIntField (IntPtr jclass, IntPtr jfieldID) => throw NoJavaVM ("JNIEnv.GetStaticIntField");
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("JNIEnv.GetIntField");
		public static float GetFloatField (IntPtr jobject, IntPtr jfieldID) => throw NoJavaVM ("JNIEnv.GetFloatField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => throw NoJavaVM ("JNIEnv.SetField");
		public static void SetField (IntPtr jobject, IntPtr jfieldID, float val) => throw NoJavaVM ("JNIEnv.SetField");
	}
}
