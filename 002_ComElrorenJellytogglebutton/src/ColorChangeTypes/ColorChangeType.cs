/*
 * Exposes a Java enum with two constants, HSV and RGB, to C# through JNI. Each constant property
 * looks up its Java static field ID once, keeps it, and wraps the object the field holds as a
 * ColorChangeType. ValueOf and Values call the enum's static Java methods the same way. Every
 * lookup goes through class_ref, so the Java class must resolve before any field or method ID can
 * be fetched.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.ColorChangeTypes
{
	[global::Android.Runtime.RegisterAttribute ("com/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType", DoNotGenerateAcw=true)]
	public sealed class ColorChangeType : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the Java HSV constant; IntPtr.Zero means it has not been looked
		/// up yet, which the Hsv getter checks on every read.
		/// </summary>
		static IntPtr HSV_jfieldId;
		/// <summary>
		/// Same lazy cache as HSV_jfieldId, read and filled only by the Rgb getter.
		/// </summary>
		static IntPtr RGB_jfieldId;
		/// <summary>
		/// Storage that JNIEnv.FindClass receives by ref from class_ref, so the Java class handle
		/// persists between calls.
		/// </summary>
		internal static IntPtr java_class_handle;

		[global::Android.Runtime.RegisterAttribute ("HSV")]
		public static global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType Hsv {
			get {
				if (HSV_jfieldId == IntPtr.Zero)
					HSV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HSV", "Lcom/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType;");
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// wrapper, so this getter deletes nothing itself; only the field ID is cached, and
				// the field is read again on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType> (JNIEnv.GetStaticObjectField (class_ref, HSV_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("RGB")]
		public static global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType Rgb {
			get {
				if (RGB_jfieldId == IntPtr.Zero)
					RGB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RGB", "Lcom/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType> (JNIEnv.GetStaticObjectField (class_ref, RGB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ColorChangeType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; because it is internal, managed callers outside this
		/// assembly cannot make new constants and only get the ones Java already holds.
		/// </summary>
		internal ColorChangeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.ColorChangeTypes']/class[@name='ColorChangeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType;");
			// The Java string made from p0 is a local reference owned here, which is why the
			// finally block below deletes it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As with any Java enum's valueOf, a name that matches no constant makes the Java
				// call fail rather than return a constant.
				global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType __ret = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.ColorChangeTypes']/class[@name='ColorChangeType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.ColorChangeTypes.ColorChangeType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType;");
			// GetArray turns the returned Java array into a managed ColorChangeType array and
			// takes over the array's local reference.
			return (ColorChangeType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (ColorChangeType));
		}

	}
}
