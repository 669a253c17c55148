/*
 * Exposes the Java view class cn/zaldelix/countdownview/CountdownView to C# through JNI. Each
 * property and method looks up a Java method ID on first use, caches it in a static field, packs
 * any arguments into JValue slots and calls the Java method on the peer object's Handle. The three
 * constructors create the Java peer only when no handle exists yet, and use the managed runtime
 * type when the object is a subclass. Calls also run the other way: the Register attributes name
 * static handler getters whose cached delegates route Java calls on a managed subclass into the n_
 * methods and from there into the virtual C# members. The CountdownEnd event is built on
 * SetOnCountdownEndListener and shares one listener implementor through a weak reference.
 */
using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview {
	[global::Android.Runtime.Register ("cn/zaldelix/countdownview/CountdownView", DoNotGenerateAcw=true)]
	public partial class CountdownView : global::Android.Views.View {

		/// <summary>
		/// Cache for the JNI class reference. FindClass fills it through the ref argument on the
		/// first read of class_ref, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class goes through this property, so the Java class is
		/// resolved once and shared by all instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/zaldelix/countdownview/CountdownView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target class for nonvirtual calls when the managed object is a subclass.
		/// Pointing at the bound Java class makes those calls run the Java implementation instead
		/// of dispatching to an override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares this with GetType(). Equality means the object is exactly
		/// CountdownView, so a plain virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (CountdownView); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected CountdownView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for getDay, zero until Day is first read. Every id_ field below uses the same
		/// lazy static caching.
		/// </summary>
		static IntPtr id_getDay;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='getDay' and count(parameter)=0]"
		public virtual int Day {
			// Maps this getter to Java getDay with the JNI signature ()I, meaning no arguments and
			// an int result. It also names GetGetDayHandler, so Java calls on a managed subclass
			// can reach an override.
			[global::Android.Runtime.Register ("getDay", "()I", "GetGetDayHandler")]
			get {
				// A zero ID means the lookup has not happened yet. Later calls skip GetMethodID.
				if (id_getDay == IntPtr.Zero)
					id_getDay = JNIEnv.GetMethodID (class_ref, "getDay", "()I");
				// For a plain CountdownView the cached ID is called virtually. For a managed
				// subclass the call is made nonvirtually against ThresholdClass, so Java runs its
				// own getDay and does not dispatch back into the C# override, which would recurse.
				// That branch looks up the ID again on every call instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getDay);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDay", "()I"));
			}
		}

		/// <summary>
		/// Method ID for getHour. Hour follows the same lookup and dispatch steps as Day; only the
		/// Java method name differs.
		/// </summary>
		static IntPtr id_getHour;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='getHour' and count(parameter)=0]"
		public virtual int Hour {
			[global::Android.Runtime.Register ("getHour", "()I", "GetGetHourHandler")]
			get {
				if (id_getHour == IntPtr.Zero)
					id_getHour = JNIEnv.GetMethodID (class_ref, "getHour", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getHour);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHour", "()I"));
			}
		}

		/// <summary>
		/// Method ID for getMinute. Minute follows the Day pattern.
		/// </summary>
		static IntPtr id_getMinute;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='getMinute' and count(parameter)=0]"
		public virtual int Minute {
			[global::Android.Runtime.Register ("getMinute", "()I", "GetGetMinuteHandler")]
			get {
				if (id_getMinute == IntPtr.Zero)
					id_getMinute = JNIEnv.GetMethodID (class_ref, "getMinute", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getMinute);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMinute", "()I"));
			}
		}

		/// <summary>
		/// RemainTime is the only getter that returns a Java long. That is why its signature is ()J
		/// and it uses the Long call variants instead of the Int ones.
		/// </summary>
		static IntPtr id_getRemainTime;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='getRemainTime' and count(parameter)=0]"
		public virtual long RemainTime {
			[global::Android.Runtime.Register ("getRemainTime", "()J", "GetGetRemainTimeHandler")]
			get {
				if (id_getRemainTime == IntPtr.Zero)
					id_getRemainTime = JNIEnv.GetMethodID (class_ref, "getRemainTime", "()J");
				// CallLongMethod returns the 64-bit Java value as a C# long, so nothing is
				// narrowed on the way.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getRemainTime);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRemainTime", "()J"));
			}
		}

		/// <summary>
		/// Method ID for getSecond. Second follows the Day pattern.
		/// </summary>
		static IntPtr id_getSecond;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='getSecond' and count(parameter)=0]"
		public virtual int Second {
			[global::Android.Runtime.Register ("getSecond", "()I", "GetGetSecondHandler")]
			get {
				if (id_getSecond == IntPtr.Zero)
					id_getSecond = JNIEnv.GetMethodID (class_ref, "getSecond", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSecond);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSecond", "()I"));
			}
		}

		/// <summary>
		/// Method ID for the three-argument Java constructor, looked up under the JNI name
		/// &lt;init&gt;. Each constructor keeps its own ID because the signatures differ.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/constructor[@name='CountdownView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CountdownView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set when the body runs, the Java object exists and this
			// wrapper is only being attached to it. Creating a second Java instance must then be
			// skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// JNI signature of the constructor: Context, AttributeSet and int, returning void. The
			// subclass path needs it because it has no cached ID.
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			try {
				// One stack-allocated JValue slot per parameter, in Java parameter order. The
				// buffer lasts only for this call.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				// The int is stored as a primitive value. p0 and p1 are stored as their JNI
				// handles.
				__args [2] = new global::Android.Runtime.JValue (p2);
				// A managed subclass needs an instance of the Java class registered for that
				// subclass, not of CountdownView. Creation therefore goes through GetType() and
				// the signature string instead of the cached constructor ID.
				if (GetType () != typeof (CountdownView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// StartCreateInstance allocates the Java object and FinishCreateInstance runs
					// its constructor. Calling SetHandle between the two means the Java
					// constructor already finds this managed wrapper if it makes virtual calls.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				// Plain CountdownView path. The constructor ID is cached on first use, so later
				// instances skip the lookup.
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which takes ownership of it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
				// The JValue slots hold only raw handles. These calls keep the context and
				// attribute set from being collected before the Java constructor has finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the two-argument constructor. This constructor takes the same steps as the
		/// three-argument one, without the int.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/constructor[@name='CountdownView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CountdownView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				// Subclass branch: creates the Java type tied to GetType(), as in the
				// three-argument constructor.
				if (GetType () != typeof (CountdownView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for the one-argument constructor. Only the Context is passed and kept alive.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/constructor[@name='CountdownView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CountdownView (global::Android.Content.Context p0)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the other constructors: a wrapper attached to an existing Java
			// object creates nothing.
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (GetType () != typeof (CountdownView)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
				GC.KeepAlive (p0);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for Java allShowZero, a no-argument void method. No JValue buffer is passed.
		/// </summary>
		static IntPtr id_allShowZero;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='allShowZero' and count(parameter)=0]"
		[global::Android.Runtime.Register ("allShowZero", "()V", "GetAllShowZeroHandler")]
		public virtual void AllShowZero ()
		{
			if (id_allShowZero == IntPtr.Zero)
				id_allShowZero = JNIEnv.GetMethodID (class_ref, "allShowZero", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_allShowZero);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "allShowZero", "()V"));
		}

		/// <summary>
		/// Method ID for customTimeShow. Its signature (ZZZZZ)V takes five Java booleans, which the
		/// five C# bool parameters fill in order.
		/// </summary>
		static IntPtr id_customTimeShow_ZZZZZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='customTimeShow' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean']]"
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("customTimeShow", "(ZZZZZ)V", "GetCustomTimeShow_ZZZZZHandler")]
		public unsafe virtual void CustomTimeShow (bool p0, bool p1, bool p2, bool p3, bool p4)
		{
			if (id_customTimeShow_ZZZZZ == IntPtr.Zero)
				id_customTimeShow_ZZZZZ = JNIEnv.GetMethodID (class_ref, "customTimeShow", "(ZZZZZ)V");
			try {
				// One slot per flag. Java receives them by position, so swapping two here changes
				// which flag Java sees.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [5];
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				__args [2] = new global::Android.Runtime.JValue (p2);
				__args [3] = new global::Android.Runtime.JValue (p3);
				__args [4] = new global::Android.Runtime.JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_customTimeShow_ZZZZZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "customTimeShow", "(ZZZZZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for dynamicShow, which takes a DynamicConfig object passed as its JNI handle.
		/// </summary>
		static IntPtr id_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='dynamicShow' and count(parameter)=1 and parameter[1][@type='cn.zaldelix.countdownview.DynamicConfig']]"
		[global::Android.Runtime.Register ("dynamicShow", "(Lcn/zaldelix/countdownview/DynamicConfig;)V", "GetDynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_Handler")]
		public unsafe virtual void DynamicShow (global::CN.Zaldelix.Countdownview.DynamicConfig p0)
		{
			if (id_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_ == IntPtr.Zero)
				id_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_ = JNIEnv.GetMethodID (class_ref, "dynamicShow", "(Lcn/zaldelix/countdownview/DynamicConfig;)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dynamicShow", "(Lcn/zaldelix/countdownview/DynamicConfig;)V"), __args);
			} finally {
				// Runs in finally, so the config object stays reachable until the Java call has
				// returned or thrown.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Pause, Restart and Stop share one shape: a cached no-argument void method ID and the
		/// same virtual or nonvirtual choice as Day.
		/// </summary>
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler")]
		public virtual void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		}

		static IntPtr id_restart;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='restart' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restart", "()V", "GetRestartHandler")]
		public virtual void Restart ()
		{
			if (id_restart == IntPtr.Zero)
				id_restart = JNIEnv.GetMethodID (class_ref, "restart", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_restart);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "restart", "()V"));
		}

		/// <summary>
		/// Method ID for setOnCountdownEndListener. The parameter is the nested Java interface,
		/// which JNI writes with $ between the outer and inner class names.
		/// </summary>
		static IntPtr id_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='setOnCountdownEndListener' and count(parameter)=1 and parameter[1][@type='cn.zaldelix.countdownview.CountdownView.OnCountdownEndListener']]"
		[global::Android.Runtime.Register ("setOnCountdownEndListener", "(Lcn/zaldelix/countdownview/CountdownView$OnCountdownEndListener;)V", "GetSetOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_Handler")]
		public unsafe virtual void SetOnCountdownEndListener (global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListener p0)
		{
			if (id_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_ == IntPtr.Zero)
				id_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_ = JNIEnv.GetMethodID (class_ref, "setOnCountdownEndListener", "(Lcn/zaldelix/countdownview/CountdownView$OnCountdownEndListener;)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnCountdownEndListener", "(Lcn/zaldelix/countdownview/CountdownView$OnCountdownEndListener;)V"), __args);
			} finally {
				// Keeps the listener wrapper alive through the Java call. The CountdownEnd remove
				// accessor also passes null through this method.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path. It is created on the first request and
		/// then reused.
		/// </summary>
		static Delegate cb_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above. When native methods are registered for a managed
		/// subclass, the runtime calls this to get a delegate that wraps the n_ method.
		/// </summary>
		static Delegate GetSetOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_Handler ()
		{
			if (cb_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_ == null)
				cb_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_);
			return cb_setOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_;
		}

		/// <summary>
		/// Entry point when Java calls setOnCountdownEndListener on a managed subclass. It wraps
		/// the raw handles, then calls the virtual method, which reaches the override.
		/// </summary>
		static void n_SetOnCountdownEndListener_Lcn_zaldelix_countdownview_CountdownView_OnCountdownEndListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the JNI references belong to the Java caller, so the wrapper
			// must not release them.
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A listener written in Java, rather than a managed implementor, comes back wrapped in
			// IOnCountdownEndListenerInvoker, as named in the interface's Register attribute.
			global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListener p0 = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCountdownEndListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setOnCountdownIntervalListener. Its signature starts with J, a Java long,
		/// followed by the interval listener interface.
		/// </summary>
		static IntPtr id_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='setOnCountdownIntervalListener' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='cn.zaldelix.countdownview.CountdownView.OnCountdownIntervalListener']]"
		[global::Android.Runtime.Register ("setOnCountdownIntervalListener", "(JLcn/zaldelix/countdownview/CountdownView$OnCountdownIntervalListener;)V", "GetSetOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_Handler")]
		public unsafe virtual void SetOnCountdownIntervalListener (long p0, global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownIntervalListener p1)
		{
			if (id_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_ == IntPtr.Zero)
				id_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_ = JNIEnv.GetMethodID (class_ref, "setOnCountdownIntervalListener", "(JLcn/zaldelix/countdownview/CountdownView$OnCountdownIntervalListener;)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				// The long goes first to match the J at the start of the signature.
				__args [0] = new global::Android.Runtime.JValue (p0);
				__args [1] = new global::Android.Runtime.JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnCountdownIntervalListener", "(JLcn/zaldelix/countdownview/CountdownView$OnCountdownIntervalListener;)V"), __args);
			} finally {
				// Only the listener needs to be kept alive. The long is copied into its slot by
				// value.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the interval setter. Its delegate type puts a long between the object
		/// handles, matching the Java parameter list.
		/// </summary>
		static Delegate GetSetOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_Handler ()
		{
			if (cb_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_ == null)
				cb_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, IntPtr>) n_SetOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_);
			return cb_setOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_;
		}

		static void n_SetOnCountdownIntervalListener_JLcn_zaldelix_countdownview_CountdownView_OnCountdownIntervalListener_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 arrives as a primitive long and passes through unchanged; only the listener
			// handle is converted.
			global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownIntervalListener p1 = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownIntervalListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCountdownIntervalListener (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for start, which takes one Java long (J). The value is passed on without any
		/// check or scaling here.
		/// </summary>
		static IntPtr id_start_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='start' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("start", "(J)V", "GetStart_JHandler")]
		public unsafe virtual void Start (long p0)
		{
			if (id_start_J == IntPtr.Zero)
				id_start_J = JNIEnv.GetMethodID (class_ref, "start", "(J)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_start_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "start", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for stop, a no-argument void call like pause.
		/// </summary>
		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stop);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
		}

		/// <summary>
		/// Method ID for updateShow, which takes a single Java long like start.
		/// </summary>
		static IntPtr id_updateShow_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView']/method[@name='updateShow' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("updateShow", "(J)V", "GetUpdateShow_JHandler")]
		public unsafe virtual void UpdateShow (long p0)
		{
			if (id_updateShow_J == IntPtr.Zero)
				id_updateShow_J = JNIEnv.GetMethodID (class_ref, "updateShow", "(J)V");
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateShow_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateShow", "(J)V"), __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java calls to getDay on a managed subclass. The getter and n_ pairs
		/// that follow repeat this pattern for each member.
		/// </summary>
		static Delegate cb_getDay;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that native registration binds to getDay. Func&lt;IntPtr, IntPtr,
		/// int&gt; matches the JNIEnv pointer, the object handle and the int result.
		/// </summary>
		static Delegate GetGetDayHandler ()
		{
			if (cb_getDay == null)
				cb_getDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDay);
			return cb_getDay;
		}

		static int n_GetDay (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object and reads Day, so a subclass override
			// of Day supplies the value Java receives.
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Day;
		}

		/// <summary>
		/// Hour, Minute, RemainTime and Second repeat the Day pattern with their own cached
		/// delegates.
		/// </summary>
		static Delegate cb_getHour;
		static Delegate GetGetHourHandler ()
		{
			if (cb_getHour == null)
				cb_getHour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHour);
			return cb_getHour;
		}

		static int n_GetHour (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Hour;
		}
		
		static Delegate cb_getMinute;
		static Delegate GetGetMinuteHandler ()
		{
			if (cb_getMinute == null)
				cb_getMinute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinute);
			return cb_getMinute;
		}

		static int n_GetMinute (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Minute;
		}

		static Delegate cb_getRemainTime;
		static Delegate GetGetRemainTimeHandler ()
		{
			if (cb_getRemainTime == null)
				cb_getRemainTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRemainTime);
			return cb_getRemainTime;
		}

		/// <summary>
		/// Returns long, so the full 64-bit value goes back to Java unchanged.
		/// </summary>
		static long n_GetRemainTime (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RemainTime;
		}
		
		static Delegate cb_getSecond;
		static Delegate GetGetSecondHandler ()
		{
			if (cb_getSecond == null)
				cb_getSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSecond);
			return cb_getSecond;
		}

		static int n_GetSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Second;
		}

		/// <summary>
		/// Cached delegate for allShowZero, filled on first use by GetAllShowZeroHandler.
		/// </summary>
		static Delegate cb_allShowZero;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetAllShowZeroHandler ()
		{
			if (cb_allShowZero == null)
				cb_allShowZero = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AllShowZero);
			return cb_allShowZero;
		}

		/// <summary>
		/// Runs AllShowZero on the managed wrapper, so a subclass override takes effect when Java
		/// calls allShowZero.
		/// </summary>
		static void n_AllShowZero (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AllShowZero ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for customTimeShow. Its delegate type carries the five booleans in Java
		/// parameter order.
		/// </summary>
		static Delegate cb_customTimeShow_ZZZZZ;
#pragma warning disable 0169
		static Delegate GetCustomTimeShow_ZZZZZHandler ()
		{
			if (cb_customTimeShow_ZZZZZ == null)
				cb_customTimeShow_ZZZZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool, bool, bool, bool>) n_CustomTimeShow_ZZZZZ);
			return cb_customTimeShow_ZZZZZ;
		}

		/// <summary>
		/// Passes the five flags straight to the virtual CustomTimeShow, so an override receives
		/// them in the same order.
		/// </summary>
		static void n_CustomTimeShow_ZZZZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1, bool p2, bool p3, bool p4)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CustomTimeShow (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		static Delegate cb_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_;
#pragma warning disable 0169
		static Delegate GetDynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_Handler ()
		{
			if (cb_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_ == null)
				cb_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_);
			return cb_dynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_;
		}

		/// <summary>
		/// The DynamicConfig arrives as a handle and is wrapped before DynamicShow is called.
		/// </summary>
		static void n_DynamicShow_Lcn_zaldelix_countdownview_DynamicConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CN.Zaldelix.Countdownview.DynamicConfig p0 = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DynamicShow (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegates for pause, restart and stop follow the allShowZero pattern, with no
		/// arguments beyond the object handle.
		/// </summary>
		static Delegate cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Pause ();
		}
#pragma warning restore 0169

		static Delegate cb_restart;
#pragma warning disable 0169
		static Delegate GetRestartHandler ()
		{
			if (cb_restart == null)
				cb_restart = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Restart);
			return cb_restart;
		}

		static void n_Restart (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Restart ();
		}
#pragma warning restore 0169

		static Delegate cb_start_J;
#pragma warning disable 0169
		static Delegate GetStart_JHandler ()
		{
			if (cb_start_J == null)
				cb_start_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Start_J);
			return cb_start_J;
		}

		/// <summary>
		/// The Java long arrives directly as a C# long, so Start receives it without conversion.
		/// </summary>
		static void n_Start_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start (p0);
		}
#pragma warning restore 0169

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for updateShow. It has the same shape as the start delegate: object
		/// handle plus one long.
		/// </summary>
		static Delegate cb_updateShow_J;
#pragma warning disable 0169
		static Delegate GetUpdateShow_JHandler ()
		{
			if (cb_updateShow_J == null)
				cb_updateShow_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_UpdateShow_J);
			return cb_updateShow_J;
		}

		/// <summary>
		/// Forwards the long to the virtual UpdateShow unchanged.
		/// </summary>
		static void n_UpdateShow_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::CN.Zaldelix.Countdownview.CountdownView __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateShow (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Weak reference to the one listener implementor shared by all CountdownEnd handlers. This
		/// field on its own keeps the implementor alive.
		/// </summary>
		private global::System.WeakReference weak_implementor_SetOnCountdownEndListener;

		/// <summary>
		/// C# event on top of the single Java listener slot. The first subscription installs the
		/// implementor through SetOnCountdownEndListener, which replaces any listener set earlier
		/// through that method.
		/// </summary>
		public event global::System.EventHandler<global::CN.Zaldelix.Countdownview.CountdownView.CountdownEndEventArgs> CountdownEnd {
			add {
				// If the weak reference still yields an implementor, the handler is added to it.
				// Otherwise a new one is made by __CreateIOnCountdownEndListenerImplementor,
				// passed to SetOnCountdownEndListener and stored in the weak reference before the
				// handler is added.
				global::Java.Interop.EventHelper.AddEventHandler<global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListener, global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListenerImplementor> (ref weak_implementor_SetOnCountdownEndListener, __CreateIOnCountdownEndListenerImplementor, SetOnCountdownEndListener, __h => __h.Handler += value);
			}
			remove {
				// Removes the handler, then asks __IsEmpty. When no handlers remain,
				// SetOnCountdownEndListener(null) detaches the Java listener.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListener, global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListenerImplementor>(ref weak_implementor_SetOnCountdownEndListener, global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListenerImplementor.__IsEmpty, __v => SetOnCountdownEndListener (null), __h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler. It makes this view the sender of every CountdownEnd
		/// raised.
		/// </summary>
		global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListenerImplementor __CreateIOnCountdownEndListenerImplementor ()
		{
			return new global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListenerImplementor (this);
		}
	}
}
