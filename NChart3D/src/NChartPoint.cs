/*
 * Wraps one Java chart-point object so C# code can create it and work with its tag, current state,
 * highlight settings, label, series, tooltip and states, and can start a highlight. Every member
 * forwards over JNI to the Java peer held in Handle. Class, field and method IDs are looked up on
 * first use and kept in static fields shared by all instances, and every lookup reads class_ref,
 * which resolves the class first. For calls from Java, each Get...Handler builds one delegate
 * around an n_ method. That method finds the C# wrapper for the Java object and calls the virtual
 * member, so overrides in C# subclasses run when Java calls them.
 */
using System;
using Android.Runtime;

namespace NChart3D_Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']"
	[global::Android.Runtime.Register ("com/nulana/NChart/NChartPoint", DoNotGenerateAcw=true)]
	public class NChartPoint : global::Java.Lang.Object {
		/// <summary>
		/// Zero until the first Tag access; after that it holds the JNI field ID of the Java int
		/// field "tag", and both accessors reuse it.
		/// </summary>
		static IntPtr tag_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/field[@name='tag']"
		[Register ("tag")]
		public int Tag {
			// Reads and writes the Java field directly instead of calling a Java method, so no
			// override can intercept it and no ThresholdType check is needed. "I" is the JNI type
			// signature for int.
			get {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				// GetIntField reads the field from this wrapper's own Java object, so Handle must
				// already refer to a live peer.
				return JNIEnv.GetIntField (Handle, tag_jfieldId);
			}
			set {
				if (tag_jfieldId == IntPtr.Zero)
					tag_jfieldId = JNIEnv.GetFieldID (class_ref, "tag", "I");
				// The setter shares the lazy lookup with the getter, so whichever accessor runs
				// first fills tag_jfieldId.
				JNIEnv.SetField (Handle, tag_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the Java class reference. FindClass fills it on the first class_ref read and
		/// returns the stored reference on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every field, method and constructor lookup in this class passes class_ref, so
				// the first such lookup also triggers this resolution.
				return JNIEnv.FindClass ("com/nulana/NChart/NChartPoint", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementations the nonvirtual calls below target when the
		/// runtime type is a C# subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Members compare GetType() with this value. If they are equal, the object is a plain
		/// NChartPoint and the member makes an ordinary virtual Java call. If they differ, the
		/// object is a C# subclass whose Java peer may override the method and route back into C#.
		/// The call then goes nonvirtually to this class's Java implementation, so a base call
		/// inside a C# override does not loop back into itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NChartPoint); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists, such as one returned by
		/// a Java call. transfer tells the wrapper whether it takes ownership of javaReference.
		/// </summary>
		protected NChartPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor ID for the no-argument Java constructor "()V"; it stays zero until the first
		/// plain NChartPoint is built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/constructor[@name='NChartPoint' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public NChartPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a peer was already bound while the wrapper was being set
			// up, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object must be an instance of the subclass's own Java
			// peer class. That class is found from GetType() and the signature, not from
			// class_ref.
			if (GetType () != typeof (NChartPoint)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Creation happens in two steps. StartCreateInstance allocates the object and
				// SetHandle binds it, then FinishCreateInstance runs the Java constructor. Because
				// of this order, any call Java makes back into C# during construction already
				// finds this wrapper. TransferLocalRef gives the wrapper ownership of the new
				// local reference.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The plain-type path uses the cached constructor ID, which is looked up once against
			// class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Same two-step order as the subclass path, here using the ID of this class's own
			// constructor.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Constructor ID for the Java constructor that takes one state and one series.
		/// </summary>
		static IntPtr id_ctor_Lcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/constructor[@name='NChartPoint' and count(parameter)=2 and parameter[1][@type='com.nulana.NChart.NChartPointState'] and parameter[2][@type='com.nulana.NChart.NChartSeries']]"
		[Register (".ctor", "(Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V", "")]
		public unsafe NChartPoint (global::NChart3D_Android.NChartPointState states, global::NChart3D_Android.NChartSeries series) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the no-argument constructor when a peer is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Arguments go into a stack buffer of JValue in Java parameter order, states first and
			// series second, matching the signature string.
			JValue *__args = stackalloc JValue [2];
			__args [0] = new JValue (states);
			__args [1] = new JValue (series);
			// A C# subclass again builds its own Java peer class and passes the same argument
			// buffer, so the peer's matching constructor receives both objects.
			if (GetType () != typeof (NChartPoint)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V", __args);
				return;
			}

			// The lookup uses the full JNI signature because the array overload below has the same
			// name and parameter count and differs only by the leading '['.
			if (id_ctor_Lcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
				id_ctor_Lcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_, __args);
			// The two KeepAlive calls keep states and series reachable until the Java constructor
			// has returned. Their Java objects are held only as raw handles in __args, so they
			// must not be released mid-call.
			GC.KeepAlive (states);
			GC.KeepAlive (series);
		}

		/// <summary>
		/// Constructor ID for the overload that takes an array of states and a series.
		/// </summary>
		static IntPtr id_ctor_arrayLcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/constructor[@name='NChartPoint' and count(parameter)=2 and parameter[1][@type='com.nulana.NChart.NChartPointState[]'] and parameter[2][@type='com.nulana.NChart.NChartSeries']]"
		[Register (".ctor", "([Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V", "")]
		public unsafe NChartPoint (global::NChart3D_Android.NChartPointState[] states, global::NChart3D_Android.NChartSeries series) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// This check comes before the Java array is created, so an early exit allocates
			// nothing.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a separate Java array holding the states' Java objects. The finally block
			// copies this array back and frees its reference.
			IntPtr native_states = JNIEnv.NewArray (states);
			// The try makes the finally cleanup run on every exit: the subclass early return, the
			// normal end, and any exception from the Java constructor.
			try {
				JValue *__args = stackalloc JValue [2];
				// The constructor receives the Java array's handle, not the C# array.
				__args [0] = new JValue (native_states);
				__args [1] = new JValue (series);
				if (GetType () != typeof (NChartPoint)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "([Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "([Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V", __args);
					return;
				}

				if (id_ctor_arrayLcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
					id_ctor_arrayLcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Lcom/nulana/NChart/NChartPointState;Lcom/nulana/NChart/NChartSeries;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLcom_nulana_NChart_NChartPointState_Lcom_nulana_NChart_NChartSeries_, __args);
			} finally {
				// When states is null, the cleanup is skipped, so native_states is neither copied
				// back nor deleted.
				if (states != null) {
					// Copies the Java array's elements back into the caller's C# array. For
					// example, if the Java constructor put a different state into slot 1,
					// states[1] afterwards holds the wrapper for that state.
					JNIEnv.CopyArray (native_states, states);
					// Frees the local reference to the temporary Java array; without this, each
					// call would leave one local reference behind.
					JNIEnv.DeleteLocalRef (native_states);
					GC.KeepAlive (states);
					GC.KeepAlive (series);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of CurrentState. It builds the JNI callback
		/// delegate once, caches it in cb_getCurrentState, and returns that same delegate on later
		/// calls.
		/// </summary>
		static Delegate GetGetCurrentStateHandler ()
		{
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentState);
			return cb_getCurrentState;
		}

		/// <summary>
		/// Entry point Java calls on a subclass's peer. It maps the Java this to its C# wrapper and
		/// reads the virtual property, so a C# override runs.
		/// </summary>
		static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference belongs to the Java caller, and the wrapper
			// must neither take it nor free it.
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a fresh local reference to the state's Java object for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.CurrentState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the Java getCurrentState method. cb_getCurrentState below holds the
		/// delegate built by the handler.
		/// </summary>
		static IntPtr id_getCurrentState;
		static Delegate cb_getCurrentState;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getCurrentState' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartPointState CurrentState {
			[Register ("getCurrentState", "()Lcom/nulana/NChart/NChartPointState;", "GetGetCurrentStateHandler")]
			get {
				if (id_getCurrentState == IntPtr.Zero)
					id_getCurrentState = JNIEnv.GetMethodID (class_ref, "getCurrentState", "()Lcom/nulana/NChart/NChartPointState;");
				// The local reference returned by the Java call becomes owned by the wrapper that
				// GetObject returns, through TransferLocalRef. The else branch looks up the method
				// ID on ThresholdClass on each call instead of using the cached field.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentState), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPointState> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentState", "()Lcom/nulana/NChart/NChartPointState;")), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the callback delegate for CurrentStateIndex, which returns an int
		/// instead of an object handle.
		/// </summary>
		static Delegate GetGetCurrentStateIndexHandler ()
		{
			if (cb_getCurrentStateIndex == null)
				cb_getCurrentStateIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentStateIndex);
			return cb_getCurrentStateIndex;
		}

		/// <summary>
		/// An int crosses JNI as is, so the return value needs no handle conversion.
		/// </summary>
		static int n_GetCurrentStateIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentStateIndex;
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentStateIndex;
		static Delegate cb_getCurrentStateIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getCurrentStateIndex' and count(parameter)=0]"
		public virtual int CurrentStateIndex {
			[Register ("getCurrentStateIndex", "()I", "GetGetCurrentStateIndexHandler")]
			get {
				if (id_getCurrentStateIndex == IntPtr.Zero)
					id_getCurrentStateIndex = JNIEnv.GetMethodID (class_ref, "getCurrentStateIndex", "()I");
				// Same dispatch rule as CurrentState: a virtual Java call for a plain NChartPoint,
				// and a nonvirtual call to the base Java method for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getCurrentStateIndex);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentStateIndex", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter connector for HighlightColor. The setter has its own connector below, and each
		/// caches its delegate separately.
		/// </summary>
		static Delegate GetGetHighlightColorHandler ()
		{
			if (cb_getHighlightColor == null)
				cb_getHighlightColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHighlightColor);
			return cb_getHighlightColor;
		}

		static int n_GetHighlightColor (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighlightColor;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter connector. Its delegate returns nothing and takes the new int after the two JNI
		/// pointers.
		/// </summary>
		static Delegate GetSetHighlightColor_IHandler ()
		{
			if (cb_setHighlightColor_I == null)
				cb_setHighlightColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHighlightColor_I);
			return cb_setHighlightColor_I;
		}

		/// <summary>
		/// Java passes the new color as a plain int, and it is stored through the virtual setter so
		/// a C# override sees it.
		/// </summary>
		static void n_SetHighlightColor_I (IntPtr jnienv, IntPtr native__this, int highlightColor)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HighlightColor = highlightColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each keep their own method ID, and each is filled on the first
		/// use of that accessor.
		/// </summary>
		static IntPtr id_getHighlightColor;
		static IntPtr id_setHighlightColor_I;
		static Delegate cb_getHighlightColor;
#pragma warning disable 0169
		static Delegate cb_setHighlightColor_I;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getHighlightColor' and count(parameter)=0]"
		public virtual unsafe int HighlightColor {
			[Register ("getHighlightColor", "()I", "GetGetHighlightColorHandler")]
			get {
				if (id_getHighlightColor == IntPtr.Zero)
					id_getHighlightColor = JNIEnv.GetMethodID (class_ref, "getHighlightColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getHighlightColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHighlightColor", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='setHighlightColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setHighlightColor", "(I)V", "GetSetHighlightColor_IHandler")]
			set {
				if (id_setHighlightColor_I == IntPtr.Zero)
					id_setHighlightColor_I = JNIEnv.GetMethodID (class_ref, "setHighlightColor", "(I)V");
				// One-slot argument buffer holding the value in the single parameter position of
				// "(I)V".
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Dispatch works as in the getter, and both branches pass the argument buffer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHighlightColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHighlightColor", "(I)V"), __args);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetHighlightShiftHandler ()
		{
			if (cb_getHighlightShift == null)
				cb_getHighlightShift = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHighlightShift);
			return cb_getHighlightShift;
		}

		/// <summary>
		/// Float version of the getter callback; the value returns to Java without conversion.
		/// </summary>
		static float n_GetHighlightShift (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HighlightShift;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetHighlightShift_FHandler ()
		{
			if (cb_setHighlightShift_F == null)
				cb_setHighlightShift_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetHighlightShift_F);
			return cb_setHighlightShift_F;
		}

		/// <summary>
		/// Stores the float from Java through the virtual setter.
		/// </summary>
		static void n_SetHighlightShift_F (IntPtr jnienv, IntPtr native__this, float highlightShift)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HighlightShift = highlightShift;
		}
#pragma warning restore 0169

		static IntPtr id_getHighlightShift;
		static IntPtr id_setHighlightShift_F;
		static Delegate cb_getHighlightShift;
#pragma warning disable 0169
		static Delegate cb_setHighlightShift_F;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getHighlightShift' and count(parameter)=0]"
		public virtual unsafe float HighlightShift {
			[Register ("getHighlightShift", "()F", "GetGetHighlightShiftHandler")]
			get {
				if (id_getHighlightShift == IntPtr.Zero)
					id_getHighlightShift = JNIEnv.GetMethodID (class_ref, "getHighlightShift", "()F");
				// "()F" marks a float return, so the float call variants are used.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getHighlightShift);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHighlightShift", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='setHighlightShift' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHighlightShift", "(F)V", "GetSetHighlightShift_FHandler")]
			set {
				// ID for the float setter "(F)V", looked up once and then reused.
				if (id_setHighlightShift_F == IntPtr.Zero)
					id_setHighlightShift_F = JNIEnv.GetMethodID (class_ref, "setHighlightShift", "(F)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setHighlightShift_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHighlightShift", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Label getter. Label and Tooltip share the Java type NChartTooltip but
		/// have separate callbacks and IDs.
		/// </summary>
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Label);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetLabel_Lcom_nulana_NChart_NChartTooltip_Handler ()
		{
			if (cb_setLabel_Lcom_nulana_NChart_NChartTooltip_ == null)
				cb_setLabel_Lcom_nulana_NChart_NChartTooltip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLabel_Lcom_nulana_NChart_NChartTooltip_);
			return cb_setLabel_Lcom_nulana_NChart_NChartTooltip_;
		}

		/// <summary>
		/// Both the point and the incoming label arrive as raw Java references. Each is wrapped
		/// without taking ownership before the setter runs.
		/// </summary>
		static void n_SetLabel_Lcom_nulana_NChart_NChartTooltip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the C# wrapper for the label's Java object, leaving ownership of
			// native_label with Java.
			global::NChart3D_Android.NChartTooltip label = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (native_label, JniHandleOwnership.DoNotTransfer);
			__this.Label = label;
		}
#pragma warning restore 0169

		static IntPtr id_getLabel;
		static IntPtr id_setLabel_Lcom_nulana_NChart_NChartTooltip_;
		static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate cb_setLabel_Lcom_nulana_NChart_NChartTooltip_;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getLabel' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartTooltip Label {
			[Register ("getLabel", "()Lcom/nulana/NChart/NChartTooltip;", "GetGetLabelHandler")]
			get {
				if (id_getLabel == IntPtr.Zero)
					id_getLabel = JNIEnv.GetMethodID (class_ref, "getLabel", "()Lcom/nulana/NChart/NChartTooltip;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (JNIEnv.CallObjectMethod  (Handle, id_getLabel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLabel", "()Lcom/nulana/NChart/NChartTooltip;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='setLabel' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartTooltip']]"
			[Register ("setLabel", "(Lcom/nulana/NChart/NChartTooltip;)V", "GetSetLabel_Lcom_nulana_NChart_NChartTooltip_Handler")]
			set {
				// ID for setLabel, whose signature takes one NChartTooltip object.
				if (id_setLabel_Lcom_nulana_NChart_NChartTooltip_ == IntPtr.Zero)
					id_setLabel_Lcom_nulana_NChart_NChartTooltip_ = JNIEnv.GetMethodID (class_ref, "setLabel", "(Lcom/nulana/NChart/NChartTooltip;)V");
				JValue *__args = stackalloc JValue [1];
				// The tooltip's Java handle goes into the single argument slot.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLabel_Lcom_nulana_NChart_NChartTooltip_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLabel", "(Lcom/nulana/NChart/NChartTooltip;)V"), __args);
				// Keeps the label wrapper alive until the Java call returns, since only its raw
				// handle sits in __args.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Series getter; cb_getSeries caches its delegate.
		/// </summary>
		static Delegate GetGetSeriesHandler ()
		{
			if (cb_getSeries == null)
				cb_getSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeries);
			return cb_getSeries;
		}

		static IntPtr n_GetSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Series);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetSeries_Lcom_nulana_NChart_NChartSeries_Handler ()
		{
			if (cb_setSeries_Lcom_nulana_NChart_NChartSeries_ == null)
				cb_setSeries_Lcom_nulana_NChart_NChartSeries_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeries_Lcom_nulana_NChart_NChartSeries_);
			return cb_setSeries_Lcom_nulana_NChart_NChartSeries_;
		}

		/// <summary>
		/// Turns the Java point and series references into wrappers, then assigns the series
		/// through the virtual setter.
		/// </summary>
		static void n_SetSeries_Lcom_nulana_NChart_NChartSeries_ (IntPtr jnienv, IntPtr native__this, IntPtr native_series)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartSeries series = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (native_series, JniHandleOwnership.DoNotTransfer);
			__this.Series = series;
		}
#pragma warning restore 0169

		static IntPtr id_getSeries;
		static IntPtr id_setSeries_Lcom_nulana_NChart_NChartSeries_;
		static Delegate cb_getSeries;
#pragma warning disable 0169
		static Delegate cb_setSeries_Lcom_nulana_NChart_NChartSeries_;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getSeries' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartSeries Series {
			[Register ("getSeries", "()Lcom/nulana/NChart/NChartSeries;", "GetGetSeriesHandler")]
			get {
				if (id_getSeries == IntPtr.Zero)
					id_getSeries = JNIEnv.GetMethodID (class_ref, "getSeries", "()Lcom/nulana/NChart/NChartSeries;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (JNIEnv.CallObjectMethod  (Handle, id_getSeries), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartSeries> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeries", "()Lcom/nulana/NChart/NChartSeries;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='setSeries' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartSeries']]"
			[Register ("setSeries", "(Lcom/nulana/NChart/NChartSeries;)V", "GetSetSeries_Lcom_nulana_NChart_NChartSeries_Handler")]
			set {
				if (id_setSeries_Lcom_nulana_NChart_NChartSeries_ == IntPtr.Zero)
					id_setSeries_Lcom_nulana_NChart_NChartSeries_ = JNIEnv.GetMethodID (class_ref, "setSeries", "(Lcom/nulana/NChart/NChartSeries;)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSeries_Lcom_nulana_NChart_NChartSeries_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeries", "(Lcom/nulana/NChart/NChartSeries;)V"), __args);
				// Same KeepAlive rule as the Label setter, here for the series.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the Tooltip getter, with its delegate cached in cb_getTooltip.
		/// </summary>
		static Delegate GetGetTooltipHandler ()
		{
			if (cb_getTooltip == null)
				cb_getTooltip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltip);
			return cb_getTooltip;
		}

		static IntPtr n_GetTooltip (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Tooltip);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetSetTooltip_Lcom_nulana_NChart_NChartTooltip_Handler ()
		{
			if (cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_ == null)
				cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltip_Lcom_nulana_NChart_NChartTooltip_);
			return cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_;
		}

		/// <summary>
		/// Same shape as the label callback, but it assigns to Tooltip instead.
		/// </summary>
		static void n_SetTooltip_Lcom_nulana_NChart_NChartTooltip_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltip)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::NChart3D_Android.NChartTooltip tooltip = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (native_tooltip, JniHandleOwnership.DoNotTransfer);
			__this.Tooltip = tooltip;
		}
#pragma warning restore 0169

		static IntPtr id_getTooltip;
		static IntPtr id_setTooltip_Lcom_nulana_NChart_NChartTooltip_;
		static Delegate cb_getTooltip;
#pragma warning disable 0169
		static Delegate cb_setTooltip_Lcom_nulana_NChart_NChartTooltip_;
#pragma warning restore 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getTooltip' and count(parameter)=0]"
		public virtual unsafe global::NChart3D_Android.NChartTooltip Tooltip {
			[Register ("getTooltip", "()Lcom/nulana/NChart/NChartTooltip;", "GetGetTooltipHandler")]
			get {
				if (id_getTooltip == IntPtr.Zero)
					id_getTooltip = JNIEnv.GetMethodID (class_ref, "getTooltip", "()Lcom/nulana/NChart/NChartTooltip;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (JNIEnv.CallObjectMethod  (Handle, id_getTooltip), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartTooltip> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTooltip", "()Lcom/nulana/NChart/NChartTooltip;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='setTooltip' and count(parameter)=1 and parameter[1][@type='com.nulana.NChart.NChartTooltip']]"
			[Register ("setTooltip", "(Lcom/nulana/NChart/NChartTooltip;)V", "GetSetTooltip_Lcom_nulana_NChart_NChartTooltip_Handler")]
			set {
				// ID for setTooltip, looked up on the first assignment.
				if (id_setTooltip_Lcom_nulana_NChart_NChartTooltip_ == IntPtr.Zero)
					id_setTooltip_Lcom_nulana_NChart_NChartTooltip_ = JNIEnv.GetMethodID (class_ref, "setTooltip", "(Lcom/nulana/NChart/NChartTooltip;)V");
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTooltip_Lcom_nulana_NChart_NChartTooltip_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTooltip", "(Lcom/nulana/NChart/NChartTooltip;)V"), __args);
				// Keeps the tooltip wrapper reachable until the Java call has finished.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetStates, which returns an array rather than a single object.
		/// </summary>
		static Delegate GetGetStatesHandler ()
		{
			if (cb_getStates == null)
				cb_getStates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStates);
			return cb_getStates;
		}

		/// <summary>
		/// Java receives arrays as Java objects, so the C# array from the virtual GetStates is
		/// converted before it is returned.
		/// </summary>
		static IntPtr n_GetStates (IntPtr jnienv, IntPtr native__this)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java array from the C# states and hands its reference back to
			// Java.
			return JNIEnv.NewArray (__this.GetStates ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for getStates, whose signature returns an array of states.
		/// </summary>
		static IntPtr id_getStates;
		static Delegate cb_getStates;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='getStates' and count(parameter)=0]"
		[Register ("getStates", "()[Lcom/nulana/NChart/NChartPointState;", "GetGetStatesHandler")]
		public virtual unsafe global::NChart3D_Android.NChartPointState[] GetStates ()
		{
			if (id_getStates == IntPtr.Zero)
				id_getStates = JNIEnv.GetMethodID (class_ref, "getStates", "()[Lcom/nulana/NChart/NChartPointState;");
			// GetArray turns the returned Java array into a C# NChartPointState array of wrappers.
			// TransferLocalRef lets it release the array's local reference.
			if (GetType () == ThresholdType)
				return (NChart3D_Android.NChartPointState[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getStates), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPointState));
			else
				return (NChart3D_Android.NChartPointState[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStates", "()[Lcom/nulana/NChart/NChartPointState;")), JniHandleOwnership.TransferLocalRef, typeof (NChart3D_Android.NChartPointState));
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for Highlight. Its delegate takes the int mask and two floats after the JNI
		/// pointers.
		/// </summary>
		static Delegate GetHighlight_IFFHandler ()
		{
			if (cb_highlight_IFF == null)
				cb_highlight_IFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float, float>) n_Highlight_IFF);
			return cb_highlight_IFF;
		}

		/// <summary>
		/// Passes the three Java arguments unchanged and in order to the virtual Highlight, so a C#
		/// override handles them.
		/// </summary>
		static void n_Highlight_IFF (IntPtr jnienv, IntPtr native__this, int mask, float duration, float delay)
		{
			global::NChart3D_Android.NChartPoint __this = global::Java.Lang.Object.GetObject<global::NChart3D_Android.NChartPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Highlight (mask, duration, delay);
		}
#pragma warning restore 0169

		static IntPtr id_highlight_IFF;
		static Delegate cb_highlight_IFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.nulana.NChart']/class[@name='NChartPoint']/method[@name='highlight' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("highlight", "(IFF)V", "GetHighlight_IFFHandler")]
		public virtual unsafe void Highlight (int mask, float duration, float delay)
		{
			if (id_highlight_IFF == IntPtr.Zero)
				id_highlight_IFF = JNIEnv.GetMethodID (class_ref, "highlight", "(IFF)V");
			// Three argument slots in "(IFF)V" order: mask as an int, then duration and delay as
			// floats.
			JValue *__args = stackalloc JValue [3];
			__args [0] = new JValue (mask);
			__args [1] = new JValue (duration);
			__args [2] = new JValue (delay);
			// Same dispatch rule as the properties; the buffer goes to whichever call runs.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_highlight_IFF, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "highlight", "(IFF)V"), __args);
		}

	}
}
