// Stand-in for ComponentOne's type C1.Silverlight.RichTextBox.C1RichTextBox.
using System.Text.RegularExpressions;
using System.Net;
using System.Windows.Controls;

namespace C1.Silverlight.RichTextBox
{
    /// <summary>
    /// Shows HTML (Html) as text: the markup's tags are dropped, paragraph and line breaks kept and
    /// entities decoded.
    /// </summary>
    public class C1RichTextBox : TextBox
    {
        private string html;

        public C1RichTextBox()
        {
            TextWrapping = System.Windows.TextWrapping.Wrap;
            AcceptsReturn = true;
        }

        public string Html
        {
            get { return html; }
            set
            {
                html = value;
                string text = value ?? string.Empty;
                text = Regex.Replace(text, @"<\s*(br|/p|/div|/h[1-6]|/li)\s*/?>", "\n", RegexOptions.IgnoreCase);
                text = Regex.Replace(text, "<[^>]*>", string.Empty);
                Text = WebUtility.HtmlDecode(text).Trim();
            }
        }
    }
}
