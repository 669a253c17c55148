/*
 * Exposes Java setters of a countdown configuration builder to C#, and lets Java calls into those
 * setters reach managed overrides. Each public setter caches its Java method ID, packs its one
 * argument into a JValue, calls into Java and wraps the returned builder so further setters can be
 * chained; the string setters create a temporary Java string and delete it afterwards. For each
 * show and suffix setter, a static handler getter builds and caches a delegate to a static n_
 * callback, which Java invokes with raw handles. That callback looks up the managed builder,
 * converts the argument and calls the virtual setter, so an override in a managed subclass runs.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;

namespace CN.Zaldelix.Countdownview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']"
	public partial class DynamicConfig : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']"
		public partial class Builder : global::Java.Lang.Object
		{

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setConvertDaysToHours' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register("setConvertDaysToHours", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetConvertDaysToHours_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetConvertDaysToHours(global::Java.Lang.Boolean p0)
			{
				// The Java method ID is looked up by name and signature on first use and kept in
				// the id_ field, so later calls skip the lookup; the signature string must match
				// the Java method exactly (a java.lang.Boolean object in, a builder out) or the
				// lookup fails.
				if (id_setConvertDaysToHours_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setConvertDaysToHours_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setConvertDaysToHours", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// One stack-allocated JValue slot holds the single argument; it lives only for
				// this call and is never stored anywhere.
				JValue* __args = stackalloc JValue [1];
				// The flag travels as a Java object reference to a boxed Boolean, not as a
				// primitive boolean, which is why the managed wrapper has to stay alive until the
				// Java call has returned.
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
				// An exact match with ThresholdType means a plain C# instance, so an ordinary
				// virtual Java call is made. For a managed subclass the Java method is called
				// nonvirtually on ThresholdClass instead, because a virtual call would reach the
				// Java-side override, come back into the managed override, and an override that
				// calls base would then loop without end. The returned local reference is handed
				// to the wrapper with TransferLocalRef, so it is released there and must not be
				// deleted here.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setConvertDaysToHours_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConvertDaysToHours", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps p0 reachable until after the Java call, so its Java handle cannot be
				// released while Java may still be reading the argument.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setShowDay' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register("setShowDay", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetShowDay_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetShowDay(global::Java.Lang.Boolean p0)
			{
				// The method ID is resolved once against class_ref and reused; only the virtual
				// branch below uses the cached ID.
				if (id_setShowDay_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setShowDay_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setShowDay", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The managed Boolean is turned into its Java handle; a Java Boolean object, not a
				// C# bool, must be passed to match the signature.
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
				// Example: a class deriving from Builder that overrides SetShowDay and calls base
				// has a runtime type other than ThresholdType, so it takes the nonvirtual branch;
				// that branch looks the method ID up on ThresholdClass on every call instead of
				// using the cached one.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setShowDay_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowDay", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Holds the argument wrapper alive past the native call, as in the other Boolean
				// setters.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Supplies the delegate that Java binds to its native setShowDay callback. It is
			/// created on first request and stored in a static field, which keeps it reachable for
			/// as long as native code may hold a pointer to it; a collected delegate would leave
			/// Java calling into freed code.
			/// </summary>
			static Delegate GetSetShowDay_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setShowDay_Ljava_lang_Boolean_ == null)
					cb_setShowDay_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShowDay_Ljava_lang_Boolean_);
				return cb_setShowDay_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// Called from Java with borrowed handles: jnienv is the JNI environment, native__this
			/// the Java builder and native_p0 the Boolean argument.
			/// </summary>
			static IntPtr n_SetShowDay_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because the Java caller owns these handles; taking
				// ownership here would release a reference Java still uses.
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual SetShowDay, so a managed override runs; the result is
				// converted to a new local reference because Java receives it as the return value
				// of its native method.
				return JNIEnv.ToLocalJniHandle (__this.SetShowDay (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setShowHour' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register("setShowHour", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetShowHour_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetShowHour(global::Java.Lang.Boolean p0)
			{
				// Same lazy ID caching as the other setters; the method name and signature strings
				// here must stay identical to those in the nonvirtual branch below.
				if (id_setShowHour_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setShowHour_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setShowHour", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
				// Runtime type check chooses between virtual dispatch for the bound type itself
				// and a direct nonvirtual call for managed subclasses, which prevents an override
				// that calls base from re-entering itself.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setShowHour_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowHour", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the Boolean wrapper alive until Java has consumed it.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Lazily creates the callback delegate once and reuses it on every later registration
			/// request.
			/// </summary>
			static Delegate GetSetShowHour_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setShowHour_Ljava_lang_Boolean_ == null)
					cb_setShowHour_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShowHour_Ljava_lang_Boolean_);
				return cb_setShowHour_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// Native entry for setShowHour: resolves the managed peer for the Java builder, then
			/// forwards the converted Boolean to the virtual method.
			/// </summary>
			static IntPtr n_SetShowHour_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the managed setter becomes a fresh local JNI reference
				// for Java to use as the method's result.
				return JNIEnv.ToLocalJniHandle (__this.SetShowHour (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setShowMillisecond' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register("setShowMillisecond", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetShowMillisecond_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetShowMillisecond(global::Java.Lang.Boolean p0)
			{
				// The ID is cached after the first lookup, so only the first call pays for the
				// name and signature search.
				if (id_setShowMillisecond_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setShowMillisecond_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setShowMillisecond", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
				// Virtual call for the bound type itself; nonvirtual call on ThresholdClass for a
				// managed subclass, so that base calls from an override reach Java's
				// implementation and do not come back to managed code.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setShowMillisecond_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowMillisecond", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Prevents the Boolean wrapper from being collected and its handle released during
				// the Java call.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// The delegate is kept in a static field so the same instance is handed out each time
			/// and stays reachable while Java holds it.
			/// </summary>
			static Delegate GetSetShowMillisecond_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setShowMillisecond_Ljava_lang_Boolean_ == null)
					cb_setShowMillisecond_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShowMillisecond_Ljava_lang_Boolean_);
				return cb_setShowMillisecond_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// Java calls this with borrowed handles; the builder and the Boolean are looked up or
			/// wrapped without taking ownership.
			/// </summary>
			static IntPtr n_SetShowMillisecond_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the virtual SetShowMillisecond and returns its result to Java as a
				// new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetShowMillisecond (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setShowMinute' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register("setShowMinute", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetShowMinute_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetShowMinute(global::Java.Lang.Boolean p0)
			{
				// Looks up setShowMinute once by name and signature and keeps the ID for later
				// calls.
				if (id_setShowMinute_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setShowMinute_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setShowMinute", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
				// Chooses virtual dispatch for an exact ThresholdType instance and a nonvirtual
				// call for subclasses, as the other setters do.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setShowMinute_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowMinute", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Builds the setShowMinute callback delegate on first use and returns the cached one
			/// afterwards.
			/// </summary>
			static Delegate GetSetShowMinute_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setShowMinute_Ljava_lang_Boolean_ == null)
					cb_setShowMinute_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShowMinute_Ljava_lang_Boolean_);
				return cb_setShowMinute_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// Native entry for setShowMinute; the three IntPtr parameters are the JNI environment,
			/// the Java builder and the Boolean argument.
			/// </summary>
			static IntPtr n_SetShowMinute_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetShowMinute (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setShowSecond' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register("setShowSecond", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetShowSecond_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetShowSecond(global::Java.Lang.Boolean p0)
			{
				// The cached ID is only valid for class_ref; the subclass branch below resolves
				// its own ID on ThresholdClass.
				if (id_setShowSecond_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setShowSecond_Ljava_lang_Boolean_ = JNIEnv.GetMethodID(class_ref, "setShowSecond", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setShowSecond_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowSecond", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the Boolean argument's wrapper alive until the call completes.
				global::System.GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Returns the one cached delegate that Java uses for its native setShowSecond.
			/// </summary>
			static Delegate GetSetShowSecond_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setShowSecond_Ljava_lang_Boolean_ == null)
					cb_setShowSecond_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShowSecond_Ljava_lang_Boolean_);
				return cb_setShowSecond_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// Converts the Java arguments without taking ownership, then calls the managed setter
			/// so an override can run.
			/// </summary>
			static IntPtr n_SetShowSecond_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetShowSecond (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffix' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setSuffix", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffix_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetSuffix(string p0)
			{
				// Resolved once; the String signature differs from the Boolean setters, so each
				// method keeps its own ID field.
				if (id_setSuffix_Ljava_lang_String_ == IntPtr.Zero)
					id_setSuffix_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSuffix", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// Creates a new Java string from the managed string as a local reference; this
				// reference is owned here and has to be deleted once the call is done.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				// try/finally makes sure the temporary Java string is deleted even if the Java
				// call throws.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
					// Virtual call for the bound type, nonvirtual call on ThresholdClass for a
					// managed subclass; the returned builder's local reference is owned by its
					// wrapper through TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setSuffix_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffix", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the temporary string reference so repeated calls do not fill the JNI
					// local reference table; it runs after the return value has been computed.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Caches the setSuffix callback delegate so that it is created only once and stays
			/// reachable.
			/// </summary>
			static Delegate GetSetSuffix_Ljava_lang_String_Handler ()
			{
				if (cb_setSuffix_Ljava_lang_String_ == null)
					cb_setSuffix_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSuffix_Ljava_lang_String_);
				return cb_setSuffix_Ljava_lang_String_;
			}

			/// <summary>
			/// Native entry for setSuffix: native_p0 is a Java string handle owned by the caller.
			/// </summary>
			static IntPtr n_SetSuffix_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string's characters into a managed string; the caller's handle
				// is left alone, as DoNotTransfer says.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Forwards to the virtual SetSuffix and returns the resulting builder as a new
				// local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetSuffix (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixDay' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setSuffixDay", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixDay_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetSuffixDay(string p0)
			{
				// ID lookup for setSuffixDay, done on first use only.
				if (id_setSuffixDay_Ljava_lang_String_ == IntPtr.Zero)
					id_setSuffixDay_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSuffixDay", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// The Java string made here is a local reference owned by this method; the finally
				// block below releases it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
					// Same dispatch choice as the other setters; only the exact bound type uses
					// the cached method ID.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setSuffixDay_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixDay", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the temporary Java string whether the call returned or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// One delegate per callback, created lazily and kept in a static field.
			/// </summary>
			static Delegate GetSetSuffixDay_Ljava_lang_String_Handler ()
			{
				if (cb_setSuffixDay_Ljava_lang_String_ == null)
					cb_setSuffixDay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSuffixDay_Ljava_lang_String_);
				return cb_setSuffixDay_Ljava_lang_String_;
			}

			/// <summary>
			/// Reads the day suffix from Java as a managed string copy, then calls the virtual
			/// setter.
			/// </summary>
			static IntPtr n_SetSuffixDay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSuffixDay (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixDayLeftMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register("setSuffixDayLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixDayLeftMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetSuffixDayLeftMargin(float p0)
			{
				// The "(F)" in the signature is a primitive float parameter, so this ID differs
				// from the object-taking setters.
				if (id_setSuffixDayLeftMargin_F == IntPtr.Zero)
					id_setSuffixDayLeftMargin_F = JNIEnv.GetMethodID(class_ref, "setSuffixDayLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The float is copied into the JValue by value, for example 4.5f reaches Java as
				// 4.5; no managed object is involved, so no KeepAlive or local reference cleanup
				// follows.
				__args [0] = new JValue (p0);
				// The wrapped result is returned directly from either branch; the virtual branch
				// is taken for the bound type, the nonvirtual one for managed subclasses.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setSuffixDayLeftMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixDayLeftMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Returns the cached delegate for setSuffixDayLeftMargin, creating it on first
			/// request.
			/// </summary>
			static Delegate GetSetSuffixDayLeftMargin_FHandler ()
			{
				if (cb_setSuffixDayLeftMargin_F == null)
					cb_setSuffixDayLeftMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixDayLeftMargin_F);
				return cb_setSuffixDayLeftMargin_F;
			}

			/// <summary>
			/// The float arrives as a plain value, so only the builder handle needs converting
			/// before the managed call.
			/// </summary>
			static IntPtr n_SetSuffixDayLeftMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSuffixDayLeftMargin (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixDayRightMargin' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register("setSuffixDayRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixDayRightMargin_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetSuffixDayRightMargin(float p0)
			{
				// ID lookup for the right-margin setter, cached after the first call.
				if (id_setSuffixDayRightMargin_F == IntPtr.Zero)
					id_setSuffixDayRightMargin_F = JNIEnv.GetMethodID(class_ref, "setSuffixDayRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Primitive float argument, copied into the single JValue slot.
				__args [0] = new JValue (p0);
				// Virtual call for the exact bound type; nonvirtual call on ThresholdClass for
				// subclasses, which stops an override that calls base from calling back into
				// itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setSuffixDayRightMargin_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixDayRightMargin", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Caches the right-margin callback delegate in a static field for reuse.
			/// </summary>
			static Delegate GetSetSuffixDayRightMargin_FHandler ()
			{
				if (cb_setSuffixDayRightMargin_F == null)
					cb_setSuffixDayRightMargin_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixDayRightMargin_F);
				return cb_setSuffixDayRightMargin_F;
			}

			/// <summary>
			/// Gets the managed builder for the Java handle and passes the float through unchanged.
			/// </summary>
			static IntPtr n_SetSuffixDayRightMargin_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSuffixDayRightMargin (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixGravity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register("setSuffixGravity", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixGravity_IHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetSuffixGravity(int p0)
			{
				// The "(I)" signature takes a primitive Java int, so the C# int is passed without
				// conversion.
				if (id_setSuffixGravity_I == IntPtr.Zero)
					id_setSuffixGravity_I = JNIEnv.GetMethodID(class_ref, "setSuffixGravity", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// The int is copied into the JValue by value; no reference is created, so nothing
				// needs releasing afterwards.
				__args [0] = new JValue (p0);
				// Chooses virtual or nonvirtual dispatch by comparing the runtime type with
				// ThresholdType, like every setter here.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setSuffixGravity_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixGravity", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builds the gravity callback delegate once; the Func takes an int in the argument
			/// position to match the JNI signature.
			/// </summary>
			static Delegate GetSetSuffixGravity_IHandler ()
			{
				if (cb_setSuffixGravity_I == null)
					cb_setSuffixGravity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetSuffixGravity_I);
				return cb_setSuffixGravity_I;
			}

			/// <summary>
			/// Native entry for setSuffixGravity: the int arrives by value, and only the builder
			/// handle is resolved to a managed object.
			/// </summary>
			static IntPtr n_SetSuffixGravity_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSuffixGravity (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixHour' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("setSuffixHour", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixHour_Ljava_lang_String_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetSuffixHour(string p0)
			{
				// Looks up setSuffixHour by name and String signature once, then reuses the ID.
				if (id_setSuffixHour_Ljava_lang_String_ == IntPtr.Zero)
					id_setSuffixHour_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSuffixHour", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// Temporary Java string for the hour suffix, owned here until the finally block
				// deletes it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
					// Exact-type instances use the cached ID in a virtual call; managed subclasses
					// resolve the method on ThresholdClass and call it nonvirtually.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallObjectMethod (Handle, id_setSuffixHour_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixHour", "(Ljava/lang/String;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Deletes the local string reference after the call, on both the normal and
					// the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Returns the cached delegate for setSuffixHour and creates it the first time.
			/// </summary>
			static Delegate GetSetSuffixHour_Ljava_lang_String_Handler ()
			{
				if (cb_setSuffixHour_Ljava_lang_String_ == null)
					cb_setSuffixHour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSuffixHour_Ljava_lang_String_);
				return cb_setSuffixHour_Ljava_lang_String_;
			}

			/// <summary>
			/// Native entry for setSuffixHour; the string handle belongs to the Java caller.
			/// </summary>
			static IntPtr n_SetSuffixHour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without taking over the handle.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual setter so an override runs, then returns its builder to Java
				// as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetSuffixHour (p0));
			}
		}
	}
}
