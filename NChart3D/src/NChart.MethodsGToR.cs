/*
 * Binds a group of Java NChart instance methods to C# through JNI, in both directions. Each
 * outgoing wrapper resolves its JNI method ID once and keeps it in a static field, packs any
 * arguments into a stack-allocated JValue array, then chooses a call style. The object's runtime
 * type decides that choice: a virtual call when it is exactly the binding type, a nonvirtual call
 * against ThresholdClass when it is a managed subclass. For overridable methods, a Get...Handler
 * method lazily builds and caches a delegate to an n_ method. When Java calls into a managed
 * subclass, that n_ method wraps the raw JNI handles as objects and forwards to the virtual C#
 * method, so C# overrides run. InitNativeLibrary is static and has no handler.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace NChart3D_Android {
	public partial class NChart : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getStaticLines' and count(parameter)=0]"
		[Register ("getStaticLines", "()[Lcom/nulana/NChart/NChartStaticLine;", "GetGetStaticLinesHandler")]
		public virtual global::NChart3D_Android.NChartStaticLine[] GetStaticLines ()
		{
			// The method ID is resolved from class_ref on first use and kept in a static field;
			// IntPtr.Zero means it has not been looked up yet. Only the virtual branch below uses
			// this cached ID.
			if (id_getStaticLines == IntPtr.Zero)
				id_getStaticLines = JNIEnv.GetMethodID (class_ref, "getStaticLines", "()[Lcom/nulana/NChart/NChartStaticLine;");
			// When the runtime type equals ThresholdType the object is the bound Java type itself,
			// so an ordinary virtual call is right. For a managed subclass, a virtual call would
			// reach Java's override, come back through the registered handler into the C#
			// override, and loop if that override calls base. The nonvirtual call on
			// ThresholdClass avoids this by running that class's implementation directly. Both
			// branches pass the returned local array reference to JNIEnv.GetArray with
			// TransferLocalRef, so GetArray releases it after building the NChartStaticLine[].
			if (GetType () == ThresholdType)
				return (global::NChart3D_Android.NChartStaticLine[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getStaticLines), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartStaticLine));
			else
				return (global::NChart3D_Android.NChartStaticLine[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStaticLines", "()[Lcom/nulana/NChart/NChartStaticLine;")), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartStaticLine));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='initNativeLibrary' and count(parameter)=0]"
		[Register ("initNativeLibrary", "()V", "")]
		public static void InitNativeLibrary ()
		{
			// This is a static method, so its ID comes from GetStaticMethodID and is cached the
			// same way. The empty connector in Register gives managed code nothing to override, so
			// there is no handler and no ThresholdType test.
			if (id_initNativeLibrary == IntPtr.Zero)
				id_initNativeLibrary = JNIEnv.GetStaticMethodID (class_ref, "initNativeLibrary", "()V");
			// Called on class_ref with no instance and no arguments, matching the "()V"
			// descriptor.
			JNIEnv.CallStaticVoidMethod (class_ref, id_initNativeLibrary);
		}

		/// <summary>
		/// Supplies the delegate that PerformScale's Register attribute names as its connector. It
		/// is built on first request, kept in a static field and returned unchanged on every later
		/// request. The Action's seven type parameters mirror the JNI callback: environment,
		/// receiver, two PointF references, two floats and the phase reference.
		/// </summary>
		static global::System.Delegate GetPerformScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_Handler ()
		{
			if (cb_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_ == null)
				cb_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, float, float, IntPtr> (n_PerformScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_));
			return cb_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_;
		}

		/// <summary>
		/// Entry point when Java invokes performScale on an object backed by a managed subclass.
		/// Each incoming reference is wrapped with DoNotTransfer because it belongs to the Java
		/// caller's frame and must not be released here. The two floats arrive as plain values and
		/// need no conversion.
		/// </summary>
		static void n_PerformScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location, IntPtr native_direction, float scale, float velocity, IntPtr native_phase)
		{
			// The jnienv overload finds the managed peer of the Java receiver, so the forward at
			// the end reaches whichever C# override the subclass defines.
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF location = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_location, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF direction = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_direction, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartEventPhase phase = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartEventPhase> (native_phase, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually. If the override calls base.PerformScale, the runtime type
			// differs from ThresholdType, so the nonvirtual branch below runs the Java code
			// instead of coming back here.
			__this.PerformScale (location, direction, scale, velocity, phase);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='performScale' and count(parameter)=5 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='com.nulana.NChart.NChartEventPhase']]"
		[Register ("performScale", "(Landroid/graphics/PointF;Landroid/graphics/PointF;FFLcom/nulana/NChart/NChartEventPhase;)V", "GetPerformScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_Handler")]
		public virtual unsafe void PerformScale (global::Android.Graphics.PointF location, global::Android.Graphics.PointF direction, float scale, float velocity, global::NChart3D_Android.NChartEventPhase phase)
		{
			// The descriptor string must match the Register attribute exactly, or the method
			// lookup fails.
			if (id_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_ == IntPtr.Zero)
				id_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_ = JNIEnv.GetMethodID (class_ref, "performScale", "(Landroid/graphics/PointF;Landroid/graphics/PointF;FFLcom/nulana/NChart/NChartEventPhase;)V");
			// Five slots, one per Java parameter in declaration order: location, direction, scale,
			// velocity, phase. These match the descriptor's PointF, PointF, F, F,
			// NChartEventPhase. stackalloc keeps the buffer on the stack for the duration of the
			// call, which is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (location);
			__args [1] = new JValue (direction);
			// scale and velocity are stored by value in their JValues, so these two slots need no
			// GC.KeepAlive afterwards.
			__args [2] = new JValue (scale);
			__args [3] = new JValue (velocity);
			__args [4] = new JValue (phase);
			// Same split as in GetStaticLines: the cached ID and a virtual call for the exact
			// binding type, ThresholdClass and a nonvirtual call for subclasses.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_performScale_Landroid_graphics_PointF_Landroid_graphics_PointF_FFLcom_nulana_NChart_NChartEventPhase_, __args);
				// A JValue holds only the raw handle of each wrapper. KeepAlive stops the
				// collector from finalizing location, direction or phase, which would release
				// their handles, before the Java call has returned.
				GC.KeepAlive (location);
				GC.KeepAlive (direction);
				GC.KeepAlive (phase);
				// The early return keeps the nonvirtual call below from running a second time for
				// the same request.
				return;
			}
			// On the subclass path the method ID is resolved on ThresholdClass at every call
			// rather than cached.
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performScale", "(Landroid/graphics/PointF;Landroid/graphics/PointF;FFLcom/nulana/NChart/NChartEventPhase;)V"), __args);
			GC.KeepAlive (location);
			GC.KeepAlive (direction);
			GC.KeepAlive (phase);
		}

		/// <summary>
		/// Connector for PerformScroll, cached after first use. Its Action differs from
		/// PerformScale's: three PointF references and then an int touch count, mirroring
		/// "PointF;PointF;PointF;I" in the descriptor.
		/// </summary>
		static global::System.Delegate GetPerformScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_Handler ()
		{
			if (cb_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_ == null)
				cb_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr> (n_PerformScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_));
			return cb_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_;
		}

		/// <summary>
		/// Wraps location, translation, velocity and phase without taking ownership. touchesCount
		/// passes through as a plain int to the possibly overridden C# PerformScroll.
		/// </summary>
		static void n_PerformScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location, IntPtr native_translation, IntPtr native_velocity, int touchesCount, IntPtr native_phase)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF location = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_location, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF translation = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_translation, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.PointF velocity = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_velocity, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartEventPhase phase = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartEventPhase> (native_phase, JniHandleOwnership.DoNotTransfer);
			__this.PerformScroll (location, translation, velocity, touchesCount, phase);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='performScroll' and count(parameter)=5 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='android.graphics.PointF'] and parameter[4][@type='int'] and parameter[5][@type='com.nulana.NChart.NChartEventPhase']]"
		[Register ("performScroll", "(Landroid/graphics/PointF;Landroid/graphics/PointF;Landroid/graphics/PointF;ILcom/nulana/NChart/NChartEventPhase;)V", "GetPerformScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_Handler")]
		public virtual unsafe void PerformScroll (global::Android.Graphics.PointF location, global::Android.Graphics.PointF translation, global::Android.Graphics.PointF velocity, int touchesCount, global::NChart3D_Android.NChartEventPhase phase)
		{
			if (id_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_ == IntPtr.Zero)
				id_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_ = JNIEnv.GetMethodID (class_ref, "performScroll", "(Landroid/graphics/PointF;Landroid/graphics/PointF;Landroid/graphics/PointF;ILcom/nulana/NChart/NChartEventPhase;)V");
			// Slot order follows the Java signature: three PointF references at 0 to 2, the int
			// touchesCount at 3 and the phase at 4. Swapping translation and velocity would still
			// compile and satisfy the descriptor, since both are PointF, but Java would receive
			// them as each other's parameter.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (location);
			__args [1] = new JValue (translation);
			__args [2] = new JValue (velocity);
			__args [3] = new JValue (touchesCount);
			__args [4] = new JValue (phase);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_performScroll_Landroid_graphics_PointF_Landroid_graphics_PointF_Landroid_graphics_PointF_ILcom_nulana_NChart_NChartEventPhase_, __args);
				// All four reference arguments are kept alive until the call returns; touchesCount
				// is a value and needs no KeepAlive.
				GC.KeepAlive (location);
				GC.KeepAlive (translation);
				GC.KeepAlive (velocity);
				GC.KeepAlive (phase);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performScroll", "(Landroid/graphics/PointF;Landroid/graphics/PointF;Landroid/graphics/PointF;ILcom/nulana/NChart/NChartEventPhase;)V"), __args);
			GC.KeepAlive (location);
			GC.KeepAlive (translation);
			GC.KeepAlive (velocity);
			GC.KeepAlive (phase);
		}

		/// <summary>
		/// Connector for PlayTransition. Action&lt;IntPtr, IntPtr, float, bool&gt; mirrors "(FZ)V",
		/// where F is the float duration and Z the boolean reverse.
		/// </summary>
		static global::System.Delegate GetPlayTransition_FZHandler ()
		{
			if (cb_playTransition_FZ == null)
				cb_playTransition_FZ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, bool> (n_PlayTransition_FZ));
			return cb_playTransition_FZ;
		}

		/// <summary>
		/// Only the receiver needs wrapping; duration and reverse are primitives and are forwarded
		/// unchanged.
		/// </summary>
		static void n_PlayTransition_FZ (IntPtr jnienv, IntPtr native__this, float duration, bool reverse)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayTransition (duration, reverse);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='playTransition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("playTransition", "(FZ)V", "GetPlayTransition_FZHandler")]
		public virtual unsafe void PlayTransition (float duration, bool reverse)
		{
			if (id_playTransition_FZ == IntPtr.Zero)
				id_playTransition_FZ = JNIEnv.GetMethodID (class_ref, "playTransition", "(FZ)V");
			// Both arguments are primitives copied into the JValues, so neither branch needs
			// GC.KeepAlive.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (duration);
			__args [1] = new JValue (reverse);
			// An exact-type instance uses the cached ID and returns. A subclass falls through to
			// the nonvirtual call on ThresholdClass.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_playTransition_FZ, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "playTransition", "(FZ)V"), __args);
		}

		/// <summary>
		/// RebuildSeries, Relayout, RemoveAllScaleLegends, RemoveAllSeries,
		/// RemoveAllSeriesSettings, RemoveAllStaticLines and ResetTransition all share one shape.
		/// Each has no arguments and the "()V" descriptor, an Action&lt;IntPtr, IntPtr&gt;
		/// connector cached on first request, and an n_ method that only resolves the receiver.
		/// </summary>
		static global::System.Delegate GetRebuildSeriesHandler ()
		{
			if (cb_rebuildSeries == null)
				cb_rebuildSeries = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RebuildSeries));
			return cb_rebuildSeries;
		}

		/// <summary>
		/// Invoked from Java for a managed subclass. DoNotTransfer leaves the caller's reference to
		/// the receiver intact.
		/// </summary>
		static void n_RebuildSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RebuildSeries ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='rebuildSeries' and count(parameter)=0]"
		[Register ("rebuildSeries", "()V", "GetRebuildSeriesHandler")]
		public virtual void RebuildSeries ()
		{
			if (id_rebuildSeries == IntPtr.Zero)
				id_rebuildSeries = JNIEnv.GetMethodID (class_ref, "rebuildSeries", "()V");
			// With no arguments, no JValue buffer is built and the argument-less CallVoidMethod
			// overloads are used.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_rebuildSeries);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rebuildSeries", "()V"));
		}

		/// <summary>
		/// Connector for Relayout, built once and reused afterwards.
		/// </summary>
		static global::System.Delegate GetRelayoutHandler ()
		{
			if (cb_relayout == null)
				cb_relayout = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Relayout));
			return cb_relayout;
		}

		/// <summary>
		/// Resolves the managed peer of the Java receiver and forwards to the virtual Relayout.
		/// </summary>
		static void n_Relayout (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Relayout ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='relayout' and count(parameter)=0]"
		[Register ("relayout", "()V", "GetRelayoutHandler")]
		public virtual void Relayout ()
		{
			if (id_relayout == IntPtr.Zero)
				id_relayout = JNIEnv.GetMethodID (class_ref, "relayout", "()V");
			// A subclass override that calls base.Relayout() arrives here with a runtime type
			// other than ThresholdType. It therefore takes the nonvirtual branch into Java rather
			// than recursing into itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_relayout);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "relayout", "()V"));
		}

		/// <summary>
		/// Connector for RemoveAllScaleLegends, cached in a static field after the first request.
		/// </summary>
		static global::System.Delegate GetRemoveAllScaleLegendsHandler ()
		{
			if (cb_removeAllScaleLegends == null)
				cb_removeAllScaleLegends = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RemoveAllScaleLegends));
			return cb_removeAllScaleLegends;
		}

		/// <summary>
		/// Forwards Java's call to the C# RemoveAllScaleLegends, so an override in a managed
		/// subclass runs.
		/// </summary>
		static void n_RemoveAllScaleLegends (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllScaleLegends ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='removeAllScaleLegends' and count(parameter)=0]"
		[Register ("removeAllScaleLegends", "()V", "GetRemoveAllScaleLegendsHandler")]
		public virtual void RemoveAllScaleLegends ()
		{
			// The ID is looked up once from class_ref; later calls reuse it.
			if (id_removeAllScaleLegends == IntPtr.Zero)
				id_removeAllScaleLegends = JNIEnv.GetMethodID (class_ref, "removeAllScaleLegends", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAllScaleLegends);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllScaleLegends", "()V"));
		}

		/// <summary>
		/// Connector for RemoveAllSeries, created lazily and then reused.
		/// </summary>
		static global::System.Delegate GetRemoveAllSeriesHandler ()
		{
			if (cb_removeAllSeries == null)
				cb_removeAllSeries = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RemoveAllSeries));
			return cb_removeAllSeries;
		}

		/// <summary>
		/// The receiver is the only reference to wrap; it is not released here.
		/// </summary>
		static void n_RemoveAllSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllSeries ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='removeAllSeries' and count(parameter)=0]"
		[Register ("removeAllSeries", "()V", "GetRemoveAllSeriesHandler")]
		public virtual void RemoveAllSeries ()
		{
			if (id_removeAllSeries == IntPtr.Zero)
				id_removeAllSeries = JNIEnv.GetMethodID (class_ref, "removeAllSeries", "()V");
			// Virtual call for the exact binding type, nonvirtual call on ThresholdClass for a
			// subclass, as in the other argument-less wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAllSeries);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllSeries", "()V"));
		}

		/// <summary>
		/// Connector for RemoveAllSeriesSettings, cached after first use.
		/// </summary>
		static global::System.Delegate GetRemoveAllSeriesSettingsHandler ()
		{
			if (cb_removeAllSeriesSettings == null)
				cb_removeAllSeriesSettings = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RemoveAllSeriesSettings));
			return cb_removeAllSeriesSettings;
		}

		/// <summary>
		/// Forwards to the virtual C# RemoveAllSeriesSettings.
		/// </summary>
		static void n_RemoveAllSeriesSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllSeriesSettings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='removeAllSeriesSettings' and count(parameter)=0]"
		[Register ("removeAllSeriesSettings", "()V", "GetRemoveAllSeriesSettingsHandler")]
		public virtual void RemoveAllSeriesSettings ()
		{
			if (id_removeAllSeriesSettings == IntPtr.Zero)
				id_removeAllSeriesSettings = JNIEnv.GetMethodID (class_ref, "removeAllSeriesSettings", "()V");
			// The subclass branch looks up the ID on ThresholdClass at each call instead of using
			// the cached field.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAllSeriesSettings);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllSeriesSettings", "()V"));
		}

		/// <summary>
		/// Connector for RemoveAllStaticLines, built on first request.
		/// </summary>
		static global::System.Delegate GetRemoveAllStaticLinesHandler ()
		{
			if (cb_removeAllStaticLines == null)
				cb_removeAllStaticLines = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RemoveAllStaticLines));
			return cb_removeAllStaticLines;
		}

		/// <summary>
		/// Resolves the receiver without ownership and forwards the call.
		/// </summary>
		static void n_RemoveAllStaticLines (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveAllStaticLines ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='removeAllStaticLines' and count(parameter)=0]"
		[Register ("removeAllStaticLines", "()V", "GetRemoveAllStaticLinesHandler")]
		public virtual void RemoveAllStaticLines ()
		{
			if (id_removeAllStaticLines == IntPtr.Zero)
				id_removeAllStaticLines = JNIEnv.GetMethodID (class_ref, "removeAllStaticLines", "()V");
			// Same dispatch choice as the other "()V" wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeAllStaticLines);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllStaticLines", "()V"));
		}

		/// <summary>
		/// Connector for RemoveScaleLegend. The Action carries one IntPtr beyond receiver and
		/// environment, for the NChartScaleLegend reference.
		/// </summary>
		static global::System.Delegate GetRemoveScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_Handler ()
		{
			if (cb_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ == null)
				cb_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_));
			return cb_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_;
		}

		/// <summary>
		/// Wraps the legend reference with DoNotTransfer before forwarding, since Java still owns
		/// it.
		/// </summary>
		static void n_RemoveScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scaleLegend)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartScaleLegend scaleLegend = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (native_scaleLegend, JniHandleOwnership.DoNotTransfer);
			__this.RemoveScaleLegend (scaleLegend);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='removeScaleLegend' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartScaleLegend']]"
		[Register ("removeScaleLegend", "(Lcom/nulana/NChart/NChartScaleLegend;)V", "GetRemoveScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_Handler")]
		public virtual unsafe void RemoveScaleLegend (global::NChart3D_Android.NChartScaleLegend scaleLegend)
		{
			if (id_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ == IntPtr.Zero)
				id_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ = JNIEnv.GetMethodID (class_ref, "removeScaleLegend", "(Lcom/nulana/NChart/NChartScaleLegend;)V");
			// A single slot for the legend's handle, matching
			// "(Lcom/nulana/NChart/NChartScaleLegend;)V".
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (scaleLegend);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_removeScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_, __args);
				// Keeps the legend wrapper reachable until Java has returned, so its handle in
				// slot 0 stays valid during the call.
				GC.KeepAlive (scaleLegend);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeScaleLegend", "(Lcom/nulana/NChart/NChartScaleLegend;)V"), __args);
			GC.KeepAlive (scaleLegend);
		}

		/// <summary>
		/// Connector for RemoveSeries, cached in a static field after first use.
		/// </summary>
		static global::System.Delegate GetRemoveSeries_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_removeSeries_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_removeSeries_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveSeries_Lcom_nulana_NChart_NChartSeries_));
			return cb_removeSeries_Lcom_nulana_NChart_NChartSeries_;
		}

		/// <summary>
		/// The series arrives as a raw reference and is wrapped as NChartSeries without taking
		/// ownership.
		/// </summary>
		static void n_RemoveSeries_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartSeries series = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSeries (series);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='removeSeries' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartSeries']]"
		[Register ("removeSeries", "(Lcom/nulana/NChart/NChartSeries;)V", "GetRemoveSeries_Lcom_nulana_NChart_NChartSeries_Handler")]
		public virtual unsafe void RemoveSeries (global::NChart3D_Android.NChartSeries series)
		{
			if (id_removeSeries_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_removeSeries_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "removeSeries", "(Lcom/nulana/NChart/NChartSeries;)V");
			// Even a single argument goes through a JValue buffer, sized exactly to the parameter
			// count.
			JValue* __args = stackalloc JValue [1];
			// The single slot holds the series' Java reference, matching
			// "(Lcom/nulana/NChart/NChartSeries;)V".
			__args [0] = new JValue (series);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_removeSeries_Lcom_nulana_NChart_NChartSeries_, __args);
				// Keeps the series wrapper alive across the Java call.
				GC.KeepAlive (series);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSeries", "(Lcom/nulana/NChart/NChartSeries;)V"), __args);
			GC.KeepAlive (series);
		}

		/// <summary>
		/// Connector for RemoveSeriesSettings, whose one argument is a java.lang.Class rather than
		/// a chart object.
		/// </summary>
		static global::System.Delegate GetRemoveSeriesSettings_Ljava_lang_Class_Handler ()
		{
			if (cb_removeSeriesSettings_Ljava_lang_Class_ == null)
				cb_removeSeriesSettings_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveSeriesSettings_Ljava_lang_Class_));
			return cb_removeSeriesSettings_Ljava_lang_Class_;
		}

		/// <summary>
		/// The class object is wrapped as Java.Lang.Class, not converted to a System.Type, before
		/// being forwarded.
		/// </summary>
		static void n_RemoveSeriesSettings_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsClass)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class settingsClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_settingsClass, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSeriesSettings (settingsClass);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='removeSeriesSettings' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("removeSeriesSettings", "(Ljava/lang/Class;)V", "GetRemoveSeriesSettings_Ljava_lang_Class_Handler")]
		public virtual unsafe void RemoveSeriesSettings (global::Java.Lang.Class settingsClass)
		{
			if (id_removeSeriesSettings_Ljava_lang_Class_ == IntPtr.Zero)
				id_removeSeriesSettings_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "removeSeriesSettings", "(Ljava/lang/Class;)V");
			JValue* __args = stackalloc JValue [1];
			// The Class wrapper's handle fills the one slot that "(Ljava/lang/Class;)V" expects.
			__args [0] = new JValue (settingsClass);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_removeSeriesSettings_Ljava_lang_Class_, __args);
				// The Class wrapper must outlive the call because only its raw handle sits in the
				// JValue.
				GC.KeepAlive (settingsClass);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeSeriesSettings", "(Ljava/lang/Class;)V"), __args);
			GC.KeepAlive (settingsClass);
		}

		/// <summary>
		/// Connector for ResetTransformations; Action&lt;IntPtr, IntPtr, float&gt; mirrors "(F)V".
		/// </summary>
		static global::System.Delegate GetResetTransformations_FHandler ()
		{
			if (cb_resetTransformations_F == null)
				cb_resetTransformations_F = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float> (n_ResetTransformations_F));
			return cb_resetTransformations_F;
		}

		/// <summary>
		/// duration arrives as a plain float and is forwarded unchanged to the virtual C# method.
		/// </summary>
		static void n_ResetTransformations_F (IntPtr jnienv, IntPtr native__this, float duration)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetTransformations (duration);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='resetTransformations' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("resetTransformations", "(F)V", "GetResetTransformations_FHandler")]
		public virtual unsafe void ResetTransformations (float duration)
		{
			if (id_resetTransformations_F == IntPtr.Zero)
				id_resetTransformations_F = JNIEnv.GetMethodID (class_ref, "resetTransformations", "(F)V");
			// duration travels by value. With no reference arguments, neither branch calls
			// GC.KeepAlive.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (duration);
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod (Handle, id_resetTransformations_F, __args);
				return;
			}
			JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetTransformations", "(F)V"), __args);
		}

		/// <summary>
		/// Connector for ResetTransition, built once on first request.
		/// </summary>
		static global::System.Delegate GetResetTransitionHandler ()
		{
			if (cb_resetTransition == null)
				cb_resetTransition = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_ResetTransition));
			return cb_resetTransition;
		}

		/// <summary>
		/// Forwards Java's resetTransition call to the possibly overridden C# method.
		/// </summary>
		static void n_ResetTransition (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetTransition ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='resetTransition' and count(parameter)=0]"
		[Register ("resetTransition", "()V", "GetResetTransitionHandler")]
		public virtual void ResetTransition ()
		{
			if (id_resetTransition == IntPtr.Zero)
				id_resetTransition = JNIEnv.GetMethodID (class_ref, "resetTransition", "()V");
			// Argument-less dispatch: the cached ID for the exact type, a ThresholdClass lookup
			// for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_resetTransition);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetTransition", "()V"));
		}

		/// <summary>
		/// Connector for RotateAroundXToAngle. Its three floats mirror "FFF": angle, duration and
		/// delay, in that order.
		/// </summary>
		static global::System.Delegate GetRotateAroundXToAngle_FFFHandler ()
		{
			if (cb_rotateAroundXToAngle_FFF == null)
				cb_rotateAroundXToAngle_FFF = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, float, float, float> (n_RotateAroundXToAngle_FFF));
			return cb_rotateAroundXToAngle_FFF;
		}

		/// <summary>
		/// Passes angle, duration and delay on in the order Java supplied them. A reordering here
		/// would silently swap values, since all three are floats.
		/// </summary>
		static void n_RotateAroundXToAngle_FFF (IntPtr jnienv, IntPtr native__this, float angle, float duration, float delay)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotateAroundXToAngle (angle, duration, delay);
		}
	}
}
