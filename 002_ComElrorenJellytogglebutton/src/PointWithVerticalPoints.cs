/*
 * Wraps a Java PointWithVerticalPoints object so managed code can read and write its four public
 * fields (top and bottom PointF handles, x and y floats) and create new instances. Each accessor
 * looks up its JNI field id on first use and keeps it in a static. Later calls then read or write
 * the field directly on the Java object behind Handle. Every id lookup goes through class_ref,
 * which resolves the Java class lazily, so that lookup must succeed before any accessor can work.
 * The public constructor creates a new Java object, while the protected one wraps a reference that
 * already exists.
 */
using System;
using Android.Runtime;
namespace Com.Elroren.Jellytogglebutton {
	/// <summary>
	/// Binding for the Java PointWithVerticalPoints class: a point of the thumb outline with bezier
	/// handles above (top) and below (bottom) it, the counterpart of PointWithHorizontalPoints.
	/// </summary>
	[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/PointWithVerticalPoints", DoNotGenerateAcw=true)]
	public partial class PointWithVerticalPoints : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field id for top; zero means it has not been looked up yet, and whichever of
		/// the getter or setter runs first fills it.
		/// </summary>
		static IntPtr top_jfieldId;

		[global::Android.Runtime.Register ("top")]
		public global::Android.Graphics.PointF? Top {
			get {
				if (top_jfieldId == IntPtr.Zero)
					top_jfieldId = JNIEnv.GetFieldID (class_ref, "top", "Landroid/graphics/PointF;");
				// GetObject takes over the local reference that GetObjectField returns
				// (TransferLocalRef) and yields a managed PointF wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, top_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (top_jfieldId == IntPtr.Zero)
					top_jfieldId = JNIEnv.GetFieldID (class_ref, "top", "Landroid/graphics/PointF;");
				// ToLocalJniHandle makes a local reference to the value's Java object; the finally
				// block deletes it after SetField, even if SetField throws, because the Java field
				// holds its own reference once it is set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, top_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Same lazy-id pattern as top, for the bottom handle.
		/// </summary>
		static IntPtr bottom_jfieldId;

		[global::Android.Runtime.Register ("bottom")]
		public global::Android.Graphics.PointF? Bottom {
			get {
				if (bottom_jfieldId == IntPtr.Zero)
					bottom_jfieldId = JNIEnv.GetFieldID (class_ref, "bottom", "Landroid/graphics/PointF;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, bottom_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bottom_jfieldId == IntPtr.Zero)
					bottom_jfieldId = JNIEnv.GetFieldID (class_ref, "bottom", "Landroid/graphics/PointF;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, bottom_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr x_jfieldId;

		[global::Android.Runtime.Register ("x")]
		public float X {
			get {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				// A primitive float field needs no reference handling: the value crosses JNI as-is
				// in both directions.
				return JNIEnv.GetFloatField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}
		static IntPtr y_jfieldId;

		[global::Android.Runtime.Register ("y")]
		public float Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				return JNIEnv.GetFloatField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class handle is passed by ref, so it is resolved once into java_class_handle
				// and reused by later calls.
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/PointWithVerticalPoints", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PointWithVerticalPoints); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over
		/// ownership of that reference.
		/// </summary>
		protected PointWithVerticalPoints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='PointWithVerticalPoints']/constructor[@name='PointWithVerticalPoints' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PointWithVerticalPoints () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance is created from the subclass's own
				// type with the no-argument signature, so the Java side matches the subclass
				// rather than this base class.
				if (GetType () != typeof (PointWithVerticalPoints)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For the exact type, the <init>()V id is cached once and used to create a plain
				// PointWithVerticalPoints on the Java side.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle has already adopted the local reference from StartCreateInstance;
				// FinishCreateInstance then runs the constructor on that object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
