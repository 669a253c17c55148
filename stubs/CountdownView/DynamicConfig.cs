// Replacement of the Java class cn.zaldelix.countdownview.DynamicConfig (with Builder, BackgroundInfo, SuffixGravity): a countdown view's styling, made by its builder.
using AndroidHost;

namespace JavaLibraries.Countdownview
{
    /// <summary>Styling for CountdownView.DynamicShow; every value is optional (null keeps the
    /// view's current one).</summary>
    [JavaClass("cn/zaldelix/countdownview/DynamicConfig")]
    public class DynamicConfig
    {
        DynamicConfig(Builder b)
        {
            TimeTextSize = b.timeTextSize;
            TimeTextColor = b.timeTextColor;
            TimeTextBold = b.timeTextBold;
            SuffixTextSize = b.suffixTextSize;
            SuffixTextColor = b.suffixTextColor;
            SuffixTextBold = b.suffixTextBold;
            Suffix = b.suffix;
            SuffixDay = b.suffixDay;
            SuffixHour = b.suffixHour;
            SuffixMinute = b.suffixMinute;
            SuffixSecond = b.suffixSecond;
            SuffixMillisecond = b.suffixMillisecond;
            SuffixGravityValue = b.suffixGravity;
            SuffixLRMargin = b.suffixLRMargin;
            SuffixDayLeftMargin = b.suffixDayLeftMargin;
            SuffixDayRightMargin = b.suffixDayRightMargin;
            SuffixHourLeftMargin = b.suffixHourLeftMargin;
            SuffixHourRightMargin = b.suffixHourRightMargin;
            SuffixMinuteLeftMargin = b.suffixMinuteLeftMargin;
            SuffixMinuteRightMargin = b.suffixMinuteRightMargin;
            SuffixSecondLeftMargin = b.suffixSecondLeftMargin;
            SuffixSecondRightMargin = b.suffixSecondRightMargin;
            SuffixMillisecondLeftMargin = b.suffixMillisecondLeftMargin;
            ShowDay = b.showDay;
            ShowHour = b.showHour;
            ShowMinute = b.showMinute;
            ShowSecond = b.showSecond;
            ShowMillisecond = b.showMillisecond;
            ConvertDaysToHours = b.convertDaysToHours;
            BackgroundInfoValue = b.backgroundInfo;
        }

        internal float? TimeTextSize { get; }
        internal int? TimeTextColor { get; }
        internal bool? TimeTextBold { get; }
        internal float? SuffixTextSize { get; }
        internal int? SuffixTextColor { get; }
        internal bool? SuffixTextBold { get; }
        internal string Suffix { get; }
        internal string SuffixDay { get; }
        internal string SuffixHour { get; }
        internal string SuffixMinute { get; }
        internal string SuffixSecond { get; }
        internal string SuffixMillisecond { get; }
        internal int? SuffixGravityValue { get; }
        internal float? SuffixLRMargin { get; }
        internal float? SuffixDayLeftMargin { get; }
        internal float? SuffixDayRightMargin { get; }
        internal float? SuffixHourLeftMargin { get; }
        internal float? SuffixHourRightMargin { get; }
        internal float? SuffixMinuteLeftMargin { get; }
        internal float? SuffixMinuteRightMargin { get; }
        internal float? SuffixSecondLeftMargin { get; }
        internal float? SuffixSecondRightMargin { get; }
        internal float? SuffixMillisecondLeftMargin { get; }
        internal bool? ShowDay { get; }
        internal bool? ShowHour { get; }
        internal bool? ShowMinute { get; }
        internal bool? ShowSecond { get; }
        internal bool? ShowMillisecond { get; }
        internal bool? ConvertDaysToHours { get; }
        internal BackgroundInfo BackgroundInfoValue { get; }

        public float? GetTimeTextSize() => TimeTextSize;
        public int? GetTimeTextColor() => TimeTextColor;
        public bool? IsTimeTextBold() => TimeTextBold;
        public float? GetSuffixTextSize() => SuffixTextSize;
        public int? GetSuffixTextColor() => SuffixTextColor;
        public bool? IsSuffixTimeTextBold() => SuffixTextBold;
        public string GetSuffix() => Suffix;
        public string GetSuffixDay() => SuffixDay;
        public string GetSuffixHour() => SuffixHour;
        public string GetSuffixMinute() => SuffixMinute;
        public string GetSuffixSecond() => SuffixSecond;
        public string GetSuffixMillisecond() => SuffixMillisecond;
        public int? GetSuffixGravity() => SuffixGravityValue;
        public float? GetSuffixLRMargin() => SuffixLRMargin;
        public float? GetSuffixDayLeftMargin() => SuffixDayLeftMargin;
        public float? GetSuffixDayRightMargin() => SuffixDayRightMargin;
        public float? GetSuffixHourLeftMargin() => SuffixHourLeftMargin;
        public float? GetSuffixHourRightMargin() => SuffixHourRightMargin;
        public float? GetSuffixMinuteLeftMargin() => SuffixMinuteLeftMargin;
        public float? GetSuffixMinuteRightMargin() => SuffixMinuteRightMargin;
        public float? GetSuffixSecondLeftMargin() => SuffixSecondLeftMargin;
        public float? GetSuffixSecondRightMargin() => SuffixSecondRightMargin;
        public float? GetSuffixMillisecondLeftMargin() => SuffixMillisecondLeftMargin;
        public bool? IsShowDay() => ShowDay;
        public bool? IsShowHour() => ShowHour;
        public bool? IsShowMinute() => ShowMinute;
        public bool? IsShowSecond() => ShowSecond;
        public bool? IsShowMillisecond() => ShowMillisecond;
        public bool? IsConvertDaysToHours() => ConvertDaysToHours;
        public BackgroundInfo GetBackgroundInfo() => BackgroundInfoValue;

        /// <summary>Where a suffix sits beside its number.</summary>
        [JavaClass("cn/zaldelix/countdownview/DynamicConfig$SuffixGravity")]
        public class SuffixGravity
        {
            public const int Top = 0;
            public const int Center = 1;
            public const int Bottom = 2;
        }

        /// <summary>The box drawn behind each number: colour, size, corner radius, an optional
        /// line across it and an optional border.</summary>
        [JavaClass("cn/zaldelix/countdownview/DynamicConfig$BackgroundInfo")]
        public class BackgroundInfo
        {
            int? color;
            float? size;
            float? radius;
            bool? showTimeBgDivisionLine;
            int? divisionLineColor;
            float? divisionLineSize;
            bool? showTimeBgBorder;
            int? borderColor;
            float? borderSize;
            float? borderRadius;

            public int? GetColor() => color;
            public float? GetSize() => size;
            public float? GetRadius() => radius;
            public bool? IsShowTimeBgDivisionLine() => showTimeBgDivisionLine;
            public int? GetDivisionLineColor() => divisionLineColor;
            public float? GetDivisionLineSize() => divisionLineSize;
            public bool? IsShowTimeBgBorder() => showTimeBgBorder;
            public int? GetBorderColor() => borderColor;
            public float? GetBorderSize() => borderSize;
            public float? GetBorderRadius() => borderRadius;

            public BackgroundInfo SetColor(int? value) { color = value; return this; }
            public BackgroundInfo SetSize(float? value) { size = value; return this; }
            public BackgroundInfo SetRadius(float? value) { radius = value; return this; }
            public BackgroundInfo SetShowTimeBgDivisionLine(bool? value) { showTimeBgDivisionLine = value; return this; }
            public BackgroundInfo SetDivisionLineColor(int? value) { divisionLineColor = value; return this; }
            public BackgroundInfo SetDivisionLineSize(float? value) { divisionLineSize = value; return this; }
            public BackgroundInfo SetShowTimeBgBorder(bool? value) { showTimeBgBorder = value; return this; }
            public BackgroundInfo SetBorderColor(int? value) { borderColor = value; return this; }
            public BackgroundInfo SetBorderSize(float? value) { borderSize = value; return this; }
            public BackgroundInfo SetBorderRadius(float? value) { borderRadius = value; return this; }
        }

        /// <summary>Collects the settings; every setter returns the builder.</summary>
        [JavaClass("cn/zaldelix/countdownview/DynamicConfig$Builder")]
        public class Builder
        {
            internal float? timeTextSize;
            internal int? timeTextColor;
            internal bool? timeTextBold;
            internal float? suffixTextSize;
            internal int? suffixTextColor;
            internal bool? suffixTextBold;
            internal string suffix;
            internal string suffixDay;
            internal string suffixHour;
            internal string suffixMinute;
            internal string suffixSecond;
            internal string suffixMillisecond;
            internal int? suffixGravity;
            internal float? suffixLRMargin;
            internal float? suffixDayLeftMargin;
            internal float? suffixDayRightMargin;
            internal float? suffixHourLeftMargin;
            internal float? suffixHourRightMargin;
            internal float? suffixMinuteLeftMargin;
            internal float? suffixMinuteRightMargin;
            internal float? suffixSecondLeftMargin;
            internal float? suffixSecondRightMargin;
            internal float? suffixMillisecondLeftMargin;
            internal bool? showDay;
            internal bool? showHour;
            internal bool? showMinute;
            internal bool? showSecond;
            internal bool? showMillisecond;
            internal bool? convertDaysToHours;
            internal BackgroundInfo backgroundInfo;

            public DynamicConfig Build() => new DynamicConfig(this);

            public Builder SetTimeTextSize(float value) { timeTextSize = value; return this; }
            public Builder SetTimeTextColor(int value) { timeTextColor = value; return this; }
            public Builder SetTimeTextBold(bool value) { timeTextBold = value; return this; }
            public Builder SetSuffixTextSize(float value) { suffixTextSize = value; return this; }
            public Builder SetSuffixTextColor(int value) { suffixTextColor = value; return this; }
            public Builder SetSuffixTextBold(bool value) { suffixTextBold = value; return this; }
            public Builder SetSuffix(string value) { suffix = value; return this; }
            public Builder SetSuffixDay(string value) { suffixDay = value; return this; }
            public Builder SetSuffixHour(string value) { suffixHour = value; return this; }
            public Builder SetSuffixMinute(string value) { suffixMinute = value; return this; }
            public Builder SetSuffixSecond(string value) { suffixSecond = value; return this; }
            public Builder SetSuffixMillisecond(string value) { suffixMillisecond = value; return this; }
            public Builder SetSuffixGravity(int value) { suffixGravity = value; return this; }
            public Builder SetSuffixLRMargin(float value) { suffixLRMargin = value; return this; }
            public Builder SetSuffixDayLeftMargin(float value) { suffixDayLeftMargin = value; return this; }
            public Builder SetSuffixDayRightMargin(float value) { suffixDayRightMargin = value; return this; }
            public Builder SetSuffixHourLeftMargin(float value) { suffixHourLeftMargin = value; return this; }
            public Builder SetSuffixHourRightMargin(float value) { suffixHourRightMargin = value; return this; }
            public Builder SetSuffixMinuteLeftMargin(float value) { suffixMinuteLeftMargin = value; return this; }
            public Builder SetSuffixMinuteRightMargin(float value) { suffixMinuteRightMargin = value; return this; }
            public Builder SetSuffixSecondLeftMargin(float value) { suffixSecondLeftMargin = value; return this; }
            public Builder SetSuffixSecondRightMargin(float value) { suffixSecondRightMargin = value; return this; }
            public Builder SetSuffixMillisecondLeftMargin(float value) { suffixMillisecondLeftMargin = value; return this; }
            public Builder SetShowDay(bool? value) { showDay = value; return this; }
            public Builder SetShowHour(bool? value) { showHour = value; return this; }
            public Builder SetShowMinute(bool? value) { showMinute = value; return this; }
            public Builder SetShowSecond(bool? value) { showSecond = value; return this; }
            public Builder SetShowMillisecond(bool? value) { showMillisecond = value; return this; }
            public Builder SetConvertDaysToHours(bool? value) { convertDaysToHours = value; return this; }
            public Builder SetBackgroundInfo(BackgroundInfo value) { backgroundInfo = value; return this; }
        }
    }
}
