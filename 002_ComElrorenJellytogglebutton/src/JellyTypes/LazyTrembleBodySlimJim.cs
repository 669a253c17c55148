/*
 * Binds a Java class to .NET as a JellyStyle subclass, so managed code can construct it and call
 * changeOffset, changeShape and extractLength, and Java can call back into managed overrides. Each
 * method has two paths. In the managed-to-Java path, the public method looks up a cached JNI
 * method ID, packs its arguments into a stack array and calls into Java. In the Java-to-managed
 * path, a lazily created delegate runs a static n_ function, which wraps the raw handles as
 * managed objects and calls the virtual method. The class reference and every method ID are
 * resolved once and kept in static fields. ThresholdType and ThresholdClass decide whether a call
 * dispatches virtually or goes straight to this class's Java implementation.
 */
using System;
using Android.Runtime;
using Com.Elroren.Jellytogglebutton.EaseTypes;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
    /// <summary>
    /// The first argument is the Java class name this type stands for. DoNotGenerateAcw means no
    /// Java callable wrapper is emitted for this type, because the Java class already exists.
    /// </summary>
    [Register("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleBodySlimJim", DoNotGenerateAcw = true)]
    public class LazyTrembleBodySlimJim : JellyStyle
    {
        /// <summary>
        /// Cached JNI class reference, zero until class_ref is first read. The 'new' modifier hides
        /// the base class field of the same name, so this type resolves its own Java class rather
        /// than JellyStyle's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Passes the cache field by ref, so the first lookup stores the class reference and later
        /// reads reuse it.
        /// </summary>
        internal static new IntPtr class_ref => JNIEnv.FindClass("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleBodySlimJim", ref java_class_handle);

        /// <summary>
        /// Class used as the target of the non-virtual calls in each method's else branch.
        /// </summary>
        protected override IntPtr ThresholdClass => class_ref;

        /// <summary>
        /// Compared with GetType() in each method to tell an instance of exactly this type from a
        /// managed subclass.
        /// </summary>
        protected override Type ThresholdType => typeof(LazyTrembleBodySlimJim);

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer argument
        /// says whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected LazyTrembleBodySlimJim(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the Java no-argument constructor, looked up on the first construction of
        /// this exact type and reused afterwards.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleBodySlimJim']/constructor[@name='LazyTrembleBodySlimJim' and count(parameter)=0]"
        [Register(".ctor", "()V", "")]
        public LazyTrembleBodySlimJim() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer was already attached during base construction,
            // so creating another instance would leave two Java objects for one managed object.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass needs a Java instance of its own wrapper type, not of this class,
            // or Java calls would never reach its overrides. So creation is driven by the runtime
            // type and the "()V" signature.
            if (GetType() != typeof(LazyTrembleBodySlimJim)) {
                // TransferLocalRef lets the wrapper take the local reference returned by the
                // allocation.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
                // The Java constructor runs only after the handle is set, so any callback made
                // during construction can already find this managed object.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Path for this exact type: the constructor ID is fetched from class_ref once and then
            // reused.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // Allocates the Java object first and runs its constructor in the next step, in the
            // same order as the subclass path.
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Delegate that Java invokes for changeOffset. It stays null until the handler below first
        /// runs, then is kept for reuse.
        /// </summary>
        private static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of ChangeOffset, which is how the runtime finds it when
        /// registering native methods. The Action type has 11 parameters: the JNI environment, the
        /// Java this, then the nine Java arguments in signature order. CreateDelegate wraps
        /// n_ChangeOffset for use as a native callback.
        /// </summary>
        private static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler()
        {
            if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
                cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>)n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
            return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        }

        /// <summary>
        /// Entry point from Java. Object arguments arrive as raw handles and are wrapped with
        /// DoNotTransfer, because those references belong to the calling JNI frame and are not
        /// taken over here. The three floats pass through unchanged.
        /// </summary>
        static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
        {
            var __this = Java.Lang.Object.GetObject<LazyTrembleBodySlimJim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p3, JniHandleOwnership.DoNotTransfer);
            var p7 = Java.Lang.Object.GetObject<State>(native_p7, JniHandleOwnership.DoNotTransfer);
            var p8 = Java.Lang.Object.GetObject<EaseType>(native_p8, JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual method, so a managed override runs. Without an
            // override, it reaches ChangeOffset below, whose non-virtual branch calls the Java
            // code instead of re-entering this callback.
            __this.ChangeOffset(p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for changeOffset, resolved against class_ref on first use.
        /// </summary>
        static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleBodySlimJim']/method[@name='changeOffset' and count(parameter)=9 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='com.elroren.jellytogglebutton.State'] and parameter[9][@type='com.elroren.jellytogglebutton.EaseTypes.EaseType']]"
        [Register("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
        public override unsafe void ChangeOffset(PointWithHorizontalPoints p0, PointWithVerticalPoints p1, PointWithHorizontalPoints p2, PointWithVerticalPoints p3, float p4, float p5, float p6, State p7, EaseType p8)
        {
            // The signature string must match the Java declaration exactly, or the lookup fails.
            // The same string is repeated in the Register attribute and in the else branch.
            if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
                id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID(class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
            // One slot per Java parameter, in declaration order: indices 0 to 3 hold the point
            // objects, 4 to 6 the floats, 7 the State and 8 the EaseType. The array lives on the
            // stack, so it is valid only for the duration of this call.
            JValue* __args = stackalloc JValue[9];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // Floats are stored as Java float values. Only the object slots carry handles.
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            // For this exact type, a virtual JNI call lets Java dispatch pick any Java-side
            // override. For a managed subclass, the call targets this class's implementation
            // non-virtually, so a managed override calling base.ChangeOffset does not loop back to
            // itself through Java dispatch. That branch looks up its method ID on every call.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
            // Keeps each object argument reachable until the JNI call has returned, so a wrapper
            // whose handle sits in __args cannot be collected mid-call. The float arguments need
            // no such guard.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            GC.KeepAlive (p2);
            GC.KeepAlive (p3);
            GC.KeepAlive (p7);
            GC.KeepAlive (p8);
        }

        /// <summary>
        /// Cached Java-to-managed delegate for changeShape, built on the first request for its
        /// handler.
        /// </summary>
        private static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the native callback for changeShape once. Its 12 parameters are the environment,
        /// the Java this, four object handles, five floats and one State handle, matching the Java
        /// signature plus the two leading JNI values.
        /// </summary>
        private static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler()
        {
            if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
                cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>)n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
            return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        }

        /// <summary>
        /// Wraps the five object handles without taking ownership. The five floats, p4 to p8, are
        /// used as received.
        /// </summary>
        static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
        {
            var __this = Java.Lang.Object.GetObject<LazyTrembleBodySlimJim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<PointWithHorizontalPoints>(native_p2, JniHandleOwnership.DoNotTransfer);
            var p3 = Java.Lang.Object.GetObject<PointWithVerticalPoints>(native_p3, JniHandleOwnership.DoNotTransfer);
            var p9 = Java.Lang.Object.GetObject<State>(native_p9, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed override of ChangeShape receives the Java call.
            __this.ChangeShape(p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for changeShape, zero until first use.
        /// </summary>
        static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleBodySlimJim']/method[@name='changeShape' and count(parameter)=10 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='com.elroren.jellytogglebutton.State']]"
        [Register("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
        public override unsafe void ChangeShape(PointWithHorizontalPoints p0, PointWithVerticalPoints p1, PointWithHorizontalPoints p2, PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, State p9)
        {
            // Resolved once against class_ref. Later calls skip the lookup.
            if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
                id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID(class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
            // Ten slots: indices 0 to 3 hold the point objects, 4 to 8 the five floats and 9 the
            // State. Their order must match the signature string.
            JValue* __args = stackalloc JValue[10];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            __args [9] = new JValue (p9);
            // The same split as ChangeOffset: a virtual call for this exact type, and a
            // non-virtual call to this class's Java method for managed subclasses.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
            // Only the five object arguments are kept alive until the Java call returns. The
            // floats carry no handle.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            GC.KeepAlive (p2);
            GC.KeepAlive (p3);
            GC.KeepAlive (p9);
        }

        /// <summary>
        /// Callback delegate for extractLength, the only method here that returns a value to Java.
        /// </summary>
        private static Delegate cb_extractLength_FFFF;
#pragma warning disable 0169
        /// <summary>
        /// The Func type ends in float: its last type argument is the return value handed back to
        /// Java, after the environment, the Java this and the four float arguments.
        /// </summary>
        private static Delegate GetExtractLength_FFFFHandler()
        {
            if (cb_extractLength_FFFF == null)
                cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, float, float, float, float>)n_ExtractLength_FFFF);
            return cb_extractLength_FFFF;
        }

        /// <summary>
        /// All four arguments are plain floats, so only the Java this needs wrapping. The managed
        /// result is returned straight to the Java caller.
        /// </summary>
        static float n_ExtractLength_FFFF(IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
        {
            var __this = Java.Lang.Object.GetObject<LazyTrembleBodySlimJim>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ExtractLength(p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID for extractLength with the "(FFFF)F" signature, which takes four floats
        /// and returns a float.
        /// </summary>
        static IntPtr id_extractLength_FFFF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleBodySlimJim']/method[@name='extractLength' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [Register("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
        public override unsafe float ExtractLength(float p0, float p1, float p2, float p3)
        {
            // Looked up once against class_ref, like the other method IDs.
            if (id_extractLength_FFFF == IntPtr.Zero)
                id_extractLength_FFFF = JNIEnv.GetMethodID(class_ref, "extractLength", "(FFFF)F");
            // Four slots for the four float arguments, in the order p0 to p3.
            JValue* __args = stackalloc JValue[4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // The float result of either JNI call is returned as is. No KeepAlive follows, because
            // none of the arguments is an object.
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod (Handle, id_extractLength_FFFF, __args);
            else
                return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLength", "(FFFF)F"), __args);
        }

    }
}
