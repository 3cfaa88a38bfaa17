// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.TextType.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>How a text a user types is shown: one line or several.</summary>
    public enum TextType
    {
        SingleLine,
        MultiLine,
        Memo,
        Text,
        AsciiOrHtml
    }
}
