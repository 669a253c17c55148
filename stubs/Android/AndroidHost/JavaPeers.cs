// Stand-in for the Android runtime's hand-over of touches to views implemented in Java; part of stubs/Android.
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;

namespace AndroidHost
{
    /// <summary>Touches on views of bound Java libraries go to their Java-side object (through JNI),
    /// which handles them, as on Android.</summary>
    internal static class JavaPeers
    {
        /// <summary>True for a view of a binding library: a bound class outside this assembly with a Java peer.</summary>
        public static bool IsBoundJavaView(View view)
        {
            if (view.Handle == IntPtr.Zero)
            {
                return false;
            }
            for (var t = view.GetType(); t != null && t.Assembly != typeof(View).Assembly; t = t.BaseType)
            {
                var reg = t.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().FirstOrDefault();
                if (reg != null && reg.DoNotGenerateAcw)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>The Java object's isChecked()Z, or null when its class has no such method.</summary>
        public static bool? IsChecked(View view)
        {
            try
            {
                var cls = JNIEnv.GetObjectClass(view.Handle);
                var method = JNIEnv.GetMethodID(cls, "isChecked", "()Z");
                if (method == IntPtr.Zero)
                {
                    return null;
                }
                return JNIEnv.CallBooleanMethod(view.Handle, method);
            }
            catch (Exception e) when (e is Java.Lang.Throwable || e is MissingMethodException || e is InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>Calls the Java object's performClick()Z.</summary>
        public static bool PerformClick(View view)
        {
            var cls = JNIEnv.GetObjectClass(view.Handle);
            var method = JNIEnv.GetMethodID(cls, "performClick", "()Z");
            return JNIEnv.CallBooleanMethod(view.Handle, method);
        }
    }
}
