// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.GetTextType.
namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>How a GetStringAction asks for its text.</summary>
    public enum GetTextType
    {
        ShortText,
        Short,
        SingleLine,
        MultiLine,
        MultipleLines,
        LargeText,
        PopupWindow,
        MemberName,
        Both,
        Memo,
        Text
    }
}
