/*
 * Exposes the four constants of a Java enum, together with its valueOf and values methods, to
 * managed code. Each constant property looks up its static field id once and caches it. Every read
 * after that still makes a JNI call and wraps the returned reference in a State, rather than
 * handing back a stored managed object. ValueOf converts a .NET string to a Java string, calls the
 * static valueOf, and releases the string reference afterwards. Values converts the returned Java
 * array into a State[]. All lookups go through class_ref, which resolves the Java class on first
 * use.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton
{
	/// <summary>
	/// Managed view of the Java State enum: where the thumb is, at one end (Left, Right) or on its
	/// way (LeftToRight, RightToLeft). Constants are read from Java on demand.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/elroren/jellytogglebutton/State", DoNotGenerateAcw=true)]
	public sealed class State : global::Java.Lang.Enum {
		/// <summary>
		/// Static field ids for the four constants; each stays zero until its property is first
		/// read.
		/// </summary>
		static IntPtr LEFT_jfieldId;
		static IntPtr LEFT_TO_RIGHT_jfieldId;
		static IntPtr RIGHT_jfieldId;
		static IntPtr RIGHT_TO_LEFT_jfieldId;
		/// <summary>
		/// Filled on the first class_ref call and reused after that.
		/// </summary>
		internal static IntPtr java_class_handle;

		[global::Android.Runtime.RegisterAttribute ("LEFT")]
		public static global::Com.Elroren.Jellytogglebutton.State Left {
			get {
				if (LEFT_jfieldId == IntPtr.Zero)
					LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT", "Lcom/elroren/jellytogglebutton/State;");
				// GetObject takes over the local reference returned for the static field
				// (TransferLocalRef) and wraps it as a State.
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (JNIEnv.GetStaticObjectField (class_ref, LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("LEFT_TO_RIGHT")]
		public static global::Com.Elroren.Jellytogglebutton.State LeftToRight {
			get {
				if (LEFT_TO_RIGHT_jfieldId == IntPtr.Zero)
					LEFT_TO_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LEFT_TO_RIGHT", "Lcom/elroren/jellytogglebutton/State;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (JNIEnv.GetStaticObjectField (class_ref, LEFT_TO_RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("RIGHT")]
		public static global::Com.Elroren.Jellytogglebutton.State Right {
			get {
				if (RIGHT_jfieldId == IntPtr.Zero)
					RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT", "Lcom/elroren/jellytogglebutton/State;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("RIGHT_TO_LEFT")]
		public static global::Com.Elroren.Jellytogglebutton.State RightToLeft {
			get {
				if (RIGHT_TO_LEFT_jfieldId == IntPtr.Zero)
					RIGHT_TO_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIGHT_TO_LEFT", "Lcom/elroren/jellytogglebutton/State;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (JNIEnv.GetStaticObjectField (class_ref, RIGHT_TO_LEFT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				// The handle is passed by ref, so the class is looked up once and the stored
				// handle serves every later field and method lookup.
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/State", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (State); }
		}

		/// <summary>
		/// Internal, so outside code gets State values only from the four properties, ValueOf or
		/// Values, never by wrapping arbitrary references.
		/// </summary>
		internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/State;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.State ValueOf (string p0)
		{
			// The static valueOf id is cached on first use, like the field ids above.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/State;");
			// NewString creates a Java string local reference; the finally block frees it whether
			// valueOf returns or throws. Java's valueOf throws for any name that is not an exact,
			// case-sensitive constant name, so "LEFT" matches but "Left" does not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The returned enum reference is a local reference that GetObject takes over.
				global::Com.Elroren.Jellytogglebutton.State __ret = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.State> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='State']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elroren/jellytogglebutton/State;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.State[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elroren/jellytogglebutton/State;");
			// GetArray takes over the array's local reference and converts each element to a
			// managed State. The cast is needed because GetArray is not typed as State[].
			return (State[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (State));
		}
	}
}
