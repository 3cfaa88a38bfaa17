// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.RichText.RichTextEditor.
using System.Net;
using System.Windows;
using System.Windows.Controls;

namespace Decisions.Silverlight.UI.Controls.RichText
{
    /// <summary>An editor of text (PlainText; the portable form keeps its line breaks as HTML).</summary>
    public class RichTextEditor : UserControl
    {
        private readonly TextBox box = new TextBox { AcceptsReturn = true, TextWrapping = TextWrapping.Wrap, VerticalScrollBarVisibility = ScrollBarVisibility.Auto };

        public RichTextEditor()
        {
            Content = box;
        }

        /// <summary>Whether the formatting toolbar is shown (this stand-in edits text only).</summary>
        public bool AllowFormatting { get; set; }

        /// <summary>Whether losing the focus is to be ignored (the focus went to the editor's toolbar).</summary>
        public bool IgnoreLostFocus { get; set; }

        public string PlainText
        {
            get { return box.Text; }
        }

        /// <summary>The text as stored: set to empty to clear the editor.</summary>
        public string XmlText
        {
            get { return box.Text; }
            set { box.Text = value ?? string.Empty; }
        }

        /// <summary>The text as HTML that any client shows.</summary>
        public string GetPortableText()
        {
            return WebUtility.HtmlEncode(box.Text ?? string.Empty).Replace("\r\n", "<br/>").Replace("\n", "<br/>");
        }
    }
}
