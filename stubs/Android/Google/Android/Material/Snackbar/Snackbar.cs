// Stand-in for Material's Google.Android.Material.Snackbar.Snackbar (recorded so the device shows it and can press its action); part of stubs/Android.
using System;
using global::Android.Views;

namespace Google.Android.Material.Snackbar
{
    /// <summary>A message bar with an optional action; the device lists it while it shows.</summary>
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthLong = 0;

        private readonly View view;
        private Action<View> action;

        private Snackbar(View view, string text, int duration)
        {
            this.view = view;
            Text = text;
            Duration = duration;
        }

        internal string Text { get; }

        internal string ActionText { get; private set; }

        public int Duration { get; set; }

        public static Snackbar Make(View view, string text, int duration)
        {
            if (view == null)
            {
                throw new Java.Lang.IllegalArgumentException("No suitable parent found from the given view. Please provide a valid view.");
            }
            return new Snackbar(view, text, duration);
        }

        public static Snackbar Make(View view, int resId, int duration)
        {
            return Make(view, AndroidHost.AppResources.GetString(resId), duration);
        }

        public Snackbar SetAction(string text, Action<View> clickHandler)
        {
            ActionText = text;
            action = clickHandler;
            return this;
        }

        public Snackbar SetAction(int resId, Action<View> clickHandler)
        {
            return SetAction(AndroidHost.AppResources.GetString(resId), clickHandler);
        }

        public void Show()
        {
            AndroidHost.Device.ShowSnackbar(this);
            if (Duration != LengthIndefinite)
            {
                AndroidHost.Device.PostDelayed(Dismiss, Duration == LengthLong ? 2750 : 1500, this);
            }
        }

        public void Dismiss()
        {
            AndroidHost.Device.DismissSnackbar(this);
        }

        /// <summary>The user taps the action: it runs and the bar goes away.</summary>
        internal void PressAction()
        {
            Dismiss();
            action?.Invoke(view);
        }
    }
}
