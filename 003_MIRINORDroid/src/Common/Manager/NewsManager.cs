using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;

namespace MIRINOR.Common.Manager
{
    /// <summary>
    /// News of the content package, newest first, and which items the user has opened. The read
    /// marks persist in the preference "newsread" as comma-separated ids.
    /// </summary>
    public static class NewsManager
    {
        internal const string ReadMarksKey = "newsread";

        static readonly object sync = new object();

        /// <summary>A fresh list of the news, newest first; the caller may change it.</summary>
        public static List<NewsItem> GetNews()
        {
            return ContentStore.Current().news.OrderByDescending(n => n.timestart).ThenByDescending(n => n.id).ToList();
        }

        public static bool IsRead(int id)
        {
            lock (sync)
            {
                return ReadIds().Contains(id);
            }
        }

        public static void MarkRead(int id)
        {
            lock (sync)
            {
                var ids = ReadIds();
                if (ids.Add(id))
                {
                    PreferenceHelper.AddOrUpdateValue(ReadMarksKey, string.Join(",", ids.OrderBy(i => i).Select(i => i.ToString(CultureInfo.InvariantCulture))));
                }
            }
        }

        /// <summary>The number of news items of the current content not opened yet.</summary>
        public static int GetUnreadCount()
        {
            lock (sync)
            {
                var ids = ReadIds();
                return ContentStore.Current().news.Count(n => !ids.Contains(n.id));
            }
        }

        static HashSet<int> ReadIds()
        {
            var ids = new HashSet<int>();
            string stored = PreferenceHelper.GetValueOrDefault(ReadMarksKey, "");
            foreach (var part in stored.Split(','))
            {
                if (int.TryParse(part.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out int id))
                {
                    ids.Add(id);
                }
            }
            return ids;
        }
    }
}
