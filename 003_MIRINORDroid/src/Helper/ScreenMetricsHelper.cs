/*
 * Returns the screen height in pixels and caches both height and width in static fields after the
 * first successful read.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using System;
using MIRINOR.Common;
using MIRINOR.Droid;

namespace MIRINOR.Droid.Helper
{
    public class ScreenMetricsHelper
    {
        private static int _height, _width;

        public static int GetScreenHeight()
        {
            // Zero means no value has been read yet. If the window manager is unavailable or the
            // read throws, the method returns 0 and tries again on the next call.
            if (_height != 0) return _height;

            try
            {
                var displayMetrics = new DisplayMetrics();
                var windowManager = ZenraDorApp.Instance.ApplicationContext.GetSystemService(Android.Content.Context.WindowService).JavaCast<IWindowManager>();

                if (windowManager != null)
                {
                    windowManager.DefaultDisplay.GetMetrics(displayMetrics);

                    // Save metrics for quick access
                    _height = displayMetrics.HeightPixels;
                    // Width is cached together with height, but this class returns only the
                    // height.
                    _width = displayMetrics.WidthPixels;
                }
            }
            catch (Exception e)
            {
                DebugLog.Log("Exception occurred " + e.Message, DebugLogLevel.Error);
            }

            return _height;
        }
    }
}
