using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.EaseTypes
{
	/// <summary>
	/// Binding for the Java CubicBezier class, the easing curve given by two control points that
	/// Linear and the other curves derive from.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elroren/jellytogglebutton/EaseTypes/CubicBezier", DoNotGenerateAcw=true)]
	public class CubicBezier : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/EaseTypes/CubicBezier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CubicBezier); }
		}

		protected CubicBezier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getOffset_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.EaseTypes']/class[@name='CubicBezier']/method[@name='getOffset' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getOffset", "(F)F", "")]
		public unsafe float GetOffset (float p0)
		{
			if (id_getOffset_F == IntPtr.Zero)
				id_getOffset_F = JNIEnv.GetMethodID (class_ref, "getOffset", "(F)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallFloatMethod  (((global::Java.Lang.Object)this).Handle, id_getOffset_F, __args);
		}
	}
}
