/*
 * Exposes a Java countdown-view configuration object to C# as read-only properties: suffix strings
 * for the day, hour, minute, second and millisecond parts, and Java.Lang.Float margins around
 * them. Each getter looks up its Java method ID once and caches it in a static id_ field. It then
 * calls into Java through the object's Handle and converts the returned local reference into a
 * .NET string or a Float wrapper. Each property also has a connector (GetGet…Handler) and a native
 * callback (n_Get…), so Java calling the method on a C# subclass reaches the overriding getter.
 * The class reference, method IDs and callback delegates are static and shared by all instances.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CN.Zaldelix.Countdownview {
	// Metadata.xml XPath class reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']"
	[global::Android.Runtime.Register ("cn/zaldelix/countdownview/DynamicConfig", DoNotGenerateAcw=true)]
	public partial class DynamicConfig : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for cn/zaldelix/countdownview/DynamicConfig. It starts as
		/// IntPtr.Zero, is filled on the first read of class_ref, and is reused by every method-ID
		/// lookup after that.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing the field by ref lets FindClass do the lookup only while the handle is still
		/// zero. Later reads return the stored reference, so all getters below resolve their IDs
		/// against one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("cn/zaldelix/countdownview/DynamicConfig", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters pass this class to CallNonvirtualObjectMethod, so that a managed subclass
		/// still runs DynamicConfig's own Java implementation instead of dispatching back into C#.
		/// </summary>
		protected override IntPtr ThresholdClass { 
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(). Equal means the instance is exactly
		/// DynamicConfig and a plain virtual Java call is used; any managed subclass takes the
		/// nonvirtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType { 
			get { return typeof (DynamicConfig); }
		}

		/// <summary>
		/// Wraps an existing Java object handle rather than creating a Java object. transfer tells
		/// the base class whether this wrapper takes over the JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected DynamicConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegate handed to Java for getSuffix. It is null until GetGetSuffixHandler first runs
		/// and is then reused; the static field also keeps it alive for as long as Java may call
		/// it.
		/// </summary>
		static Delegate cb_getSuffix;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by string in the Register attribute on Suffix. The runtime reaches it by
		/// that name when a managed subclass overrides Suffix and a native method must be bound for
		/// getSuffix.
		/// </summary>
		static Delegate GetGetSuffixHandler ()
		{
			// Built once, so repeated registrations reuse the same wrapped delegate. The
			// Func<IntPtr, IntPtr, IntPtr> shape matches n_GetSuffix: JNI environment, receiver,
			// returned object reference.
			if (cb_getSuffix == null)
				cb_getSuffix = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffix);
			return cb_getSuffix;
		}

		/// <summary>
		/// Called from Java for getSuffix on a subclassed instance. jnienv is the calling thread's
		/// JNI environment and native__this is the Java receiver.
		/// </summary>
		static IntPtr n_GetSuffix (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the receiver reference with the JNI call frame. Reading Suffix
			// is a virtual call, so the managed override runs, and NewString turns its .NET result
			// into a new Java string local reference for Java to receive.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Suffix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffix' and count(parameter)=0]"
		public virtual string Suffix {
			// Binds the getter to Java's getSuffix with signature ()Ljava/lang/String;, meaning no
			// arguments and a String result, and names GetGetSuffixHandler as its connector.
			[Register ("getSuffix", "()Ljava/lang/String;", "GetGetSuffixHandler")]
			get {
				// The method ID is resolved once against class_ref and stored statically;
				// IntPtr.Zero marks that no lookup has happened yet.
				if (id_getSuffix == IntPtr.Zero)
					id_getSuffix = JNIEnv.GetMethodID (class_ref, "getSuffix", "()Ljava/lang/String;");

				// On the virtual path a subclass instance could re-enter its own override through
				// n_GetSuffix and recurse. The else branch therefore calls DynamicConfig's method
				// nonvirtually and looks up that ID on every call. In both branches
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSuffix), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffix", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Method ID for getSuffix. It is shared by all instances and written by the Suffix getter
		/// on first use.
		/// </summary>
		static IntPtr id_getSuffix;

		/// <summary>
		/// Callback slot for getSuffixDay. It is created lazily by the connector below and cached
		/// like cb_getSuffix.
		/// </summary>
		static Delegate cb_getSuffixDay;
#pragma warning disable 0169
		/// <summary>
		/// Runtime-facing connector for SuffixDay, found through the name in its Register
		/// attribute.
		/// </summary>
		static Delegate GetGetSuffixDayHandler ()
		{
			// The delegate is created on the first call only; later calls return the same
			// instance.
			if (cb_getSuffixDay == null)
				cb_getSuffixDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixDay);
			return cb_getSuffixDay;
		}

		/// <summary>
		/// Java entry point for getSuffixDay when a managed subclass overrides SuffixDay.
		/// </summary>
		static IntPtr n_GetSuffixDay (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of native__this. It returns the
			// override's string as a fresh Java string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixDay);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixDay' and count(parameter)=0]"
		public virtual string SuffixDay {
			// Java method getSuffixDay takes no arguments and returns String; the connector is
			// GetGetSuffixDayHandler.
			[Register ("getSuffixDay", "()Ljava/lang/String;", "GetGetSuffixDayHandler")]
			get {
				// Lazy one-time ID lookup, shared with every later SuffixDay read.
				if (id_getSuffixDay == IntPtr.Zero)
					id_getSuffixDay = JNIEnv.GetMethodID (class_ref, "getSuffixDay", "()Ljava/lang/String;");

				// This takes the same two-way dispatch as Suffix. An exact DynamicConfig uses the
				// cached ID virtually, while a subclass calls DynamicConfig's Java method
				// nonvirtually through ThresholdClass. The returned local reference is released
				// after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSuffixDay), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixDay", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixDay; IntPtr.Zero until the first read.
		/// </summary>
		static IntPtr id_getSuffixDay;

		/// <summary>
		/// Callback slot for getSuffixDayLeftMargin, a Float-returning method.
		/// </summary>
		static Delegate cb_getSuffixDayLeftMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixDayLeftMargin. It is reached by the name given in that property's
		/// Register attribute.
		/// </summary>
		static Delegate GetGetSuffixDayLeftMarginHandler ()
		{
			// A single delegate instance is built and kept for all registrations.
			if (cb_getSuffixDayLeftMargin == null)
				cb_getSuffixDayLeftMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixDayLeftMargin);
			return cb_getSuffixDayLeftMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixDayLeftMargin on a subclassed instance.
		/// </summary>
		static IntPtr n_GetSuffixDayLeftMargin (IntPtr jnienv, IntPtr native__this)
		{
			// The override returns a Java.Lang.Float wrapper. ToLocalJniHandle gives Java a local
			// reference to the object behind it, unlike the string callbacks, which build a new
			// Java string with NewString.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixDayLeftMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixDayLeftMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixDayLeftMargin {
			// The signature ()Ljava/lang/Float; returns a boxed Float object, not a primitive
			// float, so the Java side may return null.
			[Register ("getSuffixDayLeftMargin", "()Ljava/lang/Float;", "GetGetSuffixDayLeftMarginHandler")]
			get {
				// The method ID is fetched once and cached for all instances.
				if (id_getSuffixDayLeftMargin == IntPtr.Zero)
					id_getSuffixDayLeftMargin = JNIEnv.GetMethodID (class_ref, "getSuffixDayLeftMargin", "()Ljava/lang/Float;");

				// GetObject<Float> with TransferLocalRef wraps the returned reference and takes
				// ownership of it. A null Java result comes back as a null Float, so callers must
				// check for null before reading a number.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixDayLeftMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixDayLeftMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixDayLeftMargin.
		/// </summary>
		static IntPtr id_getSuffixDayLeftMargin;

		/// <summary>
		/// Callback slot for getSuffixDayRightMargin.
		/// </summary>
		static Delegate cb_getSuffixDayRightMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixDayRightMargin, named in its Register attribute.
		/// </summary>
		static Delegate GetGetSuffixDayRightMarginHandler ()
		{
			// The delegate is created on first demand and reused after that.
			if (cb_getSuffixDayRightMargin == null)
				cb_getSuffixDayRightMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixDayRightMargin);
			return cb_getSuffixDayRightMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixDayRightMargin when the property is overridden in C#.
		/// </summary>
		static IntPtr n_GetSuffixDayRightMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the override and hands Java a local reference to the resulting Float.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixDayRightMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixDayRightMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixDayRightMargin {
			// No-argument Java getter that returns a boxed Float.
			[Register ("getSuffixDayRightMargin", "()Ljava/lang/Float;", "GetGetSuffixDayRightMarginHandler")]
			get {
				// One-time method-ID resolution against class_ref.
				if (id_getSuffixDayRightMargin == IntPtr.Zero)
					id_getSuffixDayRightMargin = JNIEnv.GetMethodID (class_ref, "getSuffixDayRightMargin", "()Ljava/lang/Float;");

				// An exact DynamicConfig uses a virtual call. A subclass uses a nonvirtual call
				// with an uncached ID, which avoids recursing into the override. In both cases the
				// result is wrapped as a Float that may be null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixDayRightMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixDayRightMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixDayRightMargin.
		/// </summary>
		static IntPtr id_getSuffixDayRightMargin;

		/// <summary>
		/// Callback slot for getSuffixHour.
		/// </summary>
		static Delegate cb_getSuffixHour;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixHour.
		/// </summary>
		static Delegate GetGetSuffixHourHandler ()
		{
			// Lazy, one-time delegate creation.
			if (cb_getSuffixHour == null)
				cb_getSuffixHour = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixHour);
			return cb_getSuffixHour;
		}

		/// <summary>
		/// Java entry point for getSuffixHour on a subclassed instance.
		/// </summary>
		static IntPtr n_GetSuffixHour (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed override's text to Java as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixHour);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixHour' and count(parameter)=0]"
		public virtual string SuffixHour {
			// Maps SuffixHour to getSuffixHour, which returns a String.
			[Register ("getSuffixHour", "()Ljava/lang/String;", "GetGetSuffixHourHandler")]
			get {
				// Looks up the method ID only when the cached value is still zero.
				if (id_getSuffixHour == IntPtr.Zero)
					id_getSuffixHour = JNIEnv.GetMethodID (class_ref, "getSuffixHour", "()Ljava/lang/String;");

				// This follows the same split as the other string getters: a virtual call for the
				// exact type and a nonvirtual call for subclasses. GetString copies the text and
				// frees the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSuffixHour), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixHour", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixHour.
		/// </summary>
		static IntPtr id_getSuffixHour;

		/// <summary>
		/// Callback slot for getSuffixHourLeftMargin.
		/// </summary>
		static Delegate cb_getSuffixHourLeftMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixHourLeftMargin.
		/// </summary>
		static Delegate GetGetSuffixHourLeftMarginHandler ()
		{
			// The delegate is built once and reused.
			if (cb_getSuffixHourLeftMargin == null)
				cb_getSuffixHourLeftMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixHourLeftMargin);
			return cb_getSuffixHourLeftMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixHourLeftMargin.
		/// </summary>
		static IntPtr n_GetSuffixHourLeftMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's Float to a local JNI reference for Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixHourLeftMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixHourLeftMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixHourLeftMargin {
			// Boxed-Float getter on the Java side.
			[Register ("getSuffixHourLeftMargin", "()Ljava/lang/Float;", "GetGetSuffixHourLeftMarginHandler")]
			get {
				// Caches the method ID on the first read.
				if (id_getSuffixHourLeftMargin == IntPtr.Zero)
					id_getSuffixHourLeftMargin = JNIEnv.GetMethodID (class_ref, "getSuffixHourLeftMargin", "()Ljava/lang/Float;");

				// The result is wrapped as Java.Lang.Float with ownership of the local reference;
				// a null Java return yields null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixHourLeftMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixHourLeftMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixHourLeftMargin.
		/// </summary>
		static IntPtr id_getSuffixHourLeftMargin;

		/// <summary>
		/// Callback slot for getSuffixHourRightMargin.
		/// </summary>
		static Delegate cb_getSuffixHourRightMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixHourRightMargin.
		/// </summary>
		static Delegate GetGetSuffixHourRightMarginHandler ()
		{
			// Created once on first call.
			if (cb_getSuffixHourRightMargin == null)
				cb_getSuffixHourRightMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixHourRightMargin);
			return cb_getSuffixHourRightMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixHourRightMargin.
		/// </summary>
		static IntPtr n_GetSuffixHourRightMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a local reference to the override's Float.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixHourRightMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixHourRightMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixHourRightMargin {
			// Java getter with no arguments and a Float result.
			[Register ("getSuffixHourRightMargin", "()Ljava/lang/Float;", "GetGetSuffixHourRightMarginHandler")]
			get {
				// One-time ID lookup shared by all instances.
				if (id_getSuffixHourRightMargin == IntPtr.Zero)
					id_getSuffixHourRightMargin = JNIEnv.GetMethodID (class_ref, "getSuffixHourRightMargin", "()Ljava/lang/Float;");

				// The virtual or nonvirtual branch is chosen by comparing the runtime type with
				// DynamicConfig.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixHourRightMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixHourRightMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixHourRightMargin.
		/// </summary>
		static IntPtr id_getSuffixHourRightMargin;

		/// <summary>
		/// Callback slot for getSuffixLRMargin.
		/// </summary>
		static Delegate cb_getSuffixLRMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixLRMargin; its name appears in the Register attribute below.
		/// </summary>
		static Delegate GetGetSuffixLRMarginHandler ()
		{
			// Lazily created and then cached.
			if (cb_getSuffixLRMargin == null)
				cb_getSuffixLRMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixLRMargin);
			return cb_getSuffixLRMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixLRMargin.
		/// </summary>
		static IntPtr n_GetSuffixLRMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the override's Float back as a local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixLRMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixLRMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixLRMargin {
			// getSuffixLRMargin returns a boxed Float.
			[Register ("getSuffixLRMargin", "()Ljava/lang/Float;", "GetGetSuffixLRMarginHandler")]
			get {
				// Resolves and stores the ID on the first use.
				if (id_getSuffixLRMargin == IntPtr.Zero)
					id_getSuffixLRMargin = JNIEnv.GetMethodID (class_ref, "getSuffixLRMargin", "()Ljava/lang/Float;");

				// Same dispatch as the other margin getters; the returned Float may be null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixLRMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixLRMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixLRMargin.
		/// </summary>
		static IntPtr id_getSuffixLRMargin;

		/// <summary>
		/// Callback slot for getSuffixMillisecond.
		/// </summary>
		static Delegate cb_getSuffixMillisecond;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixMillisecond.
		/// </summary>
		static Delegate GetGetSuffixMillisecondHandler ()
		{
			// One delegate instance is kept for all registrations.
			if (cb_getSuffixMillisecond == null)
				cb_getSuffixMillisecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixMillisecond);
			return cb_getSuffixMillisecond;
		}

		/// <summary>
		/// Java entry point for getSuffixMillisecond on a subclassed instance.
		/// </summary>
		static IntPtr n_GetSuffixMillisecond (IntPtr jnienv, IntPtr native__this)
		{
			// The override's string becomes a new Java string reference.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixMillisecond);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixMillisecond' and count(parameter)=0]"
		public virtual string SuffixMillisecond {
			// getSuffixMillisecond returns String.
			[Register ("getSuffixMillisecond", "()Ljava/lang/String;", "GetGetSuffixMillisecondHandler")]
			get {
				// The ID is looked up once.
				if (id_getSuffixMillisecond == IntPtr.Zero)
					id_getSuffixMillisecond = JNIEnv.GetMethodID (class_ref, "getSuffixMillisecond", "()Ljava/lang/String;");

				// A virtual call is used for an exact DynamicConfig and a nonvirtual one for
				// subclasses; the local reference is freed after conversion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSuffixMillisecond), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixMillisecond", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixMillisecond.
		/// </summary>
		static IntPtr id_getSuffixMillisecond;

		/// <summary>
		/// Callback slot for getSuffixMillisecondLeftMargin.
		/// </summary>
		static Delegate cb_getSuffixMillisecondLeftMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixMillisecondLeftMargin.
		/// </summary>
		static Delegate GetGetSuffixMillisecondLeftMarginHandler ()
		{
			// Built on first call.
			if (cb_getSuffixMillisecondLeftMargin == null)
				cb_getSuffixMillisecondLeftMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixMillisecondLeftMargin);
			return cb_getSuffixMillisecondLeftMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixMillisecondLeftMargin.
		/// </summary>
		static IntPtr n_GetSuffixMillisecondLeftMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's Float as a local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixMillisecondLeftMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixMillisecondLeftMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixMillisecondLeftMargin {
			// Java getter returning a boxed Float.
			[Register ("getSuffixMillisecondLeftMargin", "()Ljava/lang/Float;", "GetGetSuffixMillisecondLeftMarginHandler")]
			get {
				// One-time method-ID lookup.
				if (id_getSuffixMillisecondLeftMargin == IntPtr.Zero)
					id_getSuffixMillisecondLeftMargin = JNIEnv.GetMethodID (class_ref, "getSuffixMillisecondLeftMargin", "()Ljava/lang/Float;");

				// The result is wrapped as a Float that may be null, with ownership of the local
				// reference transferred.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixMillisecondLeftMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixMillisecondLeftMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixMillisecondLeftMargin.
		/// </summary>
		static IntPtr id_getSuffixMillisecondLeftMargin;

		/// <summary>
		/// Callback slot for getSuffixMinute.
		/// </summary>
		static Delegate cb_getSuffixMinute;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixMinute.
		/// </summary>
		static Delegate GetGetSuffixMinuteHandler ()
		{
			// The delegate is cached after its first creation.
			if (cb_getSuffixMinute == null)
				cb_getSuffixMinute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixMinute);
			return cb_getSuffixMinute;
		}

		/// <summary>
		/// Java entry point for getSuffixMinute.
		/// </summary>
		static IntPtr n_GetSuffixMinute (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the override's result into a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixMinute);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixMinute' and count(parameter)=0]"
		public virtual string SuffixMinute {
			// getSuffixMinute returns String.
			[Register ("getSuffixMinute", "()Ljava/lang/String;", "GetGetSuffixMinuteHandler")]
			get {
				// Caches the ID on the first read.
				if (id_getSuffixMinute == IntPtr.Zero)
					id_getSuffixMinute = JNIEnv.GetMethodID (class_ref, "getSuffixMinute", "()Ljava/lang/String;");

				// This takes the same split as the other string getters, and the returned local
				// reference is released after the copy.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSuffixMinute), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixMinute", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixMinute.
		/// </summary>
		static IntPtr id_getSuffixMinute;

		/// <summary>
		/// Callback slot for getSuffixMinuteLeftMargin.
		/// </summary>
		static Delegate cb_getSuffixMinuteLeftMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixMinuteLeftMargin.
		/// </summary>
		static Delegate GetGetSuffixMinuteLeftMarginHandler ()
		{
			// Created once.
			if (cb_getSuffixMinuteLeftMargin == null)
				cb_getSuffixMinuteLeftMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixMinuteLeftMargin);
			return cb_getSuffixMinuteLeftMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixMinuteLeftMargin.
		/// </summary>
		static IntPtr n_GetSuffixMinuteLeftMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a local reference to the override's Float.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixMinuteLeftMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixMinuteLeftMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixMinuteLeftMargin {
			// Boxed-Float Java getter.
			[Register ("getSuffixMinuteLeftMargin", "()Ljava/lang/Float;", "GetGetSuffixMinuteLeftMarginHandler")]
			get {
				// One-time ID lookup.
				if (id_getSuffixMinuteLeftMargin == IntPtr.Zero)
					id_getSuffixMinuteLeftMargin = JNIEnv.GetMethodID (class_ref, "getSuffixMinuteLeftMargin", "()Ljava/lang/Float;");

				// A virtual call is used for the exact type; subclasses get a nonvirtual call with
				// a fresh ID lookup.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixMinuteLeftMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixMinuteLeftMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixMinuteLeftMargin.
		/// </summary>
		static IntPtr id_getSuffixMinuteLeftMargin;

		/// <summary>
		/// Callback slot for getSuffixMinuteRightMargin.
		/// </summary>
		static Delegate cb_getSuffixMinuteRightMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixMinuteRightMargin.
		/// </summary>
		static Delegate GetGetSuffixMinuteRightMarginHandler ()
		{
			// Lazily created and then reused.
			if (cb_getSuffixMinuteRightMargin == null)
				cb_getSuffixMinuteRightMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixMinuteRightMargin);
			return cb_getSuffixMinuteRightMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixMinuteRightMargin.
		/// </summary>
		static IntPtr n_GetSuffixMinuteRightMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Hands the Float back as a local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixMinuteRightMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixMinuteRightMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixMinuteRightMargin {
			// Java getter returning Float.
			[Register ("getSuffixMinuteRightMargin", "()Ljava/lang/Float;", "GetGetSuffixMinuteRightMarginHandler")]
			get {
				// Looks up the method ID only once.
				if (id_getSuffixMinuteRightMargin == IntPtr.Zero)
					id_getSuffixMinuteRightMargin = JNIEnv.GetMethodID (class_ref, "getSuffixMinuteRightMargin", "()Ljava/lang/Float;");

				// The result is a Java.Lang.Float wrapper or null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixMinuteRightMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixMinuteRightMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixMinuteRightMargin.
		/// </summary>
		static IntPtr id_getSuffixMinuteRightMargin;

		/// <summary>
		/// Callback slot for getSuffixSecond.
		/// </summary>
		static Delegate cb_getSuffixSecond;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixSecond.
		/// </summary>
		static Delegate GetGetSuffixSecondHandler ()
		{
			// Created on the first call.
			if (cb_getSuffixSecond == null)
				cb_getSuffixSecond = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixSecond);
			return cb_getSuffixSecond;
		}

		/// <summary>
		/// Java entry point for getSuffixSecond.
		/// </summary>
		static IntPtr n_GetSuffixSecond (IntPtr jnienv, IntPtr native__this)
		{
			// The override's string is returned as a new Java string.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixSecond);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixSecond' and count(parameter)=0]"
		public virtual string SuffixSecond {
			// getSuffixSecond returns String.
			[Register ("getSuffixSecond", "()Ljava/lang/String;", "GetGetSuffixSecondHandler")]
			get {
				// Caches the ID on the first use.
				if (id_getSuffixSecond == IntPtr.Zero)
					id_getSuffixSecond = JNIEnv.GetMethodID (class_ref, "getSuffixSecond", "()Ljava/lang/String;");

				// The virtual or nonvirtual branch is chosen by runtime type, and GetString frees
				// the local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSuffixSecond), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixSecond", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixSecond.
		/// </summary>
		static IntPtr id_getSuffixSecond;

		/// <summary>
		/// Callback slot for getSuffixSecondLeftMargin.
		/// </summary>
		static Delegate cb_getSuffixSecondLeftMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SuffixSecondLeftMargin.
		/// </summary>
		static Delegate GetGetSuffixSecondLeftMarginHandler ()
		{
			// The delegate is built once.
			if (cb_getSuffixSecondLeftMargin == null)
				cb_getSuffixSecondLeftMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixSecondLeftMargin);
			return cb_getSuffixSecondLeftMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixSecondLeftMargin.
		/// </summary>
		static IntPtr n_GetSuffixSecondLeftMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the override's Float as a local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixSecondLeftMargin);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cn.zaldelix.countdownview']/class[@name='DynamicConfig']/method[@name='getSuffixSecondLeftMargin' and count(parameter)=0]"
		public virtual global::Java.Lang.Float SuffixSecondLeftMargin {
			// Boxed-Float Java getter.
			[Register ("getSuffixSecondLeftMargin", "()Ljava/lang/Float;", "GetGetSuffixSecondLeftMarginHandler")]
			get {
				// One-time ID lookup.
				if (id_getSuffixSecondLeftMargin == IntPtr.Zero)
					id_getSuffixSecondLeftMargin = JNIEnv.GetMethodID (class_ref, "getSuffixSecondLeftMargin", "()Ljava/lang/Float;");

				// Same dispatch as the other margin getters; a null Java result gives null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getSuffixSecondLeftMargin), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSuffixSecondLeftMargin", "()Ljava/lang/Float;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached ID for getSuffixSecondLeftMargin.
		/// </summary>
		static IntPtr id_getSuffixSecondLeftMargin;

		/// <summary>
		/// Callback slot for getSuffixSecondRightMargin, filled by the connector below.
		/// </summary>
		static Delegate cb_getSuffixSecondRightMargin;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSuffixSecondRightMargin, following the same lazy scheme as the other
		/// margin connectors.
		/// </summary>
		static Delegate GetGetSuffixSecondRightMarginHandler ()
		{
			// The delegate is created only while the slot is still null.
			if (cb_getSuffixSecondRightMargin == null)
				cb_getSuffixSecondRightMargin = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSuffixSecondRightMargin);
			return cb_getSuffixSecondRightMargin;
		}

		/// <summary>
		/// Java entry point for getSuffixSecondRightMargin. It reads SuffixSecondRightMargin on the
		/// managed peer.
		/// </summary>
		static IntPtr n_GetSuffixSecondRightMargin (IntPtr jnienv, IntPtr native__this)
		{
			// Like the other Float callbacks, it returns a local JNI reference to the Float rather
			// than building a new object.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::CN.Zaldelix.Countdownview.DynamicConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SuffixSecondRightMargin);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID slot for getSuffixSecondRightMargin; like every id_ field it starts at
		/// IntPtr.Zero.
		/// </summary>
		static IntPtr id_getSuffixSecondRightMargin;

		/// <summary>
		/// Each remaining cb_/id_ pair follows the naming used above. The cb_ field is a
		/// callback-delegate slot and the id_ field a JNI method-ID slot for the Java method in its
		/// name; they default to null and IntPtr.Zero.
		/// </summary>
		static Delegate cb_getSuffixTextColor;
		static IntPtr id_getSuffixTextColor;

		static Delegate cb_getSuffixTextSize;
		static IntPtr id_getSuffixTextSize;

		/// <summary>
		/// Slots keyed to getTimeTextColor; unlike the getters above, the names carry no Suffix
		/// prefix.
		/// </summary>
		static Delegate cb_getTimeTextColor;
		static IntPtr id_getTimeTextColor;

		static Delegate cb_getTimeTextSize;
		static IntPtr id_getTimeTextSize;

		/// <summary>
		/// Slots keyed to getBackgroundInfo.
		/// </summary>
		static Delegate cb_getBackgroundInfo;
		static IntPtr id_getBackgroundInfo;

		static Delegate cb_getSuffixGravity;
		static IntPtr id_getSuffixGravity;

		/// <summary>
		/// Slots keyed to isConvertDaysToHours. The is- prefix matches Java's getter naming for
		/// boolean results.
		/// </summary>
		static Delegate cb_isConvertDaysToHours;
		static IntPtr id_isConvertDaysToHours;

		/// <summary>
		/// The isShow… pairs from here to isShowSecond cover the day, hour, millisecond, minute and
		/// second parts, one pair each.
		/// </summary>
		static Delegate cb_isShowDay;
		static IntPtr id_isShowDay;

		static Delegate cb_isShowHour;
		static IntPtr id_isShowHour;

		static Delegate cb_isShowMillisecond;
		static IntPtr id_isShowMillisecond;

		static Delegate cb_isShowMinute;
		static IntPtr id_isShowMinute;

		static Delegate cb_isShowSecond;
		static IntPtr id_isShowSecond;

		/// <summary>
		/// Slots keyed to isSuffixTimeTextBold.
		/// </summary>
		static Delegate cb_isSuffixTimeTextBold;
		static IntPtr id_isSuffixTimeTextBold;

		/// <summary>
		/// Slots keyed to isTimeTextBold, the last pair of static fields in the class.
		/// </summary>
		static Delegate cb_isTimeTextBold;
		static IntPtr id_isTimeTextBold;
	}
}

#pragma warning restore 1591
