/*
 * Binds the Java abstract class com/elroren/jellytogglebutton/JellyTypes/JellyStyle to managed
 * code in both directions. Managed subclasses override ChangeOffset, ChangeShape and
 * ExtractLength. When Java calls those methods, the handler methods named in each Register
 * attribute supply delegates to the static n_ methods, which turn JNI handles into managed objects
 * and call the override. JellyStyleInvoker works the other way: it stands for a Java instance that
 * has no managed subclass and forwards each abstract method to Java through cached method IDs.
 * Both types share the class_ref lookup, and every static delegate and method-ID field is filled
 * lazily on first use and then reused.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.JellyTypes
{
	/// <summary>
	/// Maps this managed type to the Java class name. DoNotGenerateAcw=true tells the build not to
	/// emit a Java wrapper for this type itself, because the Java class already exists in the
	/// library.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/elroren/jellytogglebutton/JellyTypes/JellyStyle", DoNotGenerateAcw=true)]
	public abstract class JellyStyle : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI reference to the Java class. It is zero until class_ref is first read. The
		/// new modifier hides the base class field of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// This FindClass overload looks the class up only while java_class_handle is still
				// zero, stores the result there, and returns the stored value on every later call.
				// This saves a JNI class lookup on each method call.
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/JellyStyle", ref java_class_handle);
			}
		}

                /// <summary>
                /// Together with ThresholdType, this tells the Java.Lang.Object base which Java
                /// class and managed type this binding level stands for.
                /// </summary>
                protected override IntPtr ThresholdClass {
                        get { return class_ref; }
                }

                /// <summary>
                /// JellyStyleInvoker overrides this with its own type, so the base can tell a
                /// wrapped plain Java instance apart from a JellyStyle subclass.
                /// </summary>
                protected override global::System.Type ThresholdType {
                        get { return typeof (JellyStyle); }
                }

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether the wrapper takes over
		/// the passed reference or only copies it.
		/// </summary>
		protected JellyStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the Java no-argument constructor. It is zero until the branch
		/// that constructs JellyStyle's own Java class first runs.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='JellyStyle']/constructor[@name='JellyStyle' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public JellyStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means this managed object is already being attached to an
			// existing Java object. Returning early avoids creating a second Java object for the
			// same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be an instance of the Java type
				// registered for GetType(), not of JellyStyle. That type's native methods are what
				// route Java calls to changeOffset, changeShape and extractLength back into the
				// managed overrides.
				if (GetType () != typeof (JellyStyle)) {
					// Creation is split into two steps. StartCreateInstance allocates the Java
					// object, and SetHandle records it on this wrapper, taking over the local
					// reference. FinishCreateInstance then runs the "()V" constructor. Because the
					// handle is set first, any call back into managed code from inside the Java
					// constructor finds this object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and kept in the static id_ctor for later
				// constructions.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Follows the same start-then-finish order as the subclass branch, but creates the
				// object through JellyStyle's own class reference and the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the changeOffset callback. It stays null until the handler below
		/// first runs.
		/// </summary>
		static Delegate cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
#pragma warning disable 0169
		/// <summary>
		/// This method's name matches the third argument of the Register attribute on ChangeOffset.
		/// The runtime calls it when it binds the Java native method for a managed subclass. The
		/// returned delegate is what a Java call to changeOffset ends up invoking.
		/// </summary>
		static Delegate GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler ()
		{
			// The delegate is built once and reused. The cast fixes its shape to the JNI call:
			// environment pointer, this, four object handles, three floats, then two object
			// handles. JNINativeWrapper.CreateDelegate wraps n_ChangeOffset so that it can be
			// registered as a native method.
			if (cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == null)
				cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, IntPtr, IntPtr>) n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_);
			return cb_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		}

		/// <summary>
		/// Receives raw JNI values from Java in the order of the changeOffset descriptor: four
		/// point objects, three floats, a State and an EaseType.
		/// </summary>
		static void n_ChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8)
		{
			// GetObject finds or creates the managed peer for the Java this. DoNotTransfer is used
			// because these references belong to the JNI call, not to the wrapper.
			JellyStyle __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each object handle is converted to its managed wrapper in the same way. The
			// parameter names keep the Java positions, so p4 to p6 are the floats, which need no
			// conversion.
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Position 7 of the descriptor is the State argument, and position 8 is the EaseType.
			global::Com.Elroren.Jellytogglebutton.State p7 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (native_p8, JniHandleOwnership.DoNotTransfer);
			// Calls the abstract method virtually, so the managed subclass's override receives the
			// converted arguments.
			__this.ChangeOffset (p0, p1, p2, p3, p4, p5, p6, p7, p8);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the changeShape callback. It stays null until its handler first
		/// runs.
		/// </summary>
		static Delegate cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
#pragma warning disable 0169
		/// <summary>
		/// This name matches the third argument of the Register attribute on ChangeShape. The
		/// runtime asks it for the delegate that Java's changeShape calls on managed subclasses.
		/// </summary>
		static Delegate GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler ()
		{
			// The delegate is built once. Its shape is: environment pointer, this, four object
			// handles, five floats, then one object handle.
			if (cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == null)
				cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, float, float, float, float, float, IntPtr>) n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_);
			return cb_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		}

		/// <summary>
		/// The argument order follows the changeShape descriptor: four point objects, five floats
		/// (p4 to p8), then a State.
		/// </summary>
		static void n_ChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, float p4, float p5, float p6, float p7, float p8, IntPtr native_p9)
		{
			// Only object handles need converting. The five floats pass straight through to the
			// override.
			JellyStyle __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Position 9 is the State argument. It is the last parameter, after the five floats.
			global::Com.Elroren.Jellytogglebutton.State p9 = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (native_p9, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed subclass's override of ChangeShape.
			__this.ChangeShape (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the extractLength callback. It is null until first requested.
		/// </summary>
		static Delegate cb_extractLength_FFFF;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ExtractLength. The Func shape takes four floats and
		/// returns a float, which becomes the native method's result in Java.
		/// </summary>
		static Delegate GetExtractLength_FFFFHandler ()
		{
			if (cb_extractLength_FFFF == null)
				cb_extractLength_FFFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float, float>) n_ExtractLength_FFFF);
			return cb_extractLength_FFFF;
		}

		/// <summary>
		/// All four arguments are primitives, so only the Java this needs converting to a managed
		/// object.
		/// </summary>
		static float n_ExtractLength_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
		{
			JellyStyle __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyTypes.JellyStyle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The float returned by the override goes back to Java unchanged as the result of
			// extractLength.
			return __this.ExtractLength (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='JellyStyle']/method[@name='changeOffset' and count(parameter)=9 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='com.elroren.jellytogglebutton.State'] and parameter[9][@type='com.elroren.jellytogglebutton.EaseTypes.EaseType']]"
		[Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
		public abstract void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='JellyStyle']/method[@name='changeShape' and count(parameter)=10 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='com.elroren.jellytogglebutton.State']"
		[Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
		public abstract void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='JellyStyle']/method[@name='extractLength' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
		public abstract float ExtractLength (float p0, float p1, float p2, float p3);

	}

	/// <summary>
	/// Registered under the same Java class name as JellyStyle. This lets the runtime wrap a Java
	/// instance whose concrete class has no managed binding, since the abstract JellyStyle itself
	/// cannot be instantiated.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elroren/jellytogglebutton/JellyTypes/JellyStyle", DoNotGenerateAcw=true)]
	internal class JellyStyleInvoker : JellyStyle {

		/// <summary>
		/// Takes over or copies the given Java reference, as transfer directs, through the
		/// JellyStyle wrapping constructor.
		/// </summary>
		public JellyStyleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (JellyStyleInvoker); }
		}

		/// <summary>
		/// Caches the Java method ID for changeOffset. It is shared by all invoker instances and is
		/// zero until the first call.
		/// </summary>
		static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='JellyStyle']/method[@name='changeOffset' and count(parameter)=9 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='com.elroren.jellytogglebutton.State'] and parameter[9][@type='com.elroren.jellytogglebutton.EaseTypes.EaseType']]"
		[Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "GetChangeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_Handler")]
		public override unsafe void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
		{
			// The method ID is resolved on JellyStyle's class. CallVoidMethod dispatches
			// virtually, so the implementation of the wrapped object's own Java class is the one
			// that runs.
			if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
				id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
			// Reserves nine stack slots, one for each descriptor parameter, in the same order. The
			// memory is released when the method returns, so each call makes no heap allocation
			// for its arguments.
			JValue* __args = stackalloc JValue [9];
			// For an object argument, the JValue carries the JNI handle of the managed wrapper,
			// not the managed object itself.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Float arguments are stored directly as JNI float values in their slots.
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			__args [8] = new JValue (p8);
			// base.Handle is the Java object this invoker wraps. The call blocks until the Java
			// method returns.
			JNIEnv.CallVoidMethod (base.Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
			// The argument array holds only handles. KeepAlive keeps each wrapper reachable until
			// the Java call has returned, so a collection in between cannot release a handle that
			// is still in use. The floats p4 to p6 have no wrapper, so they are not listed.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p7);
			GC.KeepAlive (p8);
		}

		/// <summary>
		/// Caches the Java method ID for changeShape. It is zero until the first call through an
		/// invoker.
		/// </summary>
		static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='JellyStyle']/method[@name='changeShape' and count(parameter)=10 and parameter[1][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[2][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[3][@type='com.elroren.jellytogglebutton.PointWithHorizontalPoints'] and parameter[4][@type='com.elroren.jellytogglebutton.PointWithVerticalPoints'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float'] and parameter[10][@type='com.elroren.jellytogglebutton.State'] and parameter[10][@type='com.elroren.jellytogglebutton.State']]"
		[Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "GetChangeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_Handler")]
		public override unsafe void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
		{
			// Looked up once on JellyStyle's class. Virtual dispatch then reaches the wrapped
			// object's implementation.
			if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
				id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
			// Reserves ten slots, matching the descriptor: four objects, five floats, then the
			// State in the last slot.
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
			// Invokes changeShape on the wrapped Java object with the packed arguments.
			JNIEnv.CallVoidMethod (base.Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
			// Keeps the five object wrappers alive until the call has returned. The floats p4 to
			// p8 have nothing to keep alive.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p9);
		}

		/// <summary>
		/// Caches the Java method ID for extractLength. It is zero until the first call.
		/// </summary>
		static IntPtr id_extractLength_FFFF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.JellyTypes']/class[@name='JellyStyle']/method[@name='extractLength' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("extractLength", "(FFFF)F", "GetExtractLength_FFFFHandler")]
		public override unsafe float ExtractLength (float p0, float p1, float p2, float p3)
		{
			// Looked up once using the "(FFFF)F" signature: four floats in, one float out.
			if (id_extractLength_FFFF == IntPtr.Zero)
				id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
			// Four stack slots, one per float argument. Since no argument is a managed wrapper, no
			// KeepAlive calls are needed after the call.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// CallFloatMethod runs the wrapped object's extractLength and returns its float result
			// unchanged.
			float __ret = JNIEnv.CallFloatMethod (base.Handle, id_extractLength_FFFF, __args);
			return __ret;
		}

	}
}
