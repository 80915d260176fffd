/*
 * String helpers: one removes characters the pattern marks as disallowed in XML, and one extension
 * tests for null or empty.
 */
using KeyingTool.Shared;
using System;
using System.Text.RegularExpressions;

namespace KeyingToolUtilities
{
    public static class ExtensionMethods
    {
        public static string ScrubXml(string s)
        {
            // A null input is returned unchanged.
            if (s != null)
            {
                string r = @"[^\x09\x0A\x0D\u0020-\uD7FF\uE000-\uFFFD\u10000-\u10ffff]";
                s = System.Text.RegularExpressions.Regex.Replace(s, r, "");
            }

            return s;
        }

        /// <summary>
        /// True for null or "".
        /// </summary>
        public static bool IsEmpty(this string s)
        {
            return string.IsNullOrEmpty(s);
        }
    }
}
