/*
 * Exposes the Java class com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleTailFatty to C# as
 * a JellyStyle subclass whose members forward every call across JNI. Each of ChangeOffset,
 * ChangeShape and ExtractLength comes as a trio: a public override that packs its arguments and
 * calls the Java method, a static n_ callback that Java calls to reach a managed override, and a
 * Get…Handler that builds that callback's delegate once. All trios share the lazily cached class
 * reference, and each caches its own method ID in a static field filled on first call. The Java
 * object must exist, through a constructor, before any member is called.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this class itself,
	/// because the named Java class already exists. Managed subclasses still get their own wrapper,
	/// and those wrappers use the handler names in the member Register attributes below.
	/// </summary>
	[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleTailFatty", DoNotGenerateAcw=true)]
	public class ActiveTrembleTailFatty : global::Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle {
		/// <summary>
		/// Cache slot that JNIEnv.FindClass fills on first use. It stays IntPtr.Zero until
		/// class_ref is read. The new modifier hides the inherited field of the same name, so this
		/// class keeps its own cache apart from JellyStyle's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the Java class by its JNI name. Because java_class_handle is passed by ref, the
		/// lookup runs only while the slot is zero, and later reads return the cached handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleTailFatty", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the non-virtual call paths below invoke when
		/// the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The generated methods compare GetType() with this type. An exact match means a plain
		/// instance of this binding, so a virtual JNI call is used. Anything else means a managed
		/// subclass, and a non-virtual call is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActiveTrembleTailFatty); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer flag says
		/// whether this wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected ActiveTrembleTailFatty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Cached JNI ID of the Java no-argument constructor. It is looked up only on the path for
		/// an exact ActiveTrembleTailFatty.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// The base call passes IntPtr.Zero so no Java object is bound yet. The body then creates
		/// one unless a handle was already attached while the base constructor ran.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ActiveTrembleTailFatty () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side created the object and activated this
			// managed peer. Creating a second Java instance would orphan that one, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own generated Java wrapper class,
				// not of the bound class. Passing GetType() creates that wrapper type with the
				// "()V" signature.
				if (GetType () != typeof (ActiveTrembleTailFatty)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Finishing is a separate step from allocation so that the handle is already
					// set on this wrapper when the Java constructor runs. Any callback into
					// managed code made during construction can then find this instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// First construction resolves and stores the constructor ID. Later constructions
				// reuse it instead of querying JNI again.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper. The wrapper then keeps its own reference and releases the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate built by the handler below. It is created only once, and keeping it
		/// in a static field prevents it from being collected while native code can still call it.
		/// </summary>
		static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of ChangeOffset's Register attribute. The runtime calls it
		/// when a managed subclass overrides ChangeOffset and needs a native method registered for
		/// its Java wrapper.
		/// </summary>
		static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_ChangeOffset_… so that the runtime can
			// handle exceptions raised in managed code before control returns to Java. The
			// Action's type arguments follow the JNI signature: JNIEnv, this, four object handles,
			// three floats, then two more object handles.
			if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
				cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>) n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
			return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		}

		/// <summary>
		/// Entry point when Java calls changeOffset on an object that has a managed subclass peer.
		/// Object arguments arrive as raw handles, and float arguments arrive unchanged.
		/// </summary>
		static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
		{
			// Finds or creates the managed peer for the Java receiver. DoNotTransfer leaves
			// ownership of the incoming reference with the JNI caller.
			global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleTailFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleTailFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object handle becomes its managed wrapper without taking ownership. The floats
			// p4 to p6 need no conversion and pass straight through.
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.State p7 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the subclass override. If that override calls
			// base.ChangeOffset, the managed method below takes its non-virtual branch into Java.
			__this.ChangeOffset (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for changeOffset on this class, resolved on first call.
		/// </summary>
		static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		/// <summary>
		/// The JNI descriptor lists four object parameters, three floats (FFF), then State and
		/// EaseType, with a void return. The C# parameters p0 to p8 keep that same order.
		/// </summary>
		[global::Android.Runtime.Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
		public override unsafe void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
		{
			// A zero ID means no earlier call has resolved it. The lookup uses class_ref, so the
			// ID refers to the bound Java class.
			if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
				id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
			// Nine JValue slots, one per parameter in descriptor order. The buffer is on the stack
			// and lasts only for this call, which is as long as JNI needs it.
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
			// For an exact instance the call dispatches virtually through the cached ID. For a
			// managed subclass the call is non-virtual on ThresholdClass, so Java's own
			// implementation runs. A virtual call there would route back through n_ChangeOffset_…
			// into the subclass override and recurse without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
			// The JValues hold only raw handles, so these calls keep each object wrapper reachable
			// until the JNI call returns. The floats need no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p7);
			GC.KeepAlive (p8);
		}

		/// <summary>
		/// Delegate cache for the changeShape callback, following the same pattern as the
		/// ChangeOffset trio.
		/// </summary>
		static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in ChangeShape's Register attribute. It builds the delegate on first
		/// request and returns the cached one after that.
		/// </summary>
		static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler ()
		{
			if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
				cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>) n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
			return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		}

		/// <summary>
		/// Native callback for changeShape. Its five float arguments sit between the four point
		/// handles and the trailing State handle, matching "FFFFF" in the descriptor.
		/// </summary>
		static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
		{
			global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleTailFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleTailFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The State handle is the tenth parameter, so it becomes p9. The floats keep positions
			// p4 to p8.
			global::Com.Elroren.Jellytogglebutton.State p9 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p9, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual ChangeShape, which reaches a managed override when one
			// exists.
			__this.ChangeShape (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for changeShape, zero until the first managed call resolves it.
		/// </summary>
		static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		[global::Android.Runtime.Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
		public override unsafe void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
		{
			// The ID is resolved against class_ref. The non-virtual branch below looks it up again
			// on ThresholdClass on every call rather than using this cache.
			if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
				id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
			// Ten slots, one more than ChangeOffset, because this descriptor carries five floats
			// and a single trailing object.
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
			// Chooses virtual or non-virtual dispatch on the same rule as ChangeOffset, so base
			// calls from a managed subclass land on the Java implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
			// Only the object arguments p0 to p3 and p9 need to stay alive. The five floats are
			// copied by value into the argument buffer.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p9);
		}

		/// <summary>
		/// Delegate cache for extractLength, whose descriptor is four floats in and a float out.
		/// </summary>
		static Delegate cb_extractLength_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// Uses Func rather than Action because the Java method returns a float. That value flows
		/// back to the Java caller through the delegate.
		/// </summary>
		static Delegate GetExtractLength_FFFFHandler ()
		{
			if (cb_extractLength_FFFF == null)
				cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float>) n_ExtractLength_FFFF);
			return cb_extractLength_FFFF;
		}

		/// <summary>
		/// All four arguments are primitives, so only the receiver needs converting. The override's
		/// float result goes back to Java unchanged.
		/// </summary>
		static float n_ExtractLength_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleTailFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleTailFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExtractLength (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for extractLength, filled on the first managed call.
		/// </summary>
		static IntPtr id_extractLength_FFFF;
		[global::Android.Runtime.Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
		public override unsafe float ExtractLength (float p0, float p1, float p2, float p3)
		{
			// Looks the ID up once per process and reuses it afterwards.
			if (id_extractLength_FFFF == IntPtr.Zero)
				id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
			// No GC.KeepAlive follows in this method because every argument is a float, so the
			// buffer holds no object handles.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The float result comes from CallFloatMethod for an exact instance. For a managed
			// subclass it comes from CallNonvirtualFloatMethod, so Java's implementation runs
			// rather than the managed override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_extractLength_FFFF, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLength", "(FFFF)F"), __args);
		}

	}
}
