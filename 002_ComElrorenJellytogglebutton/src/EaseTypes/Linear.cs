/*
 * Binds the Java class Linear, a subclass of CubicBezier, so C# can wrap existing instances or
 * create new ones. The parameterless constructor makes the Java object, using the Java Linear
 * class itself or, for a managed subclass, the Java class registered for that subclass.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.EaseTypes
{
	[global::Android.Runtime.RegisterAttribute ("com/elroren/jellytogglebutton/EaseTypes/Linear", DoNotGenerateAcw=true)]
	public class Linear : global::Com.Elroren.Jellytogglebutton.EaseTypes.CubicBezier {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/EaseTypes/Linear", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Linear); }
		}

		/// <summary>
		/// Wraps an existing Java reference; subclasses and the runtime use it instead of creating
		/// a new Java object.
		/// </summary>
		protected Linear (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton.EaseTypes']/class[@name='Linear']/constructor[@name='Linear' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public Linear () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java class, so the instance is created from
				// GetType() and the ()V signature instead of Linear's cached constructor ID.
				if (GetType () != typeof (Linear)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

	}
}
