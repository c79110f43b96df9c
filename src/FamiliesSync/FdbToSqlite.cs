/*
 * Replaces every match of oldValue by scanning text left to right, appending the text before each
 * match and then newValue to one builder, so replaced text is never searched again.
 */
using System;
using System.Text;

namespace FamiliesSync
{
    public class FdbToSqlite
    {
        /// <summary>
        /// Replaces every occurrence of oldValue in text, compared the given way.
        /// </summary>
        public static string Replace(string text, string oldValue, string newValue, StringComparison comparison)
        {
            StringBuilder sb = new StringBuilder();
            int start = 0;
            int index;
            while ((index = text.IndexOf(oldValue, start, comparison)) >= 0)
            {
                sb.Append(text, start, index - start).Append(newValue);
                // The search resumes after the whole match, so Replace("aaa", "aa", "b") gives
                // "ba": one match at 0, then the search from 2 finds none.
                start = index + oldValue.Length;
            }
            return sb.Append(text, start, text.Length - start).ToString();
        }
    }
}
