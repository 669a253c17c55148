/*
 * Exposes the Java toggle widget's left and right text, colours, text size, typeface, thumb
 * colour, background colour, state-change listener and same-state flag as managed properties that
 * forward to Java through JNI. Each accessor resolves its Java method ID once into a static field,
 * then calls that method on this object's handle. When the runtime type differs from
 * ThresholdType, it calls the declared class's implementation non-virtually instead. Each static
 * Get…Handler builds and caches a delegate around an n_ method, which Java calls to reach the
 * managed property, so managed overrides are visible from Java.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.Accessibility;
using Android.Widget;

namespace Com.Elroren.Jellytogglebutton {
	public partial class JellyToggleButton : global::Android.Widget.CompoundButton {

		// Metadata.xml XPath property reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getLeftText' and count(parameter)=0]"
		public virtual unsafe string LeftText {
			// The Register attribute ties this accessor to the Java method name, its JNI signature
			// and the static method that supplies the callback delegate; the three strings must
			// stay in step with each other and with the Java class.
			[Register ("getLeftText", "()Ljava/lang/String;", "GetGetLeftTextHandler")]
			get {
				// A method ID of IntPtr.Zero means it has not been looked up yet. It is resolved
				// once against class_ref and reused by later calls on any instance.
				if (id_getLeftText == IntPtr.Zero)
					id_getLeftText = JNIEnv.GetMethodID (class_ref, "getLeftText", "()Ljava/lang/String;");
				// For an instance of exactly this type, a normal virtual call is enough. For a
				// managed subclass, a virtual call could come back into that subclass's override
				// through its n_ callback, so the other branch calls the declared Java
				// implementation non-virtually. That branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLeftText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered separately from the getter, with its own signature and
			// handler name, so Java can route an overridden setLeftText back to managed code on
			// its own.
			[Register ("setLeftText", "(Ljava/lang/String;)V", "GetSetLeftText_Ljava_lang_String_Handler")]
			set {
				if (id_setLeftText_Ljava_lang_String_ == IntPtr.Zero)
					id_setLeftText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLeftText", "(Ljava/lang/String;)V");
				// The managed string is copied into a new Java string, which this code owns as a
				// local reference until the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One JValue slot is allocated on the stack for the single argument, so no
					// heap allocation happens per call; the pointer is only valid inside this
					// method.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLeftText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even if the Java call throws, so the local reference created for the
					// string is always released rather than accumulating in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getLeftTextColor' and count(parameter)=0]"
		public virtual unsafe int LeftTextColor {
			// The int passes through JNI unchanged in both directions; this code applies no
			// conversion or range check.
			[Register ("getLeftTextColor", "()I", "GetGetLeftTextColorHandler")]
			get {
				if (id_getLeftTextColor == IntPtr.Zero)
					id_getLeftTextColor = JNIEnv.GetMethodID (class_ref, "getLeftTextColor", "()I");
				// Example: a managed subclass that overrides LeftTextColor and reads
				// base.LeftTextColor has a GetType() different from ThresholdType. It therefore
				// takes the CallNonvirtualIntMethod branch and gets the Java value, instead of
				// looping back into its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLeftTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftTextColor", "()I"));
			}
			// Java dispatches an overridden setLeftTextColor to n_SetLeftTextColor_I through the
			// delegate returned by GetSetLeftTextColor_IHandler.
			[Register ("setLeftTextColor", "(I)V", "GetSetLeftTextColor_IHandler")]
			set {
				if (id_setLeftTextColor_I == IntPtr.Zero)
					id_setLeftTextColor_I = JNIEnv.GetMethodID (class_ref, "setLeftTextColor", "(I)V");
				// The int is wrapped in a JValue as the only argument. A primitive needs no local
				// reference, so there is nothing to release afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextColor", "(I)V"), __args);
			}
		}


		/// <summary>
		/// Returns the delegate Java uses for getLeftTextColor when the method is overridden on the
		/// managed side, creating it on first request.
		/// </summary>
		static Delegate GetGetLeftTextColorHandler ()
		{
			// The delegate is stored in a static field so the same instance is returned on every
			// request. This keeps it from being garbage-collected while Java may still call it.
			if (cb_getLeftTextColor == null)
				cb_getLeftTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftTextColor);
			return cb_getLeftTextColor;
		}

		/// <summary>
		/// Entry point called from Java: jnienv is the calling thread's JNI environment and
		/// native__this is the Java object whose managed peer should answer.
		/// </summary>
		static int n_GetLeftTextColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of native__this with the JNI caller, so looking up
			// the managed peer does not free the reference Java passed in.
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftTextColor;
		}

		/// <summary>
		/// Same caching pattern as the getter handler, for the setter callback that takes one int.
		/// </summary>
		static Delegate GetSetLeftTextColor_IHandler ()
		{
			if (cb_setLeftTextColor_I == null)
				cb_setLeftTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftTextColor_I);
			return cb_setLeftTextColor_I;
		}

		/// <summary>
		/// p0 is the int Java passed to setLeftTextColor; it is assigned through the virtual
		/// property so any managed override receives it.
		/// </summary>
		static void n_SetLeftTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftTextColor = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getLeftTextSize' and count(parameter)=0]"
		
		public virtual unsafe int LeftTextSize {
			// The size crosses JNI as a plain int with JNI signature "()I"; any unit or scaling is
			// left to the Java side.
			[Register ("getLeftTextSize", "()I", "GetGetLeftTextSizeHandler")]
			get {
				if (id_getLeftTextSize == IntPtr.Zero)
					id_getLeftTextSize = JNIEnv.GetMethodID (class_ref, "getLeftTextSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLeftTextSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftTextSize", "()I"));
			}
			// The setter's handler name must match the static method GetSetLeftTextSize_IHandler
			// below for Java to reach the managed override.
			[Register ("setLeftTextSize", "(I)V", "GetSetLeftTextSize_IHandler")]
			set {
				if (id_setLeftTextSize_I == IntPtr.Zero)
					id_setLeftTextSize_I = JNIEnv.GetMethodID (class_ref, "setLeftTextSize", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftTextSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextSize", "(I)V"), __args);
			}
		}


		/// <summary>
		/// Creates and caches the callback delegate for getLeftTextSize, the same way as the other
		/// getter handlers.
		/// </summary>
		static Delegate GetGetLeftTextSizeHandler ()
		{
			if (cb_getLeftTextSize == null)
				cb_getLeftTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftTextSize);
			return cb_getLeftTextSize;
		}

		/// <summary>
		/// Resolves the managed peer of the Java object and returns its LeftTextSize, which goes
		/// through any managed override.
		/// </summary>
		static int n_GetLeftTextSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftTextSize;
		}

		/// <summary>
		/// Creates and caches the callback delegate for setLeftTextSize, typed as an action over
		/// the environment, the object and one int.
		/// </summary>
		static Delegate GetSetLeftTextSize_IHandler ()
		{
			if (cb_setLeftTextSize_I == null)
				cb_setLeftTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftTextSize_I);
			return cb_setLeftTextSize_I;
		}

		/// <summary>
		/// Assigns the int received from Java through the managed property, so subclass overrides
		/// and the base JNI call both apply.
		/// </summary>
		static void n_SetLeftTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftTextSize = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getLeftTextTypeface' and count(parameter)=0]"

		public virtual unsafe global::Android.Graphics.Typeface LeftTextTypeface {
			// The getter returns a managed wrapper for the Java Typeface object rather than a copy
			// of its data.
			[Register ("getLeftTextTypeface", "()Landroid/graphics/Typeface;", "GetGetLeftTextTypefaceHandler")]
			get {
				if (id_getLeftTextTypeface == IntPtr.Zero)
					id_getLeftTextTypeface = JNIEnv.GetMethodID (class_ref, "getLeftTextTypeface", "()Landroid/graphics/Typeface;");
				// TransferLocalRef hands the returned local reference to GetObject, which takes
				// over that reference so it does not remain in the JNI frame.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallObjectMethod  (Handle, id_getLeftTextTypeface), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftTextTypeface", "()Landroid/graphics/Typeface;")), JniHandleOwnership.TransferLocalRef);
			}
			// A Typeface argument is a Java object, so the JNI signature uses its class descriptor
			// instead of a primitive code.
			[Register ("setLeftTextTypeface", "(Landroid/graphics/Typeface;)V", "GetSetLeftTextTypeface_Landroid_graphics_Typeface_Handler")]
			set {
				if (id_setLeftTextTypeface_Landroid_graphics_Typeface_ == IntPtr.Zero)
					id_setLeftTextTypeface_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setLeftTextTypeface", "(Landroid/graphics/Typeface;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue holds the wrapper's Java handle, not a new reference, so nothing is
				// deleted after the call, unlike the string setters.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftTextTypeface_Landroid_graphics_Typeface_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextTypeface", "(Landroid/graphics/Typeface;)V"), __args);
				// Keeps the managed Typeface wrapper reachable until the Java call has returned,
				// so its handle cannot be released by collection while Java is still using it.
				GC.KeepAlive (value);
			}
		}


		/// <summary>
		/// Creates and caches the callback delegate for getLeftTextTypeface; the return type is
		/// IntPtr because Java expects an object reference back.
		/// </summary>
		static Delegate GetGetLeftTextTypefaceHandler ()
		{
			if (cb_getLeftTextTypeface == null)
				cb_getLeftTextTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeftTextTypeface);
			return cb_getLeftTextTypeface;
		}

		/// <summary>
		/// Called from Java; converts the managed Typeface result back into a JNI reference for the
		/// caller.
		/// </summary>
		static IntPtr n_GetLeftTextTypeface (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference from the managed wrapper, which is the
			// form a JNI native method returns to Java.
			return JNIEnv.ToLocalJniHandle (__this.LeftTextTypeface);
		}

		/// <summary>
		/// Creates and caches the setter callback delegate; the Typeface arrives as a raw IntPtr
		/// and is wrapped inside the n_ method.
		/// </summary>
		static Delegate GetSetLeftTextTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setLeftTextTypeface_Landroid_graphics_Typeface_ == null)
				cb_setLeftTextTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeftTextTypeface_Landroid_graphics_Typeface_);
			return cb_setLeftTextTypeface_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// Receives the Java Typeface reference as native_p0 and wraps it before assigning it to
		/// the managed property.
		/// </summary>
		static void n_SetLeftTextTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because native_p0 belongs to the JNI caller. The wrapper
			// reuses or creates a managed peer without taking ownership of that reference.
			global::Android.Graphics.Typeface p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LeftTextTypeface = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getLeftThumbColor' and count(parameter)=0]"

		public virtual unsafe int LeftThumbColor {
			// Same int getter pattern as LeftTextColor, for getLeftThumbColor.
			[Register ("getLeftThumbColor", "()I", "GetGetLeftThumbColorHandler")]
			get {
				if (id_getLeftThumbColor == IntPtr.Zero)
					id_getLeftThumbColor = JNIEnv.GetMethodID (class_ref, "getLeftThumbColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getLeftThumbColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLeftThumbColor", "()I"));
			}
			// Same int setter pattern, mapped to setLeftThumbColor with JNI signature "(I)V".
			[Register ("setLeftThumbColor", "(I)V", "GetSetLeftThumbColor_IHandler")]
			set {
				if (id_setLeftThumbColor_I == IntPtr.Zero)
					id_setLeftThumbColor_I = JNIEnv.GetMethodID (class_ref, "setLeftThumbColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftThumbColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftThumbColor", "(I)V"), __args);
			}
		}


		/// <summary>
		/// Builds the getLeftThumbColor callback delegate once and keeps it in a static field.
		/// </summary>
		static Delegate GetGetLeftThumbColorHandler ()
		{
			if (cb_getLeftThumbColor == null)
				cb_getLeftThumbColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLeftThumbColor);
			return cb_getLeftThumbColor;
		}

		/// <summary>
		/// Forwards a Java call of getLeftThumbColor to the managed property of the resolved peer.
		/// </summary>
		static int n_GetLeftThumbColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftThumbColor;
		}

		static Delegate GetSetLeftThumbColor_IHandler ()
		{
			if (cb_setLeftThumbColor_I == null)
				cb_setLeftThumbColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftThumbColor_I);
			return cb_setLeftThumbColor_I;
		}

		/// <summary>
		/// Forwards a Java call of setLeftThumbColor to the managed property, passing the int
		/// through unchanged.
		/// </summary>
		static void n_SetLeftThumbColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeftThumbColor = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getMoveToSameStateCallListener' and count(parameter)=0]"

		public virtual unsafe bool MoveToSameStateCallListener {
			// Java boolean (JNI "Z") maps to a managed bool, so the getter returns the result of
			// CallBooleanMethod directly.
			[Register ("getMoveToSameStateCallListener", "()Z", "GetGetMoveToSameStateCallListenerHandler")]
			get {
				if (id_getMoveToSameStateCallListener == IntPtr.Zero)
					id_getMoveToSameStateCallListener = JNIEnv.GetMethodID (class_ref, "getMoveToSameStateCallListener", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getMoveToSameStateCallListener);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMoveToSameStateCallListener", "()Z"));
			}
			// The setter is registered with the Java method setMoveToSameStateCallListener and a
			// handler whose name ends in _ZHandler, which matches its single boolean parameter.
			[Register ("setMoveToSameStateCallListener", "(Z)V", "GetSetMoveToSameStateCallListener_ZHandler")]
			set {
				if (id_setMoveToSameStateCallListener_Z == IntPtr.Zero)
					id_setMoveToSameStateCallListener_Z = JNIEnv.GetMethodID (class_ref, "setMoveToSameStateCallListener", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// The bool is packed into a JValue as a JNI boolean; like the int setters, it
				// needs no reference cleanup.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMoveToSameStateCallListener_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMoveToSameStateCallListener", "(Z)V"), __args);
			}
		}


		/// <summary>
		/// Creates and caches the callback delegate that lets Java read this flag through a managed
		/// override.
		/// </summary>
		static Delegate GetGetMoveToSameStateCallListenerHandler ()
		{
			if (cb_getMoveToSameStateCallListener == null)
				cb_getMoveToSameStateCallListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetMoveToSameStateCallListener);
			return cb_getMoveToSameStateCallListener;
		}

		/// <summary>
		/// Returns the managed property value to Java as a JNI boolean.
		/// </summary>
		static bool n_GetMoveToSameStateCallListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoveToSameStateCallListener;
		}

		static Delegate GetSetMoveToSameStateCallListener_ZHandler ()
		{
			if (cb_setMoveToSameStateCallListener_Z == null)
				cb_setMoveToSameStateCallListener_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMoveToSameStateCallListener_Z);
			return cb_setMoveToSameStateCallListener_Z;
		}

		/// <summary>
		/// Applies the boolean Java passed in through the managed property setter.
		/// </summary>
		static void n_SetMoveToSameStateCallListener_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MoveToSameStateCallListener = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getOnStateChangeListener' and count(parameter)=0]"

		public virtual unsafe global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener OnStateChangeListener {
			// The listener type is a nested Java interface, written as
			// JellyToggleButton$OnStateChangeListener in the JNI signature and surfaced as
			// IOnStateChangeListener.
			[Register ("getOnStateChangeListener", "()Lcom/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener;", "GetGetOnStateChangeListenerHandler")]
			get {
				if (id_getOnStateChangeListener == IntPtr.Zero)
					id_getOnStateChangeListener = JNIEnv.GetMethodID (class_ref, "getOnStateChangeListener", "()Lcom/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener;");
				// The returned Java listener is wrapped as the managed interface type, and the
				// wrapper takes ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener> (JNIEnv.CallObjectMethod  (Handle, id_getOnStateChangeListener), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnStateChangeListener", "()Lcom/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener;")), JniHandleOwnership.TransferLocalRef);
			}
			// The signature's parameter descriptor must name the nested interface exactly, or
			// GetMethodID will fail to resolve setOnStateChangeListener.
			[Register ("setOnStateChangeListener", "(Lcom/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener;)V", "GetSetOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_Handler")]
			set {
				if (id_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_ == IntPtr.Zero)
					id_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_ = JNIEnv.GetMethodID (class_ref, "setOnStateChangeListener", "(Lcom/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener;)V");
				JValue* __args = stackalloc JValue [1];
				// The listener is passed by its Java handle, so a managed implementation has to be
				// backed by a Java object for Java to call it.
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnStateChangeListener", "(Lcom/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener;)V"), __args);
				// Keeps the listener wrapper alive across the JNI call, for the same reason as the
				// typeface setter above.
				GC.KeepAlive (value);
			}
		}


		/// <summary>
		/// Creates and caches the callback delegate for getOnStateChangeListener, which returns an
		/// object reference.
		/// </summary>
		static Delegate GetGetOnStateChangeListenerHandler ()
		{
			if (cb_getOnStateChangeListener == null)
				cb_getOnStateChangeListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnStateChangeListener);
			return cb_getOnStateChangeListener;
		}

		static IntPtr n_GetOnStateChangeListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed listener into a local JNI reference that Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.OnStateChangeListener);
		}

		/// <summary>
		/// Creates and caches the callback delegate for setOnStateChangeListener, taking the
		/// listener as a raw reference.
		/// </summary>
		static Delegate GetSetOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_Handler ()
		{
			if (cb_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_ == null)
				cb_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_);
			return cb_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_;
		}

		static void n_SetOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming listener reference as IOnStateChangeListener without taking
			// ownership, then hands it to the managed setter.
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton.IOnStateChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChangeListener = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getRightBackgroundColor' and count(parameter)=0]"

		public virtual unsafe int RightBackgroundColor {
			// Same int getter pattern, mapped to getRightBackgroundColor.
			[Register ("getRightBackgroundColor", "()I", "GetGetRightBackgroundColorHandler")]
			get {
				if (id_getRightBackgroundColor == IntPtr.Zero)
					id_getRightBackgroundColor = JNIEnv.GetMethodID (class_ref, "getRightBackgroundColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRightBackgroundColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightBackgroundColor", "()I"));
			}
			// Same int setter pattern, mapped to setRightBackgroundColor.
			[Register ("setRightBackgroundColor", "(I)V", "GetSetRightBackgroundColor_IHandler")]
			set {
				if (id_setRightBackgroundColor_I == IntPtr.Zero)
					id_setRightBackgroundColor_I = JNIEnv.GetMethodID (class_ref, "setRightBackgroundColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRightBackgroundColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightBackgroundColor", "(I)V"), __args);
			}
		}


		/// <summary>
		/// Builds the getRightBackgroundColor callback delegate once and reuses it afterwards.
		/// </summary>
		static Delegate GetGetRightBackgroundColorHandler ()
		{
			if (cb_getRightBackgroundColor == null)
				cb_getRightBackgroundColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightBackgroundColor);
			return cb_getRightBackgroundColor;
		}

		static int n_GetRightBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightBackgroundColor;
		}

		static Delegate GetSetRightBackgroundColor_IHandler ()
		{
			if (cb_setRightBackgroundColor_I == null)
				cb_setRightBackgroundColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightBackgroundColor_I);
			return cb_setRightBackgroundColor_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed RightBackgroundColor setter on the resolved
		/// peer.
		/// </summary>
		static void n_SetRightBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RightBackgroundColor = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getRightText' and count(parameter)=0]"

		public virtual unsafe string RightText {
			// Mirrors LeftText for the right-hand label: Java's String result is converted into a
			// managed string.
			[Register ("getRightText", "()Ljava/lang/String;", "GetGetRightTextHandler")]
			get {
				if (id_getRightText == IntPtr.Zero)
					id_getRightText = JNIEnv.GetMethodID (class_ref, "getRightText", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string and takes over the local
				// reference returned by the call.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRightText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Registered for setRightText with a String parameter; the string is copied into Java
			// and its reference is freed afterwards.
			[Register ("setRightText", "(Ljava/lang/String;)V", "GetSetRightText_Ljava_lang_String_Handler")]
			set {
				if (id_setRightText_Ljava_lang_String_ == IntPtr.Zero)
					id_setRightText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRightText", "(Ljava/lang/String;)V");
				// Creates a Java copy of the managed string as a local reference owned by this
				// setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRightText_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightText", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the Java string's local reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}


		/// <summary>
		/// Creates and caches the callback delegate for getRightText; it returns IntPtr because
		/// Java expects a String reference.
		/// </summary>
		static Delegate GetGetRightTextHandler ()
		{
			if (cb_getRightText == null)
				cb_getRightText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRightText);
			return cb_getRightText;
		}

		static IntPtr n_GetRightText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates a fresh Java string from the managed value, and that local
			// reference becomes the method's return value to Java.
			return JNIEnv.NewString (__this.RightText);
		}

		/// <summary>
		/// Creates and caches the setter callback delegate for setRightText.
		/// </summary>
		static Delegate GetSetRightText_Ljava_lang_String_Handler ()
		{
			if (cb_setRightText_Ljava_lang_String_ == null)
				cb_setRightText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightText_Ljava_lang_String_);
			return cb_setRightText_Ljava_lang_String_;
		}

		static void n_SetRightText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of native_p0,
			// which stays with the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RightText = p0;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getRightTextColor' and count(parameter)=0]"
		public virtual unsafe int RightTextColor {
			// Same int getter pattern, mapped to getRightTextColor.
			[Register ("getRightTextColor", "()I", "GetGetRightTextColorHandler")]
			get {
				if (id_getRightTextColor == IntPtr.Zero)
					id_getRightTextColor = JNIEnv.GetMethodID (class_ref, "getRightTextColor", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getRightTextColor);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightTextColor", "()I"));
			}
			// Same int setter pattern, mapped to setRightTextColor.
			[Register ("setRightTextColor", "(I)V", "GetSetRightTextColor_IHandler")]
			set {
				if (id_setRightTextColor_I == IntPtr.Zero)
					id_setRightTextColor_I = JNIEnv.GetMethodID (class_ref, "setRightTextColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRightTextColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextColor", "(I)V"), __args);
			}
		}


		/// <summary>
		/// Builds the getRightTextColor callback delegate once and returns the cached instance on
		/// later requests.
		/// </summary>
		static Delegate GetGetRightTextColorHandler ()
		{
			if (cb_getRightTextColor == null)
				cb_getRightTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightTextColor);
			return cb_getRightTextColor;
		}

		/// <summary>
		/// Returns the managed RightTextColor of the resolved peer to Java, including any subclass
		/// override.
		/// </summary>
		static int n_GetRightTextColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightTextColor;
		}

		static Delegate GetSetRightTextColor_IHandler ()
		{
			if (cb_setRightTextColor_I == null)
				cb_setRightTextColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightTextColor_I);
			return cb_setRightTextColor_I;
		}

		/// <summary>
		/// Assigns the int received from Java through the managed RightTextColor setter.
		/// </summary>
		static void n_SetRightTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RightTextColor = p0;
		}
	}
}
