// Stand-in for Mono.Android's Android.Runtime.JNIEnv: the JNI calls of the bindings, served by the stand-in JNI table (AndroidHost.JniRuntime).
using System;
using AndroidHost;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        // Classes and member ids

        public static IntPtr FindClass(string classname) => JniRuntime.ClassHandle(JniRuntime.FindJniClass(classname));

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
            {
                cachedJniClassHandle = FindClass(classname);
            }
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JniRuntime.MemberId(kls, name, signature, false, false);

        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) => JniRuntime.MemberId(jclass, name, sig, true, false);

        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) => JniRuntime.MemberId(jclass, name, sig, false, true);

        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) => JniRuntime.MemberId(jclass, name, sig, true, true);

        public static IntPtr GetObjectClass(IntPtr jobject) => JniRuntime.ClassHandle(JniRuntime.ClassOfObject(jobject));

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => JniRuntime.IsInstanceOf(obj, clazz);

        public static string GetClassNameFromInstance(IntPtr jobject) => JniRuntime.ClassOfObject(jobject)?.Name.Replace('/', '.');

        // References

        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        /// <summary>
        /// This does nothing, and NewGlobalRef returns the handle it is given. In Mono.Android
        /// these create and free a JNI global reference.
        /// </summary>
        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static void DeleteLocalRef(IntPtr jobject) => JniRuntime.DeleteLocalRef(jobject);

        /// <summary>
        /// This returns the object's own handle. Mono.Android's version makes a new local reference
        /// to the object instead.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        // Strings and arrays

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : JniRuntime.NewLocalRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
            {
                return null;
            }
            string text = JniRuntime.JavaToString(JniRuntime.GetTarget(value));
            if (transfer != JniHandleOwnership.DoNotTransfer)
            {
                JniRuntime.DeleteLocalRef(value);
            }
            return text;
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => JniRuntime.GetArray(array_ptr, transfer, element_type);

        // Object creation

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr ctorId, JValue* args) => JniRuntime.StartCreateInstance(JniRuntime.ClassOf(jclass));

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr ctorId, params JValue[] args) => JniRuntime.StartCreateInstance(JniRuntime.ClassOf(jclass));

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* args) => JniRuntime.StartCreateInstance(JniRuntime.ClassForPeerType(type));

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] args) => JniRuntime.StartCreateInstance(JniRuntime.ClassForPeerType(type));

        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] args) => JniRuntime.StartCreateInstance(JniRuntime.FindJniClass(jniClassName));

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr ctorId, JValue* args) => JniRuntime.FinishCreateInstance(instance, JniRuntime.Member(ctorId).Signature, args);

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr ctorId, params JValue[] args)
        {
            fixed (JValue* p = args)
            {
                JniRuntime.FinishCreateInstance(instance, JniRuntime.Member(ctorId).Signature, p);
            }
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* args) => JniRuntime.FinishCreateInstance(instance, jniCtorSignature, args);

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] args)
        {
            fixed (JValue* p = args)
            {
                JniRuntime.FinishCreateInstance(instance, jniCtorSignature, p);
            }
        }

        // Instance methods (virtual)

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => JniRuntime.Call(jobject, jmethod, null, false);

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JniRuntime.Call(jobject, jmethod, parms, false);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => (IntPtr)JniRuntime.Call(jobject, jmethod, null, false);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr)JniRuntime.Call(jobject, jmethod, parms, false);

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)JniRuntime.Call(jobject, jmethod, null, false);

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => (int)JniRuntime.Call(jobject, jmethod, null, false);

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => (long)JniRuntime.Call(jobject, jmethod, null, false);

        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => (float)JniRuntime.Call(jobject, jmethod, null, false);

        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (float)JniRuntime.Call(jobject, jmethod, parms, false);

        // Instance methods (nonvirtual: the Java class's own code, not a managed override)

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JniRuntime.Call(jobject, jmethod, null, true);

        /// <summary>
        /// The CallNonvirtual calls here ignore jclass, so only the method id decides what runs. In
        /// JNI, a nonvirtual call runs the implementation of the class passed as jclass.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JniRuntime.Call(jobject, jmethod, parms, true);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (IntPtr)JniRuntime.Call(jobject, jmethod, null, true);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr)JniRuntime.Call(jobject, jmethod, parms, true);

        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool)JniRuntime.Call(jobject, jmethod, null, true);

        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int)JniRuntime.Call(jobject, jmethod, null, true);

        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (long)JniRuntime.Call(jobject, jmethod, null, true);

        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (float)JniRuntime.Call(jobject, jmethod, null, true);

        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (float)JniRuntime.Call(jobject, jmethod, parms, true);

        // Static methods

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => (IntPtr)JniRuntime.CallStatic(jclass, jmethod, null);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (IntPtr)JniRuntime.CallStatic(jclass, jmethod, parms);

        // Fields

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) => (IntPtr)JniRuntime.GetField(jclass, jfieldID, true);

        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) => (IntPtr)JniRuntime.GetField(jobject, jfieldID, false);

        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) => (float)JniRuntime.GetField(jobject, jfieldID, false);

        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr value) => JniRuntime.SetField(jobject, jfieldID, value, true);

        public static void SetField(IntPtr jobject, IntPtr jfieldID, float value) => JniRuntime.SetField(jobject, jfieldID, value, false);
    }
}
