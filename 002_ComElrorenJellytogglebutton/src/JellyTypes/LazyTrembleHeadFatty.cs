/*
 * Binds a Java toggle-button style class to .NET over JNI, so managed code can create it and call
 * its changeOffset, changeShape and extractLength methods, and Java can call back into managed
 * overrides of them. A managed call packs its arguments into a JValue array and invokes the Java
 * method on the peer in Handle. A call from Java enters a static n_ handler, which wraps the raw
 * references as managed objects and calls the virtual method. The class handle, the method IDs and
 * the callback delegates are held in static fields shared by all instances, and each is resolved
 * on its first use.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

using Com.Elroren.Jellytogglebutton.EaseTypes;

namespace Com.Elroren.Jellytogglebutton.JellyTypes {
	/// <summary>
	/// The Register attribute ties this type to its Java class name, so that JNI lookups and
	/// wrapping of Java objects resolve to LazyTrembleHeadFatty.
	/// </summary>
	[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleHeadFatty", DoNotGenerateAcw=true)]
	public class LazyTrembleHeadFatty : global::Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle {
		/// <summary>
		/// Cached JNI class reference for the Java class; it stays IntPtr.Zero until class_ref is
		/// first read. It uses new to hide the base style's field, so that this type and its base
		/// keep separate handles.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes the handle by ref, so it can store the looked-up class there and
				// reuse it on later reads.
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/LazyTrembleHeadFatty", ref java_class_handle);
			}
		}

		/// <summary>
		/// The JNI class whose own implementations are used when this object is a managed subclass
		/// instance; the ChangeOffset, ChangeShape and ExtractLength wrappers pass it to the
		/// nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each wrapper: equality means this exact type, so a plain
		/// virtual JNI call is made, and any other result means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LazyTrembleHeadFatty); }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference. GetObject in the n_ handlers relies on this
		/// path.
		/// </summary>
		protected LazyTrembleHeadFatty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, filled on the first construction of this
		/// exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleHeadFatty']/constructor[@name='LazyTrembleHeadFatty' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LazyTrembleHeadFatty () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer is bound to this object, so creating
			// a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the Java class registered
			// for that subclass, so its Java methods can route back to the subclass's overrides;
			// this path does not use the cached id_ctor.
			if (GetType () != typeof (LazyTrembleHeadFatty)) {
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor call are split so that Handle is bound before the
				// Java constructor runs; any callback the constructor makes can then find this
				// object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up once against class_ref and reused by every later construction of this
			// exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument constructor on the instance allocated just above, using the
			// same class and method ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed changeOffset callback, created once by the
		/// handler getter below.
		/// </summary>
		static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ChangeOffset names this method as its callback getter, so the
		/// runtime reaches it by that name and not by a direct call. It returns the same delegate
		/// on every call after the first.
		/// </summary>
		static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler ()
		{
			// The Action's eleven type arguments follow the JNI callback layout: the JNI
			// environment, the Java this, four object references, three floats, then the State and
			// EaseType references. They must match the changeOffset signature.
			if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
				cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>) n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
			return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		}

		/// <summary>
		/// Entry point when Java calls changeOffset on an object bound to a managed peer. Reference
		/// arguments arrive as raw handles, and floats arrive as values.
		/// </summary>
		static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
		{
			// DoNotTransfer is used because the references belong to the JNI caller; the wrappers
			// must not take them over or release them.
			global::Com.Elroren.Jellytogglebutton.JellyTypes.LazyTrembleHeadFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.LazyTrembleHeadFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.State p7 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (native_p8, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so an override in a managed subclass runs. Otherwise the call goes
			// to the ChangeOffset wrapper below, which forwards to the Java implementation.
			__this.ChangeOffset (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached JNI method ID for changeOffset, resolved against this class on the first managed
		/// call.
		/// </summary>
		static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleHeadFatty']/method[@name='changeOffset' and count(parameter)=9 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='com.elroren.jellytogglebutton.State'] and parameter[9][@type='com.elroren.jellytogglebutton.EaseTypes.EaseType']]"
		[Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
		public override unsafe void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
		{
			// The descriptor must match the Java method exactly; FFF stands for the three float
			// parameters between the point objects and the State.
			if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
				id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
			// The stackalloc buffer lives only for this call, which is enough because the JNI call
			// below is synchronous.
			JValue* __args = stackalloc JValue [9];
			// Slots follow the Java parameter order p0 to p8. Reordering them would pass values to
			// the wrong parameters, since JNI checks no types here.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The float arguments are stored by value, which is why they get no GC.KeepAlive
			// below.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			// For this exact type, a virtual call through the cached ID reaches the Java method.
			// For a managed subclass, a virtual call would dispatch back into the subclass
			// override and re-enter it, so the nonvirtual call on ThresholdClass runs this class's
			// Java code instead. Its method ID is looked up on each call, not cached.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
			// Keeps each managed wrapper reachable until the JNI call has returned, so the Java
			// references copied into __args are not released while in use.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p7);
			GC.KeepAlive (p8);
		}

		/// <summary>
		/// Cached delegate for the changeShape callback; it works the same way as the changeOffset
		/// one but takes five floats and no EaseType.
		/// </summary>
		static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ChangeShape; on first use it builds the delegate, and
		/// on later calls it returns the cached one.
		/// </summary>
		static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler ()
		{
			if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
				cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>) n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
			return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		}

		/// <summary>
		/// Here the State reference is the last argument, p9, after five floats, so its position
		/// differs from changeOffset's State argument at p7.
		/// </summary>
		static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
		{
			global::Com.Elroren.Jellytogglebutton.JellyTypes.LazyTrembleHeadFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.LazyTrembleHeadFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Only the reference arguments need wrapping; p4 to p8 pass through unchanged.
			global::Com.Elroren.Jellytogglebutton.State p9 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p9, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed override of ChangeShape receives the converted
			// arguments.
			__this.ChangeShape (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for changeShape, filled on the first managed call.
		/// </summary>
		static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleHeadFatty']/method[@name='changeShape' and count(parameter)=10 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='com.elroren.jellytogglebutton.State']]"
		[Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
		public override unsafe void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
		{
			// FFFFF in the descriptor is the five float parameters; it must agree with the ten
			// JValue slots filled below.
			if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
				id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
			// Ten slots, one for each Java parameter, in declaration order.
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
			// Same dispatch rule as ChangeOffset: a virtual call for this exact type, and a
			// nonvirtual call on ThresholdClass for a managed subclass, to avoid recursing into
			// the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
			// Only p0 to p3 and p9 are objects that could be collected during the call; the floats
			// need no protection.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p9);
		}

		/// <summary>
		/// Cached delegate for the extractLength callback, which returns a float to Java.
		/// </summary>
		static Delegate cb_extractLength_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// A Func is used instead of an Action because the Java method returns a value; the last
		/// type argument is that float result.
		/// </summary>
		static Delegate GetExtractLength_FFFFHandler ()
		{
			if (cb_extractLength_FFFF == null)
				cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float>) n_ExtractLength_FFFF);
			return cb_extractLength_FFFF;
		}

		/// <summary>
		/// Called from Java with four floats and returns the float that the managed ExtractLength
		/// computes; no conversion of arguments is needed.
		/// </summary>
		static float n_ExtractLength_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			global::Com.Elroren.Jellytogglebutton.JellyTypes.LazyTrembleHeadFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.LazyTrembleHeadFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual, so a managed override's result is the value returned to Java.
			return __this.ExtractLength (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for extractLength, which takes four floats and returns a float.
		/// </summary>
		static IntPtr id_extractLength_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='LazyTrembleHeadFatty']/method[@name='extractLength' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
		public override unsafe float ExtractLength (float p0, float p1, float p2, float p3)
		{
			// (FFFF)F is the JNI descriptor: four float parameters and a float return value.
			if (id_extractLength_FFFF == IntPtr.Zero)
				id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
			// No GC.KeepAlive follows in this method because every argument is a value type copied
			// into the buffer.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The result of the Java method is returned directly. The subclass case again uses the
			// nonvirtual call so that a managed override calling its base reaches the Java code
			// and not itself.
			if (GetType () == ThresholdType)
				return JNIEnv.CallFloatMethod  (Handle, id_extractLength_FFFF, __args);
			else
				return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLength", "(FFFF)F"), __args);
		}

	}
}
