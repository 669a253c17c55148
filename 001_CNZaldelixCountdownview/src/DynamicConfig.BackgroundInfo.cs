/*
 * Exposes the Java class DynamicConfig$BackgroundInfo to C# through JNI. It has getters and query
 * methods for colors, sizes, radii and the border and division-line switches, plus setters that
 * return a BackgroundInfo. Calls from C# go out through the properties and methods: each looks up
 * and caches a JNI method ID, invokes the Java method and wraps the returned local reference.
 * Calls from Java into a managed subclass come back through each Register attribute's connector: a
 * static Get...Handler builds and caches a delegate to an n_ method, which finds the managed peer
 * and calls the virtual member. Values are boxed Java types, so any of them may be null.
 */
using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview
{
	public partial class DynamicConfig : global::Java.Lang.Object
	{
		public partial class BackgroundInfo : global::Java.Lang.Object
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getBorderColor' and count(parameter)=0]"
			public virtual global::Java.Lang.Integer BorderColor {
				// Register binds this getter to Java getBorderColor with JNI signature
				// ()Ljava/lang/Integer;. It names GetGetBorderColorHandler as the connector the
				// runtime uses when a managed subclass overrides the property and Java must call
				// into C#.
				[global::Android.Runtime.Register("getBorderColor", "()Ljava/lang/Integer;", "GetGetBorderColorHandler")]
				get {
					// The method ID is resolved once against class_ref and cached in
					// id_getBorderColor. If two threads race here, both only repeat the lookup and
					// store the same ID, since IDs are stable for a loaded class.
					if (id_getBorderColor == IntPtr.Zero)
						id_getBorderColor = JNIEnv.GetMethodID (class_ref, "getBorderColor", "()Ljava/lang/Integer;");
			
					// When the runtime type is exactly ThresholdType, a normal virtual JNI call is
					// made. For a managed subclass, the else branch calls the ThresholdClass
					// implementation non-virtually; otherwise a subclass override that calls base
					// would be dispatched by Java back into the override and recurse. That branch
					// looks up the ID on every call. TransferLocalRef hands the returned local
					// reference to the wrapper, and a Java null comes back as a C# null.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getBorderColor), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBorderColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector named by the Register attribute on BorderRadius. The runtime asks it for
			/// the delegate Java will invoke when a managed subclass overrides that property.
			/// </summary>
			static Delegate GetGetBorderRadiusHandler ()
			{
				// The delegate is built once and held in a static field, which also keeps it from
				// being collected while Java holds a pointer to it. CreateDelegate wraps
				// n_GetBorderRadius so managed exceptions are caught and raised on the Java side
				// instead of unwinding through native frames.
				if (cb_getBorderRadius == null)
					cb_getBorderRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderRadius);
				return cb_getBorderRadius;
			}
			
			/// <summary>
			/// Native entry point: jnienv is the JNI environment and native__this the Java
			/// receiver; the return value is a JNI reference to a java.lang.Float.
			/// </summary>
			static IntPtr n_GetBorderRadius (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the reference belongs to the Java caller. The existing
				// managed peer for that Java object is returned if there is one; otherwise a
				// wrapper is created.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual property, so a managed override runs. ToLocalJniHandle gives
				// Java a fresh local reference it then owns, or IntPtr.Zero when the result is
				// null.
				return JNIEnv.ToLocalJniHandle (__this.BorderRadius);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getBorderRadius' and count(parameter)=0]"
			public virtual global::Java.Lang.Float BorderRadius {
				// Maps to Java getBorderRadius, ()Ljava/lang/Float;, with
				// GetGetBorderRadiusHandler above as its connector.
				[global::Android.Runtime.Register("getBorderRadius", "()Ljava/lang/Float;", "GetGetBorderRadiusHandler")]
				get {
					// Cached the same way as in BorderColor, in id_getBorderRadius.
					if (id_getBorderRadius == IntPtr.Zero)
						id_getBorderRadius = JNIEnv.GetMethodID (class_ref, "getBorderRadius", "()Ljava/lang/Float;");
			
					// Same split as BorderColor: a virtual call for the exact binding type, and a
					// non-virtual call on ThresholdClass for subclasses so an override calling
					// base does not loop.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getBorderRadius), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBorderRadius", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector for BorderSize overrides; the Func type matches a no-argument Java method
			/// returning an object: environment, receiver, result.
			/// </summary>
			static Delegate GetGetBorderSizeHandler ()
			{
				// Built lazily and cached in cb_getBorderSize, so every registration shares one
				// delegate instance that stays reachable.
				if (cb_getBorderSize == null)
					cb_getBorderSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderSize);
				return cb_getBorderSize;
			}
			
			/// <summary>
			/// Java-to-managed bridge for getBorderSize on a managed subclass.
			/// </summary>
			static IntPtr n_GetBorderSize (IntPtr jnienv, IntPtr native__this)
			{
				// Java still owns native__this, so the lookup must not take or delete the
				// reference.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null BorderSize becomes IntPtr.Zero, which Java sees as a null Float.
				return JNIEnv.ToLocalJniHandle (__this.BorderSize);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getBorderSize' and count(parameter)=0]"
			public virtual global::Java.Lang.Float BorderSize {
				// Binds to Java getBorderSize with signature ()Ljava/lang/Float;.
				[global::Android.Runtime.Register("getBorderSize", "()Ljava/lang/Float;", "GetGetBorderSizeHandler")]
				get {
					// The virtual-call path reuses this ID after the first lookup.
					if (id_getBorderSize == IntPtr.Zero)
						id_getBorderSize = JNIEnv.GetMethodID (class_ref, "getBorderSize", "()Ljava/lang/Float;");
			
					// The subclass path resolves the ID on ThresholdClass each time rather than
					// using the cached class_ref ID.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getBorderSize), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getBorderSize", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector for overrides of Color, the fill color getter returning a boxed Integer.
			/// </summary>
			static Delegate GetGetColorHandler ()
			{
				// Same cache-once pattern; cb_getColor keeps the delegate alive.
				if (cb_getColor == null)
					cb_getColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetColor);
				return cb_getColor;
			}
			
			/// <summary>
			/// Bridge Java calls for getColor on a managed subclass.
			/// </summary>
			static IntPtr n_GetColor (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the peer for the Java receiver without taking ownership of its reference.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns Color as a local reference, or zero when it is null.
				return JNIEnv.ToLocalJniHandle (__this.Color);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getColor' and count(parameter)=0]"
			public virtual global::Java.Lang.Integer Color {
				// Binds to Java getColor, ()Ljava/lang/Integer;.
				[global::Android.Runtime.Register("getColor", "()Ljava/lang/Integer;", "GetGetColorHandler")]
				get {
					// Cached in id_getColor after the first lookup.
					if (id_getColor == IntPtr.Zero)
						id_getColor = JNIEnv.GetMethodID (class_ref, "getColor", "()Ljava/lang/Integer;");
			
					// Virtual call for the exact type; non-virtual on ThresholdClass for
					// subclasses so an override calling base does not recurse.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Integer>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getColor), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Integer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector for DivisionLineColor overrides.
			/// </summary>
			static Delegate GetGetDivisionLineColorHandler ()
			{
				// Created on first use and stored so it stays reachable.
				if (cb_getDivisionLineColor == null)
					cb_getDivisionLineColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDivisionLineColor);
				return cb_getDivisionLineColor;
			}
			
			/// <summary>
			/// Java-side entry for getDivisionLineColor on a managed subclass.
			/// </summary>
			static IntPtr n_GetDivisionLineColor (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer keeps Java's ownership of native__this intact.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Integer result to a local reference, or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.DivisionLineColor);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getDivisionLineColor' and count(parameter)=0]"
			public virtual global::Java.Lang.Integer DivisionLineColor {
				// Binds to Java getDivisionLineColor, ()Ljava/lang/Integer;.
				[global::Android.Runtime.Register("getDivisionLineColor", "()Ljava/lang/Integer;", "GetGetDivisionLineColorHandler")]
				get {
					// The ID is cached once in id_getDivisionLineColor.
					if (id_getDivisionLineColor == IntPtr.Zero)
						id_getDivisionLineColor = JNIEnv.GetMethodID (class_ref, "getDivisionLineColor", "()Ljava/lang/Integer;");
			
					// The same ThresholdType test decides between a virtual call and a non-virtual
					// call on ThresholdClass.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Integer>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDivisionLineColor), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Integer>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDivisionLineColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector for DivisionLineSize overrides.
			/// </summary>
			static Delegate GetGetDivisionLineSizeHandler ()
			{
				// Lazily built and cached delegate.
				if (cb_getDivisionLineSize == null)
					cb_getDivisionLineSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDivisionLineSize);
				return cb_getDivisionLineSize;
			}
			
			/// <summary>
			/// Bridge for getDivisionLineSize calls from Java.
			/// </summary>
			static IntPtr n_GetDivisionLineSize (IntPtr jnienv, IntPtr native__this)
			{
				// Peer lookup without ownership transfer.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Float result becomes a new local reference, or zero if null.
				return JNIEnv.ToLocalJniHandle (__this.DivisionLineSize);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getDivisionLineSize' and count(parameter)=0]"
			public virtual global::Java.Lang.Float DivisionLineSize {
				// Binds to Java getDivisionLineSize, ()Ljava/lang/Float;.
				[global::Android.Runtime.Register("getDivisionLineSize", "()Ljava/lang/Float;", "GetGetDivisionLineSizeHandler")]
				get {
					// Cached in id_getDivisionLineSize.
					if (id_getDivisionLineSize == IntPtr.Zero)
						id_getDivisionLineSize = JNIEnv.GetMethodID (class_ref, "getDivisionLineSize", "()Ljava/lang/Float;");
			
					// Exact-type virtual call, or a subclass non-virtual call through
					// ThresholdClass.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDivisionLineSize), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDivisionLineSize", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector for Radius overrides; this is distinct from BorderRadius and maps to its
			/// own Java method.
			/// </summary>
			static Delegate GetGetRadiusHandler ()
			{
				// Created once and kept in cb_getRadius.
				if (cb_getRadius == null)
					cb_getRadius = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRadius);
				return cb_getRadius;
			}
			
			/// <summary>
			/// Java entry for getRadius on a managed subclass.
			/// </summary>
			static IntPtr n_GetRadius (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer, since Java owns native__this.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns Radius as a local reference, or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.Radius);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getRadius' and count(parameter)=0]"
			public virtual global::Java.Lang.Float Radius {
				// Binds to Java getRadius, ()Ljava/lang/Float;.
				[global::Android.Runtime.Register("getRadius", "()Ljava/lang/Float;", "GetGetRadiusHandler")]
				get {
					// Cached in id_getRadius.
					if (id_getRadius == IntPtr.Zero)
						id_getRadius = JNIEnv.GetMethodID (class_ref, "getRadius", "()Ljava/lang/Float;");
			
					// Same dispatch rule as the other getters.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getRadius), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getRadius", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector for Size overrides.
			/// </summary>
			static Delegate GetGetSizeHandler ()
			{
				// Lazily created and stored in cb_getSize.
				if (cb_getSize == null)
					cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
				return cb_getSize;
			}
			
			/// <summary>
			/// Java entry for getSize on a managed subclass.
			/// </summary>
			static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer without owning the reference.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Float result to local reference, or zero for null.
				return JNIEnv.ToLocalJniHandle (__this.Size);
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='getSize' and count(parameter)=0]"
			public virtual global::Java.Lang.Float Size {
				// Binds to Java getSize, ()Ljava/lang/Float;.
				[global::Android.Runtime.Register("getSize", "()Ljava/lang/Float;", "GetGetSizeHandler")]
				get {
					// Cached in id_getSize.
					if (id_getSize == IntPtr.Zero)
						id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()Ljava/lang/Float;");
			
					// Virtual for the exact type; non-virtual on ThresholdClass otherwise.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getSize), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Float>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getSize", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// Connector for the IsShowTimeBgBorder method. Unlike the getters, the member is a
			/// method here, so n_IsShowTimeBgBorder invokes it with ().
			/// </summary>
			static Delegate GetIsShowTimeBgBorderHandler ()
			{
				// Delegate cached in cb_isShowTimeBgBorder.
				if (cb_isShowTimeBgBorder == null)
					cb_isShowTimeBgBorder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsShowTimeBgBorder);
				return cb_isShowTimeBgBorder;
			}
			
			/// <summary>
			/// Java entry for isShowTimeBgBorder on a managed subclass.
			/// </summary>
			static IntPtr n_IsShowTimeBgBorder (IntPtr jnienv, IntPtr native__this)
			{
				// Peer lookup with DoNotTransfer.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The result is a boxed Boolean, so three states reach Java: true, false, or null
				// as IntPtr.Zero.
				return JNIEnv.ToLocalJniHandle (__this.IsShowTimeBgBorder ());
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='isShowTimeBgBorder' and count(parameter)=0]"
			[global::Android.Runtime.Register("isShowTimeBgBorder", "()Ljava/lang/Boolean;", "GetIsShowTimeBgBorderHandler")]
			public virtual global::Java.Lang.Boolean IsShowTimeBgBorder ()
			{
				// Method ID cached once in id_isShowTimeBgBorder.
				if (id_isShowTimeBgBorder == IntPtr.Zero)
					id_isShowTimeBgBorder = JNIEnv.GetMethodID (class_ref, "isShowTimeBgBorder", "()Ljava/lang/Boolean;");
			
				// Same ThresholdType split. Callers must handle a null Boolean as well as true and
				// false.
				if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_isShowTimeBgBorder), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isShowTimeBgBorder", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			
			/// <summary>
			/// Connector for overrides of IsShowTimeBgDivisionLine.
			/// </summary>
			static Delegate GetIsShowTimeBgDivisionLineHandler ()
			{
				// Created once and kept reachable in cb_isShowTimeBgDivisionLine.
				if (cb_isShowTimeBgDivisionLine == null)
					cb_isShowTimeBgDivisionLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsShowTimeBgDivisionLine);
				return cb_isShowTimeBgDivisionLine;
			}
			
			/// <summary>
			/// Java entry for isShowTimeBgDivisionLine.
			/// </summary>
			static IntPtr n_IsShowTimeBgDivisionLine (IntPtr jnienv, IntPtr native__this)
			{
				// Java keeps ownership of native__this.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A Boolean or null is returned to Java as a local reference or zero.
				return JNIEnv.ToLocalJniHandle (__this.IsShowTimeBgDivisionLine ());
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='isShowTimeBgDivisionLine' and count(parameter)=0]"
			[global::Android.Runtime.Register("isShowTimeBgDivisionLine", "()Ljava/lang/Boolean;", "GetIsShowTimeBgDivisionLineHandler")]
			public virtual global::Java.Lang.Boolean IsShowTimeBgDivisionLine ()
			{
				// Cached in id_isShowTimeBgDivisionLine.
				if (id_isShowTimeBgDivisionLine == IntPtr.Zero)
					id_isShowTimeBgDivisionLine = JNIEnv.GetMethodID (class_ref, "isShowTimeBgDivisionLine", "()Ljava/lang/Boolean;");
			
				// Virtual call for the exact type; non-virtual on ThresholdClass for subclasses.
				// The result may be null.
				if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_isShowTimeBgDivisionLine), JniHandleOwnership.TransferLocalRef);
				else
					return Java.Lang.Object.GetObject<Java.Lang.Boolean>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isShowTimeBgDivisionLine", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			
			/// <summary>
			/// Connector for SetBorderColor overrides. The Func has one more IntPtr than the
			/// getters' because the Java method takes one object argument.
			/// </summary>
			static Delegate GetSetBorderColor_Ljava_lang_Integer_Handler ()
			{
				// Built once and cached in cb_setBorderColor_Ljava_lang_Integer_.
				if (cb_setBorderColor_Ljava_lang_Integer_ == null)
					cb_setBorderColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBorderColor_Ljava_lang_Integer_);
				return cb_setBorderColor_Ljava_lang_Integer_;
			}
			
			/// <summary>
			/// native_p0 is the Java Integer argument, still owned by the Java caller.
			/// </summary>
			static IntPtr n_SetBorderColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A zero native_p0 yields a null p0, which is passed to SetBorderColor unchanged.
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The BackgroundInfo returned by the managed SetBorderColor goes back to Java as a
				// new local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetBorderColor (p0));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setBorderColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[global::Android.Runtime.Register("setBorderColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetBorderColor_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetBorderColor (global::Java.Lang.Integer p0)
			{
				// The ID for signature (Ljava/lang/Integer;)...BackgroundInfo; is cached once.
				if (id_setBorderColor_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setBorderColor_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				// The try block exists so that the finally block's KeepAlive runs on both return
				// and exception.
				try {
					// One JValue per Java parameter, allocated on the stack, so nothing needs
					// freeing after the call.
					JValue* __args = stackalloc JValue [1];
					// JValue takes p0's JNI handle; a null p0 is passed to Java as a null Integer.
					__args [0] = new JValue (p0);
			
					global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __rm;
					// Same dispatch rule as the getters. The returned reference is wrapped with
					// TransferLocalRef, and a Java null yields a null __rm.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBorderColor_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBorderColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Keeps p0 reachable until the JNI call returns. Without it, the collector
					// could finalize p0 and release its Java reference after its handle was copied
					// into __args but before Java used it.
					GC.KeepAlive (p0);
				}
			}
			
			/// <summary>
			/// Connector for SetBorderRadius overrides, taking one Float argument.
			/// </summary>
			static Delegate GetSetBorderRadius_Ljava_lang_Float_Handler ()
			{
				// Created once and kept in cb_setBorderRadius_Ljava_lang_Float_.
				if (cb_setBorderRadius_Ljava_lang_Float_ == null)
					cb_setBorderRadius_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBorderRadius_Ljava_lang_Float_);
				return cb_setBorderRadius_Ljava_lang_Float_;
			}
			
			/// <summary>
			/// Java entry for setBorderRadius on a managed subclass.
			/// </summary>
			static IntPtr n_SetBorderRadius_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null Float from Java arrives as a null p0.
				global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Passes the managed result back to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetBorderRadius (p0));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setBorderRadius' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[global::Android.Runtime.Register("setBorderRadius", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetBorderRadius_Ljava_lang_Float_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetBorderRadius (global::Java.Lang.Float p0)
			{
				// Cached ID for setBorderRadius with a Float parameter.
				if (id_setBorderRadius_Ljava_lang_Float_ == IntPtr.Zero)
					id_setBorderRadius_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "setBorderRadius", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				try {
					// A single stack-allocated argument slot for the Float.
					JValue* __args = stackalloc JValue [1];
					// The handle of p0, or null, fills that slot.
					__args [0] = new JValue (p0);
			
					global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __rm;
					// Virtual call for the exact type; the non-virtual ThresholdClass call is used
					// for subclasses.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBorderRadius_Ljava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBorderRadius", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// p0 must outlive the JNI call that reads its handle.
					GC.KeepAlive (p0);
				}
			}
			
			/// <summary>
			/// Connector for SetBorderSize overrides.
			/// </summary>
			static Delegate GetSetBorderSize_Ljava_lang_Float_Handler ()
			{
				// Cached in cb_setBorderSize_Ljava_lang_Float_ after first creation.
				if (cb_setBorderSize_Ljava_lang_Float_ == null)
					cb_setBorderSize_Ljava_lang_Float_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBorderSize_Ljava_lang_Float_);
				return cb_setBorderSize_Ljava_lang_Float_;
			}
			
			/// <summary>
			/// Java entry for setBorderSize.
			/// </summary>
			static IntPtr n_SetBorderSize_Ljava_lang_Float_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Float argument without taking Java's reference.
				global::Java.Lang.Float p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The returned BackgroundInfo becomes a local reference for Java.
				return JNIEnv.ToLocalJniHandle (__this.SetBorderSize (p0));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setBorderSize' and count(parameter)=1 and parameter[1][@type='java.lang.Float']]"
			[global::Android.Runtime.Register("setBorderSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetBorderSize_Ljava_lang_Float_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetBorderSize (global::Java.Lang.Float p0)
			{
				// Cached ID for setBorderSize.
				if (id_setBorderSize_Ljava_lang_Float_ == IntPtr.Zero)
					id_setBorderSize_Ljava_lang_Float_ = JNIEnv.GetMethodID (class_ref, "setBorderSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				try {
					// One stack JValue for the single argument.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
			
					global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __rm;
					// Same ThresholdType split as the other members.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setBorderSize_Ljava_lang_Float_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setBorderSize", "(Ljava/lang/Float;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Prevents p0 from being collected mid-call.
					GC.KeepAlive (p0);
				}
			}
			
			/// <summary>
			/// Connector for SetColor overrides, taking an Integer.
			/// </summary>
			static Delegate GetSetColor_Ljava_lang_Integer_Handler ()
			{
				// Cached in cb_setColor_Ljava_lang_Integer_.
				if (cb_setColor_Ljava_lang_Integer_ == null)
					cb_setColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetColor_Ljava_lang_Integer_);
				return cb_setColor_Ljava_lang_Integer_;
			}
			
			/// <summary>
			/// Java entry for setColor on a managed subclass.
			/// </summary>
			static IntPtr n_SetColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Integer argument is wrapped with DoNotTransfer; a null argument stays null.
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed SetColor result is returned to Java as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.SetColor (p0));
			}
			
			// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[global::Android.Runtime.Register("setColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetSetColor_Ljava_lang_Integer_Handler")]
			public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo SetColor (global::Java.Lang.Integer p0)
			{
				// Cached ID for setColor.
				if (id_setColor_Ljava_lang_Integer_ == IntPtr.Zero)
					id_setColor_Ljava_lang_Integer_ = JNIEnv.GetMethodID (class_ref, "setColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
				try {
					// A single stack-allocated argument slot.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
			
					global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __rm;
					// Virtual call, or a non-virtual call on ThresholdClass for subclasses.
					if (((global::Java.Lang.Object) this).GetType () == ThresholdType)
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_setColor_Ljava_lang_Integer_, __args), JniHandleOwnership.TransferLocalRef);
					else
						__rm = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo>(JNIEnv.CallNonvirtualObjectMethod(((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setColor", "(Ljava/lang/Integer;)Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;"), __args), JniHandleOwnership.TransferLocalRef);
					return __rm;
				} finally {
					// Holds p0 alive until Java has read its handle.
					GC.KeepAlive (p0);
				}
			}
			
			/// <summary>
			/// Connector for setDivisionLineColor overrides with an Integer argument.
			/// </summary>
			static Delegate GetSetDivisionLineColor_Ljava_lang_Integer_Handler ()
			{
				// Created on first request and cached so it remains reachable.
				if (cb_setDivisionLineColor_Ljava_lang_Integer_ == null)
					cb_setDivisionLineColor_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDivisionLineColor_Ljava_lang_Integer_);
				return cb_setDivisionLineColor_Ljava_lang_Integer_;
			}
			
			/// <summary>
			/// Java entry that forwards setDivisionLineColor to the managed peer.
			/// </summary>
			static IntPtr n_SetDivisionLineColor_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Java keeps ownership of native__this.
				global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo __this = global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null argument from Java arrives as a null p0.
				global::Java.Lang.Integer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual SetDivisionLineColor and returns its result to Java as a local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.SetDivisionLineColor (p0));
			}
			
		}
		
	}
}
