/*
 * Exposes a Java enum to C# over JNI, so managed code can read its constants, call three of its
 * instance methods and use the usual valueOf and values lookups. Each member first resolves the
 * Java class through class_ref and then looks up a field or method ID. The ID is cached in a
 * static IntPtr, where zero means it has not been looked up yet. The member then reads, writes or
 * invokes through JNIEnv. No animation or length logic runs in C#: ChangeOffset, ChangeShape and
 * ExtractLength pass their arguments to the Java methods of the same names and return whatever
 * those produce.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.JellyTypes {
	/// <summary>
	/// Binds this type to the Java class of this name, and DoNotGenerateAcw tells the Android build
	/// not to emit a Java wrapper class, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/JellyTypes/Jelly", DoNotGenerateAcw=true)]
	public sealed class Jelly : global::Java.Lang.Enum {

		/// <summary>
		/// Holds the JNI field ID for ACTIVE_STIFF_FATTY; it stays IntPtr.Zero until the getter's
		/// first read, and every constant property below uses the same scheme.
		/// </summary>
		static IntPtr ACTIVE_STIFF_FATTY_jfieldId;

		[Register ("ACTIVE_STIFF_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveStiffFatty {
			// The ID is looked up once and reused, but the field value itself is fetched from Java
			// on every read; two threads racing here only repeat the same lookup and store the
			// same ID.
			get {
				if (ACTIVE_STIFF_FATTY_jfieldId == IntPtr.Zero)
					ACTIVE_STIFF_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_STIFF_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef hands
				// it to GetObject, which becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_STIFF_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The string passed to GetStaticFieldID must match the Java constant name exactly, case
		/// included; a mismatch makes the lookup fail instead of returning a different constant.
		/// </summary>
		static IntPtr ACTIVE_STIFF_SLIM_JIM_jfieldId;

		[Register ("ACTIVE_STIFF_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveStiffSlimJim {
			get {
				if (ACTIVE_STIFF_SLIM_JIM_jfieldId == IntPtr.Zero)
					ACTIVE_STIFF_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_STIFF_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_STIFF_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup and read as ActiveStiffFatty, keyed by the Java name
		/// ACTIVE_TREMBLE_BODY_FATTY.
		/// </summary>
		static IntPtr ACTIVE_TREMBLE_BODY_FATTY_jfieldId;

		[Register ("ACTIVE_TREMBLE_BODY_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveTrembleBodyFatty {
			get {
				if (ACTIVE_TREMBLE_BODY_FATTY_jfieldId == IntPtr.Zero)
					ACTIVE_TREMBLE_BODY_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_TREMBLE_BODY_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_TREMBLE_BODY_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ACTIVE_TREMBLE_BODY_SLIM_JIM_jfieldId;

		[Register ("ACTIVE_TREMBLE_BODY_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveTrembleBodySlimJim {
			get {
				if (ACTIVE_TREMBLE_BODY_SLIM_JIM_jfieldId == IntPtr.Zero)
					ACTIVE_TREMBLE_BODY_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_TREMBLE_BODY_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_TREMBLE_BODY_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The type descriptor in the lookup below must name this enum class itself, since every
		/// constant is an instance of it.
		/// </summary>
		static IntPtr ACTIVE_TREMBLE_HEAD_FATTY_jfieldId;

		[Register ("ACTIVE_TREMBLE_HEAD_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveTrembleHeadFatty {
			get {
				if (ACTIVE_TREMBLE_HEAD_FATTY_jfieldId == IntPtr.Zero)
					ACTIVE_TREMBLE_HEAD_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_TREMBLE_HEAD_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_TREMBLE_HEAD_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ACTIVE_TREMBLE_HEAD_SLIM_JIM_jfieldId;

		[Register ("ACTIVE_TREMBLE_HEAD_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveTrembleHeadSlimJim {
			get {
				if (ACTIVE_TREMBLE_HEAD_SLIM_JIM_jfieldId == IntPtr.Zero)
					ACTIVE_TREMBLE_HEAD_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_TREMBLE_HEAD_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_TREMBLE_HEAD_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for ACTIVE_TREMBLE_TAIL_FATTY; zero triggers the lookup on first access.
		/// </summary>
		static IntPtr ACTIVE_TREMBLE_TAIL_FATTY_jfieldId;

		[Register ("ACTIVE_TREMBLE_TAIL_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveTrembleTailFatty {
			get {
				if (ACTIVE_TREMBLE_TAIL_FATTY_jfieldId == IntPtr.Zero)
					ACTIVE_TREMBLE_TAIL_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_TREMBLE_TAIL_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_TREMBLE_TAIL_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ACTIVE_TREMBLE_TAIL_SLIM_JIM_jfieldId;

		[Register ("ACTIVE_TREMBLE_TAIL_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ActiveTrembleTailSlimJim {
			get {
				if (ACTIVE_TREMBLE_TAIL_SLIM_JIM_jfieldId == IntPtr.Zero)
					ACTIVE_TREMBLE_TAIL_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVE_TREMBLE_TAIL_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ACTIVE_TREMBLE_TAIL_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the Java constant ITSELF, resolved on first access like the others.
		/// </summary>
		static IntPtr ITSELF_jfieldId;

		[Register ("ITSELF")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly Itself {
			get {
				if (ITSELF_jfieldId == IntPtr.Zero)
					ITSELF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ITSELF", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, ITSELF_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The LAZY_ constants from here on use the same read path as the ACTIVE_ ones; only the
		/// Java name in the lookup differs.
		/// </summary>
		static IntPtr LAZY_STIFF_FATTY_jfieldId;

		[Register ("LAZY_STIFF_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyStiffFatty {
			get {
				if (LAZY_STIFF_FATTY_jfieldId == IntPtr.Zero)
					LAZY_STIFF_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_STIFF_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_STIFF_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LAZY_STIFF_SLIM_JIM_jfieldId;

		[Register ("LAZY_STIFF_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyStiffSlimJim {
			get {
				if (LAZY_STIFF_SLIM_JIM_jfieldId == IntPtr.Zero)
					LAZY_STIFF_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_STIFF_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_STIFF_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for LAZY_TREMBLE_BODY_FATTY; the property name is the Java name in Pascal
		/// case.
		/// </summary>
		static IntPtr LAZY_TREMBLE_BODY_FATTY_jfieldId;

		[Register ("LAZY_TREMBLE_BODY_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyTrembleBodyFatty {
			get {
				if (LAZY_TREMBLE_BODY_FATTY_jfieldId == IntPtr.Zero)
					LAZY_TREMBLE_BODY_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_TREMBLE_BODY_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_TREMBLE_BODY_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LAZY_TREMBLE_BODY_SLIM_JIM_jfieldId;

		[Register ("LAZY_TREMBLE_BODY_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyTrembleBodySlimJim {
			get {
				if (LAZY_TREMBLE_BODY_SLIM_JIM_jfieldId == IntPtr.Zero)
					LAZY_TREMBLE_BODY_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_TREMBLE_BODY_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_TREMBLE_BODY_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LAZY_TREMBLE_HEAD_FATTY_jfieldId;

		[Register ("LAZY_TREMBLE_HEAD_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyTrembleHeadFatty {
			get {
				if (LAZY_TREMBLE_HEAD_FATTY_jfieldId == IntPtr.Zero)
					LAZY_TREMBLE_HEAD_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_TREMBLE_HEAD_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_TREMBLE_HEAD_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for LAZY_TREMBLE_HEAD_SLIM_JIM, filled on first read.
		/// </summary>
		static IntPtr LAZY_TREMBLE_HEAD_SLIM_JIM_jfieldId;

		[Register ("LAZY_TREMBLE_HEAD_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyTrembleHeadSlimJim {
			get {
				if (LAZY_TREMBLE_HEAD_SLIM_JIM_jfieldId == IntPtr.Zero)
					LAZY_TREMBLE_HEAD_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_TREMBLE_HEAD_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_TREMBLE_HEAD_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LAZY_TREMBLE_TAIL_FATTY_jfieldId;

		[Register ("LAZY_TREMBLE_TAIL_FATTY")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyTrembleTailFatty {
			get {
				if (LAZY_TREMBLE_TAIL_FATTY_jfieldId == IntPtr.Zero)
					LAZY_TREMBLE_TAIL_FATTY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_TREMBLE_TAIL_FATTY", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_TREMBLE_TAIL_FATTY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LAZY_TREMBLE_TAIL_SLIM_JIM_jfieldId;

		[Register ("LAZY_TREMBLE_TAIL_SLIM_JIM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly LazyTrembleTailSlimJim {
			get {
				if (LAZY_TREMBLE_TAIL_SLIM_JIM_jfieldId == IntPtr.Zero)
					LAZY_TREMBLE_TAIL_SLIM_JIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LAZY_TREMBLE_TAIL_SLIM_JIM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, LAZY_TREMBLE_TAIL_SLIM_JIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the Java constant RANDOM, filled on first read.
		/// </summary>
		static IntPtr RANDOM_jfieldId;

		[Register ("RANDOM")]
		public static global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly Random {
			get {
				if (RANDOM_jfieldId == IntPtr.Zero)
					RANDOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RANDOM", "Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (JNIEnv.GetStaticObjectField (class_ref, RANDOM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the constants, c is an instance field, so its ID comes from GetFieldID rather
		/// than GetStaticFieldID, and reads and writes go through this object's Handle.
		/// </summary>
		static IntPtr c_jfieldId;

		[Register ("c")]
		public global::Java.Lang.Class C {
			get {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Ljava/lang/Class;");
				// Reads the java.lang.Class stored in this enum instance's field c and wraps the
				// returned local reference, passing ownership of it to GetObject.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.GetObjectField (Handle, c_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy ID lookup, so a write can happen before any read
				// without leaving the ID at zero.
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Ljava/lang/Class;");

				// The managed value is turned into a temporary local JNI handle for the SetField
				// call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, c_jfieldId, native_value);
				} finally {
					// Deleting the local reference in finally keeps it from leaking even when
					// SetField throws; the Java field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the Java class reference; JNIEnv.FindClass fills it through the ref parameter on
		/// the first call and returns the cached handle after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyTypes/Jelly", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class that this wrapper corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base class the managed type that goes with ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Jelly); }
		}

		/// <summary>
		/// Only wraps an existing Java reference; with no public constructor, instances come from
		/// the constant properties, ValueOf, Values or GetObject, as a Java enum requires.
		/// </summary>
		internal Jelly (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID for changeOffset; the long name encodes the JNI signature so overloads
		/// with other parameter lists would get separate fields.
		/// </summary>
		static IntPtr id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		[Register ("changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V", "")]
		public unsafe void ChangeOffset (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, global::Com.Elroren.Jellytogglebutton.State p7, global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType p8)
		{
			// The descriptor lists two horizontal-point and two vertical-point parameters, then
			// FFF for three floats, a State, an EaseType and a void return; it must match the Java
			// method exactly.
			if (id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ == IntPtr.Zero)
				id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_ = JNIEnv.GetMethodID (class_ref, "changeOffset", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFLcom/elroren/jellytogglebutton/State;Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;)V");
			// Nine stack-allocated JValue slots, filled in the same order as the descriptor: p0 to
			// p3 are points, p4 to p6 are floats, p7 is the State and p8 is the EaseType. The
			// buffer lives only for this call.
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
			// Invokes changeOffset on the Java enum instance behind Handle; any effect it has
			// happens on the Java objects passed in.
			JNIEnv.CallVoidMethod (Handle, id_changeOffset_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFLcom_elroren_jellytogglebutton_State_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_, __args);
			// Keeps each reference-type argument's managed wrapper reachable until the call has
			// returned, so its Java handle cannot be released mid-call; the float arguments need
			// no such guard.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p7);
			GC.KeepAlive (p8);
		}

		/// <summary>
		/// Cached method ID for changeShape, whose signature differs from changeOffset's: five
		/// floats and a trailing State, with no EaseType.
		/// </summary>
		static IntPtr id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_;
		[Register ("changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V", "")]
		public unsafe void ChangeShape (global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p0, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p1, global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints p2, global::Com.Elroren.Jellytogglebutton.PointWithVerticalPoints p3, float p4, float p5, float p6, float p7, float p8, global::Com.Elroren.Jellytogglebutton.State p9)
		{
			if (id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ == IntPtr.Zero)
				id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_ = JNIEnv.GetMethodID (class_ref, "changeShape", "(Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;Lcom/elroren/jellytogglebutton/PointWithHorizontalPoints;Lcom/elroren/jellytogglebutton/PointWithVerticalPoints;FFFFFLcom/elroren/jellytogglebutton/State;)V");
			// Ten slots: p0 to p3 are points, p4 to p8 fill the five F entries in order, and p9 is
			// the State. Swapping any two floats would pass them to Java in the wrong positions
			// without any error.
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
			JNIEnv.CallVoidMethod (Handle, id_changeShape_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_Lcom_elroren_jellytogglebutton_PointWithHorizontalPoints_Lcom_elroren_jellytogglebutton_PointWithVerticalPoints_FFFFFLcom_elroren_jellytogglebutton_State_, __args);
			// Only the five object arguments, p0 to p3 and p9, need to stay alive through the
			// call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			GC.KeepAlive (p3);
			GC.KeepAlive (p9);
		}

		/// <summary>
		/// Cached method ID for extractLength, which takes four floats and returns a float.
		/// </summary>
		static IntPtr id_extractLength_FFFF;
		[Register ("extractLength", "(FFFF)F", "")]
		public unsafe float ExtractLength (float p0, float p1, float p2, float p3)
		{
			if (id_extractLength_FFFF == IntPtr.Zero)
				id_extractLength_FFFF = JNIEnv.GetMethodID (class_ref, "extractLength", "(FFFF)F");
			// All four arguments are primitive floats, so they go straight into JValues and need
			// no KeepAlive or reference cleanup.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Returns the Java method's float result unchanged; C# does no calculation here.
			return JNIEnv.CallFloatMethod  (Handle, id_extractLength_FFFF, __args);
		}

		/// <summary>
		/// Cached static method ID for valueOf, looked up with GetStaticMethodID because it is
		/// called on the class, not an instance.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
			// Copies the C# string into a new Java string through a local reference, which the
			// finally block deletes whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Java's Enum.valueOf matches names exactly and rejects unknown ones by throwing.
				// For example, "RANDOM" returns the same constant as the Random property, while
				// "Random" matches nothing.
				IntPtr __ret = JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args);
				// The returned local reference is passed to GetObject along with ownership, in the
				// same way as the constant properties.
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly> (__ret, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached static method ID for values, which takes no arguments and returns an array of
		/// this enum type.
		/// </summary>
		static IntPtr id_values;
		[Register ("values", "()[Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elroren/jellytogglebutton/JellyTypes/Jelly;");
			// JNIEnv.GetArray converts the returned Java array into a managed Jelly array and,
			// through TransferLocalRef, releases the Java array reference. Java's values() lists
			// the constants in their declaration order, and each call returns a new array.
			return (global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Elroren.Jellytogglebutton.JellyTypes.Jelly));
		}

	}
}
