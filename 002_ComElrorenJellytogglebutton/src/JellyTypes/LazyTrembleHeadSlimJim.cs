/*
 * Wraps a Java class for .NET through JNI, so that its constructor and three methods can be called
 * from managed code and overridden by managed subclasses. Each method has two halves. The public
 * override finds the Java method ID once, packs its arguments into a stack-allocated JValue array
 * and calls into Java. The static n_ method is the entry point for calls coming from Java: it
 * turns raw handles back into managed wrappers and calls the virtual method. The handler named in
 * each Register attribute lazily builds the delegate that links Java to that n_ method. All of
 * these share the lazily cached static class handle, method IDs and delegates.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
	/// <summary>
	/// Maps this managed type to the Java class of the same path; DoNotGenerateAcw means no
	/// separate Java wrapper class is produced for this type, since the named Java class already
	/// exists.
	/// </summary>
	[Register ("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleHeadSlimJim", DoNotGenerateAcw=true)]
	public class LazyTrembleHeadSlimJim : JellyStyle
	{
		/// <summary>
		/// Holds the Java class reference once FindClass has filled it in; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class reference the first
		/// time, so later reads reuse the cached value instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleHeadSlimJim", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names this Java class as the one whose method bodies the nonvirtual calls below invoke
		/// when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this value; only an object of exactly this type
		/// makes a plain virtual JNI call.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (LazyTrembleHeadSlimJim); }
		}

		/// <summary>
		/// Used when the runtime wraps an already existing Java object; transfer tells the base
		/// class whether this wrapper takes over the JNI reference or leaves it with its current
		/// owner.
		/// </summary>
		protected LazyTrembleHeadSlimJim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, filled in only on the exact-type path
		/// below.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public LazyTrembleHeadSlimJim () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is built from the class tied to the
			// subclass's own type, so Java-side calls dispatch to the subclass's overrides rather
			// than to this class.
			if (GetType () != typeof (LazyTrembleHeadSlimJim)) {
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// the managed peer is already linked if Java calls back during construction.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}

			// The exact-type path looks up the constructor ID only once and then creates the Java
			// object directly from class_ref.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		/// <summary>
		/// Holds the delegate that Java's changeOffset native callback is bound to; it stays null
		/// until the handler below first runs.
		/// </summary>
		static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		/// <summary>
		/// The Register attribute on ChangeOffset names this method as its handler. It builds the
		/// delegate only once, wrapping n_ChangeOffset through JNINativeWrapper.CreateDelegate. The
		/// Action's eleven parameters are the JNI environment, the Java this, four object handles,
		/// three floats and two more handles, which is the order of the JNI signature.
		/// </summary>
		static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler ()
		{
			if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
				cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>) n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
			return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. Every argument uses DoNotTransfer because the
		/// references belong to the Java caller, so the wrappers must not take ownership of them.
		/// </summary>
		static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
		{
			// Resolves the Java this to its managed peer; the jnienv overload is used only for the
			// receiver.
			LazyTrembleHeadSlimJim __this = Java.Lang.Object.GetObject<LazyTrembleHeadSlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PointWithHorizontalPoints p0 = Java.Lang.Object.GetObject<PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			PointWithVerticalPoints p1 = Java.Lang.Object.GetObject<PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			PointWithHorizontalPoints p2 = Java.Lang.Object.GetObject<PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			PointWithVerticalPoints p3 = Java.Lang.Object.GetObject<PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The Java State and EaseType arguments come after the three floats, so they are named
			// p7 and p8 to keep the signature's positions.
			State p7 = Java.Lang.Object.GetObject<State> (native_p7, JniHandleOwnership.DoNotTransfer);
			Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method, so a managed subclass override runs; for an object
			// of exactly this type, the override below forwards the call back to Java.
			__this.ChangeOffset (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}

		/// <summary>
		/// Cached JNI method ID for changeOffset, found against class_ref on the first call.
		/// </summary>
		static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		/// <summary>
		/// Links the Java method name, its JNI signature and the handler getter. FFF in the
		/// signature are the floats p4, p5 and p6, and the order must match the parameters exactly.
		/// </summary>
		[Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
		public override unsafe void ChangeOffset (PointWithHorizontalPoints p0, PointWithVerticalPoints p1, PointWithHorizontalPoints p2, PointWithVerticalPoints p3, float p4, float p5, float p6, State p7, Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
		{
			// The method ID lookup runs once; later calls reuse the stored ID.
			if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
				id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
			try {
				// Allocates one slot per parameter, nine in all, in signature order. Objects go in
				// as their JNI handles and floats as plain values, so the count and order must
				// match the signature or the Java side reads the wrong arguments.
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

				// Exact type gets a virtual call. A subclass gets a nonvirtual call to this
				// class's Java implementation, so that a call reaching base from a managed
				// override does not dispatch back into that override and recurse. In the subclass
				// case the method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
			} finally {
				// The JValue slots hold only raw handles, so the managed wrappers are kept
				// reachable until the JNI call returns, even if it throws. The floats p4 to p6
				// need no such step.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p7);
				GC.KeepAlive (p8);
			}
		}

		/// <summary>
		/// Cached delegate for Java's changeShape callback, built the first time its handler runs.
		/// </summary>
		static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		/// <summary>
		/// Handler named in ChangeShape's Register attribute. Its Action takes the environment,
		/// this, four handles, five floats and one handle, matching the FFFFF signature.
		/// </summary>
		static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler ()
		{
			if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
				cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>) n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
			return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		}

		/// <summary>
		/// Receives Java's call with the State handle last, after the five floats.
		/// </summary>
		static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
		{
			LazyTrembleHeadSlimJim __this = Java.Lang.Object.GetObject<LazyTrembleHeadSlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PointWithHorizontalPoints p0 = Java.Lang.Object.GetObject<PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			PointWithVerticalPoints p1 = Java.Lang.Object.GetObject<PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			PointWithHorizontalPoints p2 = Java.Lang.Object.GetObject<PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			PointWithVerticalPoints p3 = Java.Lang.Object.GetObject<PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			// State is the tenth argument, so it is named p9; p4 to p8 are passed through
			// unchanged as floats.
			State p9 = Java.Lang.Object.GetObject<State> (native_p9, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed override handle the call from Java.
			__this.ChangeShape (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}

		/// <summary>
		/// Method ID for changeShape, filled in lazily against class_ref.
		/// </summary>
		static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		/// <summary>
		/// FFFFF marks the floats p4 through p8; State is the last argument.
		/// </summary>
		[Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
		public override unsafe void ChangeShape (PointWithHorizontalPoints p0, PointWithVerticalPoints p1, PointWithHorizontalPoints p2, PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, State p9)
		{
			// Looks up the ID once and reuses it afterwards.
			if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
				id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
			try {
				// Ten slots, one for each parameter, in the same order as the JNI signature.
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

				// Same dispatch rule as ChangeOffset: a virtual call for the exact type, and a
				// nonvirtual call to this class's Java body for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
			} finally {
				// Keeps the five object arguments alive until the call completes; the floats are
				// left out because they are copied into the slots by value.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p9);
			}
		}

		/// <summary>
		/// Delegate for extractLength, built on first use.
		/// </summary>
		static Delegate cb_extractLength_FFFF;
		/// <summary>
		/// The Func's final float is the return value, so Java receives the result of the managed
		/// ExtractLength.
		/// </summary>
		static Delegate GetExtractLength_FFFFHandler ()
		{
			if (cb_extractLength_FFFF == null)
				cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float>) n_ExtractLength_FFFF);
			return cb_extractLength_FFFF;
		}

		/// <summary>
		/// Returns the override's float result straight to the Java caller.
		/// </summary>
		static float n_ExtractLength_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			LazyTrembleHeadSlimJim __this = Java.Lang.Object.GetObject<LazyTrembleHeadSlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExtractLength (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for extractLength, whose JNI signature is four floats returning a float.
		/// </summary>
		static IntPtr id_extractLength_FFFF;
		[Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
		public override unsafe float ExtractLength (float p0, float p1, float p2, float p3)
		{
			// Looks up the ID once on the first call.
			if (id_extractLength_FFFF == IntPtr.Zero)
				id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
			// All four arguments are primitives, so no try/finally with KeepAlive is needed here.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);

			// Returns Java's float result directly, using the same virtual or nonvirtual choice as
			// the other methods.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod (Handle, id_extractLength_FFFF, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLength", "(FFFF)F"), __args);
		}
	}
}
