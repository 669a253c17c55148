/*
 * Exposes members of a Java toggle-button widget to managed code and lets managed subclasses
 * override them. Each member works in two directions. A public virtual property or method forwards
 * managed calls to the Java object through JNI. A static `n_` callback, reached through a
 * `Get...Handler` delegate factory named in its `Register` attribute, carries Java calls back into
 * the managed member. Method IDs and callback delegates are cached in static fields on first use.
 * Each outbound call picks virtual or nonvirtual dispatch by checking whether the instance's
 * runtime type is the bound type or a managed subclass.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton
{
	public partial class JellyToggleButton : Android.Widget.CompoundButton
	{
		/// <summary>
		/// Float property backed by the Java pair `getThumbRadius`/`setThumbRadius`. The `Register`
		/// attributes on each accessor name the handler factory used when a managed subclass
		/// overrides the accessor.
		/// </summary>
		public virtual unsafe float ThumbRadius {
			[Register ("getThumbRadius", "()F", "GetGetThumbRadiusHandler")]
			get {
				// The JNI method ID is looked up by name and signature on first use, then reused
				// from the static field. "()F" means no arguments and a float result, and it must
				// match the Java declaration exactly for the lookup to succeed.
				if (id_getThumbRadius == IntPtr.Zero)
					id_getThumbRadius = JNIEnv.GetMethodID (class_ref, "getThumbRadius", "()F");
				// When the object is exactly this bound type, an ordinary virtual call is made.
				// For a managed subclass, the nonvirtual branch calls this class's Java
				// implementation directly, so an override that calls base does not get routed back
				// into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getThumbRadius);
				// The nonvirtual path looks up the method ID against `ThresholdClass` on every
				// call rather than caching it, so it costs one extra JNI lookup each time.
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getThumbRadius", "()F"));
			}
			[Register ("setThumbRadius", "(F)V", "GetSetThumbRadius_FHandler")]
			set {
				if (id_setThumbRadius_F == IntPtr.Zero)
					id_setThumbRadius_F = JNIEnv.GetMethodID (class_ref, "setThumbRadius", "(F)V");
				// A one-slot argument buffer on the stack holds the float. It only has to live
				// until the synchronous JNI call returns, so no heap allocation or pinning is
				// needed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setThumbRadius_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setThumbRadius", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Creates the delegate Java uses to reach `n_GetTouchMoveRatioValue` once, then keeps
		/// returning it. Holding it in a static field keeps it from being collected while Java
		/// still refers to it. `JNINativeWrapper.CreateDelegate` wraps the target so managed
		/// exceptions are handled at the boundary.
		/// </summary>
		static Delegate GetGetTouchMoveRatioValueHandler ()
		{
			if (cb_getTouchMoveRatioValue == null)
				cb_getTouchMoveRatioValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTouchMoveRatioValue);
			return cb_getTouchMoveRatioValue;
		}

		/// <summary>
		/// Entry point when Java invokes `getTouchMoveRatioValue` on an object whose managed type
		/// overrides the property. It resolves the managed peer and returns that override's value
		/// to Java.
		/// </summary>
		static float n_GetTouchMoveRatioValue (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` means the JNI reference stays owned by the caller. This method only
			// borrows it to find the matching managed instance and does not release it.
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TouchMoveRatioValue;
		}

		static Delegate GetSetTouchMoveRatioValue_FHandler ()
		{
			if (cb_setTouchMoveRatioValue_F == null)
				cb_setTouchMoveRatioValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTouchMoveRatioValue_F);
			return cb_setTouchMoveRatioValue_F;
		}

		static void n_SetTouchMoveRatioValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the managed property reaches any subclass override. If that
			// override calls base, the setter below takes its nonvirtual branch.
			__this.TouchMoveRatioValue = p0;
		}

		/// <summary>
		/// Same pattern as `ThumbRadius`. The getter's `Register` names
		/// `GetGetTouchMoveRatioValueHandler` and the setter's names
		/// `GetSetTouchMoveRatioValue_FHandler`, which links this property to the two callbacks
		/// above.
		/// </summary>
		public virtual unsafe float TouchMoveRatioValue {
			[Register ("getTouchMoveRatioValue", "()F", "GetGetTouchMoveRatioValueHandler")]
			get {
				if (id_getTouchMoveRatioValue == IntPtr.Zero)
					id_getTouchMoveRatioValue = JNIEnv.GetMethodID (class_ref, "getTouchMoveRatioValue", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod (Handle, id_getTouchMoveRatioValue);
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTouchMoveRatioValue", "()F"));
			}
			[Register ("setTouchMoveRatioValue", "(F)V", "GetSetTouchMoveRatioValue_FHandler")]
			set {
				if (id_setTouchMoveRatioValue_F == IntPtr.Zero)
					id_setTouchMoveRatioValue_F = JNIEnv.GetMethodID (class_ref, "setTouchMoveRatioValue", "(F)V");
				// The float argument is wrapped in a `JValue` so it matches the "(F)V" signature
				// used for the lookup.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setTouchMoveRatioValue_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTouchMoveRatioValue", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Delegate factory for the no-argument callback. Its shape `Action&lt;IntPtr, IntPtr&gt;`
		/// carries only the JNI environment and the Java object, because "()V" has no parameters.
		/// </summary>
		static Delegate GetRemoveCustomJellyHandler ()
		{
			if (cb_removeCustomJelly == null)
				cb_removeCustomJelly = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveCustomJelly);
			return cb_removeCustomJelly;
		}

		static void n_RemoveCustomJelly (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed, possibly overridden `RemoveCustomJelly` on the peer resolved from
			// the Java object.
			__this.RemoveCustomJelly ();
		}

		/// <summary>
		/// Calls the Java `removeCustomJelly` with no argument buffer. Its dispatch choice is the
		/// same as for the properties.
		/// </summary>
		[Register ("removeCustomJelly", "()V", "GetRemoveCustomJellyHandler")]
		public virtual void RemoveCustomJelly ()
		{
			if (id_removeCustomJelly == IntPtr.Zero)
				id_removeCustomJelly = JNIEnv.GetMethodID (class_ref, "removeCustomJelly", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_removeCustomJelly);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeCustomJelly", "()V"));
		}

		/// <summary>
		/// Factory for the callback that accepts a Java String. The third `IntPtr` parameter is the
		/// raw JNI reference to that string.
		/// </summary>
		static Delegate GetSetBackgroundColor_Ljava_lang_String_Handler ()
		{
			if (cb_setBackgroundColor_Ljava_lang_String_ == null)
				cb_setBackgroundColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBackgroundColor_Ljava_lang_String_);
			return cb_setBackgroundColor_Ljava_lang_String_;
		}

		static void n_SetBackgroundColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string before calling the override,
			// borrowing the reference rather than taking ownership of it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColor (p0);
		}

		/// <summary>
		/// String overload of `setBackgroundColor`. The string is handed unchanged to the Java
		/// method, and this code imposes no format on it.
		/// </summary>
		[Register ("setBackgroundColor", "(Ljava/lang/String;)V", "GetSetBackgroundColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetBackgroundColor (string p0)
		{
			if (id_setBackgroundColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setBackgroundColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBackgroundColor", "(Ljava/lang/String;)V");
			// `NewString` creates a Java string as a JNI local reference. Local references are
			// limited in number, so this one must be released explicitly.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBackgroundColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting the local reference in `finally` frees it whether the Java call returns
				// normally or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Factory for the int-argument callback. The int arrives as a plain value, so no reference
		/// handling is needed.
		/// </summary>
		static Delegate GetSetBackgroundColorRes_IHandler ()
		{
			if (cb_setBackgroundColorRes_I == null)
				cb_setBackgroundColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundColorRes_I);
			return cb_setBackgroundColorRes_I;
		}

		static void n_SetBackgroundColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundColorRes (p0);
		}

		/// <summary>
		/// Passes the int straight to Java `setBackgroundColorRes` with signature "(I)V". This code
		/// performs no validation or conversion.
		/// </summary>
		[Register ("setBackgroundColorRes", "(I)V", "GetSetBackgroundColorRes_IHandler")]
		public virtual unsafe void SetBackgroundColorRes (int p0)
		{
			if (id_setBackgroundColorRes_I == IntPtr.Zero)
				id_setBackgroundColorRes_I = JNIEnv.GetMethodID (class_ref, "setBackgroundColorRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundColorRes", "(I)V"), __args);
		}

		/// <summary>
		/// The next four int setters (measure ratio, radius, Bezier control, Bezier scale ratio)
		/// repeat the same three-part shape: a delegate factory, an `n_` callback and an outbound
		/// call.
		/// </summary>
		static Delegate GetSetBackgroundMeasureRatioRes_IHandler ()
		{
			if (cb_setBackgroundMeasureRatioRes_I == null)
				cb_setBackgroundMeasureRatioRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundMeasureRatioRes_I);
			return cb_setBackgroundMeasureRatioRes_I;
		}

		static void n_SetBackgroundMeasureRatioRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundMeasureRatioRes (p0);
		}

		/// <summary>
		/// Forwards the int to Java `setBackgroundMeasureRatioRes`. The method ID is cached in
		/// `id_setBackgroundMeasureRatioRes_I` after the first lookup.
		/// </summary>
		[Register ("setBackgroundMeasureRatioRes", "(I)V", "GetSetBackgroundMeasureRatioRes_IHandler")]
		public virtual unsafe void SetBackgroundMeasureRatioRes (int p0)
		{
			if (id_setBackgroundMeasureRatioRes_I == IntPtr.Zero)
				id_setBackgroundMeasureRatioRes_I = JNIEnv.GetMethodID (class_ref, "setBackgroundMeasureRatioRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundMeasureRatioRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundMeasureRatioRes", "(I)V"), __args);
		}

		static Delegate GetSetBackgroundRadiusRes_IHandler ()
		{
			if (cb_setBackgroundRadiusRes_I == null)
				cb_setBackgroundRadiusRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBackgroundRadiusRes_I);
			return cb_setBackgroundRadiusRes_I;
		}

		static void n_SetBackgroundRadiusRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBackgroundRadiusRes (p0);
		}

		/// <summary>
		/// Forwards the int to Java `setBackgroundRadiusRes`, using virtual or nonvirtual dispatch
		/// by runtime type as elsewhere.
		/// </summary>
		[Register ("setBackgroundRadiusRes", "(I)V", "GetSetBackgroundRadiusRes_IHandler")]
		public virtual unsafe void SetBackgroundRadiusRes (int p0)
		{
			if (id_setBackgroundRadiusRes_I == IntPtr.Zero)
				id_setBackgroundRadiusRes_I = JNIEnv.GetMethodID (class_ref, "setBackgroundRadiusRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBackgroundRadiusRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundRadiusRes", "(I)V"), __args);
		}

		static Delegate GetSetBezierControlValueRes_IHandler ()
		{
			if (cb_setBezierControlValueRes_I == null)
				cb_setBezierControlValueRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBezierControlValueRes_I);
			return cb_setBezierControlValueRes_I;
		}

		static void n_SetBezierControlValueRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBezierControlValueRes (p0);
		}

		/// <summary>
		/// Forwards the int to Java `setBezierControlValueRes`. A subclass override reaching this
		/// through base takes the nonvirtual branch.
		/// </summary>
		[Register ("setBezierControlValueRes", "(I)V", "GetSetBezierControlValueRes_IHandler")]
		public virtual unsafe void SetBezierControlValueRes (int p0)
		{
			if (id_setBezierControlValueRes_I == IntPtr.Zero)
				id_setBezierControlValueRes_I = JNIEnv.GetMethodID (class_ref, "setBezierControlValueRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBezierControlValueRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBezierControlValueRes", "(I)V"), __args);
		}

		static Delegate GetSetBezierScaleRatioValueRes_IHandler ()
		{
			if (cb_setBezierScaleRatioValueRes_I == null)
				cb_setBezierScaleRatioValueRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBezierScaleRatioValueRes_I);
			return cb_setBezierScaleRatioValueRes_I;
		}

		static void n_SetBezierScaleRatioValueRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBezierScaleRatioValueRes (p0);
		}

		/// <summary>
		/// Forwards the int to Java `setBezierScaleRatioValueRes` through a one-slot stack argument
		/// buffer.
		/// </summary>
		[Register ("setBezierScaleRatioValueRes", "(I)V", "GetSetBezierScaleRatioValueRes_IHandler")]
		public virtual unsafe void SetBezierScaleRatioValueRes (int p0)
		{
			if (id_setBezierScaleRatioValueRes_I == IntPtr.Zero)
				id_setBezierScaleRatioValueRes_I = JNIEnv.GetMethodID (class_ref, "setBezierScaleRatioValueRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setBezierScaleRatioValueRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBezierScaleRatioValueRes", "(I)V"), __args);
		}

		/// <summary>
		/// The delegate takes two `bool` parameters to match the "(ZZ)V" signature of the
		/// two-argument `setChecked`.
		/// </summary>
		static Delegate GetSetChecked_ZZHandler ()
		{
			if (cb_setChecked_ZZ == null)
				cb_setChecked_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetChecked_ZZ);
			return cb_setChecked_ZZ;
		}

		static void n_SetChecked_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument managed `SetChecked`, keeping `p0` and `p1` in the order Java
			// supplied them.
			__this.SetChecked (p0, p1);
		}

		/// <summary>
		/// Two-boolean `setChecked`. Its ID field and callback field carry the `_ZZ` suffix, which
		/// keeps them apart from any other `setChecked` overload.
		/// </summary>
		[Register ("setChecked", "(ZZ)V", "GetSetChecked_ZZHandler")]
		public virtual unsafe void SetChecked (bool p0, bool p1)
		{
			if (id_setChecked_ZZ == IntPtr.Zero)
				id_setChecked_ZZ = JNIEnv.GetMethodID (class_ref, "setChecked", "(ZZ)V");
			// Two slots are filled in declaration order. For example, `SetChecked(true, false)`
			// puts true in slot 0 and false in slot 1, matching Z then Z in "(ZZ)V". Swapping them
			// would silently swap the arguments on the Java side.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setChecked_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setChecked", "(ZZ)V"), __args);
		}

		/// <summary>
		/// Callback factory for the one-boolean `setCheckedImmediately`. It has its own `cb_..._Z`
		/// field because the two-boolean overload needs a separate delegate.
		/// </summary>
		static Delegate GetSetCheckedImmediately_ZHandler ()
		{
			if (cb_setCheckedImmediately_Z == null)
				cb_setCheckedImmediately_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCheckedImmediately_Z);
			return cb_setCheckedImmediately_Z;
		}

		static void n_SetCheckedImmediately_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCheckedImmediately (p0);
		}

		/// <summary>
		/// One-boolean overload. It is resolved by the signature "(Z)V", so it gets a different
		/// method ID from the "(ZZ)V" overload even though the Java name is the same.
		/// </summary>
		[Register ("setCheckedImmediately", "(Z)V", "GetSetCheckedImmediately_ZHandler")]
		public virtual unsafe void SetCheckedImmediately (bool p0)
		{
			if (id_setCheckedImmediately_Z == IntPtr.Zero)
				id_setCheckedImmediately_Z = JNIEnv.GetMethodID (class_ref, "setCheckedImmediately", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCheckedImmediately_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCheckedImmediately", "(Z)V"), __args);
		}

		/// <summary>
		/// Factory for the two-boolean `setCheckedImmediately` callback, cached separately in
		/// `cb_setCheckedImmediately_ZZ`.
		/// </summary>
		static Delegate GetSetCheckedImmediately_ZZHandler ()
		{
			if (cb_setCheckedImmediately_ZZ == null)
				cb_setCheckedImmediately_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, bool>) n_SetCheckedImmediately_ZZ);
			return cb_setCheckedImmediately_ZZ;
		}

		static void n_SetCheckedImmediately_ZZ (IntPtr jnienv, IntPtr native__this, bool p0, bool p1)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCheckedImmediately (p0, p1);
		}

		/// <summary>
		/// Two-boolean overload. Its arguments are packed in order into a two-slot buffer, the same
		/// way as in `SetChecked`.
		/// </summary>
		[Register ("setCheckedImmediately", "(ZZ)V", "GetSetCheckedImmediately_ZZHandler")]
		public virtual unsafe void SetCheckedImmediately (bool p0, bool p1)
		{
			if (id_setCheckedImmediately_ZZ == IntPtr.Zero)
				id_setCheckedImmediately_ZZ = JNIEnv.GetMethodID (class_ref, "setCheckedImmediately", "(ZZ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setCheckedImmediately_ZZ, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCheckedImmediately", "(ZZ)V"), __args);
		}

		/// <summary>
		/// Factory for the `setDurationRes` callback. The int is passed through unchanged.
		/// </summary>
		static Delegate GetSetDurationRes_IHandler ()
		{
			if (cb_setDurationRes_I == null)
				cb_setDurationRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetDurationRes_I);
			return cb_setDurationRes_I;
		}

		static void n_SetDurationRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDurationRes (p0);
		}

		/// <summary>
		/// Forwards the int to Java `setDurationRes`. The method ID is cached in
		/// `id_setDurationRes_I`.
		/// </summary>
		[Register ("setDurationRes", "(I)V", "GetSetDurationRes_IHandler")]
		public virtual unsafe void SetDurationRes (int p0)
		{
			if (id_setDurationRes_I == IntPtr.Zero)
				id_setDurationRes_I = JNIEnv.GetMethodID (class_ref, "setDurationRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDurationRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDurationRes", "(I)V"), __args);
		}

		/// <summary>
		/// Factory for the String callback of `setLeftBackgroundColor`. It has the same
		/// three-`IntPtr` shape as the `setBackgroundColor` string callback.
		/// </summary>
		static Delegate GetSetLeftBackgroundColor_Ljava_lang_String_Handler ()
		{
			if (cb_setLeftBackgroundColor_Ljava_lang_String_ == null)
				cb_setLeftBackgroundColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeftBackgroundColor_Ljava_lang_String_);
			return cb_setLeftBackgroundColor_Ljava_lang_String_;
		}

		static void n_SetLeftBackgroundColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string is converted before the call, so the override receives a managed string
			// or whatever `GetString` yields for the given reference.
			__this.SetLeftBackgroundColor (p0);
		}

		/// <summary>
		/// String overload of `setLeftBackgroundColor`. It allocates and releases a Java string the
		/// same way as `SetBackgroundColor`.
		/// </summary>
		[Register ("setLeftBackgroundColor", "(Ljava/lang/String;)V", "GetSetLeftBackgroundColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLeftBackgroundColor (string p0)
		{
			if (id_setLeftBackgroundColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setLeftBackgroundColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLeftBackgroundColor", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftBackgroundColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftBackgroundColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local reference from `NewString` once the Java call has returned or
				// thrown.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Factory for the int overload of `setLeftBackgroundColor`, named
		/// `setLeftBackgroundColorRes`.
		/// </summary>
		static Delegate GetSetLeftBackgroundColorRes_IHandler ()
		{
			if (cb_setLeftBackgroundColorRes_I == null)
				cb_setLeftBackgroundColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftBackgroundColorRes_I);
			return cb_setLeftBackgroundColorRes_I;
		}

		static void n_SetLeftBackgroundColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftBackgroundColorRes (p0);
		}

		/// <summary>
		/// Forwards the int to Java `setLeftBackgroundColorRes` through a one-slot buffer.
		/// </summary>
		[Register ("setLeftBackgroundColorRes", "(I)V", "GetSetLeftBackgroundColorRes_IHandler")]
		public virtual unsafe void SetLeftBackgroundColorRes (int p0)
		{
			if (id_setLeftBackgroundColorRes_I == IntPtr.Zero)
				id_setLeftBackgroundColorRes_I = JNIEnv.GetMethodID (class_ref, "setLeftBackgroundColorRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLeftBackgroundColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftBackgroundColorRes", "(I)V"), __args);
		}

		/// <summary>
		/// Factory for the String callback of `setLeftTextColor`.
		/// </summary>
		static Delegate GetSetLeftTextColor_Ljava_lang_String_Handler ()
		{
			if (cb_setLeftTextColor_Ljava_lang_String_ == null)
				cb_setLeftTextColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLeftTextColor_Ljava_lang_String_);
			return cb_setLeftTextColor_Ljava_lang_String_;
		}

		static void n_SetLeftTextColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftTextColor (p0);
		}

		/// <summary>
		/// String setter for `setLeftTextColor`. The Java string made here is owned by this method
		/// and released before it returns.
		/// </summary>
		[Register ("setLeftTextColor", "(Ljava/lang/String;)V", "GetSetLeftTextColor_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLeftTextColor (string p0)
		{
			if (id_setLeftTextColor_Ljava_lang_String_ == IntPtr.Zero)
				id_setLeftTextColor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLeftTextColor", "(Ljava/lang/String;)V");
			// The local reference is created before the `try`, so the `finally` only runs once
			// there is something to delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLeftTextColor_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextColor", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Factory for the `setLeftTextColorRes` int callback, cached in its own static field.
		/// </summary>
		static Delegate GetSetLeftTextColorRes_IHandler ()
		{
			if (cb_setLeftTextColorRes_I == null)
				cb_setLeftTextColorRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLeftTextColorRes_I);
			return cb_setLeftTextColorRes_I;
		}

		static void n_SetLeftTextColorRes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftTextColorRes (p0);
		}

		/// <summary>
		/// Forwards the int to Java `setLeftTextColorRes`, choosing virtual or nonvirtual dispatch
		/// by runtime type like every other member here.
		/// </summary>
		[Register ("setLeftTextColorRes", "(I)V", "GetSetLeftTextColorRes_IHandler")]
		public virtual unsafe void SetLeftTextColorRes (int p0)
		{
			if (id_setLeftTextColorRes_I == IntPtr.Zero)
				id_setLeftTextColorRes_I = JNIEnv.GetMethodID (class_ref, "setLeftTextColorRes", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setLeftTextColorRes_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftTextColorRes", "(I)V"), __args);
		}
	}
}
