// Stand-in for the platform's type TorveNor.Design.Flow.Service.Edit.MatrixRuleDesignerFeature.
namespace TorveNor.Design.Flow.Service.Edit
{
    /// <summary>Parts of the matrix rule designer that a behaviour can show.</summary>
    public enum MatrixRuleDesignerFeature
    {
        Inputs,
        Outputs,
        Rows,
        Settings
    }
}
