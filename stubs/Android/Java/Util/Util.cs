// Stand-in for Mono.Android's java.util (BitSet, Calendar, CalendarField) with Java's semantics.
using System;
using System.Collections.Generic;

namespace Java.Util
{
    /// <summary>A growable set of bits.</summary>
    public class BitSet : Java.Lang.Object
    {
        readonly SortedSet<int> bits = new SortedSet<int>();

        public void Set(int bitIndex)
        {
            if (bitIndex < 0)
            {
                throw new Java.Lang.IllegalArgumentException("bitIndex < 0: " + bitIndex);
            }
            bits.Add(bitIndex);
        }

        public void Clear()
        {
            bits.Clear();
        }

        public override string ToString() => "{" + string.Join(", ", bits) + "}";
    }

    /// <summary>Calendar field numbers as Java gives them.</summary>
    public enum CalendarField
    {
        Year = 1,
        Month = 2,
        DayOfMonth = 5,
        DayOfYear = 6,
        HourOfDay = 11,
        Minute = 12,
        Second = 13,
        Millisecond = 14,
    }

    /// <summary>A lenient Gregorian calendar in the device's local time zone.</summary>
    public class Calendar : Java.Lang.Object
    {
        DateTime local;

        Calendar(DateTime local)
        {
            this.local = local;
        }

        public static Calendar Instance => new Calendar(DateTime.Now);

        public long TimeInMillis
        {
            get => new DateTimeOffset(local).ToUnixTimeMilliseconds();
            set => local = DateTimeOffset.FromUnixTimeMilliseconds(value).LocalDateTime;
        }

        /// <summary>Sets one field; out-of-range values roll into the next field, as Java's
        /// lenient calendar does (month is 0-based).</summary>
        public void Set(CalendarField field, int value)
        {
            int year = local.Year, month = local.Month - 1, day = local.Day;
            TimeSpan time = local.TimeOfDay;
            switch (field)
            {
                case CalendarField.Year: year = value; break;
                case CalendarField.Month: month = value; break;
                case CalendarField.DayOfMonth: day = value; break;
                case CalendarField.DayOfYear: month = 0; day = value; break;
                case CalendarField.HourOfDay: time = new TimeSpan(value, time.Minutes, time.Seconds) + TimeSpan.FromMilliseconds(time.Milliseconds); break;
                case CalendarField.Minute: time = new TimeSpan(time.Hours, value, time.Seconds) + TimeSpan.FromMilliseconds(time.Milliseconds); break;
                case CalendarField.Second: time = new TimeSpan(time.Hours, time.Minutes, value) + TimeSpan.FromMilliseconds(time.Milliseconds); break;
                case CalendarField.Millisecond: time = new TimeSpan(time.Hours, time.Minutes, time.Seconds) + TimeSpan.FromMilliseconds(value); break;
                default: throw new Java.Lang.IllegalArgumentException("field " + field);
            }
            // The date is rebuilt at once from January 1 plus the month and day offsets, so month
            // 12 or day 0 roll over as in Java. A year below 1 or above 9999 throws
            // ArgumentOutOfRangeException here, where Java's lenient calendar accepts it.
            local = new DateTime(year, 1, 1, 0, 0, 0, DateTimeKind.Local).AddMonths(month).AddDays(day - 1).Add(time);
        }
    }
}
