/*
 * Lets C# code create, drive and subclass a Java countdown timer class through JNI. Calls from
 * Java to onTick and onFinish reach managed overrides through static handlers, which the Register
 * attributes name. Calls from C# to Start, Pause, Restart and Stop look up a Java method ID on
 * first use, then invoke it on the wrapped Handle. The invoker subclass wraps Java objects that
 * have no managed subclass, and it forwards OnTick and OnFinish back to Java. Method IDs, the
 * class reference and the callback delegates are all cached in static fields.
 */
using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview {

	// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']"
	[global::Android.Runtime.Register ("cn/zaldelix/countdownview/CustomCountDownTimer", DoNotGenerateAcw=true)]
	public abstract class CustomCountDownTimer : global::Java.Lang.Object {
		/// <summary>
		/// Filled by FindClass on the first read of class_ref and reused afterwards; every
		/// GetMethodID call below depends on it.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/zaldelix/countdownview/CustomCountDownTimer", ref java_class_handle);
			}
		}

		/// <summary>
		/// These tell the runtime which Java class and managed type this wrapper layer covers; the
		/// invoker overrides ThresholdType with its own type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomCountDownTimer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the given
		/// JNI reference.
		/// </summary>
		protected CustomCountDownTimer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		static global::System.Delegate cb_onFinish;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and reused; the Register attribute on OnFinish names this
		/// method, which routes Java's onFinish to n_OnFinish.
		/// </summary>
		static global::System.Delegate GetOnFinishHandler ()
		{
			if (cb_onFinish == null)
				cb_onFinish = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFinish);
			return cb_onFinish;
		}

		static void n_OnFinish (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for the Java this pointer without taking ownership of the
			// reference, then dispatches virtually so that a subclass's OnFinish runs.
			global::CN.Zaldelix.Countdownview.CustomCountDownTimer __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CustomCountDownTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler")]
		public abstract void OnFinish ();

		static global::System.Delegate cb_onTick_J;
#pragma warning disable 0169
		/// <summary>
		/// Uses the same caching as GetOnFinishHandler for onTick, whose JNI signature (J)V takes
		/// one long.
		/// </summary>
		static global::System.Delegate GetOnTick_JHandler ()
		{
			if (cb_onTick_J == null)
				cb_onTick_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnTick_J);
			return cb_onTick_J;
		}

		static void n_OnTick_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The long from Java is passed unchanged to the managed OnTick override.
			global::CN.Zaldelix.Countdownview.CustomCountDownTimer __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CustomCountDownTimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTick (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onTick", "(J)V", "GetOnTick_JHandler")]
		public abstract void OnTick (long p0);

		static IntPtr id_ctor_JJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']/constructor[@name='CustomCountDownTimer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register (".ctor", "(JJ)V", "")]
		public unsafe CustomCountDownTimer (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// In JNI notation, (JJ)V is a constructor that takes two longs and returns void.
			const string __id = "(JJ)V";
			try {
				JValue* __jargs = stackalloc JValue [2];
				__jargs [0] = new JValue (p0);
				__jargs [1] = new JValue (p1);

				// For a managed subclass, the Java object is created from the subclass's own type
				// so that Java calls reach its overrides. Otherwise the cached constructor ID on
				// class_ref is used.
				if (GetType () != typeof (CustomCountDownTimer)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __jargs),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __jargs);
					return;
				}

				// The constructor ID is resolved only once, on the first direct construction of
				// the base type.
				if (id_ctor_JJ == IntPtr.Zero)
					id_ctor_JJ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJ)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JJ, __jargs),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJ, __jargs);
			} finally {
			}
		}

		static IntPtr id_pause;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		public void Pause ()
		{
			// Pause, Restart, Start and Stop share one pattern: fetch the method ID on first call,
			// then call the no-argument void method on Handle.
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		static IntPtr id_restart;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']/method[@name='restart' and count(parameter)=0]"
		[Register ("restart", "()V", "")]
		public void Restart ()
		{
			if (id_restart == IntPtr.Zero)
				id_restart = JNIEnv.GetMethodID (class_ref, "restart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_restart);
		}

		static IntPtr id_start;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (Handle, id_start);
		}

		static IntPtr id_stop;

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}
	}

	/// <summary>
	/// A concrete type the runtime can instantiate when a Java object of this abstract class
	/// reaches managed code with no managed subclass to represent it.
	/// </summary>
	[Register ("cn/zaldelix/countdownview/CustomCountDownTimer", DoNotGenerateAcw=true)]
	internal class CustomCountDownTimerInvoker : CustomCountDownTimer {

		public CustomCountDownTimerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (CustomCountDownTimerInvoker); }
		}

		static IntPtr id_onFinish;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']/method[@name='onFinish' and count(parameter)=0]"
		[Register ("onFinish", "()V", "GetOnFinishHandler")]
		public override void OnFinish ()
		{
			// Calls the Java onFinish on the wrapped object, so behaviour comes from the Java
			// implementation.
			if (id_onFinish == IntPtr.Zero)
				id_onFinish = JNIEnv.GetMethodID (class_ref, "onFinish", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onFinish);
		}

		static IntPtr id_onTick_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CustomCountDownTimer']/method[@name='onTick' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onTick", "(J)V", "GetOnTick_JHandler")]
		public override unsafe void OnTick (long p0)
		{
			if (id_onTick_J == IntPtr.Zero)
				id_onTick_J = JNIEnv.GetMethodID (class_ref, "onTick", "(J)V");
			// A one-slot argument array on the stack holds the long for the (J)V call; it lives
			// only for this call.
			JValue* __jargs = stackalloc JValue [1];
			__jargs [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onTick_J, __jargs);
		}

	}
}
