// Stand-in for the platform's type TorveNor.Design.Form.FormAssignmentType.
namespace TorveNor.Design.Form
{
    /// <summary>How a form step finds its form: the one it names (Static) or one chosen when it runs (Dynamic).</summary>
    public enum FormAssignmentType
    {
        Static,
        Dynamic
    }
}
