using System;

namespace MIRINOR.Common.Helpers
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// A Unix time in seconds (as NewsItem.timestart holds it) as local date and time.
        /// </summary>
        public static DateTime ToDateTime(this long unixSeconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(unixSeconds).LocalDateTime;
        }
    }
}
