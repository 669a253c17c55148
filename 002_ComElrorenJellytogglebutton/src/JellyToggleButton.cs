/*
 * Exposes the Java Android widget class com.elroren.jellytogglebutton.JellyToggleButton, a
 * CompoundButton subclass, to C# through JNI. The constructors create the Java object and attach
 * it to the managed wrapper. The property accessors look up Java method IDs on first use, cache
 * them in static fields, and call into Java. The static n_ methods carry calls the other way, from
 * Java into the managed object, so that C# subclasses can override the float properties. class_ref
 * has to resolve the Java class before any method ID can be looked up. The
 * ThresholdType/ThresholdClass pair decides whether each call is dispatched virtually or
 * nonvirtually.
 */
using System;

using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Elroren.Jellytogglebutton {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']"
	[global::Android.Runtime.Register ("com/elroren/jellytogglebutton/JellyToggleButton", DoNotGenerateAcw=true)]
	public partial class JellyToggleButton : global::Android.Widget.CompoundButton {
		/// <summary>
		/// Holds the cached JNI reference to the Java class. It is zero until class_ref first
		/// resolves it. The new modifier hides the inherited CompoundButton field of the same name,
		/// so this type keeps its own class reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and nonvirtual call in this type goes through this property.
		/// FindClass fills java_class_handle through the ref argument when it is still zero and
		/// returns the stored handle after that, so the class is searched for only once.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/JellyToggleButton", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation must run when the managed object is a C#
		/// subclass. The accessors pass it to the nonvirtual JNI calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The accessors compare GetType() against this value. An exact match means a plain virtual
		/// Java call; any subclass takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JellyToggleButton); }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given JNI reference or leaves it with the caller.
		/// </summary>
		protected JellyToggleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI ID of the three-argument Java constructor (Context, AttributeSet, int).
		/// Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/constructor[@name='JellyToggleButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe JellyToggleButton (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so a nonzero Handle here means a Java peer is
			// already attached. Returning keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Holds the three constructor arguments in JNI form on the stack. Their order must
			// match the descriptor: Context, then AttributeSet, then int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// A C# subclass needs a Java object of its own registered Java type, not of this base
			// class, so that Java-side overrides can route back to C#. StartCreateInstance is
			// therefore given the managed type together with the signature string, and it finds
			// the matching Java class and constructor itself.
			if (GetType () != typeof (JellyToggleButton)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Object creation is split into two steps. SetHandle binds the allocated object to
				// this wrapper first, and only then does FinishCreateInstance run the Java
				// constructor. Any callback the constructor makes into an overridden method can
				// therefore already find the managed instance.
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", __args);
				return;
			}

			// Only the exact JellyToggleButton type reaches this point. It looks up the
			// constructor ID once and reuses it on every later construction.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to the
			// wrapper, which then owns it as the object's Handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_I, __args);
			// JValue holds only the raw Java handles of p0 and p1. These calls keep the managed
			// wrappers reachable until the JNI constructor call has returned, so they cannot be
			// collected while Java is still using their references.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the JNI ID of the two-argument constructor (Context, AttributeSet).
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/constructor[@name='JellyToggleButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe JellyToggleButton (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same two-step creation as the three-argument constructor, with no int argument, so
			// the descriptor ends in ")V" right after the AttributeSet.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// For a subclass, the two-argument constructor of the subclass's own Java type is run,
			// found by its signature string.
			if (GetType () != typeof (JellyToggleButton)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// This ID is separate from the three-argument one because JNI identifies a constructor
			// by its full descriptor, not by its name alone.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
			// Both arguments stay alive until FinishCreateInstance has returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the JNI ID of the Context-only constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/constructor[@name='JellyToggleButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe JellyToggleButton (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot array: Java receives only the Context.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The subclass branch works as in the other constructors. The Java type registered for
			// GetType() is allocated and its "(Landroid/content/Context;)V" constructor is run.
			if (GetType () != typeof (JellyToggleButton)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Looked up only on the first construction of an exact JellyToggleButton; later
			// constructions reuse the cached ID.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			// Only p0 was passed to Java, so it is the only argument that has to stay reachable.
			GC.KeepAlive (p0);
		}


		/// <summary>
		/// Caches the delegate Java calls for getBackgroundMeasureRatio once the method is bound as
		/// a native callback.
		/// </summary>
		static Delegate cb_getBackgroundMeasureRatio;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the getter names this method, so the runtime calls it to get
		/// the callback when it binds a C# subclass. The delegate is built on the first request and
		/// the same one is returned after that.
		/// </summary>
		static Delegate GetGetBackgroundMeasureRatioHandler ()
		{
			if (cb_getBackgroundMeasureRatio == null)
				cb_getBackgroundMeasureRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBackgroundMeasureRatio);
			return cb_getBackgroundMeasureRatio;
		}

		/// <summary>
		/// Java reaches this method when getBackgroundMeasureRatio is called on the Java object of
		/// a C# subclass. GetObject maps native__this to its managed wrapper without taking over
		/// the reference, since the reference belongs to the calling JNI frame. Reading the virtual
		/// property then lets a C# override supply the value.
		/// </summary>
		static float n_GetBackgroundMeasureRatio (IntPtr jnienv, IntPtr native__this)
		{
			return JellyToggleButton.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BackgroundMeasureRatio;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setter callback for setBackgroundMeasureRatio, the counterpart of
		/// cb_getBackgroundMeasureRatio.
		/// </summary>
		static Delegate cb_setBackgroundMeasureRatio_F;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback named by the setter's Register attribute. The Action takes
		/// the JNI environment, the Java object and the float, and returns nothing, matching
		/// "(F)V".
		/// </summary>
		static Delegate GetSetBackgroundMeasureRatio_FHandler ()
		{
			if (cb_setBackgroundMeasureRatio_F == null)
				cb_setBackgroundMeasureRatio_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBackgroundMeasureRatio_F);
			return cb_setBackgroundMeasureRatio_F;
		}

		/// <summary>
		/// Java passes the new ratio as p0. Assigning it through the virtual property lets a C#
		/// subclass intercept the value.
		/// </summary>
		static void n_SetBackgroundMeasureRatio_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundMeasureRatio = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs of the Java getter and setter behind BackgroundMeasureRatio. Each is filled
		/// on its first use.
		/// </summary>
		static IntPtr id_getBackgroundMeasureRatio;
		static IntPtr id_setBackgroundMeasureRatio_F;
		/// <summary>
		/// A float stored on the Java side; the C# property keeps no copy of it. It is virtual so
		/// that subclasses can override it, and Java calls reach such overrides through the n_
		/// callbacks.
		/// </summary>
		public virtual unsafe float BackgroundMeasureRatio {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getBackgroundMeasureRatio' and count(parameter)=0]"
			[Register ("getBackgroundMeasureRatio", "()F", "GetGetBackgroundMeasureRatioHandler")]
			get {
				if (id_getBackgroundMeasureRatio == IntPtr.Zero)
					id_getBackgroundMeasureRatio = JNIEnv.GetMethodID (class_ref, "getBackgroundMeasureRatio", "()F");
				// Example: if class MyToggle derives from JellyToggleButton, GetType() is MyToggle
				// and the else branch runs. A plain virtual call would hit MyToggle's Java
				// override, which calls back into n_GetBackgroundMeasureRatio, then into
				// MyToggle's property, whose base call would come back here and loop. The
				// nonvirtual call runs JellyToggleButton's own Java method instead.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getBackgroundMeasureRatio);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundMeasureRatio", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setBackgroundMeasureRatio' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBackgroundMeasureRatio", "(F)V", "GetSetBackgroundMeasureRatio_FHandler")]
			set {
				// The setter ID has its own cache, separate from the getter's, because the
				// descriptors differ: "(F)V" takes a float and returns void.
				if (id_setBackgroundMeasureRatio_F == IntPtr.Zero)
					id_setBackgroundMeasureRatio_F = JNIEnv.GetMethodID (class_ref, "setBackgroundMeasureRatio", "(F)V");
				// The float is wrapped in a JValue so it can be passed through the JNI argument
				// array.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same exact-type check as in the getter picks between a virtual and a
				// nonvirtual Java call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundMeasureRatio_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundMeasureRatio", "(F)V"), __args);
			}
		}

		/// <summary>
		/// The BackgroundRadius accessors follow the same callback and cache pattern as
		/// BackgroundMeasureRatio, bound to getBackgroundRadius/setBackgroundRadius.
		/// </summary>
		static Delegate cb_getBackgroundRadius;
#pragma warning disable 0169
		static Delegate GetGetBackgroundRadiusHandler ()
		{
			if (cb_getBackgroundRadius == null)
				cb_getBackgroundRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBackgroundRadius);
			return cb_getBackgroundRadius;
		}

		/// <summary>
		/// Java calls this for the Java object of a C# subclass, and the managed property is read
		/// so an override can answer.
		/// </summary>
		static float n_GetBackgroundRadius (IntPtr jnienv, IntPtr native__this)
		{
			return JellyToggleButton.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BackgroundRadius;
		}
#pragma warning restore 0169

		static Delegate cb_setBackgroundRadius_F;
#pragma warning disable 0169
		static Delegate GetSetBackgroundRadius_FHandler ()
		{
			if (cb_setBackgroundRadius_F == null)
				cb_setBackgroundRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBackgroundRadius_F);
			return cb_setBackgroundRadius_F;
		}

		/// <summary>
		/// Forwards a Java-side setBackgroundRadius call to the managed property, so a subclass can
		/// see or change the radius being set.
		/// </summary>
		static void n_SetBackgroundRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundRadius = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for getBackgroundRadius "()F" and setBackgroundRadius "(F)V". Zero means not
		/// yet looked up.
		/// </summary>
		static IntPtr id_getBackgroundRadius;
		static IntPtr id_setBackgroundRadius_F;
		/// <summary>
		/// The radius is a float read from and written to the Java object on every access; the C#
		/// side holds no value of its own.
		/// </summary>
		public virtual unsafe float BackgroundRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getBackgroundRadius' and count(parameter)=0]"
			[Register ("getBackgroundRadius", "()F", "GetGetBackgroundRadiusHandler")]
			get {
				if (id_getBackgroundRadius == IntPtr.Zero)
					id_getBackgroundRadius = JNIEnv.GetMethodID (class_ref, "getBackgroundRadius", "()F");
				// An exact type match allows the cached ID and a virtual call. For subclasses, the
				// nonvirtual call stops the Java override from bouncing back into
				// n_GetBackgroundRadius.
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getBackgroundRadius);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundRadius", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setBackgroundRadius' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBackgroundRadius", "(F)V", "GetSetBackgroundRadius_FHandler")]
			set {
				if (id_setBackgroundRadius_F == IntPtr.Zero)
					id_setBackgroundRadius_F = JNIEnv.GetMethodID (class_ref, "setBackgroundRadius", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule for the write: a subclass instance gets JellyToggleButton's
				// own Java setBackgroundRadius, called nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBackgroundRadius_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBackgroundRadius", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for getBezierControlValue, built the first time
		/// GetGetBezierControlValueHandler is called.
		/// </summary>
		static Delegate cb_getBezierControlValue;
#pragma warning disable 0169
		static Delegate GetGetBezierControlValueHandler ()
		{
			if (cb_getBezierControlValue == null)
				cb_getBezierControlValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBezierControlValue);
			return cb_getBezierControlValue;
		}

		/// <summary>
		/// Java-to-C# entry for getBezierControlValue. It finds the managed wrapper for
		/// native__this and returns the virtual property's value.
		/// </summary>
		static float n_GetBezierControlValue (IntPtr jnienv, IntPtr native__this)
		{
			return JellyToggleButton.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BezierControlValue;
		}
#pragma warning restore 0169

		static Delegate cb_setBezierControlValue_F;
#pragma warning disable 0169
		static Delegate GetSetBezierControlValue_FHandler ()
		{
			if (cb_setBezierControlValue_F == null)
				cb_setBezierControlValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBezierControlValue_F);
			return cb_setBezierControlValue_F;
		}

		/// <summary>
		/// Java-to-C# entry for setBezierControlValue. It stores p0 through the managed property.
		/// </summary>
		static void n_SetBezierControlValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BezierControlValue = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached IDs for the BezierControlValue getter and setter, each filled on first use.
		/// </summary>
		static IntPtr id_getBezierControlValue;
		static IntPtr id_setBezierControlValue_F;
		/// <summary>
		/// Same structure as the other float properties: Java holds the value, and virtual versus
		/// nonvirtual dispatch depends on whether the instance is exactly this type.
		/// </summary>
		public virtual unsafe float BezierControlValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getBezierControlValue' and count(parameter)=0]"
			[Register ("getBezierControlValue", "()F", "GetGetBezierControlValueHandler")]
			get {
				// The ID is looked up on class_ref, the JellyToggleButton Java class, so it is
				// valid for the exact-type virtual call that follows.
				if (id_getBezierControlValue == IntPtr.Zero)
					id_getBezierControlValue = JNIEnv.GetMethodID (class_ref, "getBezierControlValue", "()F");
				if (GetType () == ThresholdType)
					return JNIEnv.CallFloatMethod  (Handle, id_getBezierControlValue);
				else
					return JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBezierControlValue", "()F"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setBezierControlValue' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setBezierControlValue", "(F)V", "GetSetBezierControlValue_FHandler")]
			set {
				if (id_setBezierControlValue_F == IntPtr.Zero)
					id_setBezierControlValue_F = JNIEnv.GetMethodID (class_ref, "setBezierControlValue", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setBezierControlValue_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBezierControlValue", "(F)V"), __args);
			}
		}

		/// <summary>
		/// Callback cache for getBezierScaleRatioValue, created by
		/// GetGetBezierScaleRatioValueHandler on first request.
		/// </summary>
		static Delegate cb_getBezierScaleRatioValue;
#pragma warning disable 0169
		static Delegate GetGetBezierScaleRatioValueHandler ()
		{
			if (cb_getBezierScaleRatioValue == null)
				cb_getBezierScaleRatioValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetBezierScaleRatioValue);
			return cb_getBezierScaleRatioValue;
		}

		/// <summary>
		/// Maps the Java object back to its managed wrapper and returns its BezierScaleRatioValue.
		/// </summary>
		static float n_GetBezierScaleRatioValue (IntPtr jnienv, IntPtr native__this)
		{
			return JellyToggleButton.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BezierScaleRatioValue;
		}
#pragma warning restore 0169

		static Delegate cb_setBezierScaleRatioValue_F;
#pragma warning disable 0169
		static Delegate GetSetBezierScaleRatioValue_FHandler ()
		{
			if (cb_setBezierScaleRatioValue_F == null)
				cb_setBezierScaleRatioValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetBezierScaleRatioValue_F);
			return cb_setBezierScaleRatioValue_F;
		}

		/// <summary>
		/// Java-side setBezierScaleRatioValue calls arrive here with the new float in p0.
		/// </summary>
		static void n_SetBezierScaleRatioValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, keeps any subclass override in the
			// path.
			__this.BezierScaleRatioValue = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getBezierScaleRatioValue;
		static IntPtr id_setBezierScaleRatioValue_F;

		static Delegate cb_getColorChangeType;
		static Delegate cb_setColorChangeType_Lcom_elroren_jellytogglebutton_ColorChangeTypes_ColorChangeType_;
		static IntPtr id_getColorChangeType;
		static IntPtr id_setColorChangeType_Lcom_elroren_jellytogglebutton_ColorChangeTypes_ColorChangeType_;
		static Delegate cb_getCustomJelly;
		static Delegate cb_setCustomJelly_Lcom_elroren_jellytogglebutton_JellyTypes_JellyStyle_;
		static IntPtr id_getCustomJelly;
		static IntPtr id_setCustomJelly_Lcom_elroren_jellytogglebutton_JellyTypes_JellyStyle_;
		static Delegate cb_isDraggable;
		static Delegate cb_setDraggable_Z;
		static IntPtr id_isDraggable;
		static IntPtr id_setDraggable_Z;
		static Delegate cb_getDuration;
		static Delegate cb_setDuration_I;
		static IntPtr id_getDuration;
		static IntPtr id_setDuration_I;
		static Delegate cb_getEaseType;
		static Delegate cb_setEaseType_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		static IntPtr id_getEaseType;
		static IntPtr id_setEaseType_Lcom_elroren_jellytogglebutton_EaseTypes_EaseType_;
		static Delegate cb_getJelly;
		static Delegate cb_setJelly_Lcom_elroren_jellytogglebutton_JellyTypes_Jelly_;
		static IntPtr id_getJelly;
		static IntPtr id_setJelly_Lcom_elroren_jellytogglebutton_JellyTypes_Jelly_;
		static Delegate cb_getLeftBackgroundColor;
		static Delegate cb_setLeftBackgroundColor_I;
		static IntPtr id_getLeftBackgroundColor;
		static IntPtr id_setLeftBackgroundColor_I;
		static Delegate cb_getLeftText;
		static Delegate cb_setLeftText_Ljava_lang_String_;
		static IntPtr id_getLeftText;
		static IntPtr id_setLeftText_Ljava_lang_String_;
		static Delegate cb_getLeftTextColor;
		static Delegate cb_setLeftTextColor_I;
		static IntPtr id_getLeftTextColor;
		static IntPtr id_setLeftTextColor_I;
		static Delegate cb_getLeftTextSize;
		static Delegate cb_setLeftTextSize_I;
		static IntPtr id_getLeftTextSize;
		static IntPtr id_setLeftTextSize_I;
		static Delegate cb_getLeftTextTypeface;
		static Delegate cb_setLeftTextTypeface_Landroid_graphics_Typeface_;
		static IntPtr id_getLeftTextTypeface;
		static IntPtr id_setLeftTextTypeface_Landroid_graphics_Typeface_;
		static Delegate cb_getLeftThumbColor;
		static Delegate cb_setLeftThumbColor_I;
		static IntPtr id_getLeftThumbColor;
		static IntPtr id_setLeftThumbColor_I;
		static Delegate cb_getMoveToSameStateCallListener;
		static Delegate cb_setMoveToSameStateCallListener_Z;
		static IntPtr id_getMoveToSameStateCallListener;
		static IntPtr id_setMoveToSameStateCallListener_Z;
		static Delegate cb_getOnStateChangeListener;
		static Delegate cb_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_;
		static IntPtr id_getOnStateChangeListener;
		static IntPtr id_setOnStateChangeListener_Lcom_elroren_jellytogglebutton_JellyToggleButton_OnStateChangeListener_;
		static Delegate cb_getRightBackgroundColor;
		static Delegate cb_setRightBackgroundColor_I;
		static IntPtr id_getRightBackgroundColor;
		static IntPtr id_setRightBackgroundColor_I;
		static Delegate cb_getRightText;
		static Delegate cb_setRightText_Ljava_lang_String_;
		static IntPtr id_getRightText;
		static IntPtr id_setRightText_Ljava_lang_String_;
		static Delegate cb_getRightTextColor;
		static Delegate cb_setRightTextColor_I;
		static IntPtr id_getRightTextColor;
		static IntPtr id_setRightTextColor_I;
		static Delegate cb_getRightTextSize;
		static Delegate cb_setRightTextSize_I;
		static IntPtr id_getRightTextSize;
		static IntPtr id_setRightTextSize_I;
		static Delegate cb_getRightTextTypeface;
		static Delegate cb_setRightTextTypeface_Landroid_graphics_Typeface_;
		static IntPtr id_getRightTextTypeface;
		static IntPtr id_setRightTextTypeface_Landroid_graphics_Typeface_;
		static Delegate cb_getRightThumbColor;
		static Delegate cb_setRightThumbColor_I;
		static IntPtr id_getRightThumbColor;
		static IntPtr id_setRightThumbColor_I;
		static Delegate cb_getStretchDistanceRatioValue;
		static Delegate cb_setStretchDistanceRatioValue_F;
		static IntPtr id_getStretchDistanceRatioValue;
		static IntPtr id_setStretchDistanceRatioValue_F;
		static Delegate cb_getTextMarginBottom;
		static Delegate cb_setTextMarginBottom_F;
		static IntPtr id_getTextMarginBottom;
		static IntPtr id_setTextMarginBottom_F;
		static Delegate cb_getTextMarginCenter;
		static Delegate cb_setTextMarginCenter_F;
		static IntPtr id_getTextMarginCenter;
		static IntPtr id_setTextMarginCenter_F;
		static Delegate cb_getTextMarginLeft;
		static Delegate cb_setTextMarginLeft_F;
		static IntPtr id_getTextMarginLeft;
		static IntPtr id_setTextMarginLeft_F;
		static Delegate cb_getTextMarginRight;
		static Delegate cb_setTextMarginRight_F;
		static IntPtr id_getTextMarginRight;
		static IntPtr id_setTextMarginRight_F;
		static Delegate cb_getTextMarginTop;
		static Delegate cb_setTextMarginTop_F;
		static IntPtr id_getTextMarginTop;
		static IntPtr id_setTextMarginTop_F;
		static Delegate cb_getThumbRadius;
		static Delegate cb_setThumbRadius_F;
		static IntPtr id_getThumbRadius;
		static IntPtr id_setThumbRadius_F;
		static Delegate cb_getTouchMoveRatioValue;
		static Delegate cb_setTouchMoveRatioValue_F;
		static IntPtr id_getTouchMoveRatioValue;
		static IntPtr id_setTouchMoveRatioValue_F;
		static Delegate cb_removeCustomJelly;
		static IntPtr id_removeCustomJelly;
		static Delegate cb_setBackgroundColor_Ljava_lang_String_;
		static IntPtr id_setBackgroundColor_Ljava_lang_String_;
		static Delegate cb_setBackgroundColorRes_I;
		static IntPtr id_setBackgroundColorRes_I;
		static Delegate cb_setBackgroundMeasureRatioRes_I;
		static IntPtr id_setBackgroundMeasureRatioRes_I;
		static Delegate cb_setBackgroundRadiusRes_I;
		static IntPtr id_setBackgroundRadiusRes_I;
		static Delegate cb_setBezierControlValueRes_I;
		static IntPtr id_setBezierControlValueRes_I;
		static Delegate cb_setBezierScaleRatioValueRes_I;
		static IntPtr id_setBezierScaleRatioValueRes_I;
		static Delegate cb_setChecked_ZZ;
		static IntPtr id_setChecked_ZZ;
		static Delegate cb_setCheckedImmediately_Z;
		static IntPtr id_setCheckedImmediately_Z;
		static Delegate cb_setCheckedImmediately_ZZ;
		static IntPtr id_setCheckedImmediately_ZZ;
		static Delegate cb_setDurationRes_I;
		static IntPtr id_setDurationRes_I;
		static Delegate cb_setLeftBackgroundColor_Ljava_lang_String_;
		static IntPtr id_setLeftBackgroundColor_Ljava_lang_String_;
		static Delegate cb_setLeftBackgroundColorRes_I;
		static IntPtr id_setLeftBackgroundColorRes_I;
		static Delegate cb_setLeftTextColor_Ljava_lang_String_;
		static IntPtr id_setLeftTextColor_Ljava_lang_String_;
		static Delegate cb_setLeftTextColorRes_I;
		static IntPtr id_setLeftTextColorRes_I;
		static Delegate cb_setLeftTextRes_I;
		static IntPtr id_setLeftTextRes_I;
		static Delegate cb_setLeftTextSizeRes_I;
		static IntPtr id_setLeftTextSizeRes_I;
		static Delegate cb_setLeftTextTypeface_Ljava_lang_String_;
		static IntPtr id_setLeftTextTypeface_Ljava_lang_String_;
		static Delegate cb_setLeftThumbColor_Ljava_lang_String_;
		static IntPtr id_setLeftThumbColor_Ljava_lang_String_;
		static Delegate cb_setLeftThumbColorRes_I;
		static IntPtr id_setLeftThumbColorRes_I;
		static Delegate cb_setRightBackgroundColor_Ljava_lang_String_;
		static IntPtr id_setRightBackgroundColor_Ljava_lang_String_;
		static Delegate cb_setRightBackgroundColorRes_I;
		static IntPtr id_setRightBackgroundColorRes_I;
		static Delegate cb_setRightTextColor_Ljava_lang_String_;
		static IntPtr id_setRightTextColor_Ljava_lang_String_;
		static Delegate cb_setRightTextColorRes_I;
		static IntPtr id_setRightTextColorRes_I;
		static Delegate cb_setRightTextRes_I;
		static IntPtr id_setRightTextRes_I;
		static Delegate cb_setRightTextSizeRes_I;
		static IntPtr id_setRightTextSizeRes_I;
		static Delegate cb_setRightTextTypeface_Ljava_lang_String_;
		static IntPtr id_setRightTextTypeface_Ljava_lang_String_;
		static Delegate cb_setRightThumbColor_Ljava_lang_String_;
		static IntPtr id_setRightThumbColor_Ljava_lang_String_;
		static Delegate cb_setRightThumbColorRes_I;
		static IntPtr id_setRightThumbColorRes_I;
		static Delegate cb_setText_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setText_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setTextColor_Ljava_lang_String_;
		static IntPtr id_setTextColor_Ljava_lang_String_;
		static Delegate cb_setTextColorRes_I;
		static IntPtr id_setTextColorRes_I;
		static Delegate cb_setTextMarginBottomRes_I;
		static IntPtr id_setTextMarginBottomRes_I;
		static Delegate cb_setTextMarginCenterRes_I;
		static IntPtr id_setTextMarginCenterRes_I;
		static Delegate cb_setTextMarginLeftRes_I;
		static IntPtr id_setTextMarginLeftRes_I;
		static Delegate cb_setTextMarginRightRes_I;
		static IntPtr id_setTextMarginRightRes_I;
		static Delegate cb_setTextMarginTopRes_I;
		static IntPtr id_setTextMarginTopRes_I;
		static Delegate cb_setTextRes_II;
		static IntPtr id_setTextRes_II;
		static Delegate cb_setTextSize_I;
		static IntPtr id_setTextSize_I;
		static Delegate cb_setTextSizeRes_I;
		static IntPtr id_setTextSizeRes_I;
		static Delegate cb_setTextTypeface_Landroid_graphics_Typeface_;
		static IntPtr id_setTextTypeface_Landroid_graphics_Typeface_;
		static Delegate cb_setTextTypeface_Ljava_lang_String_;
		static IntPtr id_setTextTypeface_Ljava_lang_String_;
		static Delegate cb_setThumbColor_I;
		static IntPtr id_setThumbColor_I;
		static Delegate cb_setThumbColor_Ljava_lang_String_;
		static IntPtr id_setThumbColor_Ljava_lang_String_;
		static Delegate cb_setThumbColorRes_I;
		static IntPtr id_setThumbColorRes_I;
		static Delegate cb_setThumbRadiusRes_I;
		static IntPtr id_setThumbRadiusRes_I;
		static Delegate cb_setTouchMoveRatioValueRes_I;
		static IntPtr id_setTouchMoveRatioValueRes_I;
		static Delegate cb_toggle_Z;
		static IntPtr id_toggle_Z;
		static Delegate cb_toggleImmediately;
		static IntPtr id_toggleImmediately;
		static Delegate cb_toggleImmediately_Z;
		static IntPtr id_toggleImmediately_Z;

		WeakReference weak_implementor___SetOnStateChangeListener;
	}
}
