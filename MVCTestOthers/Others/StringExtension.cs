using System.Text.RegularExpressions;

namespace MVC.Others
{
    public static class StringExtension
    {
        /// <summary>Replaces every digit with <paramref name="replacement"/>; every other character stays.</summary>
        public static string ReplaceAllNumbersTo(this string value, string replacement)
        {
            return Regex.Replace(value, "[0-9]", _ => replacement);
        }
    }
}
