/*
 * Exposes a Java enum of 31 easing constants to C# through JNI, together with the instance method
 * getOffset that each constant carries. Every constant property follows one pattern: on first use
 * it looks up and caches the Java static field ID, then on every read it fetches the field and
 * wraps the object it holds. ValueOf and Values reach the enum's static Java methods. GetOffset is
 * the only call made on a constant's own handle rather than on the class. class_ref supplies the
 * Java class to all of these lookups.
 */
using System;
using Android.Runtime;

namespace Com.Elroren.Jellytogglebutton.EaseTypes
{
	[global::Android.Runtime.RegisterAttribute ("com/elroren/jellytogglebutton/EaseTypes/EaseType", DoNotGenerateAcw=true)]
	public sealed class EaseType : global::Java.Lang.Enum {
		/// <summary>
		/// One cached field ID per constant follows. Each starts as IntPtr.Zero and is filled only
		/// by the getter of the same name on its first read, then reused for every later read.
		/// </summary>
		static IntPtr EaseInBack_jfieldId;
		static IntPtr EaseInBounce_jfieldId;
		static IntPtr EaseInCirc_jfieldId;
		static IntPtr EaseInCubic_jfieldId;
		static IntPtr EaseInElastic_jfieldId;
		static IntPtr EaseInExpo_jfieldId;
		static IntPtr EaseInOutBack_jfieldId;
		static IntPtr EaseInOutBounce_jfieldId;
		static IntPtr EaseInOutCirc_jfieldId;
		static IntPtr EaseInOutCubic_jfieldId;
		static IntPtr EaseInOutElastic_jfieldId;
		static IntPtr EaseInOutExpo_jfieldId;
		static IntPtr EaseInOutQuad_jfieldId;
		static IntPtr EaseInOutQuart_jfieldId;
		static IntPtr EaseInOutQuint_jfieldId;
		static IntPtr EaseInOutSine_jfieldId;
		static IntPtr EaseInQuad_jfieldId;
		static IntPtr EaseInQuart_jfieldId;
		static IntPtr EaseInQuint_jfieldId;
		static IntPtr EaseInSine_jfieldId;
		static IntPtr EaseOutBack_jfieldId;
		static IntPtr EaseOutBounce_jfieldId;
		static IntPtr EaseOutCirc_jfieldId;
		static IntPtr EaseOutCubic_jfieldId;
		static IntPtr EaseOutElastic_jfieldId;
		static IntPtr EaseOutExpo_jfieldId;
		static IntPtr EaseOutQuad_jfieldId;
		static IntPtr EaseOutQuart_jfieldId;
		static IntPtr EaseOutQuint_jfieldId;
		static IntPtr EaseOutSine_jfieldId;
		static IntPtr Linear_jfieldId;
		/// <summary>
		/// Storage that class_ref passes by ref to JNIEnv.FindClass so the Java class handle is
		/// kept between lookups.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// The registered name ties this property to the Java field of the same name, and the
		/// getter passes that same string to the lookup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EaseInBack")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInBack {
			get {
				// If GetStaticFieldID throws, for example because the name or the type descriptor
				// no longer match the Java class, the assignment never happens, the cache stays
				// IntPtr.Zero and the next read tries the lookup again.
				if (EaseInBack_jfieldId == IntPtr.Zero)
					EaseInBack_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInBack", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				// Only the ID is cached; the field is read afresh on each access, and
				// TransferLocalRef gives the returned local reference to the wrapper, so no
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInBack_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// From here down to Linear, each getter differs from EaseInBack only in the field name it
		/// passes and the cache field it fills, so renaming a constant on the Java side means
		/// changing both the string and the attribute.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EaseInBounce")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInBounce {
			get {
				if (EaseInBounce_jfieldId == IntPtr.Zero)
					EaseInBounce_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInBounce", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInBounce_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInCirc")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInCirc {
			get {
				if (EaseInCirc_jfieldId == IntPtr.Zero)
					EaseInCirc_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInCirc", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInCirc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInCubic")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInCubic {
			get {
				if (EaseInCubic_jfieldId == IntPtr.Zero)
					EaseInCubic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInCubic", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInCubic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInElastic")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInElastic {
			get {
				if (EaseInElastic_jfieldId == IntPtr.Zero)
					EaseInElastic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInElastic", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInElastic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInExpo")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInExpo {
			get {
				if (EaseInExpo_jfieldId == IntPtr.Zero)
					EaseInExpo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInExpo", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInExpo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The EaseInOut constants use their own cache fields, separate from the EaseIn and EaseOut
		/// ones of the same curve, so reading one does not fill the others.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EaseInOutBack")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutBack {
			get {
				if (EaseInOutBack_jfieldId == IntPtr.Zero)
					EaseInOutBack_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutBack", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutBack_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutBounce")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutBounce {
			get {
				if (EaseInOutBounce_jfieldId == IntPtr.Zero)
					EaseInOutBounce_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutBounce", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutBounce_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutCirc")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutCirc {
			get {
				if (EaseInOutCirc_jfieldId == IntPtr.Zero)
					EaseInOutCirc_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutCirc", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutCirc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutCubic")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutCubic {
			get {
				if (EaseInOutCubic_jfieldId == IntPtr.Zero)
					EaseInOutCubic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutCubic", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutCubic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutElastic")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutElastic {
			get {
				if (EaseInOutElastic_jfieldId == IntPtr.Zero)
					EaseInOutElastic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutElastic", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutElastic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutExpo")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutExpo {
			get {
				if (EaseInOutExpo_jfieldId == IntPtr.Zero)
					EaseInOutExpo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutExpo", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutExpo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutQuad")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutQuad {
			get {
				if (EaseInOutQuad_jfieldId == IntPtr.Zero)
					EaseInOutQuad_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutQuad", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutQuad_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutQuart")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutQuart {
			get {
				if (EaseInOutQuart_jfieldId == IntPtr.Zero)
					EaseInOutQuart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutQuart", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutQuart_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutQuint")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutQuint {
			get {
				if (EaseInOutQuint_jfieldId == IntPtr.Zero)
					EaseInOutQuint_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutQuint", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutQuint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInOutSine")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInOutSine {
			get {
				if (EaseInOutSine_jfieldId == IntPtr.Zero)
					EaseInOutSine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInOutSine", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInOutSine_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInQuad")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInQuad {
			get {
				if (EaseInQuad_jfieldId == IntPtr.Zero)
					EaseInQuad_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInQuad", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInQuad_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInQuart")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInQuart {
			get {
				if (EaseInQuart_jfieldId == IntPtr.Zero)
					EaseInQuart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInQuart", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInQuart_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInQuint")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInQuint {
			get {
				if (EaseInQuint_jfieldId == IntPtr.Zero)
					EaseInQuint_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInQuint", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInQuint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseInSine")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseInSine {
			get {
				if (EaseInSine_jfieldId == IntPtr.Zero)
					EaseInSine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseInSine", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseInSine_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The EaseOut group follows the same lookup-once, read-every-time pattern; a wrong
		/// descriptor in any one getter fails only that property.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EaseOutBack")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutBack {
			get {
				if (EaseOutBack_jfieldId == IntPtr.Zero)
					EaseOutBack_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutBack", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutBack_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutBounce")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutBounce {
			get {
				if (EaseOutBounce_jfieldId == IntPtr.Zero)
					EaseOutBounce_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutBounce", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutBounce_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutCirc")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutCirc {
			get {
				if (EaseOutCirc_jfieldId == IntPtr.Zero)
					EaseOutCirc_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutCirc", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutCirc_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutCubic")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutCubic {
			get {
				if (EaseOutCubic_jfieldId == IntPtr.Zero)
					EaseOutCubic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutCubic", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutCubic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutElastic")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutElastic {
			get {
				if (EaseOutElastic_jfieldId == IntPtr.Zero)
					EaseOutElastic_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutElastic", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutElastic_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutExpo")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutExpo {
			get {
				if (EaseOutExpo_jfieldId == IntPtr.Zero)
					EaseOutExpo_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutExpo", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutExpo_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutQuad")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutQuad {
			get {
				if (EaseOutQuad_jfieldId == IntPtr.Zero)
					EaseOutQuad_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutQuad", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutQuad_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutQuart")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutQuart {
			get {
				if (EaseOutQuart_jfieldId == IntPtr.Zero)
					EaseOutQuart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutQuart", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutQuart_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutQuint")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutQuint {
			get {
				if (EaseOutQuint_jfieldId == IntPtr.Zero)
					EaseOutQuint_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutQuint", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutQuint_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("EaseOutSine")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType EaseOutSine {
			get {
				if (EaseOutSine_jfieldId == IntPtr.Zero)
					EaseOutSine_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EaseOutSine", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, EaseOutSine_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the EaseType constant named Linear. It is a different type from the Linear class
		/// in this namespace, which derives from CubicBezier; code that needs the constant must go
		/// through EaseType.Linear.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("Linear")]
		public static global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType Linear {
			get {
				if (Linear_jfieldId == IntPtr.Zero)
					Linear_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Linear", "Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
				return global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.GetStaticObjectField (class_ref, Linear_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every field, method and static call in this class goes through this property.
		/// java_class_handle is passed by ref so that FindClass can store the class handle there.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/elroren/jellytogglebutton/EaseTypes/EaseType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds, for the Java.Lang.Object base class to use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type that belongs to the Java class given by ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EaseType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; because it is internal, constants reach managed code
		/// only through the getters, ValueOf and Values.
		/// </summary>
		internal EaseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the instance method getOffset. It is looked up with GetMethodID rather
		/// than GetStaticMethodID because the call is made on a single constant.
		/// </summary>
		static IntPtr id_getOffset_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.EaseTypes']/class[@name='EaseType']/method[@name='getOffset' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getOffset", "(F)F", "")]
		public unsafe float GetOffset (float p0)
		{
			if (id_getOffset_F == IntPtr.Zero)
				id_getOffset_F = JNIEnv.GetMethodID (class_ref, "getOffset", "(F)F");
			// One stack-allocated JValue carries the float argument; stackalloc memory is freed
			// when the method returns, so there is nothing to release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Casting to Java.Lang.Object reaches this constant's Handle, so the call runs on the
			// Java object this wrapper holds. For example, GetOffset(0.5f) puts 0.5 in __args[0]
			// and returns whatever float the Java getOffset gives back, unchanged.
			float __ret = JNIEnv.CallFloatMethod  (((global::Java.Lang.Object)this).Handle, id_getOffset_F, __args);
			return __ret;
		}

		/// <summary>
		/// A separate cache from ColorChangeType's field of the same name; each class keeps its own
		/// static method IDs.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.EaseTypes']/class[@name='EaseType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
			// The Java copy of p0 is a local reference owned by this method, released in the
			// finally block even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As with any Java enum, a name that matches no constant makes valueOf fail
				// instead of returning a value; the name must match the Java constant name
				// exactly, so a name such as EaseInQuad is looked up as written.
				global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType __ret = global::Java.Lang.Object.GetObject<global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elroren.jellytogglebutton.EaseTypes']/class[@name='EaseType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;", "")]
		public static unsafe global::Com.Elroren.Jellytogglebutton.EaseTypes.EaseType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/elroren/jellytogglebutton/EaseTypes/EaseType;");
			// GetArray copies the returned Java array into a managed EaseType array, with
			// ownership of the array's local reference passed to that call.
			return (EaseType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (EaseType));
		}

	}
}
