using System.Net;
using System.Text.RegularExpressions;

namespace Zenritro.ZENLELIX.Mono
{
    public static class StringTools
    {
        private static readonly Regex s_tag = new Regex("<[^>]*>");

        /// <summary>
        /// The text without its HTML tags and with its entities decoded; null or empty gives an
        /// empty string.
        /// </summary>
        public static string RemoveHTMLElements(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            return WebUtility.HtmlDecode(s_tag.Replace(text, string.Empty));
        }
    }
}
