/*
 * Exposes the Java chart's rotation, zoom, transition, data-refresh and series-settings methods to
 * managed code, and lets Java call back into managed overrides of them. Each Java method has a
 * public virtual wrapper. The wrapper caches its JNI method ID on first use and packs any
 * arguments into a stack JValue array. It then calls virtually, or nonvirtually on ThresholdClass
 * when the object is a managed subclass. For most of the methods, a static handler getter builds
 * and caches a delegate to an n_ method. That n_ method resolves the managed instance from the
 * incoming JNI handle and calls the virtual wrapper, so a subclass override runs when Java invokes
 * the method.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace NChart3D_Android {
	public partial class NChart : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='rotateAroundXToAngle' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("rotateAroundXToAngle", "(FFF)V", "GetRotateAroundXToAngle_FFFHandler")]
		public virtual unsafe void RotateAroundXToAngle (float angle, float duration, float delay)
		{
			// The method ID is looked up once through class_ref and kept in a static field, so
			// later calls skip the lookup while the field holds a nonzero ID.
			if (id_rotateAroundXToAngle_FFF == IntPtr.Zero)
				id_rotateAroundXToAngle_FFF = JNIEnv.GetMethodID (class_ref, "rotateAroundXToAngle", "(FFF)V");
			// Three JValue slots live on the stack for this call only. Their order must match the
			// (FFF)V signature, so angle, duration and delay reach the Java parameters in that
			// order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (angle);
			__args [1] = new JValue (duration);
			__args [2] = new JValue (delay);
			// When the object is exactly this bound type, a normal virtual call is made. For a
			// managed subclass the call is nonvirtual on ThresholdClass, so the Java
			// implementation runs directly instead of dispatching back into the subclass override
			// and looping.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_rotateAroundXToAngle_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotateAroundXToAngle", "(FFF)V"), __args);
		}

		/// <summary>
		/// Builds the delegate to n_RotateAroundYToAngle_FFF on the first request and returns the
		/// same cached delegate afterwards. The Register attribute on RotateAroundYToAngle names
		/// this method so the runtime can find it.
		/// </summary>
		static Delegate GetRotateAroundYToAngle_FFFHandler ()
		{
			if (cb_rotateAroundYToAngle_FFF == null)
				cb_rotateAroundYToAngle_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_RotateAroundYToAngle_FFF);
			return cb_rotateAroundYToAngle_FFF;
		}

		/// <summary>
		/// Entry point when Java invokes rotateAroundYToAngle. DoNotTransfer wraps the incoming
		/// handle without taking ownership, since the JNI caller owns that reference. The call goes
		/// through the virtual method so an override can run.
		/// </summary>
		static void n_RotateAroundYToAngle_FFF (IntPtr jnienv, IntPtr native__this, float angle, float duration, float delay)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotateAroundYToAngle (angle, duration, delay);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='rotateAroundYToAngle' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("rotateAroundYToAngle", "(FFF)V", "GetRotateAroundYToAngle_FFFHandler")]
		public virtual unsafe void RotateAroundYToAngle (float angle, float duration, float delay)
		{
			// Same caching as the other wrappers: the ID is fetched only while
			// id_rotateAroundYToAngle_FFF is still zero.
			if (id_rotateAroundYToAngle_FFF == IntPtr.Zero)
				id_rotateAroundYToAngle_FFF = JNIEnv.GetMethodID (class_ref, "rotateAroundYToAngle", "(FFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (angle);
			__args [1] = new JValue (duration);
			__args [2] = new JValue (delay);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_rotateAroundYToAngle_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotateAroundYToAngle", "(FFF)V"), __args);
		}

		static Delegate GetRotatePolarToAngle_FFFHandler ()
		{
			if (cb_rotatePolarToAngle_FFF == null)
				cb_rotatePolarToAngle_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_RotatePolarToAngle_FFF);
			return cb_rotatePolarToAngle_FFF;
		}

		/// <summary>
		/// Same shape as n_RotateAroundYToAngle_FFF; the three floats arrive as plain values from
		/// Java and are passed straight through.
		/// </summary>
		static void n_RotatePolarToAngle_FFF (IntPtr jnienv, IntPtr native__this, float angle, float duration, float delay)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RotatePolarToAngle (angle, duration, delay);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='rotatePolarToAngle' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("rotatePolarToAngle", "(FFF)V", "GetRotatePolarToAngle_FFFHandler")]
		public virtual unsafe void RotatePolarToAngle (float angle, float duration, float delay)
		{
			if (id_rotatePolarToAngle_FFF == IntPtr.Zero)
				id_rotatePolarToAngle_FFF = JNIEnv.GetMethodID (class_ref, "rotatePolarToAngle", "(FFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (angle);
			__args [1] = new JValue (duration);
			__args [2] = new JValue (delay);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_rotatePolarToAngle_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "rotatePolarToAngle", "(FFF)V"), __args);
		}

		static Delegate GetSeriesSettings_Ljava_lang_Class_Handler ()
		{
			if (cb_seriesSettings_Ljava_lang_Class_ == null)
				cb_seriesSettings_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SeriesSettings_Ljava_lang_Class_);
			return cb_seriesSettings_Ljava_lang_Class_;
		}

		/// <summary>
		/// Called from Java with a class handle. Both the chart and the Class argument are wrapped
		/// without taking ownership. The managed result is turned into a new local JNI reference,
		/// which Java receives as the return value.
		/// </summary>
		static IntPtr n_SeriesSettings_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsClass)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class settingsClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_settingsClass, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SeriesSettings (settingsClass));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='seriesSettings' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("seriesSettings", "(Ljava/lang/Class;)Lcom/nulana/NChart/NChartSeriesSettings;", "GetSeriesSettings_Ljava_lang_Class_Handler")]
		public virtual unsafe global::NChart3D_Android.NChartSeriesSettings SeriesSettings (global::Java.Lang.Class settingsClass)
		{
			if (id_seriesSettings_Ljava_lang_Class_ == IntPtr.Zero)
				id_seriesSettings_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "seriesSettings", "(Ljava/lang/Class;)Lcom/nulana/NChart/NChartSeriesSettings;");
			JValue* __args = stackalloc JValue [1];
			// settingsClass is passed only as its JNI handle, so nothing inside the JValue keeps
			// the managed wrapper reachable.
			__args [0] = new JValue (settingsClass);
			global::NChart3D_Android.NChartSeriesSettings __ret;
			// TransferLocalRef hands the local reference returned by JNI to the
			// NChartSeriesSettings wrapper, which then owns it, so no separate DeleteLocalRef is
			// needed here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeriesSettings> (JNIEnv.CallObjectMethod (Handle, id_seriesSettings_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeriesSettings> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seriesSettings", "(Ljava/lang/Class;)Lcom/nulana/NChart/NChartSeriesSettings;"), __args), JniHandleOwnership.TransferLocalRef);
			// Keeps settingsClass reachable until the Java call has returned, so its handle cannot
			// be released by a collection while Java is still using it.
			global::System.GC.KeepAlive (settingsClass);
			return __ret;
		}

		/// <summary>
		/// The no-argument handlers use Action&lt;IntPtr, IntPtr&gt;, because only the JNI
		/// environment and the object handle are passed.
		/// </summary>
		static Delegate GetStopTransitionHandler ()
		{
			if (cb_stopTransition == null)
				cb_stopTransition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTransition);
			return cb_stopTransition;
		}

		static void n_StopTransition (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopTransition ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='stopTransition' and count(parameter)=0]"
		[Register ("stopTransition", "()V", "GetStopTransitionHandler")]
		public virtual void StopTransition ()
		{
			// No JValue array is needed because stopTransition takes no arguments, so the call
			// overload without an argument array is used.
			if (id_stopTransition == IntPtr.Zero)
				id_stopTransition = JNIEnv.GetMethodID (class_ref, "stopTransition", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopTransition);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopTransition", "()V"));
		}

		static Delegate GetStreamDataHandler ()
		{
			if (cb_streamData == null)
				cb_streamData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StreamData);
			return cb_streamData;
		}

		static void n_StreamData (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StreamData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='streamData' and count(parameter)=0]"
		[Register ("streamData", "()V", "GetStreamDataHandler")]
		public virtual void StreamData ()
		{
			if (id_streamData == IntPtr.Zero)
				id_streamData = JNIEnv.GetMethodID (class_ref, "streamData", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_streamData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "streamData", "()V"));
		}

		static Delegate GetUpdateDataHandler ()
		{
			if (cb_updateData == null)
				cb_updateData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateData);
			return cb_updateData;
		}

		/// <summary>
		/// StreamData, UpdateData and UpdateSeries share this shape; only the Java method name and
		/// the cached delegate and ID fields differ.
		/// </summary>
		static void n_UpdateData (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateData ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='updateData' and count(parameter)=0]"
		[Register ("updateData", "()V", "GetUpdateDataHandler")]
		public virtual void UpdateData ()
		{
			if (id_updateData == IntPtr.Zero)
				id_updateData = JNIEnv.GetMethodID (class_ref, "updateData", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateData", "()V"));
		}

		static Delegate GetUpdateSeriesHandler ()
		{
			if (cb_updateSeries == null)
				cb_updateSeries = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateSeries);
			return cb_updateSeries;
		}

		static void n_UpdateSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSeries ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='updateSeries' and count(parameter)=0]"
		[Register ("updateSeries", "()V", "GetUpdateSeriesHandler")]
		public virtual void UpdateSeries ()
		{
			if (id_updateSeries == IntPtr.Zero)
				id_updateSeries = JNIEnv.GetMethodID (class_ref, "updateSeries", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updateSeries);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateSeries", "()V"));
		}

		/// <summary>
		/// The zoomTo handler uses the same three-float delegate type as the rotation methods.
		/// </summary>
		static Delegate GetZoomTo_FFFHandler ()
		{
			if (cb_zoomTo_FFF == null)
				cb_zoomTo_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_ZoomTo_FFF);
			return cb_zoomTo_FFF;
		}

		static void n_ZoomTo_FFF (IntPtr jnienv, IntPtr native__this, float zoom, float duration, float delay)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ZoomTo (zoom, duration, delay);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='zoomTo' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("zoomTo", "(FFF)V", "GetZoomTo_FFFHandler")]
		public virtual unsafe void ZoomTo (float zoom, float duration, float delay)
		{
			if (id_zoomTo_FFF == IntPtr.Zero)
				id_zoomTo_FFF = JNIEnv.GetMethodID (class_ref, "zoomTo", "(FFF)V");
			// zoom, duration and delay fill the slots in (FFF)V order; the JValue float
			// constructor keeps each as a Java float, not a double.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (zoom);
			__args [1] = new JValue (duration);
			__args [2] = new JValue (delay);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_zoomTo_FFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "zoomTo", "(FFF)V"), __args);
		}
	}
}
