// Stand-in for the platform's type TorveNor.StringUtils.
using System;
using System.Text;

namespace TorveNor
{
    public static class StringUtils
    {
        /// <summary>
        /// The characters that hex codes in 0x notation give, one after another: "0x0B" gives
        /// vertical tab, "0x1C0x0D" gives file separator and carriage return.
        /// </summary>
        public static char[] ConvertHexCodeStringToCharacterArray(string hexCodes)
        {
            if (string.IsNullOrEmpty(hexCodes))
            {
                return new char[0];
            }
            string[] codes = hexCodes.Replace(" ", string.Empty).Split(new[] { "0x", "0X" }, StringSplitOptions.RemoveEmptyEntries);
            char[] result = new char[codes.Length];
            for (int i = 0; i < codes.Length; i++)
            {
                result[i] = (char)Convert.ToInt32(codes[i], 16);
            }
            return result;
        }

        /// <summary>The name with only the characters a language identifier may hold (letters, digits, '_').</summary>
        public static string StripInvalidCharactersFromLanguageName(string name)
        {
            StringBuilder result = new StringBuilder();
            foreach (char c in name ?? string.Empty)
            {
                if (char.IsLetterOrDigit(c) || c == '_')
                {
                    result.Append(c);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Why the name cannot name a data type (it must start with a letter or '_' and hold only
        /// letters, digits and '_'), or null when it can.
        /// </summary>
        public static string ValidateDataTypeName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return "The name is empty.";
            }
            if (!(char.IsLetter(name[0]) || name[0] == '_'))
            {
                return "The name must start with a letter or '_'.";
            }
            foreach (char c in name)
            {
                if (!(char.IsLetterOrDigit(c) || c == '_'))
                {
                    return string.Format("The name may not hold '{0}'.", c);
                }
            }
            return null;
        }

        /// <summary>
        /// "LinkAsYouThink" as "Link As You Think": a space before each capital but the first, and
        /// before a run of digits that a capital follows ("Link1As" is "Link 1 As", "Think4" stays).
        /// With <paramref name="noSpaceAfterSpace"/>, no space is added where one already is.
        /// </summary>
        public static string SplitCamelCaseString(string value, bool noSpaceAfterSpace = true)
        {
            if (value == null)
            {
                throw new ArgumentException("Input string cannot be null");
            }
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                bool split = false;
                if (i > 0 && char.IsUpper(c))
                {
                    split = true;
                }
                else if (i > 0 && char.IsDigit(c) && !char.IsDigit(value[i - 1]))
                {
                    int end = i;
                    while (end < value.Length && char.IsDigit(value[end]))
                    {
                        end++;
                    }
                    split = end < value.Length && char.IsUpper(value[end]);
                }
                if (split && !(noSpaceAfterSpace && value[i - 1] == ' '))
                {
                    result.Append(' ');
                }
                result.Append(c);
            }
            return result.ToString();
        }
            /// <summary>
        /// The parts of a value split at a separator, each with a capital first letter, joined by
        /// the joiner: ("queue_name", '_', " ") is "Queue Name".
        /// </summary>
        public static string CapitalizeString(string value, char separator, string joiner)
        {
            if (value == null)
            {
                return null;
            }
            string[] parts = value.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = char.ToUpperInvariant(parts[i][0]) + parts[i].Substring(1);
            }
            return string.Join(joiner, parts);
        }

        /// <summary>The value with every character that a C# name cannot hold taken out ("Run My-Set!" is "RunMySet").</summary>
        public static string StripInvalidCharactersFromVariableName(string value)
        {
            if (value == null)
            {
                return null;
            }
            StringBuilder result = new StringBuilder();
            foreach (char c in value)
            {
                if (char.IsLetterOrDigit(c) || c == '_')
                {
                    result.Append(c);
                }
            }
            if (result.Length > 0 && char.IsDigit(result[0]))
            {
                result.Insert(0, '_');
            }
            return result.ToString();
        }

        /// <summary>The inner HTML of an HTML text's body, or the text itself when it has no body.</summary>
        public static string GetBodyInnerHtml(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            System.Text.RegularExpressions.Match body = System.Text.RegularExpressions.Regex.Match(html, @"<body[^>]*>(.*)</body>", System.Text.RegularExpressions.RegexOptions.Singleline | System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return body.Success ? body.Groups[1].Value.Trim() : html;
        }

        /// <summary>The text of an HTML text: tags dropped, entities decoded, line breaks kept.</summary>
        public static string HtmlToAscii(string html)
        {
            if (string.IsNullOrEmpty(html))
                return html;
            string text = System.Text.RegularExpressions.Regex.Replace(html, @"<(br|/p|/div)\s*/?>", "\n", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            text = System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", string.Empty);
            return System.Net.WebUtility.HtmlDecode(text);
        }
    }
}
