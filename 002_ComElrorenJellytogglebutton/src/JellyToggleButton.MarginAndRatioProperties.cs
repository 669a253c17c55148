/*
 * Exposes the Java JellyToggleButton's right-side text size, typeface and thumb color, its
 * stretch-distance ratio, its four text margins plus a center margin, and its thumb radius to
 * managed code, with calls crossing in both directions. Each member follows the same three-part
 * path. A managed property getter or setter calls the Java method through JNI. A static n_ method
 * receives calls coming from Java and forwards them to that same property, so a managed subclass
 * override runs. A static handler getter lazily builds and caches the delegate that lets the
 * runtime route the Java call to the n_ method. Method IDs and delegates are kept in static fields
 * shared by every instance, and the class_ref, ThresholdType and ThresholdClass members decide
 * which JNI call form is used.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Content;
using Android.Graphics;

namespace Com.Elroren.Jellytogglebutton {
	public partial class JellyToggleButton : global::Android.Widget.CompoundButton {

#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on RightTextSize's getter, which
		/// is how the runtime locates it. It wraps n_GetRightTextSize once and reuses that delegate
		/// on later calls, so native registration never allocates a second wrapper.
		/// </summary>
		static Delegate GetGetRightTextSizeHandler ()
		{
			// A null field means the delegate has not been built yet; after the first call the
			// field holds it and this branch is skipped.
			if (cb_getRightTextSize == null)
				cb_getRightTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightTextSize);
			return cb_getRightTextSize;
		}

		/// <summary>
		/// Entry point for Java calling getRightTextSize on an object with a managed peer. The
		/// jnienv and native__this arguments are raw JNI pointers, and the int result goes back to
		/// Java unchanged.
		/// </summary>
		static int n_GetRightTextSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference owned by the calling JNI
			// frame; the managed side must look up the peer without taking over or deleting that
			// reference.
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual property means a managed subclass override of
			// RightTextSize answers the Java call.
			return __this.RightTextSize;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy-delegate pattern as the getter handler, but for the setter, whose JNI shape is
		/// Action of env, this and an int argument, matching the "(I)V" signature.
		/// </summary>
		static Delegate GetSetRightTextSize_IHandler ()
		{
			if (cb_setRightTextSize_I == null)
				cb_setRightTextSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightTextSize_I);
			return cb_setRightTextSize_I;
		}

		/// <summary>
		/// p0 is the int Java passed to setRightTextSize; it is assigned through the property so
		/// managed overrides of the setter take effect.
		/// </summary>
		static void n_SetRightTextSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RightTextSize = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter returns an int, shown by the "()I" JNI signature, which takes no
		/// arguments and returns an int; the setter's "(I)V" takes one int and returns void.
		/// </summary>
		public virtual unsafe int RightTextSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getRightTextSize' and count(parameter)=0]"
			[Register ("getRightTextSize", "()I", "GetGetRightTextSizeHandler")]
			get {
				// The method ID is looked up against class_ref on first use and cached in a static
				// field, so repeated reads skip the name-and-signature lookup.
				if (id_getRightTextSize == IntPtr.Zero)
					id_getRightTextSize = JNIEnv.GetMethodID (class_ref, "getRightTextSize", "()I");
				// When this object's runtime type is exactly the bound type, a normal virtual JNI
				// call is made. For a managed subclass, a virtual call would reach the subclass's
				// Java override, which calls back into the managed override, which may call base
				// again in an endless loop. So the nonvirtual form calls the ThresholdClass
				// implementation directly, looking up its method ID on every call.
				return GetType () == ThresholdType ?
					JNIEnv.CallIntMethod  (Handle, id_getRightTextSize) :
					JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightTextSize", "()I"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setRightTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRightTextSize", "(I)V", "GetSetRightTextSize_IHandler")]
			set {
				// The setter caches its own method ID separately from the getter's because the
				// name and signature differ.
				if (id_setRightTextSize_I == IntPtr.Zero)
					id_setRightTextSize_I = JNIEnv.GetMethodID (class_ref, "setRightTextSize", "(I)V");
				// The single JNI argument lives in a one-slot stack buffer, so no heap allocation
				// is made and the buffer is released when the setter returns.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same exact-type test as the getter chooses between virtual dispatch and a
				// direct call into ThresholdClass, keeping a managed override of the setter from
				// re-entering itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRightTextSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextSize", "(I)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for getRightTextTypeface. Its Func returns IntPtr because an
		/// object result crosses JNI as a reference handle, not as a managed object.
		/// </summary>
		static Delegate GetGetRightTextTypefaceHandler ()
		{
			if (cb_getRightTextTypeface == null)
				cb_getRightTextTypeface = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRightTextTypeface);
			return cb_getRightTextTypeface;
		}

		/// <summary>
		/// Java receives a JNI handle, not a managed Typeface, so the property value is converted
		/// before returning.
		/// </summary>
		static IntPtr n_GetRightTextTypeface (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference that the Java caller owns and frees with
			// its frame, so the managed Typeface keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.RightTextTypeface);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the setter, whose third IntPtr parameter carries the Typeface
		/// reference passed from Java.
		/// </summary>
		static Delegate GetSetRightTextTypeface_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setRightTextTypeface_Landroid_graphics_Typeface_ == null)
				cb_setRightTextTypeface_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRightTextTypeface_Landroid_graphics_Typeface_);
			return cb_setRightTextTypeface_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// native_p0 is a JNI reference to a Java Typeface, and it must be wrapped as a managed
		/// object before the property can accept it.
		/// </summary>
		static void n_SetRightTextTypeface_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The typeface reference belongs to the Java caller, so DoNotTransfer leaves it
			// undeleted while the managed wrapper for it is found or created.
			global::Android.Graphics.Typeface p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RightTextTypeface = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Object-typed property: the JNI signatures name the Java class in L...; form, so
		/// "()Landroid/graphics/Typeface;" returns a Typeface and the setter's
		/// "(Landroid/graphics/Typeface;)V" takes one.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface RightTextTypeface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getRightTextTypeface' and count(parameter)=0]"
			[Register ("getRightTextTypeface", "()Landroid/graphics/Typeface;", "GetGetRightTextTypefaceHandler")]
			get {
				if (id_getRightTextTypeface == IntPtr.Zero)
					id_getRightTextTypeface = JNIEnv.GetMethodID (class_ref, "getRightTextTypeface", "()Landroid/graphics/Typeface;");
				// CallObjectMethod returns a new local reference, and TransferLocalRef hands it to
				// GetObject so the wrapper takes ownership and releases that local reference
				// instead of leaking one per read.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (GetType () == ThresholdType ?
					JNIEnv.CallObjectMethod  (Handle, id_getRightTextTypeface) :
					JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightTextTypeface", "()Landroid/graphics/Typeface;")), JniHandleOwnership.TransferLocalRef);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setRightTextTypeface' and count(parameter)=1 and parameter[1][@type='android.graphics.Typeface']]"
			[Register ("setRightTextTypeface", "(Landroid/graphics/Typeface;)V", "GetSetRightTextTypeface_Landroid_graphics_Typeface_Handler")]
			set {
				// The setter's method ID is cached under a name that encodes the Typeface
				// parameter, separate from the getter's cache.
				if (id_setRightTextTypeface_Landroid_graphics_Typeface_ == IntPtr.Zero)
					id_setRightTextTypeface_Landroid_graphics_Typeface_ = JNIEnv.GetMethodID (class_ref, "setRightTextTypeface", "(Landroid/graphics/Typeface;)V");
				JValue* __args = stackalloc JValue [1];
				// JValue stores the Java handle of the managed Typeface, so the Java method
				// receives the same underlying object rather than a copy.
				__args [0] = new JValue (value);
				// Exact-type check again: only an instance whose type is JellyToggleButton itself
				// takes the virtual call path.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRightTextTypeface_Landroid_graphics_Typeface_, __args);
				else {
					// A subclass instance calls the ThresholdClass implementation nonvirtually, so
					// its own Java override does not receive the call and hand it back to managed
					// code.
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightTextTypeface", "(Landroid/graphics/Typeface;)V"), __args);
					// KeepAlive holds the managed Typeface reachable until the JNI call returns,
					// so its Java handle stored in the argument buffer cannot be released by a
					// collection during the call.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for getRightThumbColor. Like the text size, it is an int-returning delegate, so
		/// the value crosses JNI as a plain 32-bit integer.
		/// </summary>
		static Delegate GetGetRightThumbColorHandler ()
		{
			if (cb_getRightThumbColor == null)
				cb_getRightThumbColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRightThumbColor);
			return cb_getRightThumbColor;
		}

		/// <summary>
		/// Forwards Java's read of the right thumb color to the managed property and returns its
		/// int unchanged.
		/// </summary>
		static int n_GetRightThumbColor (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightThumbColor;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setRightThumbColor, matching the "(I)V" shape: environment, this,
		/// and one int.
		/// </summary>
		static Delegate GetSetRightThumbColor_IHandler ()
		{
			if (cb_setRightThumbColor_I == null)
				cb_setRightThumbColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRightThumbColor_I);
			return cb_setRightThumbColor_I;
		}

		/// <summary>
		/// Any 32-bit pattern Java passes arrives here as a signed int; for example 0xFF000000
		/// arrives as -16777216, with the bits kept intact.
		/// </summary>
		static void n_SetRightThumbColor_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RightThumbColor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The thumb color is carried as a Java int in both directions; nothing here converts it to
		/// or from a managed Color type.
		/// </summary>
		public virtual unsafe int RightThumbColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getRightThumbColor' and count(parameter)=0]"
			[Register ("getRightThumbColor", "()I", "GetGetRightThumbColorHandler")]
			get {
				if (id_getRightThumbColor == IntPtr.Zero)
					id_getRightThumbColor = JNIEnv.GetMethodID (class_ref, "getRightThumbColor", "()I");
				// Virtual call for the exact bound type, and a direct ThresholdClass call for
				// subclasses to keep a managed override from recursing through Java.
				return GetType () == ThresholdType ?
					JNIEnv.CallIntMethod  (Handle, id_getRightThumbColor) :
					JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRightThumbColor", "()I"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setRightThumbColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRightThumbColor", "(I)V", "GetSetRightThumbColor_IHandler")]
			set {
				// The ID for setRightThumbColor is fetched from class_ref once and then reused
				// from the static field.
				if (id_setRightThumbColor_I == IntPtr.Zero)
					id_setRightThumbColor_I = JNIEnv.GetMethodID (class_ref, "setRightThumbColor", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch split as the getter; the one-element argument buffer is passed
				// unchanged to whichever call form is chosen.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRightThumbColor_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightThumbColor", "(I)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate for getStretchDistanceRatioValue. Its Func returns float because
		/// the Java method's "()F" signature returns a float.
		/// </summary>
		static Delegate GetGetStretchDistanceRatioValueHandler ()
		{
			if (cb_getStretchDistanceRatioValue == null)
				cb_getStretchDistanceRatioValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetStretchDistanceRatioValue);
			return cb_getStretchDistanceRatioValue;
		}

		/// <summary>
		/// Reads the managed property on the peer of native__this so that an overriding subclass
		/// supplies the ratio Java sees.
		/// </summary>
		static float n_GetStretchDistanceRatioValue (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StretchDistanceRatioValue;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily built delegate for the float setter; it is kept in
		/// cb_setStretchDistanceRatioValue_F so registration reuses one instance.
		/// </summary>
		static Delegate GetSetStretchDistanceRatioValue_FHandler ()
		{
			if (cb_setStretchDistanceRatioValue_F == null)
				cb_setStretchDistanceRatioValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetStretchDistanceRatioValue_F);
			return cb_setStretchDistanceRatioValue_F;
		}

		/// <summary>
		/// p0 is the Java float, which needs no conversion because a Java float and a C# float are
		/// both 32-bit IEEE 754 values.
		/// </summary>
		static void n_SetStretchDistanceRatioValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StretchDistanceRatioValue = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Float property bridged to the Java getter and setter of the stretch-distance ratio; the
		/// value is passed through JNI unchanged, with no range check here.
		/// </summary>
		public virtual unsafe float StretchDistanceRatioValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getStretchDistanceRatioValue' and count(parameter)=0]"
			[Register ("getStretchDistanceRatioValue", "()F", "GetGetStretchDistanceRatioValueHandler")]
			get {
				if (id_getStretchDistanceRatioValue == IntPtr.Zero)
					id_getStretchDistanceRatioValue = JNIEnv.GetMethodID (class_ref, "getStretchDistanceRatioValue", "()F");
				// CallFloatMethod is the float-returning JNI variant; the nonvirtual branch looks
				// up its ID against ThresholdClass on each call instead of reading the cache.
				return GetType () == ThresholdType ?
					JNIEnv.CallFloatMethod  (Handle, id_getStretchDistanceRatioValue) :
					JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStretchDistanceRatioValue", "()F"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setStretchDistanceRatioValue' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setStretchDistanceRatioValue", "(F)V", "GetSetStretchDistanceRatioValue_FHandler")]
			set {
				// Caches the "(F)V" method ID; a float argument is encoded as F in the signature.
				if (id_setStretchDistanceRatioValue_F == IntPtr.Zero)
					id_setStretchDistanceRatioValue_F = JNIEnv.GetMethodID (class_ref, "setStretchDistanceRatioValue", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Chooses the virtual or nonvirtual JNI call by the same exact-type rule as every
				// other accessor in this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setStretchDistanceRatioValue_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setStretchDistanceRatioValue", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the bottom text margin getter; the pattern matches the other float getters,
		/// differing only in the Java method it reaches.
		/// </summary>
		static Delegate GetGetTextMarginBottomHandler ()
		{
			if (cb_getTextMarginBottom == null)
				cb_getTextMarginBottom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTextMarginBottom);
			return cb_getTextMarginBottom;
		}

		/// <summary>
		/// Called from Java; resolves the managed peer from the borrowed this reference and returns
		/// its TextMarginBottom.
		/// </summary>
		static float n_GetTextMarginBottom (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextMarginBottom;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate for setTextMarginBottom, typed as Action over environment, this and a float.
		/// </summary>
		static Delegate GetSetTextMarginBottom_FHandler ()
		{
			if (cb_setTextMarginBottom_F == null)
				cb_setTextMarginBottom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTextMarginBottom_F);
			return cb_setTextMarginBottom_F;
		}

		/// <summary>
		/// The borrowed this reference is wrapped without ownership transfer before the float is
		/// stored through the property.
		/// </summary>
		static void n_SetTextMarginBottom_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextMarginBottom = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bottom text margin as a float, read from and written to the Java object on every access;
		/// the managed side keeps no copy of the value.
		/// </summary>
		public virtual unsafe float TextMarginBottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getTextMarginBottom' and count(parameter)=0]"
			[Register ("getTextMarginBottom", "()F", "GetGetTextMarginBottomHandler")]
			get {
				if (id_getTextMarginBottom == IntPtr.Zero)
					id_getTextMarginBottom = JNIEnv.GetMethodID (class_ref, "getTextMarginBottom", "()F");
				// For a subclass instance, the nonvirtual call targets the implementation in
				// ThresholdClass so the read does not loop back into managed code.
				return GetType () == ThresholdType ?
					JNIEnv.CallFloatMethod  (Handle, id_getTextMarginBottom) :
					JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextMarginBottom", "()F"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setTextMarginBottom' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextMarginBottom", "(F)V", "GetSetTextMarginBottom_FHandler")]
			set {
				// Method ID for the bottom-margin setter, resolved once from class_ref and then
				// cached.
				if (id_setTextMarginBottom_F == IntPtr.Zero)
					id_setTextMarginBottom_F = JNIEnv.GetMethodID (class_ref, "setTextMarginBottom", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Exact-type instances use a virtual call; subclass instances call the
				// ThresholdClass method directly with the same one-slot buffer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextMarginBottom_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginBottom", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the center text margin; the delegate is created on the first request
		/// and cached afterward.
		/// </summary>
		static Delegate GetGetTextMarginCenterHandler ()
		{
			if (cb_getTextMarginCenter == null)
				cb_getTextMarginCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTextMarginCenter);
			return cb_getTextMarginCenter;
		}

		/// <summary>
		/// Bridges Java's getTextMarginCenter call to the managed TextMarginCenter property.
		/// </summary>
		static float n_GetTextMarginCenter (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextMarginCenter;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate that lets Java's setTextMarginCenter reach n_SetTextMarginCenter_F.
		/// </summary>
		static Delegate GetSetTextMarginCenter_FHandler ()
		{
			if (cb_setTextMarginCenter_F == null)
				cb_setTextMarginCenter_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTextMarginCenter_F);
			return cb_setTextMarginCenter_F;
		}

		/// <summary>
		/// Writes the float from Java through the managed property, so an override of the setter
		/// sees calls that start on the Java side.
		/// </summary>
		static void n_SetTextMarginCenter_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextMarginCenter = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The center margin uses the same float "()F" and "(F)V" JNI shapes as the four side
		/// margins.
		/// </summary>
		public virtual unsafe float TextMarginCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getTextMarginCenter' and count(parameter)=0]"
			[Register ("getTextMarginCenter", "()F", "GetGetTextMarginCenterHandler")]
			get {
				if (id_getTextMarginCenter == IntPtr.Zero)
					id_getTextMarginCenter = JNIEnv.GetMethodID (class_ref, "getTextMarginCenter", "()F");
				// Virtual or nonvirtual float call depending on whether the runtime type equals
				// ThresholdType.
				return GetType () == ThresholdType ?
					JNIEnv.CallFloatMethod  (Handle, id_getTextMarginCenter) :
					JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextMarginCenter", "()F"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setTextMarginCenter' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextMarginCenter", "(F)V", "GetSetTextMarginCenter_FHandler")]
			set {
				// Separate cached ID for the center-margin setter.
				if (id_setTextMarginCenter_F == IntPtr.Zero)
					id_setTextMarginCenter_F = JNIEnv.GetMethodID (class_ref, "setTextMarginCenter", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The argument buffer built just above is passed to whichever JNI call form the
				// exact-type test selects.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextMarginCenter_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginCenter", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate provider for getTextMarginLeft; like every handler here, it does the work once
		/// and returns the stored delegate after that.
		/// </summary>
		static Delegate GetGetTextMarginLeftHandler ()
		{
			if (cb_getTextMarginLeft == null)
				cb_getTextMarginLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTextMarginLeft);
			return cb_getTextMarginLeft;
		}

		/// <summary>
		/// Entry from Java for the left margin read; the result is the managed property's float.
		/// </summary>
		static float n_GetTextMarginLeft (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextMarginLeft;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Delegate provider for setTextMarginLeft, matching the float "(F)V" shape.
		/// </summary>
		static Delegate GetSetTextMarginLeft_FHandler ()
		{
			if (cb_setTextMarginLeft_F == null)
				cb_setTextMarginLeft_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTextMarginLeft_F);
			return cb_setTextMarginLeft_F;
		}

		/// <summary>
		/// Assigns Java's left-margin float through the managed property on the resolved peer.
		/// </summary>
		static void n_SetTextMarginLeft_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextMarginLeft = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Left text margin as a float, bridged to the Java getter and setter with no value cached
		/// on the managed side.
		/// </summary>
		public virtual unsafe float TextMarginLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getTextMarginLeft' and count(parameter)=0]"
			[Register ("getTextMarginLeft", "()F", "GetGetTextMarginLeftHandler")]
			get {
				if (id_getTextMarginLeft == IntPtr.Zero)
					id_getTextMarginLeft = JNIEnv.GetMethodID (class_ref, "getTextMarginLeft", "()F");
				// Exact-type instances use the cached ID; subclass instances look up the ID on
				// ThresholdClass and call it nonvirtually.
				return GetType () == ThresholdType ?
					JNIEnv.CallFloatMethod  (Handle, id_getTextMarginLeft) :
					JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextMarginLeft", "()F"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setTextMarginLeft' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextMarginLeft", "(F)V", "GetSetTextMarginLeft_FHandler")]
			set {
				// The left-margin setter ID is cached on its first write.
				if (id_setTextMarginLeft_F == IntPtr.Zero)
					id_setTextMarginLeft_F = JNIEnv.GetMethodID (class_ref, "setTextMarginLeft", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Dispatch rule shared with every setter in this class: the virtual path only for
				// the exact type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextMarginLeft_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginLeft", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the right text margin, built from the same lazy check-then-create
		/// step.
		/// </summary>
		static Delegate GetGetTextMarginRightHandler ()
		{
			if (cb_getTextMarginRight == null)
				cb_getTextMarginRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTextMarginRight);
			return cb_getTextMarginRight;
		}

		/// <summary>
		/// Returns TextMarginRight for Java, going through the virtual managed property.
		/// </summary>
		static float n_GetTextMarginRight (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextMarginRight;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Stores the setTextMarginRight delegate so it is created only once.
		/// </summary>
		static Delegate GetSetTextMarginRight_FHandler ()
		{
			if (cb_setTextMarginRight_F == null)
				cb_setTextMarginRight_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTextMarginRight_F);
			return cb_setTextMarginRight_F;
		}

		/// <summary>
		/// Receives the right-margin float from Java and applies it via the property setter.
		/// </summary>
		static void n_SetTextMarginRight_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextMarginRight = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Right text margin as a float, read and written through JNI on each access.
		/// </summary>
		public virtual unsafe float TextMarginRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getTextMarginRight' and count(parameter)=0]"
			[Register ("getTextMarginRight", "()F", "GetGetTextMarginRightHandler")]
			get {
				if (id_getTextMarginRight == IntPtr.Zero)
					id_getTextMarginRight = JNIEnv.GetMethodID (class_ref, "getTextMarginRight", "()F");
				// The float getter uses the virtual call for the exact type and the nonvirtual
				// call into ThresholdClass for subclasses.
				return GetType () == ThresholdType ?
					JNIEnv.CallFloatMethod  (Handle, id_getTextMarginRight) :
					JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextMarginRight", "()F"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setTextMarginRight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextMarginRight", "(F)V", "GetSetTextMarginRight_FHandler")]
			set {
				// Caches the method ID for setTextMarginRight against class_ref.
				if (id_setTextMarginRight_F == IntPtr.Zero)
					id_setTextMarginRight_F = JNIEnv.GetMethodID (class_ref, "setTextMarginRight", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Subclass instances call ThresholdClass directly so a managed override that calls
				// base does not re-enter itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextMarginRight_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginRight", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the top text margin, the last of the margin accessors in this class.
		/// </summary>
		static Delegate GetGetTextMarginTopHandler ()
		{
			if (cb_getTextMarginTop == null)
				cb_getTextMarginTop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTextMarginTop);
			return cb_getTextMarginTop;
		}

		/// <summary>
		/// Bridges Java's top-margin read to the managed TextMarginTop property.
		/// </summary>
		static float n_GetTextMarginTop (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TextMarginTop;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that routes setTextMarginTop from Java.
		/// </summary>
		static Delegate GetSetTextMarginTop_FHandler ()
		{
			if (cb_setTextMarginTop_F == null)
				cb_setTextMarginTop_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetTextMarginTop_F);
			return cb_setTextMarginTop_F;
		}

		/// <summary>
		/// Applies the top-margin float from Java through the managed property so overrides run.
		/// </summary>
		static void n_SetTextMarginTop_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TextMarginTop = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Top text margin as a float, forwarded to the Java getter and setter.
		/// </summary>
		public virtual unsafe float TextMarginTop {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='getTextMarginTop' and count(parameter)=0]"
			[Register ("getTextMarginTop", "()F", "GetGetTextMarginTopHandler")]
			get {
				if (id_getTextMarginTop == IntPtr.Zero)
					id_getTextMarginTop = JNIEnv.GetMethodID (class_ref, "getTextMarginTop", "()F");
				// Same exact-type dispatch: the cached ID on the virtual path, a fresh
				// ThresholdClass lookup on the nonvirtual one.
				return GetType () == ThresholdType ?
					JNIEnv.CallFloatMethod  (Handle, id_getTextMarginTop) :
					JNIEnv.CallNonvirtualFloatMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextMarginTop", "()F"));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton']/class[@name='JellyToggleButton']/method[@name='setTextMarginTop' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextMarginTop", "(F)V", "GetSetTextMarginTop_FHandler")]
			set {
				// Top-margin setter ID, looked up once and kept in its static field.
				if (id_setTextMarginTop_F == IntPtr.Zero)
					id_setTextMarginTop_F = JNIEnv.GetMethodID (class_ref, "setTextMarginTop", "(F)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The chosen call passes the one-element float argument buffer, which is freed
				// when the setter returns.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTextMarginTop_F, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTextMarginTop", "(F)V"), __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the thumb radius read; it wraps n_GetThumbRadius in a float-returning
		/// delegate and caches it.
		/// </summary>
		static Delegate GetGetThumbRadiusHandler ()
		{
			if (cb_getThumbRadius == null)
				cb_getThumbRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetThumbRadius);
			return cb_getThumbRadius;
		}

		/// <summary>
		/// Called from Java to read the thumb radius; it returns the managed ThumbRadius property
		/// of the resolved peer.
		/// </summary>
		static float n_GetThumbRadius (IntPtr jnienv, IntPtr native__this)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThumbRadius;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the thumb radius write, cached in cb_setThumbRadius_F after its first
		/// use.
		/// </summary>
		static Delegate GetSetThumbRadius_FHandler ()
		{
			if (cb_setThumbRadius_F == null)
				cb_setThumbRadius_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetThumbRadius_F);
			return cb_setThumbRadius_F;
		}

		/// <summary>
		/// Receives the radius float from Java and stores it through ThumbRadius, so a subclass
		/// override of that setter handles calls started on the Java side.
		/// </summary>
		static void n_SetThumbRadius_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			JellyToggleButton __this = global::Java.Lang.Object.GetObject<Com.Elroren.Jellytogglebutton.JellyToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java reference is borrowed from the caller, so it is wrapped with DoNotTransfer
			// and not released here.
			__this.ThumbRadius = p0;
		}
#pragma warning restore 0169
	}
}
