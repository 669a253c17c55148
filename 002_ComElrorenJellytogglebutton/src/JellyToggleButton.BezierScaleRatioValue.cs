using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton {
	public partial class JellyToggleButton {

		/// <summary>
		/// How much the bezier handles scale while the thumb stretches. Its handlers and method
		/// IDs sit in JellyToggleButton.cs beside BezierControlValue.
		/// </summary>
		public virtual unsafe float BezierScaleRatioValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getBezierScaleRatioValue' and count(parameter)=0]"
			[Register ("getBezierScaleRatioValue", "()F", "GetGetBezierScaleRatioValueHandler")]
			get {
				if (id_getBezierScaleRatioValue == IntPtr.Zero)
					id_getBezierScaleRatioValue = JNIEnv.GetMethodID (class_ref, "getBezierScaleRatioValue", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getBezierScaleRatioValue);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBezierScaleRatioValue", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setBezierScaleRatioValue' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBezierScaleRatioValue", "(F)V", "GetSetBezierScaleRatioValue_FHandler")]
			set {
				if (id_setBezierScaleRatioValue_F == IntPtr.Zero)
					id_setBezierScaleRatioValue_F = JNIEnv.GetMethodID (class_ref, "setBezierScaleRatioValue", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBezierScaleRatioValue_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBezierScaleRatioValue", "(F)V"), __args);
			}
		}
	}
}
