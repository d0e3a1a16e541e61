/*
 * Exposes a Java chart object to .NET by forwarding each property accessor and public method here
 * to the Java method of the same name over JNI. Each method ID is cached in a static field the
 * first time it is needed. The static handler and n_ pairs carry calls the other way: when Java
 * calls a member on a managed subclass, the pair finds the managed peer and calls the virtual
 * member, so the override runs. The ThresholdType test makes the exact binding type use virtual
 * Java calls and subclasses use nonvirtual ones, so an override that calls base does not loop back
 * into itself.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace NChart3D_Android

{
	public partial class NChart : global::Java.Lang.Object
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getZoom' and count(parameter)=0]"
		public virtual unsafe float Zoom {
			// Binds the getter to Java getZoom, whose JNI signature ()F means no arguments and a
			// float result. The third argument names the static method that supplies the callback
			// delegate when a managed subclass overrides Zoom.
			[Register ("getZoom", "()F", "GetGetZoomHandler")]
			get {
				// The method ID is resolved once against class_ref and kept in a static field.
				// IntPtr.Zero means it has not been looked up yet, so later calls skip the lookup.
				if (id_getZoom == IntPtr.Zero)
					id_getZoom = JNIEnv.GetMethodID (class_ref, "getZoom", "()F");
				// An instance whose runtime type is exactly ThresholdType gets a normal virtual
				// Java call. A managed subclass gets a nonvirtual call on ThresholdClass, which
				// runs the Java base method. A virtual call would reach the subclass's Java-side
				// override, come back into the managed override and recurse if that override calls
				// base. This branch looks up the method ID on every call instead of using the
				// cached one.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getZoom);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoom", "()F"));
			}
			// Java setZoom takes one float and returns void, which is what (F)V says.
			[Register ("setZoom", "(F)V", "GetSetZoom_FHandler")]
			set {
				if (id_setZoom_F == IntPtr.Zero)
					id_setZoom_F = JNIEnv.GetMethodID (class_ref, "setZoom", "(F)V");
				// The single JNI argument sits in a stack buffer that is released when the setter
				// returns, by which time the Java call has finished with it.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Uses the same dispatch choice as the getter: a virtual call for the exact
				// binding type and a nonvirtual call on ThresholdClass for managed subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoom_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoom", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime registers for isZoomToPointMode when a managed
		/// subclass overrides ZoomToPointMode. JNINativeWrapper.CreateDelegate wraps
		/// n_IsZoomToPointMode for calls arriving across JNI.
		/// </summary>
		static Delegate GetIsZoomToPointModeHandler ()
		{
			// Builds the delegate only once. The static field keeps it reachable for as long as
			// Java may call through it, and every later request returns the same instance.
			if (cb_isZoomToPointMode == null)
				cb_isZoomToPointMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsZoomToPointMode);
			return cb_isZoomToPointMode;
		}

		/// <summary>
		/// Java enters here when it calls isZoomToPointMode on a subclass instance. The method
		/// finds the managed peer for native__this and reads the virtual property, so the managed
		/// override supplies the result.
		/// </summary>
		static bool n_IsZoomToPointMode (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the native__this reference still belongs to the JNI
			// caller, and the wrapper must not delete it.
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ZoomToPointMode;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Follows the same once-only pattern for setZoomToPointMode. The (IntPtr, IntPtr, bool)
		/// shape matches (Z)V with the JNIEnv and this pointers in front.
		/// </summary>
		static Delegate GetSetZoomToPointMode_ZHandler ()
		{
			if (cb_setZoomToPointMode_Z == null)
				cb_setZoomToPointMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetZoomToPointMode_Z);
			return cb_setZoomToPointMode_Z;
		}

		static void n_SetZoomToPointMode_Z (IntPtr jnienv, IntPtr native__this, bool zoomToPointMode)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java boolean arrives already converted to bool and is assigned through the
			// virtual setter, so an override sees the value.
			__this.ZoomToPointMode = zoomToPointMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='isZoomToPointMode' and count(parameter)=0]"
		public virtual unsafe bool ZoomToPointMode {
			// ()Z means no arguments and a boolean result. The Java getter uses the is prefix
			// while the managed property has none.
			[Register ("isZoomToPointMode", "()Z", "GetIsZoomToPointModeHandler")]
			get {
				if (id_isZoomToPointMode == IntPtr.Zero)
					id_isZoomToPointMode = JNIEnv.GetMethodID (class_ref, "isZoomToPointMode", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isZoomToPointMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isZoomToPointMode", "()Z"));
			}
			[Register ("setZoomToPointMode", "(Z)V", "GetSetZoomToPointMode_ZHandler")]
			set {
				if (id_setZoomToPointMode_Z == IntPtr.Zero)
					id_setZoomToPointMode_Z = JNIEnv.GetMethodID (class_ref, "setZoomToPointMode", "(Z)V");
				// Packs the single boolean argument into a stack JValue for the call below.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Chooses virtual or nonvirtual dispatch by ThresholdType, as the other accessors
				// do.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoomToPointMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomToPointMode", "(Z)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate returns IntPtr because the zoom mode goes back to Java as an object
		/// reference, not as a managed NChartZoomMode.
		/// </summary>
		static Delegate GetGetZoomModeHandler ()
		{
			if (cb_getZoomMode == null)
				cb_getZoomMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZoomMode);
			return cb_getZoomMode;
		}

		static IntPtr n_GetZoomMode (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java object behind the managed
			// ZoomMode, and Java receives that reference as the return value of getZoomMode.
			return JNIEnv.ToLocalJniHandle (__this.ZoomMode);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// The handler name encodes the JNI parameter type and has to match the third argument of
		/// the setter's Register attribute.
		/// </summary>
		static Delegate GetSetZoomMode_Lcom_nulana_NChart_NChartZoomMode_Handler ()
		{
			if (cb_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_ == null)
				cb_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetZoomMode_Lcom_nulana_NChart_NChartZoomMode_);
			return cb_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_;
		}

		static void n_SetZoomMode_Lcom_nulana_NChart_NChartZoomMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_zoomMode)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming zoom mode reference without taking ownership, for the same reason
			// as native__this.
			global::NChart3D_Android.NChartZoomMode zoomMode = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartZoomMode> (native_zoomMode, JniHandleOwnership.DoNotTransfer);
			__this.ZoomMode = zoomMode;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getZoomMode' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartZoomMode ZoomMode {
			[Register ("getZoomMode", "()Lcom/nulana/NChart/NChartZoomMode;", "GetGetZoomModeHandler")]
			get {
				if (id_getZoomMode == IntPtr.Zero)
					id_getZoomMode = JNIEnv.GetMethodID (class_ref, "getZoomMode", "()Lcom/nulana/NChart/NChartZoomMode;");
				// CallObjectMethod returns a new local reference. TransferLocalRef hands that
				// reference to the wrapper that GetObject returns, which leaves nothing for the
				// getter to delete.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartZoomMode> (JNIEnv.CallObjectMethod  (Handle, id_getZoomMode), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartZoomMode> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getZoomMode", "()Lcom/nulana/NChart/NChartZoomMode;")), JniHandleOwnership.TransferLocalRef);
			}
			// In "(Lcom/nulana/NChart/NChartZoomMode;)V" the part in parentheses is one
			// parameter of that Java class and V is a void return. The leading L, the slashes and
			// the closing semicolon are part of the JNI form and must stay.
			[Register ("setZoomMode", "(Lcom/nulana/NChart/NChartZoomMode;)V", "GetSetZoomMode_Lcom_nulana_NChart_NChartZoomMode_Handler")]
			set {
				if (id_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_ == IntPtr.Zero)
					id_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_ = JNIEnv.GetMethodID (class_ref, "setZoomMode", "(Lcom/nulana/NChart/NChartZoomMode;)V");
				JValue* __args = stackalloc JValue [1];
				// new JValue(value) stores the Java handle of the wrapper, not the managed object
				// itself.
				__args [0] = new JValue (value);
				// Chooses dispatch by ThresholdType, as in the getter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setZoomMode_Lcom_nulana_NChart_NChartZoomMode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setZoomMode", "(Lcom/nulana/NChart/NChartZoomMode;)V"), __args);
				// The argument buffer holds only a raw handle, so the managed wrapper could
				// otherwise become unreachable and its handle be released during the call.
				// KeepAlive keeps value reachable until Java has returned.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for addScaleLegend, used when a managed subclass overrides AddScaleLegend. It
		/// creates the delegate on the first request and caches it.
		/// </summary>
		static Delegate GetAddScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_Handler ()
		{
			if (cb_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ == null)
				cb_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_);
			return cb_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_;
		}

		/// <summary>
		/// Java passes both the chart and the legend as raw references. Both are wrapped with
		/// DoNotTransfer because the JNI caller still owns them, and then the virtual
		/// AddScaleLegend runs.
		/// </summary>
		static void n_AddScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scaleLegend)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartScaleLegend scaleLegend = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartScaleLegend> (native_scaleLegend, JniHandleOwnership.DoNotTransfer);
			__this.AddScaleLegend (scaleLegend);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for addSeries in the same way.
		/// </summary>
		static Delegate GetAddSeries_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_addSeries_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_addSeries_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSeries_Lcom_nulana_NChart_NChartSeries_);
			return cb_addSeries_Lcom_nulana_NChart_NChartSeries_;
		}

		static void n_AddSeries_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java series argument as NChartSeries without taking ownership, then
			// forwards it to the virtual AddSeries.
			global::NChart3D_Android.NChartSeries series = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			__this.AddSeries (series);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for addSeriesSettings in the same way.
		/// </summary>
		static Delegate GetAddSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_Handler ()
		{
			if (cb_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_ == null)
				cb_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_);
			return cb_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_;
		}

		static void n_AddSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the settings reference without taking ownership, then passes it to the virtual
			// AddSeriesSettings.
			global::NChart3D_Android.NChartSeriesSettings settings = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeriesSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			__this.AddSeriesSettings (settings);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for addStaticLine in the same way.
		/// </summary>
		static Delegate GetAddStaticLine_Lcom_nulana_NChart_NChartStaticLine_Handler ()
		{
			if (cb_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_ == null)
				cb_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddStaticLine_Lcom_nulana_NChart_NChartStaticLine_);
			return cb_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_;
		}

		static void n_AddStaticLine_Lcom_nulana_NChart_NChartStaticLine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_staticLine)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the static line reference without taking ownership, then passes it to the
			// virtual AddStaticLine.
			global::NChart3D_Android.NChartStaticLine staticLine = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartStaticLine> (native_staticLine, JniHandleOwnership.DoNotTransfer);
			__this.AddStaticLine (staticLine);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='addScaleLegend' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartScaleLegend']]"
		[Register ("addScaleLegend", "(Lcom/nulana/NChart/NChartScaleLegend;)V", "GetAddScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_Handler")]
		public virtual unsafe void AddScaleLegend (global::NChart3D_Android.NChartScaleLegend scaleLegend)
		{
			// Looks up and caches the ID of addScaleLegend, which takes one NChartScaleLegend and
			// returns void.
			if (id_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ == IntPtr.Zero)
				id_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_ = JNIEnv.GetMethodID (class_ref, "addScaleLegend", "(Lcom/nulana/NChart/NChartScaleLegend;)V");
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle of the legend.
			__args [0] = new JValue (scaleLegend);
			// Makes a virtual call for the exact binding type and a nonvirtual call on
			// ThresholdClass for subclasses, so a subclass override that calls base reaches the
			// Java base method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addScaleLegend_Lcom_nulana_NChart_NChartScaleLegend_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addScaleLegend", "(Lcom/nulana/NChart/NChartScaleLegend;)V"), __args);
			// Keeps scaleLegend reachable until Java has returned, because the buffer holds only
			// its raw handle.
			GC.KeepAlive (scaleLegend);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='addSeries' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartSeries']]"
		[Register ("addSeries", "(Lcom/nulana/NChart/NChartSeries;)V", "GetAddSeries_Lcom_nulana_NChart_NChartSeries_Handler")]
		public virtual unsafe void AddSeries (global::NChart3D_Android.NChartSeries series)
		{
			// Follows the same sequence as AddScaleLegend: a cached ID, one object argument,
			// dispatch by ThresholdType, then KeepAlive.
			if (id_addSeries_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_addSeries_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "addSeries", "(Lcom/nulana/NChart/NChartSeries;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (series);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addSeries_Lcom_nulana_NChart_NChartSeries_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSeries", "(Lcom/nulana/NChart/NChartSeries;)V"), __args);
			// Keeps series reachable until addSeries has returned.
			GC.KeepAlive (series);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='addSeriesSettings' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartSeriesSettings']]"
		[Register ("addSeriesSettings", "(Lcom/nulana/NChart/NChartSeriesSettings;)V", "GetAddSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_Handler")]
		public virtual unsafe void AddSeriesSettings (global::NChart3D_Android.NChartSeriesSettings settings)
		{
			// Follows the same sequence as AddSeries, for one NChartSeriesSettings argument.
			if (id_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_ == IntPtr.Zero)
				id_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_ = JNIEnv.GetMethodID (class_ref, "addSeriesSettings", "(Lcom/nulana/NChart/NChartSeriesSettings;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (settings);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addSeriesSettings_Lcom_nulana_NChart_NChartSeriesSettings_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addSeriesSettings", "(Lcom/nulana/NChart/NChartSeriesSettings;)V"), __args);
			// Keeps settings reachable until addSeriesSettings has returned.
			GC.KeepAlive (settings);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='addStaticLine' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartStaticLine']]"
		[Register ("addStaticLine", "(Lcom/nulana/NChart/NChartStaticLine;)V", "GetAddStaticLine_Lcom_nulana_NChart_NChartStaticLine_Handler")]
		public virtual unsafe void AddStaticLine (global::NChart3D_Android.NChartStaticLine staticLine)
		{
			// Follows the same sequence as AddSeries, for one NChartStaticLine argument.
			if (id_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_ == IntPtr.Zero)
				id_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_ = JNIEnv.GetMethodID (class_ref, "addStaticLine", "(Lcom/nulana/NChart/NChartStaticLine;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (staticLine);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addStaticLine_Lcom_nulana_NChart_NChartStaticLine_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addStaticLine", "(Lcom/nulana/NChart/NChartStaticLine;)V"), __args);
			// Keeps staticLine reachable until addStaticLine has returned.
			GC.KeepAlive (staticLine);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for alignCenter. The delegate's float parameter matches the (F)V signature.
		/// </summary>
		static Delegate GetAlignCenter_FHandler ()
		{
			if (cb_alignCenter_F == null)
				cb_alignCenter_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_AlignCenter_F);
			return cb_alignCenter_F;
		}

		static void n_AlignCenter_F (IntPtr jnienv, IntPtr native__this, float duration)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes duration unchanged to the virtual AlignCenter.
			__this.AlignCenter (duration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='alignCenter' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("alignCenter", "(F)V", "GetAlignCenter_FHandler")]
		public virtual unsafe void AlignCenter (float duration)
		{
			// The only argument is a float, not an object, so unlike the add methods this one has
			// no KeepAlive call.
			if (id_alignCenter_F == IntPtr.Zero)
				id_alignCenter_F = JNIEnv.GetMethodID (class_ref, "alignCenter", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (duration);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_alignCenter_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "alignCenter", "(F)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for beginTransaction. Its delegate takes only the JNIEnv and this pointers
		/// because the Java method has no parameters.
		/// </summary>
		static Delegate GetBeginTransactionHandler ()
		{
			if (cb_beginTransaction == null)
				cb_beginTransaction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_BeginTransaction);
			return cb_beginTransaction;
		}

		static void n_BeginTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual BeginTransaction so a managed override runs.
			__this.BeginTransaction ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='beginTransaction' and count(parameter)=0]"
		[Register ("beginTransaction", "()V", "GetBeginTransactionHandler")]
		public virtual unsafe void BeginTransaction ()
		{
			// beginTransaction takes no arguments, so no JValue buffer is built and the call
			// passes none.
			if (id_beginTransaction == IntPtr.Zero)
				id_beginTransaction = JNIEnv.GetMethodID (class_ref, "beginTransaction", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_beginTransaction);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "beginTransaction", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for endTransaction, with the same no-argument delegate shape as
		/// beginTransaction.
		/// </summary>
		static Delegate GetEndTransactionHandler ()
		{
			if (cb_endTransaction == null)
				cb_endTransaction = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EndTransaction);
			return cb_endTransaction;
		}

		static void n_EndTransaction (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EndTransaction ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='endTransaction' and count(parameter)=0]"
		[Register ("endTransaction", "()V", "GetEndTransactionHandler")]
		public virtual unsafe void EndTransaction ()
		{
			// Has the same no-argument form as BeginTransaction: a cached ID, then virtual or
			// nonvirtual dispatch.
			if (id_endTransaction == IntPtr.Zero)
				id_endTransaction = JNIEnv.GetMethodID (class_ref, "endTransaction", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endTransaction);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endTransaction", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for extendData, created once and cached in cb_extendData.
		/// </summary>
		static Delegate GetExtendDataHandler ()
		{
			if (cb_extendData == null)
				cb_extendData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExtendData);
			return cb_extendData;
		}

		static void n_ExtendData (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ExtendData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='extendData' and count(parameter)=0]"
		[Register ("extendData", "()V", "GetExtendDataHandler")]
		public virtual unsafe void ExtendData ()
		{
			// Makes a no-argument call to Java extendData, with the ID cached on first use.
			if (id_extendData == IntPtr.Zero)
				id_extendData = JNIEnv.GetMethodID (class_ref, "extendData", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_extendData);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extendData", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for fitToScreen. The float parameter matches (F)V.
		/// </summary>
		static Delegate GetFitToScreen_FHandler ()
		{
			if (cb_fitToScreen_F == null)
				cb_fitToScreen_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_FitToScreen_F);
			return cb_fitToScreen_F;
		}

		static void n_FitToScreen_F (IntPtr jnienv, IntPtr native__this, float duration)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FitToScreen (duration);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='fitToScreen' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("fitToScreen", "(F)V", "GetFitToScreen_FHandler")]
		public virtual unsafe void FitToScreen (float duration)
		{
			// Has the same shape as AlignCenter: one float argument, no object and therefore no
			// KeepAlive.
			if (id_fitToScreen_F == IntPtr.Zero)
				id_fitToScreen_F = JNIEnv.GetMethodID (class_ref, "fitToScreen", "(F)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (duration);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_fitToScreen_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fitToScreen", "(F)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for flushChanges, created once and cached.
		/// </summary>
		static Delegate GetFlushChangesHandler ()
		{
			if (cb_flushChanges == null)
				cb_flushChanges = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushChanges);
			return cb_flushChanges;
		}

		static void n_FlushChanges (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushChanges ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='flushChanges' and count(parameter)=0]"
		[Register ("flushChanges", "()V", "GetFlushChangesHandler")]
		public virtual unsafe void FlushChanges ()
		{
			// Makes a no-argument call to Java flushChanges, with the ID cached on first use.
			if (id_flushChanges == IntPtr.Zero)
				id_flushChanges = JNIEnv.GetMethodID (class_ref, "flushChanges", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_flushChanges);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushChanges", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate returns IntPtr because the legends go back to Java as a single array
		/// reference.
		/// </summary>
		static Delegate GetGetScaleLegendsHandler ()
		{
			if (cb_getScaleLegends == null)
				cb_getScaleLegends = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScaleLegends);
			return cb_getScaleLegends;
		}

		static IntPtr n_GetScaleLegends (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed NChartScaleLegend[] into a new Java array, and the
			// handle of that array is returned to the Java caller.
			return JNIEnv.NewArray (__this.GetScaleLegends ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getScaleLegends' and count(parameter)=0]"
		[Register ("getScaleLegends", "()[Lcom/nulana/NChart/NChartScaleLegend;", "GetGetScaleLegendsHandler")]
		public virtual unsafe global::NChart3D_Android.NChartScaleLegend[] GetScaleLegends ()
		{
			// ()[L…; means no arguments and a result that is an array of NChartScaleLegend.
			if (id_getScaleLegends == IntPtr.Zero)
				id_getScaleLegends = JNIEnv.GetMethodID (class_ref, "getScaleLegends", "()[Lcom/nulana/NChart/NChartScaleLegend;");
			// GetArray copies the returned Java array into a managed NChartScaleLegend[].
			// TransferLocalRef lets it release the local reference to the Java array.
			if (GetType () == ThresholdType)
				return (global::NChart3D_Android.NChartScaleLegend[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getScaleLegends), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartScaleLegend));
			else
				return (global::NChart3D_Android.NChartScaleLegend[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScaleLegends", "()[Lcom/nulana/NChart/NChartScaleLegend;")), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartScaleLegend));
		}

#pragma warning disable 0169
		/// <summary>
		/// The handler and connector names drop the Get prefix to match the managed method Series,
		/// while the JNI name stays getSeries. The Register attribute on Series has to keep naming
		/// GetSeriesHandler.
		/// </summary>
		static Delegate GetSeriesHandler ()
		{
			if (cb_getSeries == null)
				cb_getSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Series);
			return cb_getSeries;
		}

		static IntPtr n_Series (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed array from the virtual Series into a new Java array, which is
			// returned to Java.
			return JNIEnv.NewArray (__this.Series ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChart']/method[@name='getSeries' and count(parameter)=0]"
		[Register ("getSeries", "()[Lcom/nulana/NChart/NChartSeries;", "GetSeriesHandler")]
		public virtual unsafe global::NChart3D_Android.NChartSeries[] Series ()
		{
			// Caches the ID of getSeries, which takes no arguments and returns an NChartSeries
			// array.
			if (id_getSeries == IntPtr.Zero)
				id_getSeries = JNIEnv.GetMethodID (class_ref, "getSeries", "()[Lcom/nulana/NChart/NChartSeries;");
			// Converts the Java array into a managed NChartSeries[] in the same way as
			// GetScaleLegends.
			if (GetType () == ThresholdType)
				return (global::NChart3D_Android.NChartSeries[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSeries), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartSeries));
			else
				return (global::NChart3D_Android.NChartSeries[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeries", "()[Lcom/nulana/NChart/NChartSeries;")), JniHandleOwnership.TransferLocalRef, typeof (global::NChart3D_Android.NChartSeries));
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getStaticLines, created once and cached in cb_getStaticLines.
		/// </summary>
		static Delegate GetGetStaticLinesHandler ()
		{
			if (cb_getStaticLines == null)
				cb_getStaticLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStaticLines);
			return cb_getStaticLines;
		}

		static IntPtr n_GetStaticLines (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChart __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the result of GetStaticLines to Java as a newly created Java array.
			return JNIEnv.NewArray (__this.GetStaticLines ());
		}
#pragma warning restore 0169
	}
}
