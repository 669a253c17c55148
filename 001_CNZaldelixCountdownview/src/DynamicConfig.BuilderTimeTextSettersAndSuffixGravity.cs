/*
 * Exposes Java countdown-view configuration setters and suffix-gravity constants to managed code
 * through JNI. Each public setter looks up and caches its Java method ID, packs its single
 * argument into a JValue, calls into Java and wraps the returned Java Builder so calls can be
 * chained. In the other direction, each Get…Handler named in a Register attribute supplies a
 * cached delegate over an n_ callback, so Java can call a setter that a managed subclass
 * overrides. SuffixGravity holds three integer constants and a constructor that creates or
 * attaches its Java peer.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview {
	public partial class DynamicConfig {

		public partial class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSuffixTextColor", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixTextColor_IHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixTextColor (int p0)
			{
				// The method ID is looked up only on the first call and stored in a static field.
				// The lookup uses the Java name and the JNI signature, here an int argument
				// returning a Builder.
				if (id_setSuffixTextColor_I == IntPtr.Zero)
					id_setSuffixTextColor_I = JNIEnv.GetMethodID (class_ref, "setSuffixTextColor", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				// One JValue slot for the one argument, on the stack, so it lasts only for the
				// call below and needs no freeing.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);

				// When the runtime type is exactly this binding type, a normal virtual Java call
				// is made. For a managed subclass, the nonvirtual call runs the Java class's own
				// method, so an override that calls base does not loop back through Java into
				// itself. That path looks up the method ID again on every call. TransferLocalRef
				// hands the returned local reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixTextColor", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The runtime reaches this connector by the name in the setSuffixTextSize Register
			/// attribute. It builds the delegate once and keeps it in a static field, so later
			/// registrations reuse the same instance.
			/// </summary>
			static Delegate GetSetSuffixTextSize_FHandler ()
			{
				if (cb_setSuffixTextSize_F == null)
					cb_setSuffixTextSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetSuffixTextSize_F);
				return cb_setSuffixTextSize_F;
			}

			/// <summary>
			/// Entry point that Java calls. It receives the JNI environment and the Java receiver,
			/// and returns a JNI handle for the Builder result.
			/// </summary>
			static IntPtr n_SetSuffixTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				// DoNotTransfer leaves ownership of the receiver handle with the Java caller,
				// because the wrapper only borrows it.
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed result is turned into a local JNI reference for Java to receive.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetSuffixTextSize (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setSuffixTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setSuffixTextSize", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetSuffixTextSize_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetSuffixTextSize (float p0)
			{
				// The float variant, with signature (F) returning a Builder, is cached the same
				// way as the int setters.
				if (id_setSuffixTextSize_F == IntPtr.Zero)
					id_setSuffixTextSize_F = JNIEnv.GetMethodID (class_ref, "setSuffixTextSize", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);

				// Same split between virtual and nonvirtual dispatch as in SetSuffixTextColor.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSuffixTextSize_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSuffixTextSize", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for the boolean setter. Its delegate type carries a bool that matches the
			/// JNI Z signature.
			/// </summary>
			static Delegate GetSetTimeTextBold_ZHandler ()
			{
				if (cb_setTimeTextBold_Z == null)
					cb_setTimeTextBold_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetTimeTextBold_Z);
				return cb_setTimeTextBold_Z;
			}

			/// <summary>
			/// Java passes its boolean already mapped to a managed bool. The receiver is borrowed,
			/// not owned.
			/// </summary>
			static IntPtr n_SetTimeTextBold_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetTimeTextBold (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setTimeTextBold' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setTimeTextBold", "(Z)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetTimeTextBold_ZHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetTimeTextBold (bool p0)
			{
				// The method ID for setTimeTextBold with signature (Z), cached after the first
				// lookup.
				if (id_setTimeTextBold_Z == IntPtr.Zero)
					id_setTimeTextBold_Z = JNIEnv.GetMethodID (class_ref, "setTimeTextBold", "(Z)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);

				// For a managed subclass, the Java implementation is called directly, so the
				// managed override is skipped.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTimeTextBold_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeTextBold", "(Z)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for the int time-text color setter. The delegate is created once and
			/// reused.
			/// </summary>
			static Delegate GetSetTimeTextColor_IHandler ()
			{
				if (cb_setTimeTextColor_I == null)
					cb_setTimeTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SetTimeTextColor_I);
				return cb_setTimeTextColor_I;
			}

			/// <summary>
			/// Native callback. It resolves the borrowed Java receiver and dispatches to the
			/// virtual managed SetTimeTextColor.
			/// </summary>
			static IntPtr n_SetTimeTextColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetTimeTextColor (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setTimeTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTimeTextColor", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetTimeTextColor_IHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetTimeTextColor (int p0)
			{
				// Cached lookup of the int-argument setTimeTextColor method ID.
				if (id_setTimeTextColor_I == IntPtr.Zero)
					id_setTimeTextColor_I = JNIEnv.GetMethodID (class_ref, "setTimeTextColor", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);

				// Dispatch is chosen by comparing the runtime type with ThresholdType. The result
				// is wrapped with ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTimeTextColor_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeTextColor", "(I)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Connector for the float time-text size setter, cached in a static delegate field.
			/// </summary>
			static Delegate GetSetTimeTextSize_FHandler ()
			{
				if (cb_setTimeTextSize_F == null)
					cb_setTimeTextSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_SetTimeTextSize_F);
				return cb_setTimeTextSize_F;
			}

			/// <summary>
			/// Callback path from Java. The result is returned as a new local reference.
			/// </summary>
			static IntPtr n_SetTimeTextSize_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetTimeTextSize (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setTimeTextSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("setTimeTextSize", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetTimeTextSize_FHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder? SetTimeTextSize (float p0)
			{
				// Cached lookup of setTimeTextSize with signature (F).
				if (id_setTimeTextSize_F == IntPtr.Zero)
					id_setTimeTextSize_F = JNIEnv.GetMethodID (class_ref, "setTimeTextSize", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (p0);

				// Virtual call for the exact binding type, and a nonvirtual call otherwise.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTimeTextSize_F, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeTextSize", "(F)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
			}

		}

		[global::Android.Runtime.Register ("cn/zaldelix/countdownview/DynamicConfig$SuffixGravity", DoNotGenerateAcw=true)]
		public partial class SuffixGravity : global::Java.Lang.Object {

			/// <summary>
			/// The Register attribute ties each constant to the Java field of the same name.
			/// Because these are C# consts, their values are compiled into callers: Top 0, Center
			/// 1, Bottom 2.
			/// </summary>
			[global::Android.Runtime.Register ("BOTTOM")]
			public const int Bottom = (int) 2;

			[global::Android.Runtime.Register ("CENTER")]
			public const int Center = (int) 1;

			[global::Android.Runtime.Register ("TOP")]
			public const int Top = (int) 0;
			/// <summary>
			/// Caches the Java class reference for SuffixGravity. The new modifier hides the base
			/// member of the same name.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// FindClass with a ref field resolves the class and stores it in java_class_handle, so
			/// the handle can be reused.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("cn/zaldelix/countdownview/DynamicConfig$SuffixGravity", ref java_class_handle);
				}
			}

			/// <summary>
			/// The SuffixGravity Java class, used as the class for nonvirtual dispatch.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The exact managed type against which the runtime type is compared.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (SuffixGravity); }
			}

			/// <summary>
			/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
			/// over the reference.
			/// </summary>
			protected SuffixGravity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The constructor ID for the Java no-argument constructor, cached after the first
			/// lookup.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.SuffixGravity']/constructor[@name='DynamicConfig.SuffixGravity' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe SuffixGravity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a Java peer is already attached, construction stops here, so no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				// The finally block is empty, so any exception from the JNI calls propagates to
				// the caller.
				try {

					// For a managed subclass, the Java instance is created from the subclass's own
					// type with the no-argument signature.
					if (GetType () != typeof (SuffixGravity)) {
						// The new local reference is attached before the Java constructor
						// finishes, so the peer is already linked while construction completes.
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the no-argument Java constructor on the instance allocated above.
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// For the exact binding type, the constructor ID is resolved once from the
					// SuffixGravity Java class.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// Allocates the Java object and takes ownership of the returned local
					// reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// Finishes construction by invoking the cached constructor on the allocated
					// handle.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

		}
	}
}
