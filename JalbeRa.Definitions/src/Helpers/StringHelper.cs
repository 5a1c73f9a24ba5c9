/*
 * Converts PascalCase or camelCase text into lowercase, hyphen-separated kebab-case.
 */
using System;
using System.Text.RegularExpressions;

namespace JalbeRa.Definitions.Helpers
{
    public static class StringHelper
    {
        public static string PascalToKebab(this string source)
        {
            // Inserts a hyphen before a capital that follows a lowercase letter or starts a new
            // word. "MyValue" becomes "my-value" and "HTMLParser" becomes "html-parser"; a
            // string's first character and a capital right after a hyphen are left alone.
            return Regex.Replace(source, "(?<!^)(?<!-)((?<=\\p{Ll})\\p{Lu}|\\p{Lu}(?=\\p{Ll}))", "-$1")
                .ToLower();
        }
    }
}
