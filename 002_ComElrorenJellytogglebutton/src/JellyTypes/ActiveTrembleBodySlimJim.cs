/*
 * Wraps the Java class ActiveTrembleBodySlimJim, a JellyStyle subclass, so managed code can create
 * it and call its changeOffset, changeShape and extractLength methods through JNI. Managed-to-Java
 * calls pack their arguments into stack-allocated JValue arrays and invoke the Java method through
 * a cached method ID. Java-to-managed calls go the other way: a cached delegate per method turns
 * raw handles back into wrapper objects and calls the managed virtual. The class reference, method
 * IDs and delegates are static fields, filled on first use and shared by every instance.
 * ThresholdType and ThresholdClass decide, on each call, whether dispatch is virtual or fixed to
 * this Java class.
 */
using System;
using Android.Runtime;
using Com.Elroren.Jellytogglebutton.EaseTypes;
using Java.Lang;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
	/// <summary>
	/// Binds this managed type to the Java class path given here; DoNotGenerateAcw tells the build
	/// not to emit a Java callable wrapper, because the Java class itself is used directly.
	/// </summary>
	[Register ("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleBodySlimJim", DoNotGenerateAcw=true)]
	public class ActiveTrembleBodySlimJim : Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle
	{
		/// <summary>
		/// Holds the JNI class reference once FindClass has resolved it; stays IntPtr.Zero until
		/// the first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass with the cached field passed by ref, so the lookup
		/// happens only while the field is still zero and later reads reuse the stored reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleBodySlimJim", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base wrapper compares this class reference against the runtime type to choose
		/// between virtual and non-virtual Java calls in the methods below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass: when GetType() equals this exact type, calls dispatch
		/// virtually; for any managed subclass they are pinned to the Java implementation of this
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ActiveTrembleBodySlimJim); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected ActiveTrembleBodySlimJim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the no-argument Java constructor, looked up only on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleBodySlimJim']/constructor[@name='ActiveTrembleBodySlimJim' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActiveTrembleBodySlimJim () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when the Java
			// side created it and the runtime is attaching this wrapper, so no second Java
			// instance must be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class instantiated, not this one, so
				// creation goes by the runtime type and the "()V" signature instead of the cached
				// constructor ID.
				if (GetType () != typeof (ActiveTrembleBodySlimJim)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The exact-type path: resolve the constructor ID once, then create the Java
				// object from class_ref and adopt the returned local reference as this wrapper's
				// handle.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Construction is split into start and finish so the handle is set on the wrapper
				// before the Java constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshalling delegate for changeOffset, created once and handed to the runtime
		/// when a Java subclass overriding changeOffset registers its native methods.
		/// </summary>
		static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ChangeOffset; the runtime calls it to get the
		/// callback. The Action has 11 type arguments: jnienv, this, four point handles, three
		/// floats, and the State and EaseType handles, matching the nine Java parameters plus the
		/// two JNI context pointers.
		/// </summary>
		static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler ()
		{
			if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
				cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>) n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
			return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		}

		/// <summary>
		/// Entry point when Java calls changeOffset on an object whose implementation is managed;
		/// it receives raw JNI handles and must rebuild wrapper objects before calling the virtual.
		/// </summary>
		static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
		{
			// DoNotTransfer is used for every handle because the JNI caller still owns these
			// references; the wrappers only look them up and do not release them.
			var __this = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleBodySlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			var p7 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.State> (native_p7, JniHandleOwnership.DoNotTransfer)!;
			var p8 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (native_p8, JniHandleOwnership.DoNotTransfer)!;
			// Calling the virtual here reaches the most-derived managed override, which is why
			// Java-side dispatch ends in managed code.
			__this.ChangeOffset (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached Java method ID for changeOffset, resolved against class_ref on the first managed
		/// call.
		/// </summary>
		static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleBodySlimJim']/method[@name='changeOffset' and count(parameter)=9 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='com.elroren.jellytogglebutton.State'] and parameter[9][@type='com.elroren.jellytogglebutton.EaseTypes.EaseType']]"
		[Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
		public override unsafe void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
		{
			// The JNI descriptor lists the parameters in order: four object types, then FFF for
			// the floats p4 to p6, then State and EaseType, returning V (void).
			if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
				id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
			// Nine slots, one per Java parameter: indices 0 to 3 hold the point handles, 4 to 6
			// the floats by value, 7 the State handle and 8 the EaseType handle; the order must
			// match the descriptor exactly.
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
			// On the exact type, a virtual call lets Java dispatch normally. On a managed subclass
			// calling into its base, a non-virtual call against ThresholdClass runs this class's
			// Java body; a virtual call would route back into the managed override and recurse.
			// The non-virtual branch looks up its method ID on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
			// Keeps each object argument's wrapper reachable until the JNI call has returned, so
			// its Java reference cannot be released while the raw handle sits in __args; the
			// floats need no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p7);
			GC.KeepAlive (p8);
		}

		/// <summary>
		/// Cached marshalling delegate for changeShape, built on first request in the same way as
		/// the changeOffset callback.
		/// </summary>
		static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
#pragma warning disable 0169
		/// <summary>
		/// The Action has 12 type arguments: jnienv, this, four point handles, five floats and one
		/// State handle, matching the ten Java parameters.
		/// </summary>
		static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler ()
		{
			if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
				cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>) n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
			return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		}

		/// <summary>
		/// Java-to-managed bridge for changeShape: the floats p4 to p8 arrive as values, and only
		/// the five object handles need wrapping.
		/// </summary>
		static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
		{
			var __this = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleBodySlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			var p9 = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.State> (native_p9, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the most-derived managed ChangeShape, passing the rebuilt wrappers and
			// floats in their original order.
			__this.ChangeShape (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached Java method ID for changeShape, filled on the first managed call.
		/// </summary>
		static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleBodySlimJim']/method[@name='changeShape' and count(parameter)=10 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='com.elroren.jellytogglebutton.State']]"
		[Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
		public override unsafe void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
		{
			// Here the descriptor has FFFFF for five floats (p4 to p8) and ends its parameter list
			// with the single State type; a different float count would point at another overload
			// or fail the lookup.
			if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
				id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
			// Ten slots: 0 to 3 for the points, 4 to 8 for the floats, and 9 for the State handle.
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
			// Same dispatch rule as ChangeOffset: virtual on the exact type, non-virtual against
			// ThresholdClass for subclasses, so a base call from an override does not loop back
			// into managed code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
			// Only the five object arguments are kept alive past the call; p4 to p8 are plain
			// floats copied into the JValues.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p9);
		}

		/// <summary>
		/// Cached callback delegate for extractLength, created on first request.
		/// </summary>
		static Delegate cb_extractLength_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// The Func has four float inputs after jnienv and this, and its last type argument, float,
		/// is the value returned to Java.
		/// </summary>
		static Delegate GetExtractLength_FFFFHandler ()
		{
			if (cb_extractLength_FFFF == null)
				cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float>) n_ExtractLength_FFFF);
			return cb_extractLength_FFFF;
		}

		/// <summary>
		/// Java-to-managed bridge for extractLength: only the receiver needs wrapping, because all
		/// four arguments and the result are plain floats.
		/// </summary>
		static float n_ExtractLength_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			var __this = Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleBodySlimJim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's return value goes straight back to the Java caller as the JNI
			// float result.
			return __this.ExtractLength (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached Java method ID for extractLength, resolved once against class_ref.
		/// </summary>
		static IntPtr id_extractLength_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleBodySlimJim']/method[@name='extractLength' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
		public override unsafe float ExtractLength (float p0, float p1, float p2, float p3)
		{
			// "(FFFF)F" means four float parameters and a float result; the method ID is resolved
			// only while the field is still zero.
			if (id_extractLength_FFFF == IntPtr.Zero)
				id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
			// Four slots for p0 to p3 in order; with no object arguments there is nothing to keep
			// alive after the call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Same rule as the void methods, but with the float call variants so the Java result
			// is returned directly; the non-virtual branch again looks up its method ID on each
			// call.
			return GetType () == ThresholdType ?
				JNIEnv.CallFloatMethod  (Handle, id_extractLength_FFFF, __args) :
				JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLength", "(FFFF)F"), __args);
		}

	}
}
