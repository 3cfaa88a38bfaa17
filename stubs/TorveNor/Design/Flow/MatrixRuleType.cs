// Stand-in for the platform's type TorveNor.Design.Flow.MatrixRuleType.
namespace TorveNor.Design.Flow
{
    /// <summary>How a matrix rule is shown: as a grid or as a tree.</summary>
    public enum MatrixRuleType
    {
        Matrix,
        Tree
    }
}
