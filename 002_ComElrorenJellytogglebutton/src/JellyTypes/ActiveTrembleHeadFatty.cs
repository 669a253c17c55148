/*
 * Exposes a Java class to managed code as a subclass of JellyStyle, and forwards three members
 * (ChangeOffset, ChangeShape, ExtractLength) across JNI to the Java object whose reference is held
 * in Handle. Each forwarded method works the same way: it looks up and caches a JNI method ID on
 * the class found through class_ref, packs its arguments into a stack array of JValue, then calls
 * the Java method either virtually or non-virtually, depending on whether the instance is exactly
 * this type. Calls in the other direction go through the Get...Handler methods. Each one builds
 * and caches a delegate to an n_ method, which Java reaches when it invokes a member that a
 * managed subclass overrides. The n_ method turns the raw JNI handles back into managed peers and
 * calls the managed method. All caches are static, so every instance shares them, and each is
 * filled on first use.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
	/// <summary>
	/// Maps this type to the named Java class. DoNotGenerateAcw=true tells the build not to produce
	/// a Java callable wrapper for it, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleHeadFatty", DoNotGenerateAcw=true)]
	public class ActiveTrembleHeadFatty : global::Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle {

		/// <summary>
		/// Cached JNI reference to the Java class. It stays zero until class_ref is first read, and
		/// is reused after that.
		/// </summary>
		internal  static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				// Passing the cache by ref lets FindClass store the class reference on the first
				// lookup and return the stored value on later reads.
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/ActiveTrembleHeadFatty", ref java_class_handle);
			}
		}
			
		/// <summary>
		/// ThresholdClass and ThresholdType together decide dispatch in the forwarded methods. When
		/// GetType() equals ThresholdType, the instance is exactly this binding and a normal
		/// virtual JNI call is used. Otherwise it is a managed subclass, and the call goes
		/// non-virtually to the implementation on this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActiveTrembleHeadFatty); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// states whether the peer takes ownership of javaReference. It creates no Java object.
		/// </summary>
		protected ActiveTrembleHeadFatty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up once and reused for every later
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadFatty']/constructor[@name='ActiveTrembleHeadFatty' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ActiveTrembleHeadFatty () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object, for example one
			// created on the Java side. Returning here avoids creating a second Java object for
			// the same peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java type rather than this class. Creation therefore goes by GetType() and
				// the "()V" descriptor (no arguments, void return) instead of the cached
				// constructor ID.
				if (GetType () != typeof (ActiveTrembleHeadFatty)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into two steps so that SetHandle binds this peer to the
					// new object before the Java constructor runs. That way, callbacks made from
					// inside the constructor can find this instance.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// the peer. The peer replaces it with its own reference, which stays valid after
				// this constructor returns.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of changeOffset. The handler below creates it once,
		/// so later registrations reuse the same delegate and it stays reachable.
		/// </summary>
		static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		/// <summary>
		/// Method ID for the virtual changeOffset call, filled on the first call to ChangeOffset.
		/// </summary>
		static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		/// <summary>
		/// Named as the connector in the Register attribute on ChangeOffset. The Action type lists
		/// the JNIEnv pointer, the receiver, four object handles, three floats and two more object
		/// handles, which is the order of the Java signature.
		/// </summary>
		static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler ()
		{
			if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
				cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>) n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
			return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		}

		/// <summary>
		/// Entry point from Java. Object arguments arrive as JNI references and floats as plain
		/// values; native_p7 and native_p8 are the State and EaseType arguments that follow the
		/// three floats.
		/// </summary>
		static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
		{
			// DoNotTransfer is used because these references belong to the current JNI call. The
			// peers must neither take them over nor release them.
			global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.State p7 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual managed method, so a managed override runs. The JNI
			// parameters are passed on in their original order, with p4 to p6 as plain floats.
			__this.ChangeOffset (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadFatty']/method[@name='changeOffset' and count(parameter)=9]"
		[Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
		public override unsafe void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
		{
			// The descriptor lists four object types, three floats (FFF), State and EaseType, with
			// a void return. It must match the Java declaration exactly, or the lookup fails.
			if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
				id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
			try {
				// Nine JValue slots on the stack, one per argument, in the same order as the
				// descriptor. stackalloc avoids a heap allocation on each call.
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
				// The non-virtual branch stops Java from dispatching back into the managed
				// override, which would call this method again without end. In that branch the
				// method ID is looked up on every call rather than taken from the cache.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V"), __args);
			} finally {
				// Only the handles of the object arguments were copied into __args. Their managed
				// peers must stay reachable until the JNI call returns so that those handles
				// remain valid; the float arguments need no such guard.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p7);
				GC.KeepAlive (p8);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of changeShape, created once by the handler below.
		/// </summary>
		static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		/// <summary>
		/// Method ID for the virtual changeShape call, filled on the first call to ChangeShape.
		/// </summary>
		static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		/// <summary>
		/// Connector named in the Register attribute on ChangeShape. Its Action type has five float
		/// slots, for p4 to p8, before the final State handle.
		/// </summary>
		static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler ()
		{
			if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
				cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>) n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
			return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		}

		/// <summary>
		/// The layout is the same as n_ChangeOffset, except that there are five floats (p4 to p8)
		/// and State comes last as native_p9, with no EaseType argument.
		/// </summary>
		static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
		{
			global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			// State is the tenth parameter here, so it becomes p9, whereas in n_ChangeOffset it
			// was p7.
			global::Com.Elroren.Jellytogglebutton.State p9 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p9, JniHandleOwnership.DoNotTransfer);
			__this.ChangeShape (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadFatty']/method[@name='changeShape' and count(parameter)=10]"
		[Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
		public override unsafe void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
		{
			// The descriptor contains five floats (FFFFF) between the four point objects and
			// State, matching the ten-parameter overload.
			if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
				id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
			try {
				// Ten slots, filled in descriptor order; indexes 4 to 8 hold the floats.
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
				// Same dispatch rule as in ChangeOffset: a virtual call for this exact type, and a
				// non-virtual call on ThresholdClass for subclasses to avoid re-entering the
				// managed override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V"), __args);
			} finally {
				// Keeps the five object arguments' peers alive across the JNI call; p4 to p8 are
				// floats and need no guard.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
				GC.KeepAlive (p9);
			}
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of extractLength, created once by the handler below.
		/// </summary>
		static Delegate cb_extractLength_FFFF;
		/// <summary>
		/// Method ID for the virtual extractLength call, filled on the first call to ExtractLength.
		/// </summary>
		static IntPtr id_extractLength_FFFF;
		/// <summary>
		/// Unlike the other two handlers, this one wraps a Func rather than an Action, because
		/// extractLength returns a float: JNIEnv, receiver and four floats go in, and one float
		/// comes out.
		/// </summary>
		static Delegate GetExtractLength_FFFFHandler ()
		{
			if (cb_extractLength_FFFF == null)
				cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float>) n_ExtractLength_FFFF);
			return cb_extractLength_FFFF;
		}

		/// <summary>
		/// Only the receiver needs converting to a managed peer; the four float arguments arrive as
		/// plain values.
		/// </summary>
		static float n_ExtractLength_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadFatty __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.ActiveTrembleHeadFatty> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed method's result is returned directly to the Java caller.
			float __ret = __this.ExtractLength (p0, p1, p2, p3);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='ActiveTrembleHeadFatty']/method[@name='extractLength' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
		public override unsafe float ExtractLength (float p0, float p1, float p2, float p3)
		{
			// "(FFFF)F" is the JNI descriptor for four float parameters and a float return.
			if (id_extractLength_FFFF == IntPtr.Zero)
				id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
			// No GC.KeepAlive is needed in the finally block: every argument is a float copied by
			// value into __args.
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				float __ret;
				// Both call paths yield the Java method's float result; the choice between them
				// follows the same ThresholdType rule as the other forwarded methods.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallFloatMethod  (Handle, id_extractLength_FFFF, __args);
				else
					__ret = JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractLength", "(FFFF)F"), __args);
				return __ret;
			} finally {
			}
		}

	}
}
