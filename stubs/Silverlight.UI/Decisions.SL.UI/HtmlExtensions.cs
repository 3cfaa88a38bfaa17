// Stand-in for the Silverlight UI library's HTML helpers (Decisions.Silverlight.UI).
using System.Net;
using System.Text.RegularExpressions;

namespace Decisions.Silverlight.UI
{
    public static class HtmlExtensions
    {
        /// <summary>The text of HTML: tags dropped (line breaks kept as new lines when asked), entities decoded.</summary>
        public static string HtmlToAscii(this string html, bool keepFormatting, bool decodeEntities)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            string text = Regex.Replace(html, @"<\s*(br|/p|/div|/li|/h[1-6])\s*/?>", keepFormatting ? "\n" : " ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            return (decodeEntities ? WebUtility.HtmlDecode(text) : text).Trim();
        }

        /// <summary>HTML made safe to store: scripts, styles and event attributes removed.</summary>
        public static string CleanupHtml(this string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            string clean = Regex.Replace(html, @"<\s*(script|style)[^>]*>.*?<\s*/\s*\1\s*>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            clean = Regex.Replace(clean, @"\s+on\w+\s*=\s*(""[^""]*""|'[^']*'|[^\s>]+)", string.Empty, RegexOptions.IgnoreCase);
            return clean;
        }
    }
}
