// Replacement of the Java class com.elroren.jellytogglebutton.JellyToggleButton: a switch (left = off, right = on) that keeps its state, texts, colours and settings, moves its thumb in time and reports progress and state; nothing is drawn.
using System;
using System.Diagnostics;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using AndroidHost;

namespace JavaLibraries.Jellytogglebutton
{
    /// <summary>The Java side of the jelly switch. Checked is the right side; the checked state is
    /// the bound CompoundButton's own. A change with animation moves the thumb (progress 0 = left
    /// to 1 = right) over Duration ms, the progress growing evenly with time, reporting (progress,
    /// LEFT_TO_RIGHT or RIGHT_TO_LEFT) on the way and (1, RIGHT) or (0, LEFT) at the end; an
    /// immediate change reports only the end. Frames run on the SynchronizationContext of the
    /// caller (the device's UI thread), else on a timer thread.</summary>
    [JavaClass("com/elroren/jellytogglebutton/JellyToggleButton")]
    public class JellyToggleButton
    {
        [JavaClass("com/elroren/jellytogglebutton/JellyToggleButton$OnStateChangeListener")]
        public interface IOnStateChangeListener
        {
            void OnStateChange(float process, State state, JellyToggleButton jtb);
        }

        /// <summary>The Parcelable creator of the saved state (the host keeps no parcels).</summary>
        [JavaClass("com/elroren/jellytogglebutton/JellyToggleButton$SavedState")]
        public class SavedState
        {
            public static readonly Android.OS.IParcelableCreator Creator = new SavedStateCreator();

            sealed class SavedStateCreator : Java.Lang.Object, Android.OS.IParcelableCreator
            {
            }
        }

        const int FrameMillis = 16;

        readonly object sync = new object();
        readonly Context context;
        bool ownChecked;
        float process;
        State state = State.Left;
        State lastReported;
        bool animating;
        int generation;
        Timer frameTimer;

        public JellyToggleButton(Context context)
            : this(context, null, 0)
        {
        }

        public JellyToggleButton(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public JellyToggleButton(Context context, IAttributeSet attrs, int defStyleAttr)
        {
            this.context = context;
            if (attrs?.GetAttributeValue("http://schemas.android.com/apk/res/android", "checked") == "true")
            {
                SetCheckedImmediately(true, false);
            }
        }

        // Settings (plain values: the geometry and colours of a switch that is not drawn).
        float backgroundMeasureRatio = 1.8f;
        float backgroundRadius = -1;
        float bezierControlValue = 0.5519f;
        float bezierScaleRatioValue = 0.45f;
        float stretchDistanceRatioValue = 3;
        float touchMoveRatioValue = 1;
        float thumbRadius = -1;
        float textMarginLeft, textMarginRight, textMarginTop, textMarginBottom, textMarginCenter;
        string leftText = string.Empty, rightText = string.Empty;
        int leftTextColor = unchecked((int)0xFFFFFFFF), rightTextColor = unchecked((int)0xFFFFFFFF);
        int leftTextSize = 15, rightTextSize = 15;
        Typeface leftTextTypeface, rightTextTypeface;
        int leftThumbColor = unchecked((int)0xFFFFFFFF), rightThumbColor = unchecked((int)0xFFFFFFFF);
        int leftBackgroundColor = unchecked((int)0xFFAAAAAA), rightBackgroundColor = unchecked((int)0xFF4CAF50);
        bool moveToSameStateCallListener;
        int duration = 400;
        IOnStateChangeListener onStateChangeListener;

        /// <summary>The bound view (the managed CompoundButton), once the peer exists.</summary>
        CompoundButton View => JniRuntime.PeerOf(this) as CompoundButton;

        public bool IsChecked()
        {
            CompoundButton view = View;
            return view != null ? view.Checked : ownChecked;
        }

        void StoreChecked(bool value)
        {
            ownChecked = value;
            CompoundButton view = View;
            if (view != null)
            {
                view.Checked = value;
            }
        }

        // ---- state changes ----

        /// <summary>A tap: toggles with the animation and tells the listener.</summary>
        public bool PerformClick()
        {
            Toggle(true);
            return true;
        }

        public void Toggle()
        {
            Toggle(true);
        }

        public void Toggle(bool callListener)
        {
            SetChecked(!IsChecked(), callListener);
        }

        public void ToggleImmediately()
        {
            ToggleImmediately(true);
        }

        public void ToggleImmediately(bool callListener)
        {
            SetCheckedImmediately(!IsChecked(), callListener);
        }

        public void SetChecked(bool checkedValue)
        {
            SetChecked(checkedValue, true);
        }

        /// <summary>Moves to a side with the animation.</summary>
        public void SetChecked(bool checkedValue, bool callListener)
        {
            float from;
            int mine;
            bool same;
            lock (sync)
            {
                same = checkedValue == IsChecked() && !animating;
            }
            if (same)
            {
                if (callListener && moveToSameStateCallListener)
                {
                    Report(checkedValue ? 1 : 0, checkedValue ? State.Right : State.Left, true);
                }
                return;
            }
            lock (sync)
            {
                from = animating ? process : IsChecked() ? 1 : 0;
                generation++;
                mine = generation;
                frameTimer?.Dispose();
                frameTimer = null;
                animating = true;
                process = from;
                state = checkedValue ? State.LeftToRight : State.RightToLeft;
            }
            StoreChecked(checkedValue);
            float to = checkedValue ? 1 : 0;
            long length = (long)Math.Max(1, duration * Math.Abs(to - from));
            long start = Stopwatch.GetTimestamp();
            SynchronizationContext ui = SynchronizationContext.Current;
            Frame(mine, from, to, start, length, callListener, ui);
        }

        void Frame(int mine, float from, float to, long start, long length, bool callListener, SynchronizationContext ui)
        {
            float t = (float)Math.Min(1.0, (Stopwatch.GetTimestamp() - start) * 1000.0 / Stopwatch.Frequency / length);
            float now = from + (to - from) * t;
            State current;
            bool done = t >= 1;
            lock (sync)
            {
                if (mine != generation)
                {
                    return;
                }
                process = now;
                if (done)
                {
                    animating = false;
                    state = to >= 1 ? State.Right : State.Left;
                }
                current = state;
                if (!done)
                {
                    frameTimer?.Dispose();
                    frameTimer = new Timer(_ =>
                    {
                        if (ui != null)
                        {
                            ui.Post(__ => Frame(mine, from, to, start, length, callListener, ui), null);
                        }
                        else
                        {
                            Frame(mine, from, to, start, length, callListener, ui);
                        }
                    }, null, FrameMillis, Timeout.Infinite);
                }
            }
            if (callListener)
            {
                Report(now, current, done);
            }
        }

        /// <summary>Moves to a side at once, telling the listener (when asked) of the new end state.</summary>
        public void SetCheckedImmediately(bool checkedValue)
        {
            SetCheckedImmediately(checkedValue, true);
        }

        public void SetCheckedImmediately(bool checkedValue, bool callListener)
        {
            bool changed;
            lock (sync)
            {
                changed = animating || checkedValue != IsChecked();
                generation++;
                frameTimer?.Dispose();
                frameTimer = null;
                animating = false;
                process = checkedValue ? 1 : 0;
                state = checkedValue ? State.Right : State.Left;
            }
            StoreChecked(checkedValue);
            if (callListener && (changed || moveToSameStateCallListener))
            {
                Report(checkedValue ? 1 : 0, checkedValue ? State.Right : State.Left, true);
            }
        }

        /// <summary>Calls the listener; an end state is not repeated unless MoveToSameStateCallListener.</summary>
        void Report(float value, State reported, bool end)
        {
            IOnStateChangeListener listener;
            lock (sync)
            {
                listener = onStateChangeListener;
                if (end)
                {
                    if (reported == lastReported && !moveToSameStateCallListener)
                    {
                        return;
                    }
                    lastReported = reported;
                }
                else
                {
                    lastReported = reported;
                }
            }
            listener?.OnStateChange(value, reported, this);
        }

        // ---- listener and behaviour ----

        public IOnStateChangeListener GetOnStateChangeListener() => onStateChangeListener;

        public void SetOnStateChangeListener(IOnStateChangeListener listener) => onStateChangeListener = listener;

        public bool GetMoveToSameStateCallListener() => moveToSameStateCallListener;

        public void SetMoveToSameStateCallListener(bool value) => moveToSameStateCallListener = value;

        public void SetDuration(int value) => duration = Math.Max(0, value);

        public void SetDurationRes(int resId) => SetDuration(ResourceValues.Integer(resId));

        /// <summary>Nothing sets a custom jelly, so there is none to remove.</summary>
        public void RemoveCustomJelly()
        {
        }

        // ---- geometry ----

        public float GetBackgroundMeasureRatio() => backgroundMeasureRatio;
        public void SetBackgroundMeasureRatio(float value) => backgroundMeasureRatio = value;
        public void SetBackgroundMeasureRatioRes(int resId) => backgroundMeasureRatio = ResourceValues.Float(resId);
        public float GetBackgroundRadius() => backgroundRadius;
        public void SetBackgroundRadius(float value) => backgroundRadius = value;
        public void SetBackgroundRadiusRes(int resId) => backgroundRadius = ResourceValues.Dimension(context, resId);
        public float GetBezierControlValue() => bezierControlValue;
        public void SetBezierControlValue(float value) => bezierControlValue = value;
        public void SetBezierControlValueRes(int resId) => bezierControlValue = ResourceValues.Float(resId);
        public float GetBezierScaleRatioValue() => bezierScaleRatioValue;
        public void SetBezierScaleRatioValue(float value) => bezierScaleRatioValue = value;
        public void SetBezierScaleRatioValueRes(int resId) => bezierScaleRatioValue = ResourceValues.Float(resId);
        public float GetStretchDistanceRatioValue() => stretchDistanceRatioValue;
        public void SetStretchDistanceRatioValue(float value) => stretchDistanceRatioValue = value;
        public float GetTouchMoveRatioValue() => touchMoveRatioValue;
        public void SetTouchMoveRatioValue(float value) => touchMoveRatioValue = value;
        public void SetTouchMoveRatioValueRes(int resId) => touchMoveRatioValue = ResourceValues.Float(resId);
        public float GetThumbRadius() => thumbRadius;
        public void SetThumbRadius(float value) => thumbRadius = value;
        public void SetThumbRadiusRes(int resId) => thumbRadius = ResourceValues.Dimension(context, resId);
        public float GetTextMarginLeft() => textMarginLeft;
        public void SetTextMarginLeft(float value) => textMarginLeft = value;
        public void SetTextMarginLeftRes(int resId) => textMarginLeft = ResourceValues.Dimension(context, resId);
        public float GetTextMarginRight() => textMarginRight;
        public void SetTextMarginRight(float value) => textMarginRight = value;
        public void SetTextMarginRightRes(int resId) => textMarginRight = ResourceValues.Dimension(context, resId);
        public float GetTextMarginTop() => textMarginTop;
        public void SetTextMarginTop(float value) => textMarginTop = value;
        public void SetTextMarginTopRes(int resId) => textMarginTop = ResourceValues.Dimension(context, resId);
        public float GetTextMarginBottom() => textMarginBottom;
        public void SetTextMarginBottom(float value) => textMarginBottom = value;
        public void SetTextMarginBottomRes(int resId) => textMarginBottom = ResourceValues.Dimension(context, resId);
        public float GetTextMarginCenter() => textMarginCenter;
        public void SetTextMarginCenter(float value) => textMarginCenter = value;
        public void SetTextMarginCenterRes(int resId) => textMarginCenter = ResourceValues.Dimension(context, resId);

        // ---- texts ----

        public string GetLeftText() => leftText;
        public void SetLeftText(string value) => leftText = value ?? string.Empty;
        public void SetLeftTextRes(int resId) => leftText = context.Resources.GetString(resId);
        public string GetRightText() => rightText;
        public void SetRightText(string value) => rightText = value ?? string.Empty;
        public void SetRightTextRes(int resId) => rightText = context.Resources.GetString(resId);

        public void SetText(string left, string right)
        {
            SetLeftText(left);
            SetRightText(right);
        }

        public void SetTextRes(int leftResId, int rightResId)
        {
            SetLeftTextRes(leftResId);
            SetRightTextRes(rightResId);
        }

        public int GetLeftTextSize() => leftTextSize;
        public void SetLeftTextSize(int value) => leftTextSize = value;
        public void SetLeftTextSizeRes(int resId) => leftTextSize = (int)ResourceValues.Dimension(context, resId);
        public int GetRightTextSize() => rightTextSize;
        public void SetRightTextSize(int value) => rightTextSize = value;
        public void SetRightTextSizeRes(int resId) => rightTextSize = (int)ResourceValues.Dimension(context, resId);

        public void SetTextSize(int value)
        {
            leftTextSize = value;
            rightTextSize = value;
        }

        public void SetTextSizeRes(int resId) => SetTextSize((int)ResourceValues.Dimension(context, resId));

        public Typeface GetLeftTextTypeface() => leftTextTypeface;
        public void SetLeftTextTypeface(Typeface value) => leftTextTypeface = value;
        public void SetLeftTextTypeface(string assetPath) => leftTextTypeface = FromAsset(assetPath);
        public Typeface GetRightTextTypeface() => rightTextTypeface;
        public void SetRightTextTypeface(Typeface value) => rightTextTypeface = value;
        public void SetRightTextTypeface(string assetPath) => rightTextTypeface = FromAsset(assetPath);

        public void SetTextTypeface(Typeface value)
        {
            leftTextTypeface = value;
            rightTextTypeface = value;
        }

        public void SetTextTypeface(string assetPath) => SetTextTypeface(FromAsset(assetPath));

        /// <summary>A typeface from a font file in the app's assets (the file must exist).</summary>
        Typeface FromAsset(string assetPath)
        {
            using (context.Assets.Open(assetPath))
            {
            }
            return Typeface.Create(assetPath, TypefaceStyle.Normal);
        }

        // ---- colours ----

        static int Parse(string color) => Color.ParseColor(color).Argb;

        public int GetLeftTextColor() => leftTextColor;
        public void SetLeftTextColor(int value) => leftTextColor = value;
        public void SetLeftTextColor(string value) => leftTextColor = Parse(value);
        public void SetLeftTextColorRes(int resId) => leftTextColor = ResourceValues.Color(resId);
        public int GetRightTextColor() => rightTextColor;
        public void SetRightTextColor(int value) => rightTextColor = value;
        public void SetRightTextColor(string value) => rightTextColor = Parse(value);
        public void SetRightTextColorRes(int resId) => rightTextColor = ResourceValues.Color(resId);

        public void SetTextColor(string value)
        {
            leftTextColor = rightTextColor = Parse(value);
        }

        public void SetTextColorRes(int resId)
        {
            leftTextColor = rightTextColor = ResourceValues.Color(resId);
        }

        public int GetLeftThumbColor() => leftThumbColor;
        public void SetLeftThumbColor(int value) => leftThumbColor = value;
        public void SetLeftThumbColor(string value) => leftThumbColor = Parse(value);
        public void SetLeftThumbColorRes(int resId) => leftThumbColor = ResourceValues.Color(resId);
        public int GetRightThumbColor() => rightThumbColor;
        public void SetRightThumbColor(int value) => rightThumbColor = value;
        public void SetRightThumbColor(string value) => rightThumbColor = Parse(value);
        public void SetRightThumbColorRes(int resId) => rightThumbColor = ResourceValues.Color(resId);

        public void SetThumbColor(int value)
        {
            leftThumbColor = rightThumbColor = value;
        }

        public void SetThumbColor(string value) => SetThumbColor(Parse(value));

        public void SetThumbColorRes(int resId) => SetThumbColor(ResourceValues.Color(resId));

        public void SetLeftBackgroundColor(int value) => leftBackgroundColor = value;
        public void SetLeftBackgroundColor(string value) => leftBackgroundColor = Parse(value);
        public void SetLeftBackgroundColorRes(int resId) => leftBackgroundColor = ResourceValues.Color(resId);
        public int GetRightBackgroundColor() => rightBackgroundColor;
        public void SetRightBackgroundColor(int value) => rightBackgroundColor = value;
        public void SetRightBackgroundColor(string value) => rightBackgroundColor = Parse(value);
        public void SetRightBackgroundColorRes(int resId) => rightBackgroundColor = ResourceValues.Color(resId);

        public void SetBackgroundColor(string value)
        {
            leftBackgroundColor = rightBackgroundColor = Parse(value);
        }

        public void SetBackgroundColorRes(int resId)
        {
            leftBackgroundColor = rightBackgroundColor = ResourceValues.Color(resId);
        }
    }
}
