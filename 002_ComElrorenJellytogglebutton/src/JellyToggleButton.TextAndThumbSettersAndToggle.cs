/*
 * Wraps the Java toggle-button methods for text colour, text margins, text size, typeface, thumb
 * colour and radius, touch move ratio and toggling so managed code can call them and managed
 * subclasses can override them. Each Java method has three parts that work together: a static
 * getter that builds and caches a native callback delegate, a static callback that Java invokes,
 * and a public virtual method that makes the JNI call. Calls from C# resolve a JNI method ID once
 * into a static field, pack arguments into a stack-allocated JValue array, then call virtually or
 * nonvirtually depending on the runtime type. Calls from Java enter through the callback, which
 * finds the managed wrapper for the Java object and runs the virtual method, so a managed override
 * is used.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton
{
	public partial class JellyToggleButton
	{
		/// <summary>
		/// Java calls this callback when a managed subclass overrides setTextColorRes.
		/// DoNotTransfer leaves ownership of the incoming JNI reference with the caller, and
		/// calling the virtual method lets the subclass override run.
		/// </summary>
		static void n_SetTextColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextColorRes (p0);
		}

		/// <summary>
		/// Register links this method to the Java method setTextColorRes with JNI signature (I)V.
		/// It also names the handler getter the runtime uses to connect an override in a managed
		/// subclass.
		/// </summary>
		[Register ("setTextColorRes", "(I)V", "GetSetTextColorRes_IHandler")]
		public virtual unsafe void SetTextColorRes (int p0)
		{
			// The method ID is resolved once against class_ref and cached in a static field.
			// IntPtr.Zero means it has not been resolved yet, and every later call reuses the
			// cached value.
			if (id_setTextColorRes_I == IntPtr.Zero)
				id_setTextColorRes_I = JNIEnv.GetMethodID (class_ref, "setTextColorRes", "(I)V");

			// A one-slot array on the stack holds the int argument in JNI form. stackalloc is why
			// the method is marked unsafe, and the memory is released when the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// If the runtime type is exactly ThresholdType, an ordinary virtual JNI call is made.
			// For a managed subclass, the nonvirtual call runs ThresholdClass's Java body instead.
			// For example, a subclass override that calls base.SetTextColorRes ends up in Java's
			// implementation rather than being routed back into itself by Java virtual dispatch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextColorRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The callback delegate is created on first request and cached in
		/// cb_setTextMarginBottomRes_I, so the runtime gets the same instance every time.
		/// CreateDelegate wraps n_SetTextMarginBottomRes_I so that managed exceptions are handed to
		/// Java instead of escaping across the native boundary.
		/// </summary>
		static Delegate GetSetTextMarginBottomRes_IHandler ()
		{
			if (cb_setTextMarginBottomRes_I == null)
				cb_setTextMarginBottomRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextMarginBottomRes_I);
			return cb_setTextMarginBottomRes_I;
		}

		/// <summary>
		/// The jnienv argument is passed through to GetObject. The int arrives from Java unchanged
		/// and is forwarded as is.
		/// </summary>
		static void n_SetTextMarginBottomRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextMarginBottomRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a single int to Java setTextMarginBottomRes. No range or validity check is made
		/// on the managed side, so any int, including zero or a negative value, reaches Java.
		/// </summary>
		[Register ("setTextMarginBottomRes", "(I)V", "GetSetTextMarginBottomRes_IHandler")]
		public virtual unsafe void SetTextMarginBottomRes (int p0)
		{
			if (id_setTextMarginBottomRes_I == IntPtr.Zero)
				id_setTextMarginBottomRes_I = JNIEnv.GetMethodID (class_ref, "setTextMarginBottomRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// In the nonvirtual branch the method ID is looked up against ThresholdClass on every
			// call rather than stored. The cached id_ field belongs to class_ref and serves only
			// the virtual branch.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextMarginBottomRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginBottomRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler getter follows the same lazy, cached pattern as the others, but for
		/// setTextMarginCenterRes. The name here must match the third Register argument below, or
		/// the override hook will not be found.
		/// </summary>
		static Delegate GetSetTextMarginCenterRes_IHandler ()
		{
			if (cb_setTextMarginCenterRes_I == null)
				cb_setTextMarginCenterRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextMarginCenterRes_I);
			return cb_setTextMarginCenterRes_I;
		}

		static void n_SetTextMarginCenterRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextMarginCenterRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setTextMarginCenterRes. Because the method is virtual, a
		/// managed subclass can override it and still reach Java's behaviour through base.
		/// </summary>
		[Register ("setTextMarginCenterRes", "(I)V", "GetSetTextMarginCenterRes_IHandler")]
		public virtual unsafe void SetTextMarginCenterRes (int p0)
		{
			if (id_setTextMarginCenterRes_I == IntPtr.Zero)
				id_setTextMarginCenterRes_I = JNIEnv.GetMethodID (class_ref, "setTextMarginCenterRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The same virtual-versus-nonvirtual choice applies here. Comparing GetType() with
			// ThresholdType is what separates a plain wrapper from an instance of a managed
			// subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextMarginCenterRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginCenterRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setTextMarginLeftRes. The cast to
		/// Action&lt;IntPtr, IntPtr, int&gt; fixes the delegate shape to the JNI environment, the
		/// this-reference and one int.
		/// </summary>
		static Delegate GetSetTextMarginLeftRes_IHandler ()
		{
			if (cb_setTextMarginLeftRes_I == null)
				cb_setTextMarginLeftRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextMarginLeftRes_I);
			return cb_setTextMarginLeftRes_I;
		}

		static void n_SetTextMarginLeftRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextMarginLeftRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setTextMarginLeftRes. The (I)V signature string must match the
		/// Java declaration exactly, or GetMethodID cannot resolve the method.
		/// </summary>
		[Register ("setTextMarginLeftRes", "(I)V", "GetSetTextMarginLeftRes_IHandler")]
		public virtual unsafe void SetTextMarginLeftRes (int p0)
		{
			if (id_setTextMarginLeftRes_I == IntPtr.Zero)
				id_setTextMarginLeftRes_I = JNIEnv.GetMethodID (class_ref, "setTextMarginLeftRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextMarginLeftRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginLeftRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setTextMarginRightRes.
		/// </summary>
		static Delegate GetSetTextMarginRightRes_IHandler ()
		{
			if (cb_setTextMarginRightRes_I == null)
				cb_setTextMarginRightRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextMarginRightRes_I);
			return cb_setTextMarginRightRes_I;
		}

		static void n_SetTextMarginRightRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextMarginRightRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setTextMarginRightRes, using the same cached-ID and dispatch
		/// steps as the other margin setters.
		/// </summary>
		[Register ("setTextMarginRightRes", "(I)V", "GetSetTextMarginRightRes_IHandler")]
		public virtual unsafe void SetTextMarginRightRes (int p0)
		{
			if (id_setTextMarginRightRes_I == IntPtr.Zero)
				id_setTextMarginRightRes_I = JNIEnv.GetMethodID (class_ref, "setTextMarginRightRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextMarginRightRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginRightRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setTextMarginTopRes.
		/// </summary>
		static Delegate GetSetTextMarginTopRes_IHandler ()
		{
			if (cb_setTextMarginTopRes_I == null)
				cb_setTextMarginTopRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextMarginTopRes_I);
			return cb_setTextMarginTopRes_I;
		}

		static void n_SetTextMarginTopRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextMarginTopRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setTextMarginTopRes. Together with the left, right, bottom and
		/// center setters, each margin has its own method ID and handler, because each is a
		/// separate Java method.
		/// </summary>
		[Register ("setTextMarginTopRes", "(I)V", "GetSetTextMarginTopRes_IHandler")]
		public virtual unsafe void SetTextMarginTopRes (int p0)
		{
			if (id_setTextMarginTopRes_I == IntPtr.Zero)
				id_setTextMarginTopRes_I = JNIEnv.GetMethodID (class_ref, "setTextMarginTopRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextMarginTopRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginTopRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type has two int parameters to match the (II)V signature. With a one-int
		/// shape the callback would not match what Java passes.
		/// </summary>
		static Delegate GetSetTextRes_IIHandler ()
		{
			if (cb_setTextRes_II == null)
				cb_setTextRes_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetTextRes_II);
			return cb_setTextRes_II;
		}

		/// <summary>
		/// Both ints are forwarded in the order Java supplies them: p0 first, then p1.
		/// </summary>
		static void n_SetTextRes_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextRes (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards two ints to Java setTextRes. Argument order matters because both have the same
		/// type, so swapping them would still compile.
		/// </summary>
		[Register ("setTextRes", "(II)V", "GetSetTextRes_IIHandler")]
		public virtual unsafe void SetTextRes (int p0, int p1)
		{
			if (id_setTextRes_II == IntPtr.Zero)
				id_setTextRes_II = JNIEnv.GetMethodID (class_ref, "setTextRes", "(II)V");

			// Two slots are needed for (II)V. For example, SetTextRes(5, 7) stores 5 in slot 0 and
			// 7 in slot 1, which Java reads as its first and second parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextRes_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextRes", "(II)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setTextSize.
		/// </summary>
		static Delegate GetSetTextSize_IHandler ()
		{
			if (cb_setTextSize_I == null)
				cb_setTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSize_I);
			return cb_setTextSize_I;
		}

		static void n_SetTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextSize (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setTextSize. This is a different Java method from
		/// setTextSizeRes, so it has its own ID field and handler.
		/// </summary>
		[Register ("setTextSize", "(I)V", "GetSetTextSize_IHandler")]
		public virtual unsafe void SetTextSize (int p0)
		{
			if (id_setTextSize_I == IntPtr.Zero)
				id_setTextSize_I = JNIEnv.GetMethodID (class_ref, "setTextSize", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextSize_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSize", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setTextSizeRes.
		/// </summary>
		static Delegate GetSetTextSizeRes_IHandler ()
		{
			if (cb_setTextSizeRes_I == null)
				cb_setTextSizeRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTextSizeRes_I);
			return cb_setTextSizeRes_I;
		}

		static void n_SetTextSizeRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTextSizeRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setTextSizeRes, resolved under its own name and signature.
		/// </summary>
		[Register ("setTextSizeRes", "(I)V", "GetSetTextSizeRes_IHandler")]
		public virtual unsafe void SetTextSizeRes (int p0)
		{
			if (id_setTextSizeRes_I == IntPtr.Zero)
				id_setTextSizeRes_I = JNIEnv.GetMethodID (class_ref, "setTextSizeRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextSizeRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextSizeRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The callback's third parameter is an IntPtr because a Typeface arrives from Java as an
		/// object reference, not as a primitive.
		/// </summary>
		static Delegate GetSetTextTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setTextTypeface_Landroid_graphics_Typeface_ == null)
				cb_setTextTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextTypeface_Landroid_graphics_Typeface_);
			return cb_setTextTypeface_Landroid_graphics_Typeface_;
		}

		static void n_SetTextTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Typeface handle is turned into its managed wrapper without taking
			// ownership of the reference.
			Android.Graphics.Typeface p0 = global::Java.Lang.Object.GetObject<Android.Graphics.Typeface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTextTypeface (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// There are two setTextTypeface overloads that differ only in JNI signature. This one
		/// takes an android.graphics.Typeface, so it needs its own ID field, handler and signature
		/// string separate from the String overload.
		/// </summary>
		[Register ("setTextTypeface", "(Landroid/graphics/Typeface;)V", "GetSetTextTypeface_Landroid_graphics_Typeface_Handler")]
		public virtual unsafe void SetTextTypeface (Android.Graphics.Typeface p0)
		{
			if (id_setTextTypeface_Landroid_graphics_Typeface_ == IntPtr.Zero)
				id_setTextTypeface_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setTextTypeface", "(Landroid/graphics/Typeface;)V");

			JValue* __args = stackalloc JValue [1];
			// Casting to Java.Lang.Object picks the JValue constructor that stores the object's
			// JNI handle instead of a primitive value.
			__args [0] = new JValue ((Java.Lang.Object) p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTextTypeface_Landroid_graphics_Typeface_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextTypeface", "(Landroid/graphics/Typeface;)V"), __args);
			// Keeps the managed Typeface reachable until the JNI call has returned. Otherwise it
			// could be collected and its handle released while Java is still using it.
			GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		static Delegate GetSetTextTypeface_Ljava_lang_String_Handler ()
		{
			if (cb_setTextTypeface_Ljava_lang_String_ == null)
				cb_setTextTypeface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTextTypeface_Ljava_lang_String_);
			return cb_setTextTypeface_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string's contents are copied into a managed string before the managed overload
		/// is called.
		/// </summary>
		static void n_SetTextTypeface_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTextTypeface (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload takes a String, so its method ID is resolved under the
		/// (Ljava/lang/String;)V signature. Using the Typeface signature here would call the other
		/// Java overload.
		/// </summary>
		[Register ("setTextTypeface", "(Ljava/lang/String;)V", "GetSetTextTypeface_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTextTypeface (string p0)
		{
			if (id_setTextTypeface_Ljava_lang_String_ == IntPtr.Zero)
				id_setTextTypeface_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTextTypeface", "(Ljava/lang/String;)V");
			// Creates a Java string from p0 as a local reference. The reference is passed to Java
			// below and has to be released afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextTypeface_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextTypeface", "(Ljava/lang/String;)V"), __args);
			} finally {
				// The finally block deletes the local reference even if the Java call throws, so
				// repeated calls do not build up local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for the int overload of setThumbColor.
		/// </summary>
		static Delegate GetSetThumbColor_IHandler ()
		{
			if (cb_setThumbColor_I == null)
				cb_setThumbColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThumbColor_I);
			return cb_setThumbColor_I;
		}

		static void n_SetThumbColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetThumbColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setThumbColor(int). The String overload below is a separate
		/// Java method with its own ID.
		/// </summary>
		[Register ("setThumbColor", "(I)V", "GetSetThumbColor_IHandler")]
		public virtual unsafe void SetThumbColor (int p0)
		{
			if (id_setThumbColor_I == IntPtr.Zero)
				id_setThumbColor_I = JNIEnv.GetMethodID (class_ref, "setThumbColor", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThumbColor_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbColor", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The callback for the String overload of setThumbColor takes an IntPtr string reference
		/// instead of an int.
		/// </summary>
		static Delegate GetSetThumbColor_Ljava_lang_String_Handler ()
		{
			if (cb_setThumbColor_Ljava_lang_String_ == null)
				cb_setThumbColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThumbColor_Ljava_lang_String_);
			return cb_setThumbColor_Ljava_lang_String_;
		}

		static void n_SetThumbColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string before the managed
			// SetThumbColor(string) override runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetThumbColor (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards a managed string to Java setThumbColor(String).
		/// </summary>
		[Register ("setThumbColor", "(Ljava/lang/String;)V", "GetSetThumbColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetThumbColor (string p0)
		{
			if (id_setThumbColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setThumbColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setThumbColor", "(Ljava/lang/String;)V");
			// The same local-reference lifecycle as the typeface string overload applies: the
			// reference is created here and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setThumbColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setThumbColorRes.
		/// </summary>
		static Delegate GetSetThumbColorRes_IHandler ()
		{
			if (cb_setThumbColorRes_I == null)
				cb_setThumbColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThumbColorRes_I);
			return cb_setThumbColorRes_I;
		}

		static void n_SetThumbColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetThumbColorRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setThumbColorRes. This is the third way of setting thumb
		/// colour, alongside the int and String overloads.
		/// </summary>
		[Register ("setThumbColorRes", "(I)V", "GetSetThumbColorRes_IHandler")]
		public virtual unsafe void SetThumbColorRes (int p0)
		{
			if (id_setThumbColorRes_I == IntPtr.Zero)
				id_setThumbColorRes_I = JNIEnv.GetMethodID (class_ref, "setThumbColorRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThumbColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbColorRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setThumbRadiusRes.
		/// </summary>
		static Delegate GetSetThumbRadiusRes_IHandler ()
		{
			if (cb_setThumbRadiusRes_I == null)
				cb_setThumbRadiusRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetThumbRadiusRes_I);
			return cb_setThumbRadiusRes_I;
		}

		static void n_SetThumbRadiusRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetThumbRadiusRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setThumbRadiusRes.
		/// </summary>
		[Register ("setThumbRadiusRes", "(I)V", "GetSetThumbRadiusRes_IHandler")]
		public virtual unsafe void SetThumbRadiusRes (int p0)
		{
			if (id_setThumbRadiusRes_I == IntPtr.Zero)
				id_setThumbRadiusRes_I = JNIEnv.GetMethodID (class_ref, "setThumbRadiusRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setThumbRadiusRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbRadiusRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback delegate for setTouchMoveRatioValueRes.
		/// </summary>
		static Delegate GetSetTouchMoveRatioValueRes_IHandler ()
		{
			if (cb_setTouchMoveRatioValueRes_I == null)
				cb_setTouchMoveRatioValueRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTouchMoveRatioValueRes_I);
			return cb_setTouchMoveRatioValueRes_I;
		}

		static void n_SetTouchMoveRatioValueRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTouchMoveRatioValueRes (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one int to Java setTouchMoveRatioValueRes.
		/// </summary>
		[Register ("setTouchMoveRatioValueRes", "(I)V", "GetSetTouchMoveRatioValueRes_IHandler")]
		public virtual unsafe void SetTouchMoveRatioValueRes (int p0)
		{
			if (id_setTouchMoveRatioValueRes_I == IntPtr.Zero)
				id_setTouchMoveRatioValueRes_I = JNIEnv.GetMethodID (class_ref, "setTouchMoveRatioValueRes", "(I)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setTouchMoveRatioValueRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTouchMoveRatioValueRes", "(I)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate shape ends in bool to match the Z (boolean) in the toggle signature.
		/// </summary>
		static Delegate GetToggle_ZHandler ()
		{
			if (cb_toggle_Z == null)
				cb_toggle_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Toggle_Z);
			return cb_toggle_Z;
		}

		/// <summary>
		/// The boolean from Java reaches the managed Toggle override as a C# bool.
		/// </summary>
		static void n_Toggle_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Toggle (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one boolean to Java toggle(boolean). JValue stores the bool in JNI boolean
		/// form.
		/// </summary>
		[Register ("toggle", "(Z)V", "GetToggle_ZHandler")]
		public virtual unsafe void Toggle (bool p0)
		{
			if (id_toggle_Z == IntPtr.Zero)
				id_toggle_Z = JNIEnv.GetMethodID (class_ref, "toggle", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toggle_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggle", "(Z)V"), __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the callback for the no-argument toggleImmediately. Its
		/// delegate takes only the environment and the this-reference.
		/// </summary>
		static Delegate GetToggleImmediatelyHandler ()
		{
			if (cb_toggleImmediately == null)
				cb_toggleImmediately = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleImmediately);
			return cb_toggleImmediately;
		}

		static void n_ToggleImmediately (IntPtr jnienv, IntPtr native__this)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleImmediately ();
		}
#pragma warning restore 0169

		/// <summary>
		/// With no arguments there is no stackalloc, so this method is not marked unsafe. It calls
		/// the JNI overloads that take no argument array.
		/// </summary>
		[Register ("toggleImmediately", "()V", "GetToggleImmediatelyHandler")]
		public virtual void ToggleImmediately ()
		{
			if (id_toggleImmediately == IntPtr.Zero)
				id_toggleImmediately = JNIEnv.GetMethodID (class_ref, "toggleImmediately", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toggleImmediately);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleImmediately", "()V"));
		}

#pragma warning disable 0169
		/// <summary>
		/// The boolean overload of toggleImmediately needs its own cached delegate, because its
		/// signature (Z)V differs from ()V.
		/// </summary>
		static Delegate GetToggleImmediately_ZHandler ()
		{
			if (cb_toggleImmediately_Z == null)
				cb_toggleImmediately_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_ToggleImmediately_Z);
			return cb_toggleImmediately_Z;
		}

		static void n_ToggleImmediately_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			Com.Elroren.Jellytogglebutton.JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleImmediately (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards one boolean to Java toggleImmediately(boolean). It is resolved and cached apart
		/// from the no-argument toggleImmediately.
		/// </summary>
		[Register ("toggleImmediately", "(Z)V", "GetToggleImmediately_ZHandler")]
		public virtual unsafe void ToggleImmediately (bool p0)
		{
			if (id_toggleImmediately_Z == IntPtr.Zero)
				id_toggleImmediately_Z = JNIEnv.GetMethodID (class_ref, "toggleImmediately", "(Z)V");

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_toggleImmediately_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toggleImmediately", "(Z)V"), __args);
		}

	}
}
