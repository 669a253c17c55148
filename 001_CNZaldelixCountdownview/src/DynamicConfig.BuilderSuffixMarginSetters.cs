/*
 * Exposes the suffix settings of the Java DynamicConfig.Builder to C# through JNI: hour, minute,
 * second and millisecond margins, the suffix texts, the bold flag and the colour callback. Each
 * public setter looks up its Java method ID once, packs its one argument into a stack JValue
 * array, calls the Java method and wraps the returned Java builder as a managed Builder, so calls
 * can be chained. Each Get…Handler named in a Register attribute builds and caches a delegate to a
 * static n_ method. Java calls that n_ method to reach a C# subclass's override; it finds the
 * managed peer and calls the virtual setter. The setters and callbacks share the static id_ and
 * cb_ caches, class_ref, and the class's ThresholdType and ThresholdClass.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CN.Zaldelix.Countdownview {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']"
	public partial class DynamicConfig : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']"
		public partial class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixHourLeftMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixHourLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixHourLeftMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixHourLeftMargin (float p0)
			{
				// The JNI method ID is looked up once, from class_ref, by name and by the
				// signature "(F)L…Builder;" (one float in, a Builder out). A zero ID means it has
				// not been looked up yet; later calls reuse the cached value.
				if (id_setSuffixHourLeftMargin_F == IntPtr.Zero)
					id_setSuffixHourLeftMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixHourLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// One JValue slot for each Java parameter, here one. stackalloc puts it in this
				// method's stack frame, so it needs no freeing and is valid only until the method
				// returns.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// The float is stored as a jfloat, matching the F in the signature. If the JValue
				// type and the signature disagree, the Java side reads the wrong bits.
				__args [0] = new JValue (p0);
				// If the instance is exactly the bound type, this makes a normal virtual JNI call
				// with the cached ID. For a C# subclass, it calls ThresholdClass's implementation
				// nonvirtually; a virtual call would reach the Java-side override, then
				// n_SetSuffixHourLeftMargin_F, then the C# override again, and loop.
				// TransferLocalRef lets GetObject take over and release the local reference Java
				// returns, so this code must not delete it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixHourLeftMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixHourLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this handler through the name in the Register attribute when it
			/// registers native methods for a Java subclass of a C# subclass. It builds the
			/// callback delegate only on the first request.
			/// </summary>
			static Delegate GetSetSuffixHourLeftMargin_FHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps n_SetSuffixHourLeftMargin_F so that a
				// managed exception thrown inside it goes through the runtime's
				// unhandled-exception handling instead of crossing straight into Java frames.
				if (cb_setSuffixHourLeftMargin_F == null)
					cb_setSuffixHourLeftMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixHourLeftMargin_F);
				// The delegate is kept in a static field so it stays referenced, and is not
				// collected, for as long as Java may call through it. Every later request returns
				// this same object.
				return cb_setSuffixHourLeftMargin_F;
			}

			/// <summary>
			/// This is the entry point for calls from Java. jnienv is the calling thread's JNI
			/// environment, native__this is the Java builder, and p0 arrives already as a C# float.
			/// </summary>
			static IntPtr n_SetSuffixHourLeftMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// DoNotTransfer is used because the reference to the Java object belongs to the
				// Java caller. The ! assumes a managed peer can be found. The virtual call reaches
				// any C# override. ToLocalJniHandle turns the returned Builder into a new local
				// reference that goes back to Java.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixHourLeftMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixHourRightMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixHourRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixHourRightMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixHourRightMargin (float p0)
			{
				// setSuffixHourRightMargin has its own cached ID with the same float-in,
				// Builder-out signature. A wrong name or signature string here fails only on the
				// first call, not when the class loads.
				if (id_setSuffixHourRightMargin_F == IntPtr.Zero)
					id_setSuffixHourRightMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixHourRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// A single slot for the one float argument.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// This uses the same dispatch rule as the other setters. The subclass branch looks
				// up the method ID on ThresholdClass on every call and does not cache it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixHourRightMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixHourRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This is the callback half of SetSuffixHourRightMargin. The delegate type must match
			/// the native signature: environment, this, a float, and an IntPtr result.
			/// </summary>
			static Delegate GetSetSuffixHourRightMargin_FHandler ()
			{
				// The delegate is created once per process, on the first registration request.
				if (cb_setSuffixHourRightMargin_F == null)
					cb_setSuffixHourRightMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixHourRightMargin_F);
				return cb_setSuffixHourRightMargin_F;
			}

			/// <summary>
			/// Java calls this only when a C# subclass has been bound to a Java subclass that
			/// overrides setSuffixHourRightMargin.
			/// </summary>
			static IntPtr n_SetSuffixHourRightMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// The managed result is passed back to Java as a new local reference.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixHourRightMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixLRMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixLRMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixLRMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixLRMargin (float p0)
			{
				// setSuffixLRMargin takes one float that is not tied to a particular unit. Its ID
				// is cached just like the per-unit margins.
				if (id_setSuffixLRMargin_F == IntPtr.Zero)
					id_setSuffixLRMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixLRMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// Argument storage that lives for the duration of the call.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// Both branches hand the returned reference to GetObject with TransferLocalRef. If
				// Java returns a null builder, the result is null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixLRMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixLRMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the callback delegate for setSuffixLRMargin so that its native function
			/// pointer stays valid.
			/// </summary>
			static Delegate GetSetSuffixLRMargin_FHandler ()
			{
				if (cb_setSuffixLRMargin_F == null)
					cb_setSuffixLRMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixLRMargin_F);
				return cb_setSuffixLRMargin_F;
			}

			/// <summary>
			/// The float parameter needs no conversion; JNI passes jfloat directly as a C# float.
			/// </summary>
			static IntPtr n_SetSuffixLRMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// This looks up the managed peer without taking ownership, calls the virtual
				// setter, and returns its result to Java.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixLRMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixMillisecond' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSuffixMillisecond", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixMillisecond_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixMillisecond (string? p0)
			{
				// The signature takes a java.lang.String, so the argument must become a Java
				// string before the call.
				if (id_setSuffixMillisecond_Ljava_lang_String_ == IntPtr.Zero)
					id_setSuffixMillisecond_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSuffixMillisecond", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// This copies the C# string into a new Java string. This method owns that local
				// reference and must release it in the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// The try/finally deletes the argument's local reference even when the Java call
				// throws. Repeated failures would otherwise fill the thread's local reference
				// table.
				try {
					global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
					// The JValue carries the string's reference handle, not its characters.
					__args [0] = new JValue (native_p0);
					// The result is stored in __ret so it is fully wrapped before the finally
					// block deletes the argument.
					global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixMillisecond_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixMillisecond", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// The finally block runs after __ret has been computed and before control
					// returns to the caller.
					return __ret;
				} finally {
					// Only the argument string is freed here. The reference to the returned
					// builder was already handed to GetObject.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The delegate's third parameter is an IntPtr because Java passes the string as a
			/// jstring reference, not as managed text.
			/// </summary>
			static Delegate GetSetSuffixMillisecond_Ljava_lang_String_Handler ()
			{
				if (cb_setSuffixMillisecond_Ljava_lang_String_ == null)
					cb_setSuffixMillisecond_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSuffixMillisecond_Ljava_lang_String_);
				return cb_setSuffixMillisecond_Ljava_lang_String_;
			}

			/// <summary>
			/// native_p0 is a Java string reference that belongs to the caller and is valid only
			/// during this call.
			/// </summary>
			static IntPtr n_SetSuffixMillisecond_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The peer is looked up before the string is converted, and both use DoNotTransfer
				// so that neither caller reference is released here.
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// This copies the Java string's characters into a managed string. The Java
				// reference stays the caller's.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets a C# override see the converted string.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( __this.SetSuffixMillisecond (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixMillisecondLeftMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixMillisecondLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixMillisecondLeftMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixMillisecondLeftMargin (float p0)
			{
				// Only a left margin for milliseconds is bound in this file; it uses the same
				// float signature.
				if (id_setSuffixMillisecondLeftMargin_F == IntPtr.Zero)
					id_setSuffixMillisecondLeftMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixMillisecondLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// One stack slot for the float.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// The subclass branch calls ThresholdClass nonvirtually to avoid re-entering a
				// managed override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixMillisecondLeftMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixMillisecondLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This builds the delegate lazily, matching the
			/// GetSetSuffixMillisecondLeftMargin_FHandler name in the Register attribute.
			/// </summary>
			static Delegate GetSetSuffixMillisecondLeftMargin_FHandler ()
			{
				if (cb_setSuffixMillisecondLeftMargin_F == null)
					cb_setSuffixMillisecondLeftMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixMillisecondLeftMargin_F);
				return cb_setSuffixMillisecondLeftMargin_F;
			}

			/// <summary>
			/// The Java-to-C# callback for setSuffixMillisecondLeftMargin.
			/// </summary>
			static IntPtr n_SetSuffixMillisecondLeftMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// The result goes back to Java as a local reference that the JNI caller receives.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixMillisecondLeftMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixMinute' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSuffixMinute", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixMinute_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixMinute (string? p0)
			{
				// setSuffixMinute takes a java.lang.String, so it follows the string pattern:
				// convert, call, then free.
				if (id_setSuffixMinute_Ljava_lang_String_ == IntPtr.Zero)
					id_setSuffixMinute_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSuffixMinute", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// A new Java string that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// This guarantees the release below even if the call throws.
				try {
					// One slot, holding a reference handle.
					global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
					__args [0] = new JValue (native_p0);
					// The return value is held across the finally block.
					global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
					// Dispatch is chosen by the runtime type, as in the float setters.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixMinute_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixMinute", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// The value is returned only after the call has completed.
					return __ret;
				} finally {
					// This releases the temporary Java string for the suffix text.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The callback for setSuffixMinute. Its IntPtr argument slot stands for the Java
			/// string.
			/// </summary>
			static Delegate GetSetSuffixMinute_Ljava_lang_String_Handler ()
			{
				if (cb_setSuffixMinute_Ljava_lang_String_ == null)
					cb_setSuffixMinute_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSuffixMinute_Ljava_lang_String_);
				return cb_setSuffixMinute_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry from Java with a borrowed string reference.
			/// </summary>
			static IntPtr n_SetSuffixMinute_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// This finds the managed Builder for the Java object without owning its reference.
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// This converts the borrowed jstring into a managed string.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The result is returned to Java as a local reference.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( __this.SetSuffixMinute (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixMinuteLeftMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixMinuteLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixMinuteLeftMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixMinuteLeftMargin (float p0)
			{
				// setSuffixMinuteLeftMargin: a float-in, Builder-out ID, cached on first use.
				if (id_setSuffixMinuteLeftMargin_F == IntPtr.Zero)
					id_setSuffixMinuteLeftMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixMinuteLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// Argument storage for the single float.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// The exact-type branch uses the cached ID; the subclass branch looks up the ID on
				// ThresholdClass each time.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixMinuteLeftMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixMinuteLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the minute-left-margin callback delegate.
			/// </summary>
			static Delegate GetSetSuffixMinuteLeftMargin_FHandler ()
			{
				if (cb_setSuffixMinuteLeftMargin_F == null)
					cb_setSuffixMinuteLeftMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixMinuteLeftMargin_F);
				return cb_setSuffixMinuteLeftMargin_F;
			}

			/// <summary>
			/// Java calls this when a Java subclass overrides setSuffixMinuteLeftMargin.
			/// </summary>
			static IntPtr n_SetSuffixMinuteLeftMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// This forwards the call to the virtual managed setter and passes its return value
				// back.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixMinuteLeftMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixMinuteRightMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixMinuteRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixMinuteRightMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixMinuteRightMargin (float p0)
			{
				// setSuffixMinuteRightMargin follows the float setter pattern with its own cached
				// ID.
				if (id_setSuffixMinuteRightMargin_F == IntPtr.Zero)
					id_setSuffixMinuteRightMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixMinuteRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// One JValue for the float.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// Nonvirtual dispatch for subclasses prevents infinite recursion through the n_
				// callback.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixMinuteRightMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixMinuteRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This lazily creates and then reuses the minute-right-margin callback.
			/// </summary>
			static Delegate GetSetSuffixMinuteRightMargin_FHandler ()
			{
				if (cb_setSuffixMinuteRightMargin_F == null)
					cb_setSuffixMinuteRightMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixMinuteRightMargin_F);
				return cb_setSuffixMinuteRightMargin_F;
			}

			/// <summary>
			/// The native callback for setSuffixMinuteRightMargin.
			/// </summary>
			static IntPtr n_SetSuffixMinuteRightMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// This borrows the peer, calls the setter, and returns a new local reference.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixMinuteRightMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixSecond' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSuffixSecond", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixSecond_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixSecond (string? p0)
			{
				// setSuffixSecond is the third string setter and follows the same ownership rules
				// as the other two.
				if (id_setSuffixSecond_Ljava_lang_String_ == IntPtr.Zero)
					id_setSuffixSecond_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSuffixSecond", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// The created Java string must be deleted below.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// Cleanup runs on both success and failure.
				try {
					// Stack argument block.
					global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
					__args [0] = new JValue (native_p0);
					// Holds the wrapped result until the cleanup is done.
					global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
					// The choice between virtual and nonvirtual dispatch depends on whether this
					// is a C# subclass.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixSecond_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixSecond", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					// The result is returned after the call completes; the finally block runs
					// next.
					return __ret;
				} finally {
					// This releases the local reference to the seconds suffix string.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the callback delegate for setSuffixSecond.
			/// </summary>
			static Delegate GetSetSuffixSecond_Ljava_lang_String_Handler ()
			{
				if (cb_setSuffixSecond_Ljava_lang_String_ == null)
					cb_setSuffixSecond_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSuffixSecond_Ljava_lang_String_);
				return cb_setSuffixSecond_Ljava_lang_String_;
			}

			/// <summary>
			/// This receives a borrowed jstring from Java.
			/// </summary>
			static IntPtr n_SetSuffixSecond_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Peer lookup without ownership transfer.
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the string for the managed setter.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual call, whose result is converted to a JNI handle.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( __this.SetSuffixSecond (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixSecondLeftMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixSecondLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixSecondLeftMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixSecondLeftMargin (float p0)
			{
				// setSuffixSecondLeftMargin: a cached float-setter ID.
				if (id_setSuffixSecondLeftMargin_F == IntPtr.Zero)
					id_setSuffixSecondLeftMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixSecondLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// Single-slot argument array.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// Same two-way dispatch as the other setters.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixSecondLeftMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixSecondLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the seconds-left-margin callback delegate.
			/// </summary>
			static Delegate GetSetSuffixSecondLeftMargin_FHandler ()
			{
				if (cb_setSuffixSecondLeftMargin_F == null)
					cb_setSuffixSecondLeftMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixSecondLeftMargin_F);
				return cb_setSuffixSecondLeftMargin_F;
			}

			/// <summary>
			/// The Java-to-C# entry for setSuffixSecondLeftMargin.
			/// </summary>
			static IntPtr n_SetSuffixSecondLeftMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// Borrowed peer, virtual call, new local reference returned.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixSecondLeftMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixSecondRightMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixSecondRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixSecondRightMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixSecondRightMargin (float p0)
			{
				// setSuffixSecondRightMargin: a cached float-setter ID.
				if (id_setSuffixSecondRightMargin_F == IntPtr.Zero)
					id_setSuffixSecondRightMargin_F = JNIEnv.GetMethodID (class_ref, "setSuffixSecondRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// Stack slot for the float.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);
				// The subclass path runs the Java base method rather than the override.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixSecondRightMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixSecondRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// This caches the seconds-right-margin callback delegate.
			/// </summary>
			static Delegate GetSetSuffixSecondRightMargin_FHandler ()
			{
				if (cb_setSuffixSecondRightMargin_F == null)
					cb_setSuffixSecondRightMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixSecondRightMargin_F);
				return cb_setSuffixSecondRightMargin_F;
			}

			/// <summary>
			/// The native callback for setSuffixSecondRightMargin.
			/// </summary>
			static IntPtr n_SetSuffixSecondRightMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// This forwards the call to the managed setter and returns its builder to Java.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixSecondRightMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixTextBold' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setSuffixTextBold", "(Z)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixTextBold_ZHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixTextBold (bool p0)
			{
				// The signature letter Z marks a Java boolean parameter. The ID is cached like the
				// other setters'.
				if (id_setSuffixTextBold_Z == IntPtr.Zero)
					id_setSuffixTextBold_Z = JNIEnv.GetMethodID (class_ref, "setSuffixTextBold", "(Z)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// One slot for the flag.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				// JValue(bool) stores a jboolean, which matches the Z in the signature.
				__args [0] = new JValue (p0);
				// Virtual call for the exact type, nonvirtual call through ThresholdClass for
				// subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixTextBold_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixTextBold", "(Z)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// The delegate type uses a bool third parameter, matching the jboolean Java passes.
			/// </summary>
			static Delegate GetSetSuffixTextBold_ZHandler ()
			{
				if (cb_setSuffixTextBold_Z == null)
					cb_setSuffixTextBold_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetSuffixTextBold_Z);
				return cb_setSuffixTextBold_Z;
			}

			/// <summary>
			/// Java calls this when a Java subclass overrides setSuffixTextBold; p0 arrives as a C#
			/// bool.
			/// </summary>
			static IntPtr n_SetSuffixTextBold_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				// Borrowed peer, virtual call, result returned as a local reference.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixTextBold (p0));
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetSetSuffixTextColor_IHandler ()
			{
				// The delegate is created on the first registration request and kept for later
				// ones.
				if (cb_setSuffixTextColor_I == null)
					cb_setSuffixTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSuffixTextColor_I);
				return cb_setSuffixTextColor_I;
			}

			/// <summary>
			/// The int arrives directly from JNI, with no conversion.
			/// </summary>
			static IntPtr n_SetSuffixTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// This calls the managed SetSuffixTextColor on the borrowed peer, so a C# override
				// receives Java's call, and returns the builder to Java.
				return Android.Runtime.JNIEnv.ToLocalJniHandle( global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSuffixTextColor (p0));
			}
#pragma warning restore 0169

		}
	}
}
#pragma warning restore 1591
