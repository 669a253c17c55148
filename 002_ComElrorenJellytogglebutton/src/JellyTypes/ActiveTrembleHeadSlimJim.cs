/*
 * Exposes a Java class to C# as a subclass of JellyStyle, so managed code can create instances and
 * call its three Java methods changeOffset, changeShape and extractLength, and Java can call back
 * into C# overrides of them. Calls from C# go through the public overrides: each looks up and
 * caches a JNI method ID, packs its arguments into a stack array of JValue, and calls Java either
 * virtually or nonvirtually depending on the runtime type. Calls from Java go the other way: the
 * runtime asks the Get…Handler named in each Register attribute for a delegate, and the delegate's
 * n_ method turns raw handles back into managed objects and calls the C# virtual. The class handle
 * and all method IDs and delegates live in static fields that are filled on first use and shared
 * by every instance.
 */
using Android.Runtime;
using System;
using Com.Elroren.Jellytogglebutton;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
    [global::Android.Runtime.RegisterAttribute("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleHeadSlimJim", DoNotGenerateAcw=true)]
    public partial class ActiveTrembleHeadSlimJim : global::Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle
    {
        /// <summary>
        /// Cache for the Java class reference; `new` hides the base class's field so this type
        /// resolves its own Java class instead of JellyStyle's.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Passes java_class_handle by ref, so the class is found once and every later read returns
        /// the stored handle; all cached method IDs below are looked up against this class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleHeadSlimJim", ref java_class_handle);
            }
        }

        /// <summary>
        /// Read by the overrides below as the target class for nonvirtual calls when the runtime
        /// object is a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every method: equality means the object is exactly this class
        /// and a plain virtual Java call is correct.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (ActiveTrembleHeadSlimJim); }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected ActiveTrembleHeadSlimJim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// JNI method ID of the no-argument Java constructor, filled on first construction of an
        /// exact instance and reused afterwards.
        /// </summary>
        static IntPtr id_ctor;
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadSlimJim']/constructor[@name='ActiveTrembleHeadSlimJim' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public ActiveTrembleHeadSlimJim ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base is given IntPtr.Zero, so a non-zero Handle here means a Java object is
            // already attached and creating a second one must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the Java object is created from the Java type that
                // matches the runtime managed type, not from this class, so Java-side calls reach
                // that subclass's overrides.
                if (GetType () != typeof (ActiveTrembleHeadSlimJim)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    // Allocation and the constructor call are split so that Handle is set on this
                    // object before the Java constructor runs.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Exact type: uses the cached constructor ID against class_ref, filling it on the
                // first call.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Holds the delegate for Java-to-C# calls of changeOffset; kept in a static field so it
        /// stays reachable and is built only once.
        /// </summary>
        static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;

        /// <summary>
        /// Named as the third argument of the Register attribute on ChangeOffset; the runtime calls
        /// it to get the native entry point when a managed subclass's methods are registered with
        /// Java.
        /// </summary>
        static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler ()
        {
            if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
                cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>) n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
            return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        }

        /// <summary>
        /// Entry point from Java: jnienv and native__this come first, then the nine Java arguments,
        /// with the floats passed by value and the objects as raw handles.
        /// </summary>
        static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
        {
            // DoNotTransfer is used for every handle here because the references belong to the
            // Java caller and must not be released by the wrappers.
            global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadSlimJim __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadSlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.State p7 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p7, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (native_p8, JniHandleOwnership.DoNotTransfer);
            // A virtual call: a C# subclass override runs here; if there is none, this class's
            // override runs and calls Java nonvirtually, so control does not bounce back into this
            // method.
            __this.ChangeOffset (p0, p1, p2, p3, p4, p5, p6, p7, p8);
        }

        /// <summary>
        /// Cached JNI method ID for changeOffset on class_ref, filled on the first call from C#.
        /// </summary>
        static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadSlimJim']/method[@name='changeOffset' and count(parameter)=9 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='com.elroren.jellytogglebutton.State'] and parameter[9][@type='com.elroren.jellytogglebutton.EaseTypes.EaseType']]"
        [Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
        public override unsafe void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
        {
            // The descriptor must match the Java signature exactly: four object parameters, three
            // floats (FFF), a State and an EaseType, returning void (V).
            if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
                id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
            // One slot per Java parameter in declaration order: indices 0–3 hold the point
            // objects, 4–6 the floats, 7 the State and 8 the EaseType.
            JValue* __args = stackalloc JValue [9];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            __args [6] = new JValue (p6);
            __args [7] = new JValue (p7);
            __args [8] = new JValue (p8);
            // Exact type takes a normal virtual call. For a subclass, the call is nonvirtual on
            // ThresholdClass so the Java implementation in this class runs; a virtual call would
            // reach the subclass's Java override, which calls the C# override, which lands here
            // again and recurses without end.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
            // A JValue stores only the raw handle, so each wrapper is kept reachable until the
            // Java call returns; otherwise collection could release its reference mid-call. The
            // float arguments need no such guard.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            GC.KeepAlive (p2);
            GC.KeepAlive (p3);
            GC.KeepAlive (p7);
            GC.KeepAlive (p8);
        }

        /// <summary>
        /// Delegate for Java-to-C# calls of changeShape, built once and held statically like the
        /// changeOffset delegate.
        /// </summary>
        static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;

        /// <summary>
        /// Referenced by name from the Register attribute on ChangeShape; returns the same delegate
        /// on every call after the first.
        /// </summary>
        static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler ()
        {
            if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
                cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>) n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
            return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        }

        /// <summary>
        /// Takes ten Java arguments after jnienv and native__this: four point handles, five floats
        /// and one State handle.
        /// </summary>
        static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
        {
            // Every handle is resolved with DoNotTransfer, so the Java caller keeps ownership of
            // its references.
            global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadSlimJim __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadSlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Com.Elroren.Jellytogglebutton.State p9 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p9, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a C# override of ChangeShape runs when one exists; otherwise
            // the override below forwards to Java nonvirtually.
            __this.ChangeShape (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
        }

        /// <summary>
        /// Cached JNI method ID for changeShape against class_ref.
        /// </summary>
        static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadSlimJim']/method[@name='changeShape' and count(parameter)=10 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='com.elroren.jellytogglebutton.State']]"
        [Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
        public override unsafe void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
        {
            // Descriptor has five floats (FFFFF) and the State last, unlike changeOffset which has
            // three floats followed by State and EaseType.
            if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
                id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
            // Ten slots in Java parameter order: 0–3 points, 4–8 floats, 9 State.
            JValue* __args = stackalloc JValue [10];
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
            // Same dispatch rule as ChangeOffset: virtual for the exact type, nonvirtual on
            // ThresholdClass for subclasses, so a C# override does not call itself through Java.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
            // Only the object arguments p0–p3 and p9 need to stay alive across the call; the five
            // floats are copied into the JValue slots.
            GC.KeepAlive (p0);
            GC.KeepAlive (p1);
            GC.KeepAlive (p2);
            GC.KeepAlive (p3);
            GC.KeepAlive (p9);
        }

        /// <summary>
        /// Delegate for Java-to-C# calls of extractLength; its Func type ends in float because the
        /// Java method returns a float.
        /// </summary>
        static Delegate cb_extractLength_FFFF;

        /// <summary>
        /// Named by the Register attribute on ExtractLength and built only on its first call.
        /// </summary>
        static Delegate GetExtractLength_FFFFHandler ()
        {
            if (cb_extractLength_FFFF == null)
                cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float>) n_ExtractLength_FFFF);
            return cb_extractLength_FFFF;
        }

        /// <summary>
        /// All four arguments arrive as floats, so only the receiver needs resolving from a handle.
        /// </summary>
        static float n_ExtractLength_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
        {
            global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadSlimJim __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadSlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The float result of the virtual call is returned directly to the Java caller.
            return __this.ExtractLength (p0, p1, p2, p3);
        }

        /// <summary>
        /// Cached JNI method ID for extractLength, descriptor (FFFF)F: four floats in, one float
        /// out.
        /// </summary>
        static IntPtr id_extractLength_FFFF;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadSlimJim']/method[@name='extractLength' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
        [Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
        public override unsafe float ExtractLength (float p0, float p1, float p2, float p3)
        {
            // Looked up once against class_ref and reused by every later call.
            if (id_extractLength_FFFF == IntPtr.Zero)
                id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
            // Four slots, one per float in order p0 to p3; there are no object arguments, so this
            // method needs no GC.KeepAlive calls.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // Exact type calls Java virtually; a subclass calls this class's Java implementation
            // nonvirtually, so the value returned is the one computed by Java, not by another C#
            // override.
            if (GetType () == ThresholdType)
                return JNIEnv.CallFloatMethod  (Handle, id_extractLength_FFFF, __args);
            else
                return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLength", "(FFFF)F"), __args);
        }

    }
}
