// Stand-in for the platform's type TorveNor.Design.Properties.EditCompleteType.
namespace TorveNor.Design.Properties
{
    /// <summary>How an edit ended.</summary>
    public enum EditCompleteType
    {
        OK,
        OKButton,
        Save,
        Cancel,
        Abort
    }
}
