/*
 * Binds the Java callback interface CountdownView$OnCountdownIntervalListener, whose onInterval
 * receives a view and a Java long. IOnCountdownIntervalListenerInvoker lets C# call onInterval on
 * a listener written in Java. It validates the handle and resolves the method against the object's
 * concrete class. IOnCountdownIntervalListenerImplementor is a Java object whose onInterval comes
 * back into C# and raises Handler with a CountdownIntervalEventArgs carrying both values. The n_
 * method lets Java reach a managed implementation of the interface.
 */
using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview {
	public partial class CountdownView {
		// Metadata.xml XPath interface reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView$OnCountdownIntervalListener']"
		[global::Android.Runtime.Register ("cn/zaldelix/countdownview/CountdownView$OnCountdownIntervalListener", "", "CN.Zaldelix.Countdownview.CountdownView/IOnCountdownIntervalListenerInvoker")]
		public interface IOnCountdownIntervalListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView$OnCountdownIntervalListener']/method[@name='onInterval' and count(parameter)=2 and parameter[1][@type='cn.zaldelix.countdownview.CountdownView'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register ("onInterval", "(Lcn/zaldelix/countdownview/CountdownView;J)V", "GetOnInterval_Lcn_zaldelix_countdownview_CountdownView_JHandler:CN.Zaldelix.Countdownview.CountdownView/IOnCountdownIntervalListenerInvoker, CountdownTimer")]
			void OnInterval (global::CN.Zaldelix.Countdownview.CountdownView p0, long p1);

		}
		
		[global::Android.Runtime.Register ("cn/zaldelix/countdownview/CountdownView$OnCountdownIntervalListener", DoNotGenerateAcw=true)]
		internal class IOnCountdownIntervalListenerInvoker : global::Java.Lang.Object, IOnCountdownIntervalListener {
			/// <summary>
			/// The interface class, resolved once when the invoker type is first used. Every handle
			/// wrapped by this invoker must be an instance of it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("cn/zaldelix/countdownview/CountdownView$OnCountdownIntervalListener");
			IntPtr class_ref;

			public static IOnCountdownIntervalListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnCountdownIntervalListener> (handle, transfer);
			}

			/// <summary>
			/// Checked before the base constructor stores the handle. An object of the wrong type
			/// fails with InvalidCastException that names its real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.zaldelix.countdownview.CountdownView.OnCountdownIntervalListener"));
				return handle;
			}

			/// <summary>
			/// Frees the global class reference made in the constructor. Zeroing it keeps a
			/// repeated Dispose from deleting it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			public IOnCountdownIntervalListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Stores the concrete class of the wrapped object as a global reference. The
				// temporary local reference from GetObjectClass is released straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnCountdownIntervalListenerInvoker); }
			}

			/// <summary>
			/// Cached delegate for Java calls to onInterval on a managed implementation. It is
			/// created on the first request and then reused.
			/// </summary>
			static Delegate cb_onInterval_Lcn_zaldelix_countdownview_CountdownView_J;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface's Register attribute. Action&lt;IntPtr, IntPtr, IntPtr,
			/// long&gt; matches the JNIEnv pointer, the listener handle, the view handle and the
			/// long.
			/// </summary>
			static Delegate GetOnInterval_Lcn_zaldelix_countdownview_CountdownView_JHandler ()
			{
				if (cb_onInterval_Lcn_zaldelix_countdownview_CountdownView_J == null)
					cb_onInterval_Lcn_zaldelix_countdownview_CountdownView_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnInterval_Lcn_zaldelix_countdownview_CountdownView_J);
				return cb_onInterval_Lcn_zaldelix_countdownview_CountdownView_J;
			}

			static void n_OnInterval_Lcn_zaldelix_countdownview_CountdownView_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
			{
				// DoNotTransfer because the Java caller owns these references. The wrappers must
				// not release them.
				global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownIntervalListener __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownIntervalListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Zaldelix.Countdownview.CountdownView p0 = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The long passes through unchanged; only the two object handles needed
				// converting.
				__this.OnInterval (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Kept per instance because each invoker resolves onInterval on its own class_ref.
			/// </summary>
			IntPtr id_onInterval_Lcn_zaldelix_countdownview_CountdownView_J;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView$OnCountdownIntervalListener']/method[@name='onInterval' and count(parameter)=2 and parameter[1][@type='cn.zaldelix.countdownview.CountdownView'] and parameter[2][@type='long']]"
			public unsafe void OnInterval (global::CN.Zaldelix.Countdownview.CountdownView p0, long p1)
			{
				if (id_onInterval_Lcn_zaldelix_countdownview_CountdownView_J == IntPtr.Zero)
					id_onInterval_Lcn_zaldelix_countdownview_CountdownView_J = JNIEnv.GetMethodID (class_ref, "onInterval", "(Lcn/zaldelix/countdownview/CountdownView;J)V");
				// Two slots in Java parameter order: the view as a handle first, then the long,
				// matching (Lcn/zaldelix/countdownview/CountdownView;J)V.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onInterval_Lcn_zaldelix_countdownview_CountdownView_J, __args);
			}
		}
		
		/// <summary>
		/// Carries both onInterval arguments: P0 is the view and P1 the long, each returned
		/// unchanged.
		/// </summary>
		public class CountdownIntervalEventArgs : global::System.EventArgs {
			
			public CountdownIntervalEventArgs (global::CN.Zaldelix.Countdownview.CountdownView p0, long p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			global::CN.Zaldelix.Countdownview.CountdownView p0;
			public global::CN.Zaldelix.Countdownview.CountdownView P0 {
				get { return p0; }
			}
			
			long p1;
			public long P1 {
				get { return p1; }
			}
		}
		
		[global::Android.Runtime.Register ("mono/cn/zaldelix/countdownview/CountdownView_OnCountdownIntervalListenerImplementor")]
		internal sealed class IOnCountdownIntervalListenerImplementor : global::Java.Lang.Object, IOnCountdownIntervalListener {
			object sender;

			/// <summary>
			/// Multicast delegate raised by OnInterval. When it is null, callbacks from Java are
			/// dropped without error.
			/// </summary>
			public global::System.EventHandler<CountdownIntervalEventArgs> Handler;
			
			/// <summary>
			/// Creates an instance of the Java type registered for this class. The Java side can
			/// then hold it as an OnCountdownIntervalListener and call back into C#.
			/// </summary>
			public IOnCountdownIntervalListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/zaldelix/countdownview/CountdownView_OnCountdownIntervalListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public void OnInterval (global::CN.Zaldelix.Countdownview.CountdownView p0, long p1)
			{
				// Copied to a local first, so a handler removed between the check and the call
				// cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::CN.Zaldelix.Countdownview.CountdownView.CountdownIntervalEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Reports whether any handler is left, in the same form as the end listener's
			/// __IsEmpty.
			/// </summary>
			internal static bool __IsEmpty (IOnCountdownIntervalListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
