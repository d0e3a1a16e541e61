// Stand-in for the Java.Lang types of Mono.Android (Object, Enum, Number,
// Class) that the NChart3D binding uses. A wrapper here never gets a Java peer: there is no
// Java VM, so creating or taking over a Java object throws PlatformNotSupportedException.

using System;
using Android.Runtime;

namespace Java.Lang {

	/// <summary>
	/// Base of every managed wrapper of a Java object; Handle is the JNI reference to that object.
	/// </summary>
	public class Object : IJavaObject, IDisposable {

		IntPtr handle;

		/// <summary>
		/// Used by managed subclasses (for example a data source written in C#): it would create
		/// the Java peer of the subclass, which needs the Java VM.
		/// </summary>
		public Object ()
		{
			throw JNIEnv.NoJavaVM ("Creating the Java peer of " + GetType ().FullName);
		}

		/// <summary>
		/// Wraps an existing Java object. IntPtr.Zero leaves the wrapper without a peer, as the
		/// binding's constructors do before they create the Java object.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		/// <summary>
		/// The Java class whose methods a non-virtual call pins; the one of java.lang.Object needs the VM.
		/// </summary>
		protected virtual IntPtr ThresholdClass {
			get { throw JNIEnv.NoJavaVM ("Java.Lang.Object.ThresholdClass"); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Java.Lang.Object); }
		}

		/// <summary>
		/// Binds this wrapper to a Java object. Only IntPtr.Zero (no object) can be taken here.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value != IntPtr.Zero)
				throw JNIEnv.NoJavaVM ("Java.Lang.Object.SetHandle");
			handle = value;
		}

		/// <summary>
		/// Returns the wrapper of a Java object: null for a null reference; any other reference
		/// needs the VM to find the object's class.
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			throw JNIEnv.NoJavaVM ("Java.Lang.Object.GetObject");
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// Releases the Java reference (none can be held here) after giving subclasses their turn.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Hook for subclasses that hold references of their own.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}
	}

	/// <summary>
	/// Base of the wrappers of Java enum classes.
	/// </summary>
	public abstract class Enum : Java.Lang.Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// java.lang.Number.
	/// </summary>
	public abstract class Number : Java.Lang.Object {
		protected Number (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// java.lang.Class.
	/// </summary>
	public sealed class Class : Java.Lang.Object {
		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
