/*
 * Exposes a Java state-change listener to C# as a .NET event and wraps the Java saved-state class.
 * When a handler is added to StateChange, an implementor object that is itself a Java listener is
 * created or reused through a weakly held field. It is installed through OnStateChangeListener and
 * the delegate is appended to it. When Java calls onStateChange on it, the implementor packs the
 * three arguments into StateChangeEventArgs and raises the handler, with the button as sender. The
 * invoker works the other way: C# code calls onStateChange on a listener written in Java.
 * SavedState reads the Java class's static CREATOR field.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Elroren.Jellytogglebutton {
	public partial class JellyToggleButton : global::Android.Widget.CompoundButton {

		/// <summary>
		/// Adding and removing both go through EventHelper with the same
		/// weak_implementor___SetOnStateChangeListener field, so every subscriber on a button
		/// shares one implementor and one Java listener.
		/// </summary>
		public event EventHandler<StateChangeEventArgs> StateChange {
			add {
				// If no live implementor is held, the factory builds one and the setter lambda
				// installs it as OnStateChangeListener; the new handler is then combined into its
				// Handler delegate.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener, global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListenerImplementor> (
						ref weak_implementor___SetOnStateChangeListener,
						__CreateIOnStateChangeListenerImplementor,
						(v) => OnStateChangeListener = v,
						(h) => h.Handler += value);
			}
			remove {
				// The handler is subtracted from the implementor; __IsEmpty lets the helper tell
				// when none remain, and the setter lambda here assigns null to
				// OnStateChangeListener rather than the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener, global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListenerImplementor> (
						ref weak_implementor___SetOnStateChangeListener,
						global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListenerImplementor.__IsEmpty,
						(v) => OnStateChangeListener = null,
						(h) => h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this button to the implementor, which then uses it as the sender for every event
		/// it raises.
		/// </summary>
		global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListenerImplementor __CreateIOnStateChangeListenerImplementor ()
		{
			return new global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListenerImplementor (this);
		}

		[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener", DoNotGenerateAcw=true)]
		internal partial class IOnStateChangeListenerInvoker : global::Java.Lang.Object, global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener {

			/// <summary>
			/// Looked up once when the type initializes; only Validate uses it, to type-check
			/// handles before they are wrapped.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener");

			/// <summary>
			/// Global reference to the runtime class of this particular Java object, taken in the
			/// constructor and released in Dispose; the onStateChange method ID is resolved against
			/// it.
			/// </summary>
			IntPtr class_ref;

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}
				
			protected override global::System.Type ThresholdType {
				get {
					return typeof (IOnStateChangeListenerInvoker);
				}
			}
			public static new global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener> (handle, transfer);
				}

			/// <summary>
			/// Runs before the base constructor receives the handle, so a handle that is not an
			/// instance of the listener interface throws InvalidCastException naming its actual
			/// Java class instead of yielding a mistyped wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elroren.jellytogglebutton.JellyToggleButton.OnStateChangeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is deleted and zeroed before the base dispose, so a second Dispose
				// call does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference; it is promoted to a global one so it
				// outlives the current JNI frame, and the local is deleted at once so it does not
				// linger in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built on first request and shared by every instance; the runtime asks for it through
			/// the handler name in the interface's Register attribute.
			/// </summary>
			static Delegate? cb_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_;
#pragma warning disable 0169
			static Delegate GetOnStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_Handler ()
			{
				if (cb_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_ == null)
					cb_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, IntPtr, IntPtr>) n_OnStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_);
				return cb_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_;
			}

			/// <summary>
			/// Entry point when Java calls onStateChange on an object backed by a C# listener: the
			/// receiver and both object arguments are wrapped without taking ownership of their
			/// handles, then the managed OnStateChange runs.
			/// </summary>
			static void n_OnStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_ (IntPtr jnienv, IntPtr native__this, float p0, IntPtr native_p1, IntPtr native_p2)
			{
				global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Elroren.Jellytogglebutton.State p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p1, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Elroren.Jellytogglebutton.JellyToggleButton p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (native_p2, JniHandleOwnership.DoNotTransfer)!;
				__this.OnStateChange (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache, filled on the first call by looking the method up on class_ref.
			/// </summary>
			IntPtr id_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_;
			public unsafe void OnStateChange (float p0, global::Com.Elroren.Jellytogglebutton.State? p1, global::Com.Elroren.Jellytogglebutton.JellyToggleButton? p2)
			{
				if (id_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_ == IntPtr.Zero)
					id_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_ = JNIEnv.GetMethodID (class_ref, "onStateChange", "(FLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/JellyToggleButton;)V");
				// Three stack slots in the order of the signature (F, State, JellyToggleButton):
				// the float, the state, then the button.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_, __args);
			}

		}
		public partial class StateChangeEventArgs : global::System.EventArgs {

			/// <summary>
			/// Set once in the constructor and exposed read-only as P0, P1 and P2, in the
			/// listener's parameter order.
			/// </summary>
			float p0;
			global::Com.Elroren.Jellytogglebutton.State? p1;
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton? p2;

			public StateChangeEventArgs (float p0, global::Com.Elroren.Jellytogglebutton.State? p1, global::Com.Elroren.Jellytogglebutton.JellyToggleButton? p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			public float P0 { get { return p0; } }

			public global::Com.Elroren.Jellytogglebutton.State? P1 { get { return p1; } }

			public global::Com.Elroren.Jellytogglebutton.JellyToggleButton? P2 { get { return p2; } }
		}

		[global::Android.Runtime.Register ("mono/com/elroren/jellytogglebutton/JellyToggleButton_OnStateChangeListenerImplementor")]
		internal sealed partial class IOnStateChangeListenerImplementor : global::Java.Lang.Object, IOnStateChangeListener {
			/// <summary>
			/// Passed as sender to every handler; StateChange supplies the button that owns the
			/// listener.
			/// </summary>
			object sender;

			/// <summary>
			/// Two-phase creation: StartCreateInstance allocates an object of the Java peer class
			/// and its local reference is handed to this wrapper.
			/// </summary>
			public IOnStateChangeListenerImplementor (object sender) :
				base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elroren/jellytogglebutton/JellyToggleButton_OnStateChangeListenerImplementor", "()V"), 
					JniHandleOwnership.TransferLocalRef) 
			{
				// The Java no-argument constructor runs only after the handle is bound, and sender
				// is stored after that.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// True once every handler has been removed and the combined delegate has become null.
			/// </summary>
			internal static bool __IsEmpty (IOnStateChangeListenerImplementor value)
			{
				return value.Handler == null;
			}
#pragma warning restore 0169

			public global::System.EventHandler<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.StateChangeEventArgs>? Handler;
			public void OnStateChange (float p0, global::Com.Elroren.Jellytogglebutton.State? p1, global::Com.Elroren.Jellytogglebutton.JellyToggleButton? p2)
			{
				// Copied to a local so that a handler removed between the null check and the call
				// cannot turn the delegate null; with no handlers the Java callback does nothing.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Elroren.Jellytogglebutton.JellyToggleButton.StateChangeEventArgs (p0, p1, p2));
			}

		}

		[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/JellyToggleButton$SavedState", DoNotGenerateAcw=true)]
		public partial class SavedState : global::Android.Views.View.BaseSavedState {

			/// <summary>
			/// Field ID for the static CREATOR field, looked up on the first read of Creator and
			/// then reused.
			/// </summary>
			static IntPtr CREATOR_jfieldId;

			internal static IntPtr java_class_handle;

			[global::Android.Runtime.Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator? Creator {
				get {
					if (CREATOR_jfieldId == IntPtr.Zero)
						CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
					// Each read fetches the static field again and gives the returned local
					// reference to the wrapper through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// FindClass stores the class handle in java_class_handle on the first call and reuses
			/// it afterwards; new hides the inherited member.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyToggleButton$SavedState", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return typeof (SavedState);
				}
			}

			/// <summary>
			/// Only constructor shown: it wraps an existing Java SavedState handle under the given
			/// ownership rule.
			/// </summary>
			protected SavedState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.elroren.jellytogglebutton']/interface[@name='JellyToggleButton.OnStateChangeListener']"
		[Register ("com/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener", "", "Com.Elroren.Jellytogglebutton.JellyToggleButton/IOnStateChangeListenerInvoker")]
		public partial interface IOnStateChangeListener : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/interface[@name='JellyToggleButton.OnStateChangeListener']/method[@name='onStateChange' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='com.elroren.jellytogglebutton.State'] and parameter[3][@type='com.elroren.jellytogglebutton.JellyToggleButton']]"
			[Register ("onStateChange", "(FLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/JellyToggleButton;)V", "GetOnStateChange_FLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_JellyToggleButton_Handler:Com.Elroren.Jellytogglebutton.JellyToggleButton/IOnStateChangeListenerInvoker, JellyToggleButton")]
			void OnStateChange (float p0, global::Com.Elroren.Jellytogglebutton.State? p1, global::Com.Elroren.Jellytogglebutton.JellyToggleButton? p2);

		}
	}
}
