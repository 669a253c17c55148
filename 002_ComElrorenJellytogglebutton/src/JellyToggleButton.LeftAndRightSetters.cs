/*
 * Lets managed code and Java code call one another for the setters of a Java toggle-button class
 * that set text, text size, typeface, thumb colour, background colour and text colour for the left
 * and right sides, plus a two-string text setter. Each setter has three parts. A public virtual
 * method marshals its arguments and calls the Java method through JNI. A static n_ method is the
 * entry point Java calls back into: it finds the managed instance and runs that virtual method. A
 * Get...Handler method builds the n_ delegate once and caches it in a static cb_ field. Method IDs
 * are cached in static id_ fields on first use and looked up on class_ref.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton {
	public partial class JellyToggleButton : global::Android.Widget.CompoundButton {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate Java calls for setLeftTextRes. The Register attribute names this
		/// method so the runtime can find it by name when a Java object backed by a managed
		/// subclass must reach a managed override.
		/// </summary>
		static Delegate GetSetLeftTextRes_IHandler ()
		{
			// Builds the wrapper only on the first call. The cached static field keeps the same
			// delegate alive, so later registrations reuse it and it is not collected while Java
			// may still call it.
			if (cb_setLeftTextRes_I == null)
				cb_setLeftTextRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftTextRes_I);
			return cb_setLeftTextRes_I;
		}

		/// <summary>
		/// Called from Java with the JNI environment, the Java object's handle and the raw int
		/// argument. It resolves the managed peer and then dispatches virtually, so an override in
		/// a C# subclass runs.
		/// </summary>
		static void n_SetLeftTextRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer means the lookup does not take ownership of the incoming reference,
			// which belongs to the JNI call frame and must not be released here.
			global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLeftTextRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds this method to the Java method setLeftTextRes with JNI signature "(I)V", meaning
		/// one int parameter and a void return, and names the handler used for callbacks from Java.
		/// </summary>
		[global::Android.Runtime.Register ("setLeftTextRes", "(I)V", "GetSetLeftTextRes_IHandler")]
		public virtual unsafe void SetLeftTextRes (int p0)
		{
			// The method ID is looked up on class_ref only while the cached field is still
			// IntPtr.Zero. After that, every call reuses it and skips a reflective JNI lookup.
			if (id_setLeftTextRes_I == IntPtr.Zero)
				id_setLeftTextRes_I = JNIEnv.GetMethodID (class_ref, "setLeftTextRes", "(I)V");
			// Holds exactly one JValue on the stack because the signature takes one argument. The
			// buffer lives only for this call, and this is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// When the instance is exactly the bound type, a normal virtual JNI call is enough.
			// For a managed subclass, the call is made non-virtually on ThresholdClass so it
			// reaches the Java implementation instead of dispatching back into the subclass's
			// override and recursing. That branch looks up its method ID on every call rather than
			// caching it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLeftTextRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached callback delegate for setLeftTextSizeRes. It follows the same
		/// lazy-create-once rule as the other handlers.
		/// </summary>
		static Delegate GetSetLeftTextSizeRes_IHandler ()
		{
			if (cb_setLeftTextSizeRes_I == null)
				cb_setLeftTextSizeRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftTextSizeRes_I);
			return cb_setLeftTextSizeRes_I;
		}

		/// <summary>
		/// Java-to-managed entry for setLeftTextSizeRes. The int is passed through unchanged, with
		/// no conversion or range check on this side.
		/// </summary>
		static void n_SetLeftTextSizeRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLeftTextSizeRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to the Java method setLeftTextSizeRes "(I)V". The int goes straight to Java with
		/// no check here, so any value is forwarded as given.
		/// </summary>
		[global::Android.Runtime.Register ("setLeftTextSizeRes", "(I)V", "GetSetLeftTextSizeRes_IHandler")]
		public virtual unsafe void SetLeftTextSizeRes (int p0)
		{
			// Caches the ID for setLeftTextSizeRes on first use, as the other setters do with
			// their own id_ fields.
			if (id_setLeftTextSizeRes_I == IntPtr.Zero)
				id_setLeftTextSizeRes_I = JNIEnv.GetMethodID (class_ref, "setLeftTextSizeRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLeftTextSizeRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextSizeRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the string-taking setter setLeftTextTypeface. Its delegate type carries a
		/// third IntPtr because the Java String arrives as an object reference, not a value.
		/// </summary>
		static Delegate GetSetLeftTextTypeface_Ljava_lang_String_Handler ()
		{
			if (cb_setLeftTextTypeface_Ljava_lang_String_ == null)
				cb_setLeftTextTypeface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeftTextTypeface_Ljava_lang_String_);
			return cb_setLeftTextTypeface_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point Java calls for setLeftTextTypeface. Unlike the int variants, it must turn
		/// the incoming Java string reference into a managed string before calling the virtual
		/// setter.
		/// </summary>
		static void n_SetLeftTextTypeface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of native_p0,
			// which stays owned by the JNI caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftTextTypeface (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setLeftTextTypeface with signature "(Ljava/lang/String;)V": one
		/// java.lang.String parameter and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("setLeftTextTypeface", "(Ljava/lang/String;)V", "GetSetLeftTextTypeface_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLeftTextTypeface (string p0)
		{
			if (id_setLeftTextTypeface_Ljava_lang_String_ == IntPtr.Zero)
				id_setLeftTextTypeface_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLeftTextTypeface", "(Ljava/lang/String;)V");
			// Creates a Java string from the managed one as a JNI local reference. It is created
			// before the try so the finally block can always release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the string's reference rather than its characters, so
				// native_p0 must stay valid until the JNI call returns.
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftTextTypeface_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextTypeface", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local reference whether the Java call returns or throws. Without
				// this, repeated calls in one native frame would build up local references toward
				// the JNI local reference table limit.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback handler for setLeftThumbColor, which takes its colour as a Java String.
		/// </summary>
		static Delegate GetSetLeftThumbColor_Ljava_lang_String_Handler ()
		{
			if (cb_setLeftThumbColor_Ljava_lang_String_ == null)
				cb_setLeftThumbColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeftThumbColor_Ljava_lang_String_);
			return cb_setLeftThumbColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setLeftThumbColor: it resolves the peer, converts the string
		/// argument, then dispatches virtually.
		/// </summary>
		static void n_SetLeftThumbColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftThumbColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setLeftThumbColor "(Ljava/lang/String;)V". The colour text goes to Java as
		/// given, with no parsing on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("setLeftThumbColor", "(Ljava/lang/String;)V", "GetSetLeftThumbColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLeftThumbColor (string p0)
		{
			if (id_setLeftThumbColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setLeftThumbColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLeftThumbColor", "(Ljava/lang/String;)V");
			// Local reference for the colour string, paired with the DeleteLocalRef in the finally
			// block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftThumbColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftThumbColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setLeftThumbColorRes, the int counterpart of the string thumb-colour setter.
		/// </summary>
		static Delegate GetSetLeftThumbColorRes_IHandler ()
		{
			if (cb_setLeftThumbColorRes_I == null)
				cb_setLeftThumbColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftThumbColorRes_I);
			return cb_setLeftThumbColorRes_I;
		}

		/// <summary>
		/// Unlike some int entry points above, this one stores the resolved peer in a local first.
		/// The behaviour is the same.
		/// </summary>
		static void n_SetLeftThumbColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftThumbColorRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setLeftThumbColorRes "(I)V". The int is forwarded without validation.
		/// </summary>
		[global::Android.Runtime.Register ("setLeftThumbColorRes", "(I)V", "GetSetLeftThumbColorRes_IHandler")]
		public virtual unsafe void SetLeftThumbColorRes (int p0)
		{
			if (id_setLeftThumbColorRes_I == IntPtr.Zero)
				id_setLeftThumbColorRes_I = JNIEnv.GetMethodID (class_ref, "setLeftThumbColorRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same ThresholdType test as the other setters: a virtual call for the exact bound
			// type, a non-virtual call through ThresholdClass for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLeftThumbColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftThumbColorRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The right-side setters start here. This handler serves setRightBackgroundColor, which
		/// takes a Java String.
		/// </summary>
		static Delegate GetSetRightBackgroundColor_Ljava_lang_String_Handler ()
		{
			if (cb_setRightBackgroundColor_Ljava_lang_String_ == null)
				cb_setRightBackgroundColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightBackgroundColor_Ljava_lang_String_);
			return cb_setRightBackgroundColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for setRightBackgroundColor. The string is converted without
		/// transferring ownership of its JNI reference.
		/// </summary>
		static void n_SetRightBackgroundColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRightBackgroundColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightBackgroundColor "(Ljava/lang/String;)V".
		/// </summary>
		[global::Android.Runtime.Register ("setRightBackgroundColor", "(Ljava/lang/String;)V", "GetSetRightBackgroundColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRightBackgroundColor (string p0)
		{
			if (id_setRightBackgroundColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setRightBackgroundColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRightBackgroundColor", "(Ljava/lang/String;)V");
			// The string becomes a JNI local reference that is freed in the finally block below,
			// even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRightBackgroundColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightBackgroundColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightBackgroundColorRes, taking an int.
		/// </summary>
		static Delegate GetSetRightBackgroundColorRes_IHandler ()
		{
			if (cb_setRightBackgroundColorRes_I == null)
				cb_setRightBackgroundColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightBackgroundColorRes_I);
			return cb_setRightBackgroundColorRes_I;
		}

		/// <summary>
		/// Resolves the managed instance for the incoming handle and forwards the int unchanged.
		/// </summary>
		static void n_SetRightBackgroundColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightBackgroundColorRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightBackgroundColorRes "(I)V".
		/// </summary>
		[global::Android.Runtime.Register ("setRightBackgroundColorRes", "(I)V", "GetSetRightBackgroundColorRes_IHandler")]
		public virtual unsafe void SetRightBackgroundColorRes (int p0)
		{
			// First call fills the cached ID; later calls reuse it.
			if (id_setRightBackgroundColorRes_I == IntPtr.Zero)
				id_setRightBackgroundColorRes_I = JNIEnv.GetMethodID (class_ref, "setRightBackgroundColorRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRightBackgroundColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightBackgroundColorRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightTextColor, string variant.
		/// </summary>
		static Delegate GetSetRightTextColor_Ljava_lang_String_Handler ()
		{
			if (cb_setRightTextColor_Ljava_lang_String_ == null)
				cb_setRightTextColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightTextColor_Ljava_lang_String_);
			return cb_setRightTextColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed bridge for setRightTextColor.
		/// </summary>
		static void n_SetRightTextColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRightTextColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightTextColor "(Ljava/lang/String;)V".
		/// </summary>
		[global::Android.Runtime.Register ("setRightTextColor", "(Ljava/lang/String;)V", "GetSetRightTextColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRightTextColor (string p0)
		{
			if (id_setRightTextColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setRightTextColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRightTextColor", "(Ljava/lang/String;)V");
			// Local reference released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRightTextColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightTextColorRes, int variant.
		/// </summary>
		static Delegate GetSetRightTextColorRes_IHandler ()
		{
			if (cb_setRightTextColorRes_I == null)
				cb_setRightTextColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightTextColorRes_I);
			return cb_setRightTextColorRes_I;
		}

		static void n_SetRightTextColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightTextColorRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightTextColorRes "(I)V". It forwards the int as given.
		/// </summary>
		[global::Android.Runtime.Register ("setRightTextColorRes", "(I)V", "GetSetRightTextColorRes_IHandler")]
		public virtual unsafe void SetRightTextColorRes (int p0)
		{
			if (id_setRightTextColorRes_I == IntPtr.Zero)
				id_setRightTextColorRes_I = JNIEnv.GetMethodID (class_ref, "setRightTextColorRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRightTextColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextColorRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightTextRes, the right-side match for setLeftTextRes.
		/// </summary>
		static Delegate GetSetRightTextRes_IHandler ()
		{
			if (cb_setRightTextRes_I == null)
				cb_setRightTextRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightTextRes_I);
			return cb_setRightTextRes_I;
		}

		static void n_SetRightTextRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightTextRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightTextRes "(I)V".
		/// </summary>
		[global::Android.Runtime.Register ("setRightTextRes", "(I)V", "GetSetRightTextRes_IHandler")]
		public virtual unsafe void SetRightTextRes (int p0)
		{
			if (id_setRightTextRes_I == IntPtr.Zero)
				id_setRightTextRes_I = JNIEnv.GetMethodID (class_ref, "setRightTextRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual call for the exact type, or a non-virtual call through ThresholdClass for
			// subclasses, to avoid re-entering a managed override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRightTextRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightTextSizeRes.
		/// </summary>
		static Delegate GetSetRightTextSizeRes_IHandler ()
		{
			if (cb_setRightTextSizeRes_I == null)
				cb_setRightTextSizeRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightTextSizeRes_I);
			return cb_setRightTextSizeRes_I;
		}

		static void n_SetRightTextSizeRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightTextSizeRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightTextSizeRes "(I)V". The int is passed to Java unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("setRightTextSizeRes", "(I)V", "GetSetRightTextSizeRes_IHandler")]
		public virtual unsafe void SetRightTextSizeRes (int p0)
		{
			if (id_setRightTextSizeRes_I == IntPtr.Zero)
				id_setRightTextSizeRes_I = JNIEnv.GetMethodID (class_ref, "setRightTextSizeRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRightTextSizeRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextSizeRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightTextTypeface, string variant.
		/// </summary>
		static Delegate GetSetRightTextTypeface_Ljava_lang_String_Handler ()
		{
			if (cb_setRightTextTypeface_Ljava_lang_String_ == null)
				cb_setRightTextTypeface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightTextTypeface_Ljava_lang_String_);
			return cb_setRightTextTypeface_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the typeface string from Java and dispatches to the virtual setter.
		/// </summary>
		static void n_SetRightTextTypeface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRightTextTypeface (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightTextTypeface "(Ljava/lang/String;)V".
		/// </summary>
		[global::Android.Runtime.Register ("setRightTextTypeface", "(Ljava/lang/String;)V", "GetSetRightTextTypeface_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRightTextTypeface (string p0)
		{
			if (id_setRightTextTypeface_Ljava_lang_String_ == IntPtr.Zero)
				id_setRightTextTypeface_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRightTextTypeface", "(Ljava/lang/String;)V");
			// Local reference owned by this method until the finally block deletes it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRightTextTypeface_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextTypeface", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightThumbColor, string variant.
		/// </summary>
		static Delegate GetSetRightThumbColor_Ljava_lang_String_Handler ()
		{
			if (cb_setRightThumbColor_Ljava_lang_String_ == null)
				cb_setRightThumbColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightThumbColor_Ljava_lang_String_);
			return cb_setRightThumbColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry for setRightThumbColor.
		/// </summary>
		static void n_SetRightThumbColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRightThumbColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightThumbColor "(Ljava/lang/String;)V".
		/// </summary>
		[global::Android.Runtime.Register ("setRightThumbColor", "(Ljava/lang/String;)V", "GetSetRightThumbColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetRightThumbColor (string p0)
		{
			if (id_setRightThumbColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setRightThumbColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRightThumbColor", "(Ljava/lang/String;)V");
			// Local reference freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRightThumbColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightThumbColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRightThumbColorRes.
		/// </summary>
		static Delegate GetSetRightThumbColorRes_IHandler ()
		{
			if (cb_setRightThumbColorRes_I == null)
				cb_setRightThumbColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightThumbColorRes_I);
			return cb_setRightThumbColorRes_I;
		}

		static void n_SetRightThumbColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightThumbColorRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setRightThumbColorRes "(I)V".
		/// </summary>
		[global::Android.Runtime.Register ("setRightThumbColorRes", "(I)V", "GetSetRightThumbColorRes_IHandler")]
		public virtual unsafe void SetRightThumbColorRes (int p0)
		{
			if (id_setRightThumbColorRes_I == IntPtr.Zero)
				id_setRightThumbColorRes_I = JNIEnv.GetMethodID (class_ref, "setRightThumbColorRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setRightThumbColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightThumbColorRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the two-argument setText. Its delegate has four IntPtr parameters: the
		/// environment, the object and two string references.
		/// </summary>
		static Delegate GetSetText_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java strings in order, p0 then p1, before one virtual call, so an override
		/// receives both values together.
		/// </summary>
		static void n_SetText_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetText (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setText "(Ljava/lang/String;Ljava/lang/String;)V". The first String is p0 and
		/// the second is p1, so the order in the signature must match the order in __args.
		/// </summary>
		[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetText (string p0, string p1)
		{
			if (id_setText_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setText_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setText", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both local references are created before the try, so the finally block can release
			// both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots: __args[0] carries p0 and __args[1] carries p1, in the same order as
				// the JNI signature. Swapping them would send the texts to the wrong Java
				// parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setText_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setText", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Deletes both local references even when the call throws, so neither one outlives
				// the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setTextColor, which takes a string and has no left or right prefix.
		/// </summary>
		static Delegate GetSetTextColor_Ljava_lang_String_Handler ()
		{
			if (cb_setTextColor_Ljava_lang_String_ == null)
				cb_setTextColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextColor_Ljava_lang_String_);
			return cb_setTextColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setTextColor.
		/// </summary>
		static void n_SetTextColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTextColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to setTextColor "(Ljava/lang/String;)V".
		/// </summary>
		[global::Android.Runtime.Register ("setTextColor", "(Ljava/lang/String;)V", "GetSetTextColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTextColor (string p0)
		{
			if (id_setTextColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setTextColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTextColor", "(Ljava/lang/String;)V");
			// Local reference for the colour string, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTextColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the callback delegate for setTextColorRes, following the same
		/// create-once rule as the handlers above.
		/// </summary>
		static Delegate GetSetTextColorRes_IHandler ()
		{
			if (cb_setTextColorRes_I == null)
				cb_setTextColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextColorRes_I);
			return cb_setTextColorRes_I;
		}
#pragma warning restore 0169
	}
}
