/*
 * Exposes a Java class to managed code as a JellyStyle subclass and forwards three operations,
 * ChangeOffset, ChangeShape and ExtractLength, across JNI in both directions. A managed call packs
 * its arguments into a stack-allocated JValue array and invokes the Java method through a method
 * ID that is looked up once and cached in a static field. When Java calls one of these methods for
 * a managed subclass, the runtime uses the handler name in the Register attribute to fetch a
 * cached delegate. That delegate's n_ method wraps the raw handles as managed objects and makes a
 * virtual call. The Java class reference is resolved lazily through class_ref and shared by every
 * path.
 */
using System;
using Java.Lang;
using Android.Runtime;
using Com.Elroren.Jellytogglebutton.JellyTypes;
using Com.Elroren.Jellytogglebutton;
using System.Runtime.CompilerServices;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
    /// <summary>
    /// Register binds this type to the named Java class. DoNotGenerateAcw = true means no Android
    /// Callable Wrapper is produced for this type, because the Java class it names is used as it
    /// is.
    /// </summary>
    [Register("com/elroren/jellytogglebutton/JellyTypes/LazyStiffFatty", DoNotGenerateAcw = true)]
    public class LazyStiffFatty : JellyStyle
    {
        /// <summary>
        /// Class reference passed by ref to JNIEnv.FindClass in class_ref, so the lookup can be
        /// stored here and reused by the constructor and by all three methods.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Method ID of the Java no-argument constructor. It stays zero until the first
        /// construction whose runtime type is exactly LazyStiffFatty.
        /// </summary>
        private static IntPtr id_ctor;

        /// <summary>
        /// Delegate that the runtime registers as the native body of changeOffset. The handler
        /// getter builds it on first request and every later request reuses it.
        /// </summary>
        private static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        /// <summary>
        /// JNI method ID for changeOffset, looked up against class_ref on the first managed call to
        /// ChangeOffset and reused afterwards.
        /// </summary>
        private static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;

        /// <summary>
        /// Same pair of cached delegate and cached method ID as above, here for changeShape, whose
        /// descriptor has five floats in place of three and no EaseType.
        /// </summary>
        private static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        private static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;

        /// <summary>
        /// Cached delegate and method ID for extractLength. Its descriptor (FFFF)F takes four
        /// floats and returns one.
        /// </summary>
        private static Delegate cb_extractLength_FFFF;
        private static IntPtr id_extractLength_FFFF;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/elroren/jellytogglebutton/JellyTypes/LazyStiffFatty", ref java_class_handle); }
        }

        /// <summary>
        /// The three methods below compare GetType() with ThresholdType to choose between a virtual
        /// call and a nonvirtual call on ThresholdClass, so both must name this class.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }
        protected override Type ThresholdType
        {
            get { return typeof(LazyStiffFatty); }
        }

        /// <summary>
        /// Wraps an existing Java object handle. transfer says whether this peer takes ownership of
        /// the passed reference. GetObject in the n_ methods may reach this constructor when a Java
        /// object first surfaces in managed code.
        /// </summary>
        protected LazyStiffFatty(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public LazyStiffFatty() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call passes IntPtr.Zero, so a non-zero Handle here means a Java object is
            // already bound to this peer, and no second instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, creation goes by the managed type, so the Java object
            // matches the subclass rather than plain LazyStiffFatty. The handle is set between the
            // start and finish steps, so it is already in place while the Java constructor runs.
            if (GetType() != typeof(LazyStiffFatty))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // When the type is exactly LazyStiffFatty, the ()V constructor ID is cached once, and
            // the instance is then created against class_ref in the same two steps.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Builds the delegate once through JNINativeWrapper.CreateDelegate. The Action's first two
        /// IntPtrs carry the JNI environment and the Java this, followed by one slot for each
        /// changeOffset parameter: four handles, three floats and two more handles.
        /// </summary>
        private static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler()
        {
            if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
                cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>(n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_));
            return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        }

        /// <summary>
        /// Entry point from Java. Each handle becomes its managed peer with DoNotTransfer, because
        /// the references belong to the JNI call, and the floats p4 to p6 pass through unchanged.
        /// The final call is virtual, so a managed override of ChangeOffset runs.
        /// </summary>
        private static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
        {
            var self = Java.Lang.Object.GetObject<LazyStiffFatty>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p3, JniHandleOwnership.DoNotTransfer);
            var p7 = Java.Lang.Object.GetObject<State>(native_p7, JniHandleOwnership.DoNotTransfer);
            var p8 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.EaseTypes.EaseType>(native_p8, JniHandleOwnership.DoNotTransfer);
            self.ChangeOffset(p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }

        /// <summary>
        /// The descriptor string must list the parameter types in exactly the order of the C#
        /// signature. It is repeated in the GetMethodID calls below, so any change has to be made
        /// in every copy.
        /// </summary>
        [Register("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
        public override unsafe void ChangeOffset(PointWithHorizontalPoints p0, PointWithVerticalPoints p1, PointWithHorizontalPoints p2, PointWithVerticalPoints p3, float p4, float p5, float p6, State p7, Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
        {
            if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
                id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID(class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");

            // Nine slots in descriptor order: indices 0 to 3 hold the point objects, 4 to 6 the
            // floats, 7 the State and 8 the EaseType. A slot out of order would make Java read an
            // argument as the wrong type.
            JValue* args = stackalloc JValue[9];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);
            args[4] = new JValue(p4);
            args[5] = new JValue(p5);
            args[6] = new JValue(p6);
            args[7] = new JValue(p7);
            args[8] = new JValue(p8);

            // An exact LazyStiffFatty takes a plain virtual call with the cached ID. A managed
            // subclass that overrides ChangeOffset and calls base arrives in the else branch
            // instead. There a nonvirtual call on ThresholdClass runs the Java implementation,
            // because a virtual call would route back into the override and recurse. The method ID
            // in that branch is looked up on each call rather than cached.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, args);
            }

            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), args);
            // Only p0 to p3, p7 and p8 are object arguments here, so these six are the ones held
            // reachable past the Java call.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p7);
            GC.KeepAlive(p8);
        }

        /// <summary>
        /// Same lazy delegate cache for changeShape. Its Action has twelve slots: environment,
        /// this, four point handles, five floats and the State handle.
        /// </summary>
        private static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler()
        {
            if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
                cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>(n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_));
            return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        }

        /// <summary>
        /// p4 to p8 are floats and pass straight through. Among the later arguments, only p9 (the
        /// State) needs to be turned from a handle into its managed peer before the virtual
        /// ChangeShape call.
        /// </summary>
        private static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
        {
            var self = Java.Lang.Object.GetObject<LazyStiffFatty>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p3, JniHandleOwnership.DoNotTransfer);
            var p9 = Java.Lang.Object.GetObject<State>(native_p9, JniHandleOwnership.DoNotTransfer);
            self.ChangeShape(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
        }

        /// <summary>
        /// Managed entry to Java changeShape. It follows the same steps as ChangeOffset: a cached
        /// method ID, an argument array in descriptor order, then a dispatch chosen by the runtime
        /// type.
        /// </summary>
        [Register("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
        public override unsafe void ChangeShape(PointWithHorizontalPoints p0, PointWithVerticalPoints p1, PointWithHorizontalPoints p2, PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, State p9)
        {
            if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
                id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID(class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");

            // Ten slots: indices 0 to 3 hold the point objects, 4 to 8 the five floats and 9 the
            // State.
            JValue* args = stackalloc JValue[10];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);
            args[4] = new JValue(p4);
            args[5] = new JValue(p5);
            args[6] = new JValue(p6);
            args[7] = new JValue(p7);
            args[8] = new JValue(p8);
            args[9] = new JValue(p9);

            // Same choice as in ChangeOffset: a virtual call for an exact LazyStiffFatty, and a
            // nonvirtual call on ThresholdClass otherwise, so that base calls from an override do
            // not loop back into it.
            if (GetType() == ThresholdType)
            {
                JNIEnv.CallVoidMethod(Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, args);
            }

            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), args);
            // Keeps the reference arguments reachable until the Java call has returned; the
            // five float arguments are copied by value and need no protection.
            GC.KeepAlive(p0);
            GC.KeepAlive(p1);
            GC.KeepAlive(p2);
            GC.KeepAlive(p3);
            GC.KeepAlive(p9);
        }

        /// <summary>
        /// Uses a Func rather than an Action, because extractLength returns a float, and the
        /// managed result goes back to the Java caller as that float.
        /// </summary>
        private static Delegate GetExtractLength_FFFFHandler()
        {
            if (cb_extractLength_FFFF == null)
                cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, float, float, float, float, float>(n_ExtractLength_FFFF));
            return cb_extractLength_FFFF;
        }

        /// <summary>
        /// All four arguments are floats, so only this needs wrapping before the virtual
        /// ExtractLength call.
        /// </summary>
        private static float n_ExtractLength_FFFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
        {
            var self = Java.Lang.Object.GetObject<LazyStiffFatty>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.ExtractLength(p0, p1, p2, p3);
        }

        [Register("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
        public override unsafe float ExtractLength(float p0, float p1, float p2, float p3)
        {
            // The method ID is cached after the first lookup. The descriptor (FFFF)F means four
            // float parameters and a float result.
            if (id_extractLength_FFFF == IntPtr.Zero)
                id_extractLength_FFFF = JNIEnv.GetMethodID(class_ref, "extractLength", "(FFFF)F");

            // Four float slots in parameter order. No GC.KeepAlive calls follow, because no object
            // arguments are passed.
            JValue* args = stackalloc JValue[4];
            args[0] = new JValue(p0);
            args[1] = new JValue(p1);
            args[2] = new JValue(p2);
            args[3] = new JValue(p3);

            // An exact LazyStiffFatty returns the result of a virtual float call. Any other
            // runtime type falls through to the nonvirtual call on ThresholdClass, whose method ID
            // is looked up on each call.
            if (GetType() == ThresholdType)
                return JNIEnv.CallFloatMethod(Handle, id_extractLength_FFFF, args);

            return JNIEnv.CallNonvirtualFloatMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "extractLength", "(FFFF)F"), args);
        }
    }
}
