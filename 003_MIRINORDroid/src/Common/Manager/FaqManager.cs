using System;
using System.Collections.Generic;
using System.Linq;
using MIRINOR.Common.Model;

namespace MIRINOR.Common.Manager
{
    /// <summary>
    /// FAQs of the content package: categories (titles, unique), each with its questions and HTML
    /// answers.
    /// </summary>
    public static class FaqManager
    {
        /// <summary>The category titles in content order.</summary>
        public static List<string> GetCategories()
        {
            return Categories().Select(c => c.category).ToList();
        }

        /// <summary>Each category title with its questions.</summary>
        public static Dictionary<string, List<string>> GetCategoryGroups()
        {
            return Categories().ToDictionary(c => c.category, c => c.questions.Select(q => q.question).ToList());
        }

        /// <summary>
        /// Categories and questions matching <paramref name="text"/> (ignoring case): a category
        /// whose title matches keeps all its questions; otherwise it keeps the questions whose
        /// question or answer text matches, and is left out when none does.
        /// </summary>
        public static FaqSearchResult GetCategoriesBySearch(string text)
        {
            string query = (text ?? "").Trim();
            var categories = new List<string>();
            var groups = new Dictionary<string, List<string>>();
            foreach (var c in Categories())
            {
                List<string> questions;
                if (query.Length == 0 || Contains(c.category, query))
                {
                    questions = c.questions.Select(q => q.question).ToList();
                }
                else
                {
                    questions = c.questions.Where(q => Contains(q.question, query) || Contains(PlainText(q.answer), query))
                        .Select(q => q.question).ToList();
                }
                if (questions.Count > 0)
                {
                    categories.Add(c.category);
                    groups[c.category] = questions;
                }
            }
            return new FaqSearchResult(categories, groups);
        }

        /// <summary>The HTML answer to <paramref name="question"/> in <paramref name="category"/>, or "" when there is none.</summary>
        public static string GetAnswer(string category, string question)
        {
            var c = Categories().FirstOrDefault(x => x.category == category);
            var q = c?.questions.FirstOrDefault(x => x.question == question);
            return q?.answer ?? "";
        }

        /// <summary>The categories with a title, each title once (the first one wins).</summary>
        static List<FaqCategory> Categories()
        {
            var seen = new HashSet<string>();
            var result = new List<FaqCategory>();
            foreach (var c in ContentStore.Current().faq)
            {
                if (c != null && !string.IsNullOrEmpty(c.category) && seen.Add(c.category))
                {
                    result.Add(new FaqCategory
                    {
                        category = c.category,
                        questions = (c.questions ?? new List<FaqQuestion>()).Where(q => q != null && q.question != null).ToList()
                    });
                }
            }
            return result;
        }

        static bool Contains(string field, string query)
        {
            return field != null && field.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>The text of an HTML fragment without its tags, so a search does not match markup.</summary>
        static string PlainText(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            return System.Text.RegularExpressions.Regex.Replace(html, "<[^>]*>", " ");
        }
    }
}
