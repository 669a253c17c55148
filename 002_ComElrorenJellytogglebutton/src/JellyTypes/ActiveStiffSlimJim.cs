/*
 * Wraps a Java object of the class registered under this type's JNI name, so managed code can call
 * its changeOffset, changeShape and extractLength methods, and Java can call back into managed
 * overrides of them. Each outgoing call works the same way. It looks up a JNI method ID once and
 * keeps it in a static field. It packs the arguments into a stack array of JValue and invokes the
 * method on the object's Handle. The call is virtual when the runtime type is exactly
 * ActiveStiffSlimJim, and nonvirtual on ThresholdClass otherwise. Incoming calls enter through the
 * n_ static methods, which turn raw JNI handles into managed objects and dispatch to the virtual
 * methods; the Get…Handler methods named in the Register attributes build and cache the delegates
 * for those entry points.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
    /// <java-name>com/elroren/jellytogglebutton/JellyTypes/ActiveStiffSlimJim</java-name>
    [global::Android.Runtime.Register("com/elroren/jellytogglebutton/JellyTypes/ActiveStiffSlimJim", DoNotGenerateAcw = true)]
    public class ActiveStiffSlimJim : global::Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle
    {
        /// <summary>
        /// Cache that FindClass fills by reference on the first lookup and reuses afterwards. The
        /// `new` modifier hides the base class's field of the same name, so this type keeps its own
        /// class handle rather than sharing the base class's.
        /// </summary>
        internal static new nint java_class_handle;
        internal static new nint class_ref
        {
            // Resolves the Java class for this exact type. It is used for every cached method ID
            // lookup in this class and as the ThresholdClass value.
            get => global::Android.Runtime.JNIEnv.FindClass("com/elroren/jellytogglebutton/JellyTypes/ActiveStiffSlimJim", ref java_class_handle);
        }

        /// <summary>
        /// Method ID of the no-argument Java constructor. It is zero until the first construction
        /// of an exact ActiveStiffSlimJim and is then shared by all later ones.
        /// </summary>
        private static nint id_ctor;

        /// <summary>
        /// The Java class whose implementation runs when a managed subclass calls one of the
        /// methods below through the nonvirtual path.
        /// </summary>
        protected override nint ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in each method to choose between virtual and nonvirtual
        /// dispatch.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(ActiveStiffSlimJim); }
        }

        /// <summary>
        /// A constructor used when creating managed representations of JNI objects; called by the runtime.
        /// </summary>
        /// <java-name>com/elroren/jellytogglebutton/JellyTypes/ActiveStiffSlimJim</java-name>
		protected ActiveStiffSlimJim(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <java-name>com/elroren/jellytogglebutton/JellyTypes/ActiveStiffSlimJim</java-name>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ActiveStiffSlimJim() : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {

            // JNI signature of a constructor taking no arguments and returning void.
            const string __id = "()V";
            // If the object already has a Java peer, no second Java instance is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // For a managed subclass, the Java instance is created from the subclass's own type
            // rather than this class. The cached id_ctor is bypassed here because it belongs to
            // this class's constructor only.
            if (GetType() != typeof(ActiveStiffSlimJim))
            {
                // TransferLocalRef hands the local reference returned by StartCreateInstance to
                // this object, which then owns it.
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), __id), JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor on the instance allocated just above; allocation and
                // construction are split into these two calls.
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, __id);
                return;
            }

            // Exact-type path: the constructor ID is resolved once and reused for every later
            // instance.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", __id);
            SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            // Completes construction with the cached constructor ID on the allocated instance.
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed changeOffset calls. It is null until the runtime
        /// first asks for the handler.
        /// </summary>
        private static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;

        /// <summary>
        /// Handler getter named in the Register attribute on ChangeOffset. It wraps n_ChangeOffset
        /// in a delegate once, then returns the same delegate on every call. The Action type lists
        /// the JNI env and this-handle first, then the nine parameters in signature order.
        /// </summary>
        private static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler()
        {
            if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
                cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate((Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, float, float, float, global::System.IntPtr, global::System.IntPtr>)n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
            return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        }

        /// <summary>
        /// Entry point when Java calls changeOffset on an object with a managed peer. Float
        /// arguments arrive as plain values, while object arguments arrive as raw handles that must
        /// be wrapped before use.
        /// </summary>
        static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
        {
            // Finds the managed peer for the Java `this`. DoNotTransfer leaves the reference owned
            // by the JNI caller, and the null-forgiving operator assumes a peer exists.
            global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveStiffSlimJim __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveStiffSlimJim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Each object handle is wrapped without taking ownership, so it stays the caller's to
            // release.
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints>(native_p2, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints>(native_p3, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.State p7 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State>(native_p7, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType>(native_p8, JniHandleOwnership.DoNotTransfer)!;
            // Calls through the virtual method, so a managed subclass's override runs; without
            // one, the call goes back to the Java implementation.
            __this.ChangeOffset(p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }

        /// <summary>
        /// Method ID for changeOffset, looked up against class_ref on the first call and zero until
        /// then.
        /// </summary>
        static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        /// <summary>
        /// Binds ChangeOffset to the Java method. The signature reads as two horizontal/vertical
        /// point pairs, three floats (FFF), a State and an EaseType, returning void. The last
        /// argument names the handler getter that connects incoming calls.
        /// </summary>
        [global::Android.Runtime.Register("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
        public override unsafe void ChangeOffset(global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
        {
            if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
                id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID(class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
            // Nine slots, one per parameter. They must follow the JNI signature's order, or Java
            // would read each argument with the wrong type.
            JValue* __args = stackalloc JValue[9];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            __args[6] = new JValue(p6);
            __args[7] = new JValue(p7);
            __args[8] = new JValue(p8);
            // Exact type: a virtual call through the cached ID, so Java overrides of changeOffset
            // apply. Any other type is a managed subclass, and the nonvirtual call runs
            // ThresholdClass's implementation directly; a virtual call there would reach the
            // subclass's Java peer and lead back into the managed override. The nonvirtual path
            // looks up its method ID on every call.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
            // Keeps each object argument's managed wrapper reachable until the Java call returns,
            // so the handles copied into the JValue array stay valid. The float arguments need no
            // such step.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p7);
            GC.KeepAlive(p8);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed changeShape calls, created on first request.
        /// </summary>
        private static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;

        /// <summary>
        /// Handler getter for changeShape. The Action type has twelve parameters: env, this, four
        /// point handles, five floats and the State handle.
        /// </summary>
        private static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler()
        {
            if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
                cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate((Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, float, float, float, float, float, global::System.IntPtr>)n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
            return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        }

        /// <summary>
        /// Entry point for Java calls to changeShape. p4 to p8 are floats passed through unchanged;
        /// only the point and State arguments are handles.
        /// </summary>
        static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
        {
            // Peer lookup for the Java `this` without taking ownership of the reference.
            global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveStiffSlimJim __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveStiffSlimJim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints>(native_p2, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints>(native_p3, JniHandleOwnership.DoNotTransfer)!;
            // The State argument arrives last in this signature, as handle native_p9, after the
            // five floats.
            global::Com.Elroren.Jellytogglebutton.State p9 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State>(native_p9, JniHandleOwnership.DoNotTransfer)!;
            // Virtual dispatch, so a managed override of ChangeShape receives the converted
            // arguments.
            __this.ChangeShape(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
        }

        /// <summary>
        /// Method ID for changeShape, resolved against class_ref on the first call.
        /// </summary>
        static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        /// <summary>
        /// JNI signature: two horizontal/vertical point pairs, five floats (FFFFF) and a State,
        /// returning void, with the handler getter named last.
        /// </summary>
        [global::Android.Runtime.Register("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
        public override unsafe void ChangeShape(global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
        {
            if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
                id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID(class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
            // Ten slots: indices 0 to 3 hold the point objects, 4 to 8 hold the floats p4 to p8,
            // and 9 holds the State.
            JValue* __args = stackalloc JValue[10];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            __args[4] = new JValue(p4);
            __args[5] = new JValue(p5);
            __args[6] = new JValue(p6);
            __args[7] = new JValue(p7);
            __args[8] = new JValue(p8);
            __args[9] = new JValue(p9);
            // The same dispatch rule as ChangeOffset: a virtual call for the exact type, and a
            // nonvirtual call on ThresholdClass for a managed subclass, so the call does not loop
            // back into the override.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
            // Only the five object arguments are kept alive; the floats were copied by value into
            // the array.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p9);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed extractLength calls.
        /// </summary>
        private static Delegate cb_extractLength_FFFF;

        /// <summary>
        /// The Func type lists env, this and four floats as inputs; its last type argument, float,
        /// is the return value passed back to Java.
        /// </summary>
        private static Delegate GetExtractLength_FFFFHandler()
        {
            if (cb_extractLength_FFFF == null)
                cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate((Func<global::System.IntPtr, global::System.IntPtr, float, float, float, float, float>)n_ExtractLength_FFFF);
            return cb_extractLength_FFFF;
        }

        /// <summary>
        /// No object arguments need converting here. The four floats pass through, and the managed
        /// result is returned straight to the Java caller.
        /// </summary>
        static float n_ExtractLength_FFFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
        {
            global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveStiffSlimJim __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveStiffSlimJim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ExtractLength(p0, p1, p2, p3);
        }

        /// <summary>
        /// Method ID for extractLength; zero until the first call resolves it.
        /// </summary>
        static IntPtr id_extractLength_FFFF;
        /// <summary>
        /// JNI signature (FFFF)F: four floats in, one float out.
        /// </summary>
        [global::Android.Runtime.Register("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
        public override unsafe float ExtractLength(float p0, float p1, float p2, float p3)
        {
            if (id_extractLength_FFFF == IntPtr.Zero)
                id_extractLength_FFFF = JNIEnv.GetMethodID(class_ref, "extractLength", "(FFFF)F");
            // Four float slots, in parameter order.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            __args[3] = new JValue(p3);
            // Both branches return the float produced by Java. The exact type uses the cached ID;
            // a managed subclass looks up the ID on ThresholdClass on every call and calls
            // nonvirtually.
            if (GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(Handle, id_extractLength_FFFF, __args);
            else
                return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "extractLength", "(FFFF)F"), __args);
        }
    }
}
