/*
 * Wraps a Java point object that holds x and y floats plus left and right PointF fields, and
 * offers moveX, moveY, scaleX and setY. Properties read and write the Java fields directly over
 * JNI and cache each field ID in a static on first use. Each of the four methods works in both
 * directions. A C# call reaches Java through a cached method ID, and when Java calls the method on
 * an object backed by a C# subclass, the registered n_ callback wraps the receiver and runs the C#
 * virtual override. Every field and method lookup resolves through class_ref.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
namespace Com.Elroren.Jellytogglebutton {
	[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/PointWithHorizontalPoints", DoNotGenerateAcw=true)]
	public partial class PointWithHorizontalPoints : global::Java.Lang.Object {
		static IntPtr left_jfieldId;

		[global::Android.Runtime.Register ("left")]
		public global::Android.Graphics.PointF? Left {
			get {
				if (left_jfieldId == IntPtr.Zero)
					left_jfieldId = JNIEnv.GetFieldID (class_ref, "left", "Landroid/graphics/PointF;");
				// Each read wraps the current Java field value; TransferLocalRef hands the local
				// reference from GetObjectField to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, left_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (left_jfieldId == IntPtr.Zero)
					left_jfieldId = JNIEnv.GetFieldID (class_ref, "left", "Landroid/graphics/PointF;");
				// The value becomes a temporary local reference for SetField, and finally deletes
				// it even if the write throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, left_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr right_jfieldId;

		[global::Android.Runtime.Register ("right")]
		public global::Android.Graphics.PointF? Right {
			get {
				if (right_jfieldId == IntPtr.Zero)
					right_jfieldId = JNIEnv.GetFieldID (class_ref, "right", "Landroid/graphics/PointF;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.GetObjectField (Handle, right_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (right_jfieldId == IntPtr.Zero)
					right_jfieldId = JNIEnv.GetFieldID (class_ref, "right", "Landroid/graphics/PointF;");
				// Same local-reference handling as the Left setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, right_jfieldId, native_value);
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
				// Reads the Java field on every access; only the field ID is kept on the C# side.
				return JNIEnv.GetFloatField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "F");
				// Writes straight into the Java field, so Java code sees the new value at once.
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}
		static IntPtr y_jfieldId;

		[global::Android.Runtime.Register ("y")]
		public float Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				// Like X, each read goes to the Java object.
				return JNIEnv.GetFloatField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "F");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}


		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class handle in java_class_handle on the first call and reuses it
		/// afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/PointWithHorizontalPoints", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the class these members bind; the methods compare
		/// GetType() against ThresholdType to choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PointWithHorizontalPoints); }
		}

		/// <summary>
		/// Wraps an existing Java object handle without creating a new one.
		/// </summary>
		protected PointWithHorizontalPoints (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='PointWithHorizontalPoints']/constructor[@name='PointWithHorizontalPoints' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PointWithHorizontalPoints () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set, so this wrapper belongs to an existing Java object and no
			// new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the Java peer class of that subclass is instantiated by type,
				// so its Java object matches the managed type.
				if (GetType () != typeof (PointWithHorizontalPoints)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For this exact class, the base no-argument constructor ID is looked up once and
				// cached.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has bound the new object to this
				// wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='PointWithHorizontalPoints']/method[@name='moveX' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("moveX", "(F)V", "GetMoveX_FHandler")]
		public virtual unsafe void MoveX (float p0)
		{
			if (id_moveX_F == IntPtr.Zero)
				id_moveX_F = JNIEnv.GetMethodID (class_ref, "moveX", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For this exact type, a virtual Java call is made. In a C# subclass, the Java
				// base moveX is called non-virtually. A virtual call would reach the subclass's
				// Java override, which calls back into the C# override. For example, an override
				// that calls base.MoveX(3f) would then call itself again without end. In this
				// branch the method ID is looked up on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_moveX_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveX", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate? cb_moveX_F;
#pragma warning disable 0169
		/// <summary>
		/// The runtime asks for this through the name in the Register attribute when it binds
		/// Java's native moveX; the delegate is built once and cached.
		/// </summary>
		static Delegate GetMoveX_FHandler ()
		{
			if (cb_moveX_F == null)
				cb_moveX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_MoveX_F);
			return cb_moveX_F;
		}

		/// <summary>
		/// Runs when Java calls moveX on a C#-backed object: it wraps the receiver without taking
		/// ownership and calls the virtual MoveX, so a C# override is used.
		/// </summary>
		static void n_MoveX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveX (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static because method IDs belong to the class, not to an instance; it is filled on the
		/// first MoveX call.
		/// </summary>
		static IntPtr id_moveX_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='PointWithHorizontalPoints']/method[@name='moveY' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("moveY", "(F)V", "GetMoveY_FHandler")]
		public virtual unsafe void MoveY (float p0)
		{
			if (id_moveY_F == IntPtr.Zero)
				id_moveY_F = JNIEnv.GetMethodID (class_ref, "moveY", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same virtual versus non-virtual choice as MoveX, for the same reason.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_moveY_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "moveY", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate? cb_moveY_F;
#pragma warning disable 0169
		static Delegate GetMoveY_FHandler ()
		{
			if (cb_moveY_F == null)
				cb_moveY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_MoveY_F);
			return cb_moveY_F;
		}

		/// <summary>
		/// Java-to-C# entry for moveY, dispatching to the virtual MoveY.
		/// </summary>
		static void n_MoveY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MoveY (p0);
		}
#pragma warning restore 0169

		static IntPtr id_moveY_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='PointWithHorizontalPoints']/method[@name='scaleX' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("scaleX", "(F)V", "GetScaleX_FHandler")]
		public virtual unsafe void ScaleX (float p0)
		{
			if (id_scaleX_F == IntPtr.Zero)
				id_scaleX_F = JNIEnv.GetMethodID (class_ref, "scaleX", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as MoveX.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_scaleX_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "scaleX", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate? cb_scaleX_F;
#pragma warning disable 0169
		static Delegate GetScaleX_FHandler ()
		{
			if (cb_scaleX_F == null)
				cb_scaleX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_ScaleX_F);
			return cb_scaleX_F;
		}

		/// <summary>
		/// Java-to-C# entry for scaleX, dispatching to the virtual ScaleX.
		/// </summary>
		static void n_ScaleX_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScaleX (p0);
		}
#pragma warning restore 0169

		static IntPtr id_scaleX_F;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='PointWithHorizontalPoints']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setY", "(F)V", "GetSetY_FHandler")]
		public virtual unsafe void SetY (float p0)
		{
			if (id_setY_F == IntPtr.Zero)
				id_setY_F = JNIEnv.GetMethodID (class_ref, "setY", "(F)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as MoveX; the call is a Java method here, not a field write.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setY_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setY", "(F)V"), __args);
			} finally {
			}
		}

		static Delegate? cb_setY_F;
#pragma warning disable 0169
		static Delegate GetSetY_FHandler ()
		{
			if (cb_setY_F == null)
				cb_setY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetY_F);
			return cb_setY_F;
		}

		/// <summary>
		/// Java-to-C# entry for setY, dispatching to the virtual SetY.
		/// </summary>
		static void n_SetY_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints __this = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.PointWithHorizontalPoints> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetY (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setY_F;
	}
}
