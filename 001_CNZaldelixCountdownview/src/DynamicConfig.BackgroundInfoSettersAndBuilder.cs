/*
 * Binds the Java classes DynamicConfig$BackgroundInfo and DynamicConfig$Builder to .NET through
 * JNI. Each managed setter looks up and caches a Java method ID and packs its single argument into
 * a stack-allocated JValue array. It then calls the Java method and wraps the returned Java object
 * as a managed peer, which lets calls be chained. The Get…Handler and n_… pairs work in the other
 * direction: when Java calls a method that a managed subclass overrides, the n_ method wraps the
 * raw references and calls the managed virtual. Builder creates its Java object in its
 * constructor, takes settings through setters that return the builder, and hands back a
 * DynamicConfig from Build.
 */
using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview {
	public partial class DynamicConfig : global::Java.Lang.Object {

		public partial class BackgroundInfo : global::Java.Lang.Object {

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setDivisionLineColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setDivisionLineColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetDivisionLineColor_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetDivisionLineColor (global::Java.Lang.Integer p0)
			{
				// The method ID is looked up against class_ref only on the first call and stored
				// in a static field. Later calls skip the JNI lookup because the field is no
				// longer IntPtr.Zero.
				if (id_setDivisionLineColor_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setDivisionLineColor_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setDivisionLineColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				// A one-slot argument buffer on the stack avoids a heap allocation. It exists only
				// for this call, which is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries only the JNI handle of p0, not the managed wrapper itself.
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __ret;
				// If the runtime type is exactly ThresholdType, a normal virtual call lets Java
				// dispatch. A managed subclass instead takes the nonvirtual path. That path forces
				// the Java implementation in ThresholdClass to run, so it does not bounce back
				// into the subclass override.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setDivisionLineColor_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDivisionLineColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				// Only p0's raw handle went to Java. Keeping the wrapper reachable until here
				// stops the garbage collector from releasing p0's Java reference while the call is
				// still running.
				GC.KeepAlive (p0);
				// TransferLocalRef gave the local reference returned by Java to GetObject, which
				// now owns its release. The caller receives only the managed wrapper.
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on SetDivisionLineSize names this method. The runtime calls
			/// it to get the delegate that Java uses to reach a managed override of
			/// SetDivisionLineSize.
			/// </summary>
			static Delegate GetSetDivisionLineSize_Ljava_lang_Float_Handler ()
			{
				// The delegate is built once and stored in a static field, so later lookups reuse
				// it and it stays reachable while native code may call through it.
				if (cb_setDivisionLineSize_Ljava_lang_Float_ == null)
					cb_setDivisionLineSize_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDivisionLineSize_Ljava_lang_Float_);
				return cb_setDivisionLineSize_Ljava_lang_Float_;
			}

			/// <summary>
			/// Java enters here when it calls setDivisionLineSize on an object whose managed class
			/// overrides SetDivisionLineSize.
			/// </summary>
			static IntPtr n_SetDivisionLineSize_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java's caller still owns these references, so DoNotTransfer wraps them without
				// taking over their release.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual call reaches the managed override. Its result is turned into a new
				// local reference that Java receives as the return value.
				return JNIEnv.ToLocalJniHandle (__this.SetDivisionLineSize (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setDivisionLineSize' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setDivisionLineSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetDivisionLineSize_Ljava_lang_Float_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetDivisionLineSize (global::Java.Lang.Float p0)
			{
				// Example: on the first SetDivisionLineSize call the cached ID is IntPtr.Zero, so
				// GetMethodID resolves it. On the second call the ID is already set and the lookup
				// is skipped.
				if (id_setDivisionLineSize_Ljava_lang_Float_ == IntPtr.Zero)
					id_setDivisionLineSize_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "setDivisionLineSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __ret;
				// The nonvirtual branch resolves the method ID against ThresholdClass on every
				// call instead of using the cached field.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setDivisionLineSize_Ljava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDivisionLineSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				// p0 is a java.lang.Float wrapper, so it needs the same keep-alive as any object
				// argument.
				GC.KeepAlive (p0);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Supplies the callback delegate for SetRadius when a managed subclass overrides it.
			/// The Register attribute finds it by name.
			/// </summary>
			static Delegate GetSetRadius_Ljava_lang_Float_Handler ()
			{
				// The delegate is created lazily and cached, so repeated registrations share one
				// wrapper around n_SetRadius_Ljava_lang_Float_.
				if (cb_setRadius_Ljava_lang_Float_ == null)
					cb_setRadius_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetRadius_Ljava_lang_Float_);
				return cb_setRadius_Ljava_lang_Float_;
			}

			/// <summary>
			/// Java-to-managed entry for setRadius. It turns the receiver and the Float argument
			/// into managed peers and then calls the managed virtual SetRadius.
			/// </summary>
			static IntPtr n_SetRadius_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Whatever the override returns is converted into a local JNI reference for the
				// Java caller.
				return JNIEnv.ToLocalJniHandle (__this.SetRadius (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setRadius' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setRadius", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetRadius_Ljava_lang_Float_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetRadius (global::Java.Lang.Float p0)
			{
				// The ID is resolved against class_ref, the Java class
				// DynamicConfig$BackgroundInfo, and cached for later calls.
				if (id_setRadius_Ljava_lang_Float_ == IntPtr.Zero)
					id_setRadius_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "setRadius", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __ret;
				// Example: a managed class derived from BackgroundInfo whose SetRadius override
				// calls base.SetRadius has a runtime type that differs from ThresholdType. The
				// else branch then runs Java's own setRadius rather than dispatching back to the
				// override.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setRadius_Ljava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRadius", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				// Holding p0 until after the JNI call ensures the handle passed in __args still
				// refers to a live Java object.
				GC.KeepAlive (p0);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Callback factory for SetShowTimeBgBorder. It follows the same lazy, cached pattern
			/// as the other handlers and uses a three-IntPtr-in, IntPtr-out signature.
			/// </summary>
			static Delegate GetSetShowTimeBgBorder_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setShowTimeBgBorder_Ljava_lang_Boolean_ == null)
					cb_setShowTimeBgBorder_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShowTimeBgBorder_Ljava_lang_Boolean_);
				return cb_setShowTimeBgBorder_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// The argument arrives as a java.lang.Boolean object reference, as the JNI signature
			/// shows, not as a primitive boolean. It is wrapped as a Java.Lang.Boolean peer.
			/// </summary>
			static IntPtr n_SetShowTimeBgBorder_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetShowTimeBgBorder (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setShowTimeBgBorder' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setShowTimeBgBorder", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetShowTimeBgBorder_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetShowTimeBgBorder (global::Java.Lang.Boolean p0)
			{
				// The cached ID is keyed to the exact JNI signature taking java.lang.Boolean and
				// returning DynamicConfig$BackgroundInfo.
				if (id_setShowTimeBgBorder_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setShowTimeBgBorder_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setShowTimeBgBorder", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __ret;
				// Both branches wrap the returned BackgroundInfo the same way. They differ only in
				// whether Java's virtual dispatch is used.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setShowTimeBgBorder_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowTimeBgBorder", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the Boolean wrapper alive until Java no longer needs its handle.
				GC.KeepAlive (p0);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Registered handler for SetShowTimeBgDivisionLine, used when a managed subclass
			/// overrides that method.
			/// </summary>
			static Delegate GetSetShowTimeBgDivisionLine_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setShowTimeBgDivisionLine_Ljava_lang_Boolean_ == null)
					cb_setShowTimeBgDivisionLine_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetShowTimeBgDivisionLine_Ljava_lang_Boolean_);
				return cb_setShowTimeBgDivisionLine_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// Wraps the incoming references without taking ownership, then forwards to the managed
			/// virtual SetShowTimeBgDivisionLine.
			/// </summary>
			static IntPtr n_SetShowTimeBgDivisionLine_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetShowTimeBgDivisionLine (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setShowTimeBgDivisionLine' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
			[Register ("setShowTimeBgDivisionLine", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetShowTimeBgDivisionLine_Ljava_lang_Boolean_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetShowTimeBgDivisionLine (global::Java.Lang.Boolean p0)
			{
				// First use resolves the Java method ID for setShowTimeBgDivisionLine, and later
				// calls reuse the cached value.
				if (id_setShowTimeBgDivisionLine_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setShowTimeBgDivisionLine_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setShowTimeBgDivisionLine", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __ret;
				// The type check chooses virtual dispatch for a plain instance and nonvirtual
				// dispatch for a managed subclass, which avoids re-entering the override.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setShowTimeBgDivisionLine_Ljava_lang_Boolean_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setShowTimeBgDivisionLine", "(Ljava/lang/Boolean;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				// The argument handle is only valid while p0 is alive, so p0 is kept reachable
				// through the call.
				GC.KeepAlive (p0);
				return __ret;
			}

#pragma warning disable 0169
			/// <summary>
			/// Registered handler for SetSize. It creates the delegate around
			/// n_SetSize_Ljava_lang_Float_ once and caches it.
			/// </summary>
			static Delegate GetSetSize_Ljava_lang_Float_Handler ()
			{
				if (cb_setSize_Ljava_lang_Float_ == null)
					cb_setSize_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSize_Ljava_lang_Float_);
				return cb_setSize_Ljava_lang_Float_;
			}

			/// <summary>
			/// Entry point from Java for setSize on an overriding managed subclass.
			/// </summary>
			static IntPtr n_SetSize_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed SetSize result goes back to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetSize (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[Register ("setSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetSize_Ljava_lang_Float_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetSize (global::Java.Lang.Float p0)
			{
				// The Java method ID for setSize is resolved once from class_ref and cached in a
				// static field.
				if (id_setSize_Ljava_lang_Float_ == IntPtr.Zero)
					id_setSize_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "setSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __ret;
				// The returned Java object is wrapped as a BackgroundInfo, so a caller can chain
				// further setters on the result.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setSize_Ljava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
				// Like the other setters, p0 is kept alive until the JNI call has returned.
				GC.KeepAlive (p0);
				return __ret;
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']"
		[global::Android.Runtime.Register ("cn/zaldelix/countdownview/DynamicConfig$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Holds the Java class reference that FindClass caches. `new` hides the outer class's
			/// field of the same name, so Builder resolves its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves DynamicConfig$Builder on first access and reuses java_class_handle after
			/// that. Every method ID in Builder is looked up against it.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("cn/zaldelix/countdownview/DynamicConfig$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the Java class whose implementation the nonvirtual calls in Builder run.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Builder's own type. Any managed subclass differs from it and therefore takes the
			/// nonvirtual call paths.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Caches the method ID of the Java no-argument constructor, resolved the first time a
			/// plain Builder is created.
			/// </summary>
			static IntPtr id_ctor;
			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument tells the base
			/// whether this wrapper takes over the reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/constructor[@name='DynamicConfig.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the Java object already exists, so no second
				// Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {

					// For a managed subclass, the Java instance is created from the subclass's own
					// type, so that Java calls can reach its overrides.
					if (((object) this).GetType () != typeof (Builder)) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java "()V" constructor on the new instance. Returning here
						// skips the Builder-specific path below.
						JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
						return;
					}

					// For a plain Builder, the constructor ID is resolved once and cached in
					// id_ctor.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle gives the wrapper ownership of the new instance's reference.
					// FinishCreateInstance then invokes the cached constructor on it.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Cached callback delegate for Build. It stays null until GetBuildHandler first runs.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on Build. It gives Java a delegate that calls a
			/// managed override of Build.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java enters here when it calls build on an object whose managed class overrides
			/// Build. The Builder peer is looked up without taking ownership.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed DynamicConfig is handed back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached Java method ID for build. It stays IntPtr.Zero until Build is first called.
			/// </summary>
			static IntPtr id_build;
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcn/zaldelix/countdownview/DynamicConfig;", "GetBuildHandler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig Build ()
			{
				// Build takes no arguments, so no argument buffer or keep-alive is needed; only
				// the method ID is cached.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcn/zaldelix/countdownview/DynamicConfig;");
				// The returned DynamicConfig reference is wrapped with TransferLocalRef. The
				// virtual branch serves a plain Builder and the nonvirtual branch serves a managed
				// subclass.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcn/zaldelix/countdownview/DynamicConfig;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for the SetBackgroundInfo callback, created on first request.
			/// </summary>
			static Delegate cb_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on SetBackgroundInfo locates this handler by name. It returns
			/// the lazily built delegate around n_SetBackgroundInfo_….
			/// </summary>
			static Delegate GetSetBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_Handler ()
			{
				if (cb_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_ == null)
					cb_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_);
				return cb_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_;
			}

			/// <summary>
			/// Called from Java for an overriding managed subclass. It wraps both the Builder
			/// receiver and the BackgroundInfo argument.
			/// </summary>
			static IntPtr n_SetBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The BackgroundInfo argument is wrapped without taking ownership, because the
				// reference belongs to the Java caller.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo p0 = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBackgroundInfo (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID whose JNI signature takes a DynamicConfig$BackgroundInfo and
			/// returns DynamicConfig$Builder.
			/// </summary>
			static IntPtr id_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_;
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.Builder']/method[@name='setBackgroundInfo' and count(parameter)=1 and parameter[1][@type='cn.zaldelix.countdownview.DynamicConfig.BackgroundInfo']]"
			[Register ("setBackgroundInfo", "(Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;", "GetSetBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.Builder SetBackgroundInfo (global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo p0)
			{
				// Resolved once against Builder's class_ref and reused afterwards.
				if (id_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_ == IntPtr.Zero)
					id_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_ = JNIEnv.GetMethodID (class_ref, "setBackgroundInfo", "(Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;");
				JValue* __args = stackalloc JValue [1];
				// Only the JNI handle of the BackgroundInfo wrapper is placed in the argument
				// slot.
				__args [0] = new JValue (p0);
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __ret;
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBackgroundInfo_Lcn_zaldelix_countdownview_DynamicConfig_BackgroundInfo_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundInfo", "(Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;)Lcn/zaldelix/countdownview/DynamicConfig$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				// Keeps the BackgroundInfo wrapper alive so its handle stays valid through the
				// Java call. The Builder returned lets calls be chained.
				GC.KeepAlive (p0);
				return __ret;
			}

			/// <summary>
			/// Cached delegate for the SetConvertDaysToHours callback.
			/// </summary>
			static Delegate cb_setConvertDaysToHours_Ljava_lang_Boolean_;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate around n_SetConvertDaysToHours_Ljava_lang_Boolean_ on first use
			/// and returns the cached one after that.
			/// </summary>
			static Delegate GetSetConvertDaysToHours_Ljava_lang_Boolean_Handler ()
			{
				if (cb_setConvertDaysToHours_Ljava_lang_Boolean_ == null)
					cb_setConvertDaysToHours_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConvertDaysToHours_Ljava_lang_Boolean_);
				return cb_setConvertDaysToHours_Ljava_lang_Boolean_;
			}

			/// <summary>
			/// Java entry for setConvertDaysToHours. It wraps the receiver and the
			/// java.lang.Boolean argument, then calls the managed virtual.
			/// </summary>
			static IntPtr n_SetConvertDaysToHours_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.Builder __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Boolean p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetConvertDaysToHours (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// From here on, each cb_/id_ pair caches one Builder setter: the delegate Java uses to
			/// reach an override, and the JNI method ID used to call Java. Both keep their default
			/// null or zero until first use.
			/// </summary>
			static IntPtr id_setConvertDaysToHours_Ljava_lang_Boolean_;
			static Delegate cb_setShowDay_Ljava_lang_Boolean_;
			static IntPtr id_setShowDay_Ljava_lang_Boolean_;
			static Delegate cb_setShowHour_Ljava_lang_Boolean_;
			static IntPtr id_setShowHour_Ljava_lang_Boolean_;
			static Delegate cb_setShowMillisecond_Ljava_lang_Boolean_;
			static IntPtr id_setShowMillisecond_Ljava_lang_Boolean_;
			static Delegate cb_setShowMinute_Ljava_lang_Boolean_;
			static IntPtr id_setShowMinute_Ljava_lang_Boolean_;
			static Delegate cb_setShowSecond_Ljava_lang_Boolean_;
			static IntPtr id_setShowSecond_Ljava_lang_Boolean_;
			static Delegate cb_setSuffix_Ljava_lang_String_;
			static IntPtr id_setSuffix_Ljava_lang_String_;
			static Delegate cb_setSuffixDay_Ljava_lang_String_;
			static IntPtr id_setSuffixDay_Ljava_lang_String_;
			static Delegate cb_setSuffixDayLeftMargin_F;
			static IntPtr id_setSuffixDayLeftMargin_F;
			static Delegate cb_setSuffixDayRightMargin_F;
			static IntPtr id_setSuffixDayRightMargin_F;
			/// <summary>
			/// The int-typed setters, setSuffixGravity and setSuffixTextColor, pass their value as
			/// a JNI int rather than a boxed object.
			/// </summary>
			static Delegate cb_setSuffixGravity_I;
			static IntPtr id_setSuffixGravity_I;
			static Delegate cb_setSuffixHour_Ljava_lang_String_;
			static IntPtr id_setSuffixHour_Ljava_lang_String_;
			static Delegate cb_setSuffixHourLeftMargin_F;
			static IntPtr id_setSuffixHourLeftMargin_F;
			static Delegate cb_setSuffixHourRightMargin_F;
			static IntPtr id_setSuffixHourRightMargin_F;
			static Delegate cb_setSuffixLRMargin_F;
			static IntPtr id_setSuffixLRMargin_F;
			static Delegate cb_setSuffixMillisecond_Ljava_lang_String_;
			static IntPtr id_setSuffixMillisecond_Ljava_lang_String_;
			static Delegate cb_setSuffixMillisecondLeftMargin_F;
			static IntPtr id_setSuffixMillisecondLeftMargin_F;
			static Delegate cb_setSuffixMinute_Ljava_lang_String_;
			static IntPtr id_setSuffixMinute_Ljava_lang_String_;
			static Delegate cb_setSuffixMinuteLeftMargin_F;
			static IntPtr id_setSuffixMinuteLeftMargin_F;
			static Delegate cb_setSuffixMinuteRightMargin_F;
			static IntPtr id_setSuffixMinuteRightMargin_F;
			static Delegate cb_setSuffixSecond_Ljava_lang_String_;
			static IntPtr id_setSuffixSecond_Ljava_lang_String_;
			static Delegate cb_setSuffixSecondLeftMargin_F;
			static IntPtr id_setSuffixSecondLeftMargin_F;
			static Delegate cb_setSuffixSecondRightMargin_F;
			static IntPtr id_setSuffixSecondRightMargin_F;
			/// <summary>
			/// setSuffixTextBold and setTimeTextBold take a primitive boolean, unlike the
			/// java.lang.Boolean setters above.
			/// </summary>
			static Delegate cb_setSuffixTextBold_Z;
			static IntPtr id_setSuffixTextBold_Z;
			static Delegate cb_setSuffixTextColor_I;
			static IntPtr id_setSuffixTextColor_I;
			static Delegate cb_setSuffixTextSize_F;
			static IntPtr id_setSuffixTextSize_F;
			static Delegate cb_setTimeTextBold_Z;
			static IntPtr id_setTimeTextBold_Z;
			static Delegate cb_setTimeTextColor_I;
			static IntPtr id_setTimeTextColor_I;
			/// <summary>
			/// Like every field in this group, these stay null and IntPtr.Zero until the matching
			/// handler or setter first runs.
			/// </summary>
			static Delegate cb_setTimeTextSize_F;
			static IntPtr id_setTimeTextSize_F;
		}
	}
}
