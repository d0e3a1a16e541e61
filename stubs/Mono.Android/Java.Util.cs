// Stand-in for Java.Util.Date of Mono.Android, which the NChart3D
// binding names as a parameter and result type only.

using System;
using Android.Runtime;

namespace Java.Util {

	/// <summary>
	/// java.util.Date.
	/// </summary>
	public class Date : Java.Lang.Object {
		protected Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
