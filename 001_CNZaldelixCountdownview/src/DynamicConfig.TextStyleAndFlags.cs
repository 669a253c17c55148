/*
 * Exposes the getters of the Java class DynamicConfig to managed code as properties and methods,
 * and declares its nested BackgroundInfo wrapper. Each member works in two directions: a managed
 * getter calls into Java through JNI, and a static handler method plus an n_ callback let Java
 * reach a managed override when a managed subclass replaces that getter. Method IDs and callback
 * delegates live in static fields, are resolved on first use and are shared by every instance.
 * Every value shown here travels as a boxed Java object (Float, Integer, Boolean or
 * BackgroundInfo), not as a C# primitive.
 */
using System;
using Android.Runtime;

namespace CN.Zaldelix.Countdownview {

	public partial class DynamicConfig : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixSecondRightMargin' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float SuffixSecondRightMargin {
			// The Register attribute ties this getter to the Java method name and its JNI
			// signature, and names the static connector method by string. Renaming the Java
			// method, the signature or the connector without updating this attribute breaks the
			// link between the two sides.
			[Register ("getSuffixSecondRightMargin", "()Ljava/lang/Float;", "GetGetSuffixSecondRightMarginHandler")]
			get {
				const string __id = "getSuffixSecondRightMargin.()Ljava/lang/Float;";
				// The method ID is looked up once against class_ref and kept in a static field.
				// IntPtr.Zero means it has not been looked up yet. Later calls on any instance
				// reuse the stored ID.
				if (id_getSuffixSecondRightMargin == IntPtr.Zero)
					id_getSuffixSecondRightMargin = JNIEnv.GetMethodID (class_ref, "getSuffixSecondRightMargin", "()Ljava/lang/Float;");
				// GetObject is given the local reference returned by the JNI call with
				// TransferLocalRef, so the wrapper takes ownership of that reference and the
				// getter frees nothing itself.
				try {
					// GetType() equals ThresholdType only when this object is exactly
					// DynamicConfig, and then a normal virtual JNI call uses the cached ID. For a
					// managed subclass, the else branch makes a nonvirtual call on ThresholdClass
					// so that Java runs DynamicConfig's own getter. A virtual call there would
					// dispatch to the subclass's Java wrapper and back into the managed override,
					// which could recurse without end when the override calls base.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getSuffixSecondRightMargin), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixSecondRightMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the connector named by the Register attribute on SuffixTextColor. It wraps
		/// n_GetSuffixTextColor in a JNI-callable delegate on the first request and stores it in
		/// cb_getSuffixTextColor, so every later request returns the same delegate object. Keeping
		/// the delegate in a static field also keeps it reachable while native code may still call
		/// it.
		/// </summary>
		static Delegate GetGetSuffixTextColorHandler ()
		{
			if (cb_getSuffixTextColor == null)
				cb_getSuffixTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixTextColor);
			return cb_getSuffixTextColor;
		}

		/// <summary>
		/// Java enters here when it calls getSuffixTextColor on an object whose managed peer
		/// overrides the property. native__this belongs to the caller, so it is borrowed with
		/// DoNotTransfer. Reading SuffixTextColor is a virtual call, so the override runs.
		/// ToLocalJniHandle turns the result into a new local reference that Java receives.
		/// </summary>
		static IntPtr n_GetSuffixTextColor (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixTextColor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixTextColor' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer SuffixTextColor {
			// The signature returns a boxed java.lang.Integer, so the Java getter may hand back
			// null and callers should check before unboxing.
			[Register ("getSuffixTextColor", "()Ljava/lang/Integer;", "GetGetSuffixTextColorHandler")]
			get {
				const string __id = "getSuffixTextColor.()Ljava/lang/Integer;";
				if (id_getSuffixTextColor == IntPtr.Zero)
					id_getSuffixTextColor = JNIEnv.GetMethodID (class_ref, "getSuffixTextColor", "()Ljava/lang/Integer;");
				try {
					// Unlike the virtual branch, the nonvirtual branch calls JNIEnv.GetMethodID on
					// ThresholdClass each time instead of reusing id_getSuffixTextColor, so calls
					// on a subclass repeat the lookup.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getSuffixTextColor), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixTextColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector for SuffixTextSize follows the same caching pattern. On the first request
		/// cb_getSuffixTextSize is null and the delegate is created. On the second request the null
		/// check fails and the stored delegate is returned without calling CreateDelegate.
		/// </summary>
		static Delegate GetGetSuffixTextSizeHandler ()
		{
			if (cb_getSuffixTextSize == null)
				cb_getSuffixTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixTextSize);
			return cb_getSuffixTextSize;
		}

		/// <summary>
		/// This callback reads the peer's SuffixTextSize, a java.lang.Float, and passes it to Java
		/// as a fresh local reference. The peer keeps its own reference to the Float.
		/// </summary>
		static IntPtr n_GetSuffixTextSize (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixTextSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixTextSize' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float SuffixTextSize {
			[Register ("getSuffixTextSize", "()Ljava/lang/Float;", "GetGetSuffixTextSizeHandler")]
			get {
				const string __id = "getSuffixTextSize.()Ljava/lang/Float;";
				// The first read of TimeTextSize on any instance fills id_getSuffixTextSize's
				// sibling field for this getter, and every later read skips the lookup.
				if (id_getSuffixTextSize == IntPtr.Zero)
					id_getSuffixTextSize = JNIEnv.GetMethodID (class_ref, "getSuffixTextSize", "()Ljava/lang/Float;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getSuffixTextSize), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixTextSize", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector is used only when a managed subclass overrides TimeTextColor and Java
		/// needs a native method to call. It returns the cached delegate that wraps
		/// n_GetTimeTextColor.
		/// </summary>
		static Delegate GetGetTimeTextColorHandler ()
		{
			if (cb_getTimeTextColor == null)
				cb_getTimeTextColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeTextColor);
			return cb_getTimeTextColor;
		}

		static IntPtr n_GetTimeTextColor (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is found from native__this without taking ownership. The property value,
			// which may be an override's result, goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimeTextColor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getTimeTextColor' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer TimeTextColor {
			[Register ("getTimeTextColor", "()Ljava/lang/Integer;", "GetGetTimeTextColorHandler")]
			get {
				const string __id = "getTimeTextColor.()Ljava/lang/Integer;";
				if (id_getTimeTextColor == IntPtr.Zero)
					id_getTimeTextColor = JNIEnv.GetMethodID (class_ref, "getTimeTextColor", "()Ljava/lang/Integer;");
				try {
					// Trace: a plain DynamicConfig peer takes the first branch and calls
					// getTimeTextColor through the cached ID. A managed subclass instance takes
					// the second branch and runs the Java DynamicConfig implementation directly,
					// whatever the subclass's Java wrapper declares.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getTimeTextColor), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeTextColor", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector for TimeTextSize creates the delegate at most once per process, as long
		/// as cb_getTimeTextSize is not reset.
		/// </summary>
		static Delegate GetGetTimeTextSizeHandler ()
		{
			if (cb_getTimeTextSize == null)
				cb_getTimeTextSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeTextSize);
			return cb_getTimeTextSize;
		}

		/// <summary>
		/// This callback hands Java the managed TimeTextSize value, a java.lang.Float, as a local
		/// reference that Java owns.
		/// </summary>
		static IntPtr n_GetTimeTextSize (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TimeTextSize);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getTimeTextSize' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Float TimeTextSize {
			[Register ("getTimeTextSize", "()Ljava/lang/Float;", "GetGetTimeTextSizeHandler")]
			get {
				const string __id = "getTimeTextSize.()Ljava/lang/Float;";
				if (id_getTimeTextSize == IntPtr.Zero)
					id_getTimeTextSize = JNIEnv.GetMethodID (class_ref, "getTimeTextSize", "()Ljava/lang/Float;");
				try {
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod (Handle, id_getTimeTextSize), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeTextSize", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// This connector for GetBackgroundInfo is named in the Register attribute on that method.
		/// It caches the delegate around n_GetBackgroundInfo in cb_getBackgroundInfo.
		/// </summary>
		static Delegate GetGetBackgroundInfoHandler ()
		{
			if (cb_getBackgroundInfo == null)
				cb_getBackgroundInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBackgroundInfo);
			return cb_getBackgroundInfo;
		}

		static IntPtr n_GetBackgroundInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Here a method, not a property, is called on the peer, so a managed override of
			// GetBackgroundInfo supplies the BackgroundInfo that Java receives as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetBackgroundInfo ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getBackgroundInfo' and count(parameter)=0]"
		[Register ("getBackgroundInfo", "()Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;", "GetGetBackgroundInfoHandler")]
		public virtual unsafe global::CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo GetBackgroundInfo ()
		{
			const string __id = "getBackgroundInfo.()Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;";
			if (id_getBackgroundInfo == IntPtr.Zero)
				id_getBackgroundInfo = JNIEnv.GetMethodID (class_ref, "getBackgroundInfo", "()Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;");
			try {
				// GetObject wraps the returned Java reference in a
				// CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo peer, the nested class
				// declared below, taking ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallObjectMethod (Handle, id_getBackgroundInfo), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBackgroundInfo", "()Lcn/zaldelix/countdownview/DynamicConfig$BackgroundInfo;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for GetSuffixGravity caches the delegate around n_GetSuffixGravity the
		/// first time it is asked for.
		/// </summary>
		static Delegate GetGetSuffixGravityHandler ()
		{
			if (cb_getSuffixGravity == null)
				cb_getSuffixGravity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixGravity);
			return cb_getSuffixGravity;
		}

		static IntPtr n_GetSuffixGravity (IntPtr jnienv, IntPtr native__this)
		{
			// This callback runs the peer's GetSuffixGravity, which is virtual and may be
			// overridden, and returns the Integer to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSuffixGravity ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixGravity' and count(parameter)=0]"
		[Register ("getSuffixGravity", "()Ljava/lang/Integer;", "GetGetSuffixGravityHandler")]
		public virtual unsafe global::Java.Lang.Integer GetSuffixGravity ()
		{
			const string __id = "getSuffixGravity.()Ljava/lang/Integer;";
			if (id_getSuffixGravity == IntPtr.Zero)
				id_getSuffixGravity = JNIEnv.GetMethodID (class_ref, "getSuffixGravity", "()Ljava/lang/Integer;");
			try {
				// The result is a boxed java.lang.Integer wrapped with TransferLocalRef. The
				// choice between virtual and nonvirtual dispatch is the same as in the property
				// getters above.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getSuffixGravity), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixGravity", "()Ljava/lang/Integer;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsConvertDaysToHours returns the cached delegate around
		/// n_IsConvertDaysToHours, creating it only while cb_isConvertDaysToHours is still null.
		/// </summary>
		static Delegate GetIsConvertDaysToHoursHandler ()
		{
			if (cb_isConvertDaysToHours == null)
				cb_isConvertDaysToHours = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsConvertDaysToHours);
			return cb_isConvertDaysToHours;
		}

		static IntPtr n_IsConvertDaysToHours (IntPtr jnienv, IntPtr native__this)
		{
			// The Boolean result of the peer's method is turned into a JNI local reference, not a
			// jboolean, because the Java signature returns java.lang.Boolean.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsConvertDaysToHours ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isConvertDaysToHours' and count(parameter)=0]"
		[Register ("isConvertDaysToHours", "()Ljava/lang/Boolean;", "GetIsConvertDaysToHoursHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsConvertDaysToHours ()
		{
			const string __id = "isConvertDaysToHours.()Ljava/lang/Boolean;";
			if (id_isConvertDaysToHours == IntPtr.Zero)
				id_isConvertDaysToHours = JNIEnv.GetMethodID (class_ref, "isConvertDaysToHours", "()Ljava/lang/Boolean;");
			try {
				// The return type is java.lang.Boolean, not bool. Managed callers read it with
				// BooleanValue() and should allow for a null object when the Java getter returns
				// null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isConvertDaysToHours), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConvertDaysToHours", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsShowDay caches its delegate in cb_isShowDay on first use.
		/// </summary>
		static Delegate GetIsShowDayHandler ()
		{
			if (cb_isShowDay == null)
				cb_isShowDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsShowDay);
			return cb_isShowDay;
		}

		static IntPtr n_IsShowDay (IntPtr jnienv, IntPtr native__this)
		{
			// This callback forwards Java's call to the peer's IsShowDay and returns the Boolean
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsShowDay ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isShowDay' and count(parameter)=0]"
		[Register ("isShowDay", "()Ljava/lang/Boolean;", "GetIsShowDayHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsShowDay ()
		{
			const string __id = "isShowDay.()Ljava/lang/Boolean;";
			if (id_isShowDay == IntPtr.Zero)
				id_isShowDay = JNIEnv.GetMethodID (class_ref, "isShowDay", "()Ljava/lang/Boolean;");
			try {
				// The flag comes back as a Java Boolean object owned by the returned wrapper.
				// Subclass instances reach the Java DynamicConfig implementation through the
				// nonvirtual call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isShowDay), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowDay", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsShowHour caches its delegate in cb_isShowHour after the first
		/// request.
		/// </summary>
		static Delegate GetIsShowHourHandler ()
		{
			if (cb_isShowHour == null)
				cb_isShowHour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsShowHour);
			return cb_isShowHour;
		}

		static IntPtr n_IsShowHour (IntPtr jnienv, IntPtr native__this)
		{
			// This callback reads the managed IsShowHour result for Java and returns it as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsShowHour ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isShowHour' and count(parameter)=0]"
		[Register ("isShowHour", "()Ljava/lang/Boolean;", "GetIsShowHourHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsShowHour ()
		{
			const string __id = "isShowHour.()Ljava/lang/Boolean;";
			if (id_isShowHour == IntPtr.Zero)
				id_isShowHour = JNIEnv.GetMethodID (class_ref, "isShowHour", "()Ljava/lang/Boolean;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isShowHour), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowHour", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsShowMillisecond caches its delegate in cb_isShowMillisecond after
		/// the first request.
		/// </summary>
		static Delegate GetIsShowMillisecondHandler ()
		{
			if (cb_isShowMillisecond == null)
				cb_isShowMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsShowMillisecond);
			return cb_isShowMillisecond;
		}

		static IntPtr n_IsShowMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			// This callback forwards to the peer's IsShowMillisecond and returns the Boolean to
			// Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsShowMillisecond ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isShowMillisecond' and count(parameter)=0]"
		[Register ("isShowMillisecond", "()Ljava/lang/Boolean;", "GetIsShowMillisecondHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsShowMillisecond ()
		{
			const string __id = "isShowMillisecond.()Ljava/lang/Boolean;";
			if (id_isShowMillisecond == IntPtr.Zero)
				id_isShowMillisecond = JNIEnv.GetMethodID (class_ref, "isShowMillisecond", "()Ljava/lang/Boolean;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isShowMillisecond), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowMillisecond", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsShowMinute creates its delegate once and returns the stored one
		/// after that.
		/// </summary>
		static Delegate GetIsShowMinuteHandler ()
		{
			if (cb_isShowMinute == null)
				cb_isShowMinute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsShowMinute);
			return cb_isShowMinute;
		}

		static IntPtr n_IsShowMinute (IntPtr jnienv, IntPtr native__this)
		{
			// This callback forwards to the peer's IsShowMinute and returns the Boolean to Java as
			// a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsShowMinute ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isShowMinute' and count(parameter)=0]"
		[Register ("isShowMinute", "()Ljava/lang/Boolean;", "GetIsShowMinuteHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsShowMinute ()
		{
			const string __id = "isShowMinute.()Ljava/lang/Boolean;";
			if (id_isShowMinute == IntPtr.Zero)
				id_isShowMinute = JNIEnv.GetMethodID (class_ref, "isShowMinute", "()Ljava/lang/Boolean;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isShowMinute), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowMinute", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsShowSecond creates its delegate once and returns the stored one
		/// after that.
		/// </summary>
		static Delegate GetIsShowSecondHandler ()
		{
			if (cb_isShowSecond == null)
				cb_isShowSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsShowSecond);
			return cb_isShowSecond;
		}

		static IntPtr n_IsShowSecond (IntPtr jnienv, IntPtr native__this)
		{
			// This callback forwards to the peer's IsShowSecond and returns the Boolean to Java as
			// a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsShowSecond ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isShowSecond' and count(parameter)=0]"
		[Register ("isShowSecond", "()Ljava/lang/Boolean;", "GetIsShowSecondHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsShowSecond ()
		{
			const string __id = "isShowSecond.()Ljava/lang/Boolean;";
			if (id_isShowSecond == IntPtr.Zero)
				id_isShowSecond = JNIEnv.GetMethodID (class_ref, "isShowSecond", "()Ljava/lang/Boolean;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isShowSecond), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isShowSecond", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsSuffixTimeTextBold caches its delegate in cb_isSuffixTimeTextBold
		/// after the first request.
		/// </summary>
		static Delegate GetIsSuffixTimeTextBoldHandler ()
		{
			if (cb_isSuffixTimeTextBold == null)
				cb_isSuffixTimeTextBold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsSuffixTimeTextBold);
			return cb_isSuffixTimeTextBold;
		}

		static IntPtr n_IsSuffixTimeTextBold (IntPtr jnienv, IntPtr native__this)
		{
			// This callback reads the peer's IsSuffixTimeTextBold, so an override decides the
			// value Java sees.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsSuffixTimeTextBold ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isSuffixTimeTextBold' and count(parameter)=0]"
		[Register ("isSuffixTimeTextBold", "()Ljava/lang/Boolean;", "GetIsSuffixTimeTextBoldHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsSuffixTimeTextBold ()
		{
			const string __id = "isSuffixTimeTextBold.()Ljava/lang/Boolean;";
			if (id_isSuffixTimeTextBold == IntPtr.Zero)
				id_isSuffixTimeTextBold = JNIEnv.GetMethodID (class_ref, "isSuffixTimeTextBold", "()Ljava/lang/Boolean;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isSuffixTimeTextBold), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSuffixTimeTextBold", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This connector for IsTimeTextBold caches its delegate in cb_isTimeTextBold after the
		/// first request.
		/// </summary>
		static Delegate GetIsTimeTextBoldHandler ()
		{
			if (cb_isTimeTextBold == null)
				cb_isTimeTextBold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsTimeTextBold);
			return cb_isTimeTextBold;
		}

		static IntPtr n_IsTimeTextBold (IntPtr jnienv, IntPtr native__this)
		{
			// This callback reads the peer's IsTimeTextBold and returns it to Java as a new local
			// reference that Java owns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsTimeTextBold ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='isTimeTextBold' and count(parameter)=0]"
		[Register ("isTimeTextBold", "()Ljava/lang/Boolean;", "GetIsTimeTextBoldHandler")]
		public virtual unsafe global::Java.Lang.Boolean IsTimeTextBold ()
		{
			const string __id = "isTimeTextBold.()Ljava/lang/Boolean;";
			if (id_isTimeTextBold == IntPtr.Zero)
				id_isTimeTextBold = JNIEnv.GetMethodID (class_ref, "isTimeTextBold", "()Ljava/lang/Boolean;");
			try {
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_isTimeTextBold), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTimeTextBold", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']"
		[global::Android.Runtime.Register ("cn/zaldelix/countdownview/DynamicConfig$BackgroundInfo", DoNotGenerateAcw=true)]
		public partial class BackgroundInfo : global::Java.Lang.Object {
			/// <summary>
			/// These are static per-class caches. Each id_ field holds a JNI method ID and each cb_
			/// field holds the delegate for one Java method, named after that method and, for
			/// setters, the parameter type from its JNI signature. Because they are static, every
			/// BackgroundInfo instance shares them. id_ctor and the border-color pair are filled
			/// lazily by the code below.
			/// </summary>
			static IntPtr id_ctor;
			static Delegate cb_getBorderColor;
			static IntPtr id_getBorderColor;
			static Delegate cb_getBorderRadius;
			static IntPtr id_getBorderRadius;
			static Delegate cb_getBorderSize;
			static IntPtr id_getBorderSize;
			static Delegate cb_getColor;
			static IntPtr id_getColor;
			static Delegate cb_getDivisionLineColor;
			static IntPtr id_getDivisionLineColor;
			static Delegate cb_getDivisionLineSize;
			static IntPtr id_getDivisionLineSize;
			static Delegate cb_getRadius;
			static IntPtr id_getRadius;
			static Delegate cb_getSize;
			static IntPtr id_getSize;
			static Delegate cb_isShowTimeBgBorder;
			static IntPtr id_isShowTimeBgBorder;
			static Delegate cb_isShowTimeBgDivisionLine;
			static IntPtr id_isShowTimeBgDivisionLine;
			static Delegate cb_setBorderColor_Ljava_lang_Integer_;
			static IntPtr id_setBorderColor_Ljava_lang_Integer_;
			static Delegate cb_setBorderRadius_Ljava_lang_Float_;
			static IntPtr id_setBorderRadius_Ljava_lang_Float_;
			static Delegate cb_setBorderSize_Ljava_lang_Float_;
			static IntPtr id_setBorderSize_Ljava_lang_Float_;
			static Delegate cb_setColor_Ljava_lang_Integer_;
			static IntPtr id_setColor_Ljava_lang_Integer_;
			static Delegate cb_setDivisionLineColor_Ljava_lang_Integer_;
			static IntPtr id_setDivisionLineColor_Ljava_lang_Integer_;
			static Delegate cb_setDivisionLineSize_Ljava_lang_Float_;
			static IntPtr id_setDivisionLineSize_Ljava_lang_Float_;
			static Delegate cb_setRadius_Ljava_lang_Float_;
			static IntPtr id_setRadius_Ljava_lang_Float_;
			static Delegate cb_setShowTimeBgBorder_Ljava_lang_Boolean_;
			static IntPtr id_setShowTimeBgBorder_Ljava_lang_Boolean_;
			static Delegate cb_setShowTimeBgDivisionLine_Ljava_lang_Boolean_;
			static IntPtr id_setShowTimeBgDivisionLine_Ljava_lang_Boolean_;
			static Delegate cb_setSize_Ljava_lang_Float_;
			static IntPtr id_setSize_Ljava_lang_Float_;
			/// <summary>
			/// This field stores the Java class handle. JNIEnv.FindClass fills it on the first read
			/// of class_ref and hands back the stored handle afterwards. The new modifier hides the
			/// inherited member of the same name, so this nested class keeps its own handle,
			/// separate from DynamicConfig's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("cn/zaldelix/countdownview/DynamicConfig$BackgroundInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the dispatch code which Java class and which
			/// managed type mark an unsubclassed BackgroundInfo, in the same way as for
			/// DynamicConfig's getters above.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (BackgroundInfo); }
			}

			/// <summary>
			/// This constructor wraps an existing Java object, and transfer says whether the new
			/// peer takes ownership of javaReference. GetObject builds BackgroundInfo peers through
			/// this constructor, for example when GetBackgroundInfo returns.
			/// </summary>
			protected BackgroundInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig.BackgroundInfo']/constructor[@name='DynamicConfig.BackgroundInfo' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe BackgroundInfo () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already bound to this peer. Creating
				// another one here would leave two Java objects for one managed object, so the
				// constructor returns early.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass needs its own Java wrapper class, so the object is
					// created from GetType() with the no-argument signature, and
					// FinishCreateInstance runs that constructor. The early return keeps the code
					// below from creating a second object.
					if (GetType () != typeof (BackgroundInfo)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}
					// For a plain BackgroundInfo, the ID of <init>()V is looked up once and cached
					// in id_ctor. StartCreateInstance allocates the Java object, SetHandle takes
					// ownership of the returned local reference, and FinishCreateInstance runs the
					// constructor on it. SetHandle has to come first because the finish call
					// passes Handle.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// This connector for the Java getBorderColor method stores the delegate around
			/// n_GetBorderColor in cb_getBorderColor on the first request and returns that same
			/// delegate afterwards.
			/// </summary>
			static Delegate GetGetBorderColorHandler ()
			{
				if (cb_getBorderColor == null)
					cb_getBorderColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorderColor);
				return cb_getBorderColor;
			}

			/// <summary>
			/// Java calls this when getBorderColor is overridden from managed code. It borrows
			/// native__this with DoNotTransfer to find the BackgroundInfo peer, reads its
			/// BorderColor property and returns the result as a new local reference for Java to
			/// own.
			/// </summary>
			static IntPtr n_GetBorderColor (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CN.Zaldelix.Countdownview.DynamicConfig.BackgroundInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BorderColor);
			}
		}
	}
}
