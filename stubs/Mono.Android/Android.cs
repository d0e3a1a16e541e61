// Stand-in for the Android framework types of Mono.Android that the
// NChart3D binding names: Android.Content.Context, Android.Util.IAttributeSet,
// Android.Graphics.Bitmap/PointF/RectF, Android.Views.View/TextureView/MotionEvent, Android.Opengl.GLSurfaceView.
// No Android runtime is here: calls into Java throw PlatformNotSupportedException.

using System;
using Android.Runtime;

namespace Android.Content {

	/// <summary>
	/// android.content.Context.
	/// </summary>
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Util {

	/// <summary>
	/// android.util.AttributeSet.
	/// </summary>
	public interface IAttributeSet : IJavaObject {
	}
}

namespace Android.Graphics {

	/// <summary>
	/// android.graphics.Bitmap.
	/// </summary>
	public sealed class Bitmap : Java.Lang.Object {
		internal Bitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// android.graphics.PointF.
	/// </summary>
	public class PointF : Java.Lang.Object {
		protected PointF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// android.graphics.RectF.
	/// </summary>
	public class RectF : Java.Lang.Object {
		protected RectF (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Views {

	/// <summary>
	/// android.view.View.
	/// </summary>
	public class View : Java.Lang.Object {
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			throw JNIEnv.NoJavaVM ("Android.Views.View.OnTouchEvent");
		}
	}

	/// <summary>
	/// android.view.TextureView.
	/// </summary>
	public class TextureView : View {
		protected TextureView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// android.view.MotionEvent.
	/// </summary>
	public sealed class MotionEvent : Java.Lang.Object {
		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Opengl {

	/// <summary>
	/// android.opengl.GLSurfaceView.
	/// </summary>
	public class GLSurfaceView : Android.Views.View {
		protected GLSurfaceView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
