/*
 * Binds the Java callback interface CountdownView$OnCountdownEndListener in both directions.
 * IOnCountdownEndListener is the C# face of the interface. IOnCountdownEndListenerInvoker wraps a
 * listener written in Java so C# can call its onEnd over JNI. IOnCountdownEndListenerImplementor
 * is a Java object whose onEnd comes back into C# and raises its Handler with
 * CountdownEndEventArgs. The CountdownEnd event on CountdownView creates and fills the
 * implementor, and __IsEmpty tells it when the last handler is gone.
 */
using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview {
	public partial class CountdownView {
		// Metadata.xml XPath interface reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView$OnCountdownEndListener']"
		[global::Android.Runtime.Register ("cn/zaldelix/countdownview/CountdownView$OnCountdownEndListener", "", "CN.Zaldelix.Countdownview.CountdownView/IOnCountdownEndListenerInvoker")]
		public interface IOnCountdownEndListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView$OnCountdownEndListener']/method[@name='onEnd' and count(parameter)=1 and parameter[1][@type='cn.zaldelix.countdownview.CountdownView']]"
			[global::Android.Runtime.Register ("onEnd", "(Lcn/zaldelix/countdownview/CountdownView;)V", "GetOnEnd_Lcn_zaldelix_countdownview_CountdownView_Handler:CN.Zaldelix.Countdownview.CountdownView/IOnCountdownEndListenerInvoker, CountdownTimer")]
			void OnEnd (global::CN.Zaldelix.Countdownview.CountdownView p0);

		}
		
		[global::Android.Runtime.Register ("cn/zaldelix/countdownview/CountdownView$OnCountdownEndListener", DoNotGenerateAcw=true)]
		internal class IOnCountdownEndListenerInvoker : global::Java.Lang.Object, IOnCountdownEndListener {
			/// <summary>
			/// The interface class, resolved once when the invoker type is first used. Validate
			/// tests every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("cn/zaldelix/countdownview/CountdownView$OnCountdownEndListener");
			IntPtr class_ref;

			public static IOnCountdownEndListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnCountdownEndListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. An object that does not implement
			/// the Java interface is refused with InvalidCastException naming its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cn.zaldelix.countdownview.CountdownView.OnCountdownEndListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference made in the constructor and zeroes it, so a
			/// second Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			public IOnCountdownEndListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Keeps the object's concrete class, not the interface, so method IDs resolve
				// against the real implementation. The local reference is promoted to a global one
				// and then freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnCountdownEndListenerInvoker); }
			}

			static Delegate cb_onEnd_Lcn_zaldelix_countdownview_CountdownView_;
#pragma warning disable 0169
			static Delegate GetOnEnd_Lcn_zaldelix_countdownview_CountdownView_Handler ()
			{
				if (cb_onEnd_Lcn_zaldelix_countdownview_CountdownView_ == null)
					cb_onEnd_Lcn_zaldelix_countdownview_CountdownView_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEnd_Lcn_zaldelix_countdownview_CountdownView_);
				return cb_onEnd_Lcn_zaldelix_countdownview_CountdownView_;
			}

			/// <summary>
			/// Runs when Java calls onEnd on a managed implementation of the interface. Both
			/// handles are wrapped and the C# OnEnd is invoked.
			/// </summary>
			static void n_OnEnd_Lcn_zaldelix_countdownview_CountdownView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListener __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView.IOnCountdownEndListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::CN.Zaldelix.Countdownview.CountdownView p0 = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.CountdownView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnEnd (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because class_ref differs between
			/// wrapped objects and a method ID belongs to the class it was looked up on.
			/// </summary>
			IntPtr id_onEnd_Lcn_zaldelix_countdownview_CountdownView_;
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='CountdownView$OnCountdownEndListener']/method[@name='onEnd' and count(parameter)=1 and parameter[1][@type='cn.zaldelix.countdownview.CountdownView']]"
			public unsafe void OnEnd (global::CN.Zaldelix.Countdownview.CountdownView p0)
			{
				if (id_onEnd_Lcn_zaldelix_countdownview_CountdownView_ == IntPtr.Zero)
					id_onEnd_Lcn_zaldelix_countdownview_CountdownView_ = JNIEnv.GetMethodID (class_ref, "onEnd", "(Lcn/zaldelix/countdownview/CountdownView;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Virtual call on the wrapped Java object, with the view passed as its handle.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEnd_Lcn_zaldelix_countdownview_CountdownView_, __args);
			}
		}
		
		/// <summary>
		/// Carries the view passed to onEnd; P0 returns it unchanged.
		/// </summary>
		public class CountdownEndEventArgs : global::System.EventArgs {
			
			public CountdownEndEventArgs (global::CN.Zaldelix.Countdownview.CountdownView p0)
			{
				this.p0 = p0;
			}
			
			global::CN.Zaldelix.Countdownview.CountdownView p0;
			public global::CN.Zaldelix.Countdownview.CountdownView P0 {
				get { return p0; }
			}
		}
		
		[global::Android.Runtime.Register ("mono/cn/zaldelix/countdownview/CountdownView_OnCountdownEndListenerImplementor")]
		internal sealed class IOnCountdownEndListenerImplementor : global::Java.Lang.Object, IOnCountdownEndListener {
			object sender;

			/// <summary>
			/// Multicast delegate filled by the CountdownEnd accessors. It is public so EventHelper
			/// can add and remove handlers.
			/// </summary>
			public global::System.EventHandler<CountdownEndEventArgs> Handler;
			
			/// <summary>
			/// Allocates an instance of the Java type registered for this class.
			/// FinishCreateInstance then runs its no-argument constructor.
			/// </summary>
			public IOnCountdownEndListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/cn/zaldelix/countdownview/CountdownView_OnCountdownEndListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			
			public void OnEnd (global::CN.Zaldelix.Countdownview.CountdownView p0)
			{
				// Copied to a local first, so a handler removed between the null check and the
				// call cannot leave a null delegate to invoke.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::CN.Zaldelix.Countdownview.CountdownView.CountdownEndEventArgs (p0));
			}
			
			/// <summary>
			/// Reports whether any handler is left. CountdownEnd's remove accessor uses it to
			/// decide when to detach the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnCountdownEndListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
