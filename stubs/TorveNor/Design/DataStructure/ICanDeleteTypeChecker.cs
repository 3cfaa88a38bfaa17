// Stand-in for the platform's type TorveNor.Design.DataStructure.ICanDeleteTypeChecker.
namespace TorveNor.Design.DataStructure
{
    /// <summary>Tells why a data type cannot be deleted (what still uses it).</summary>
    public interface ICanDeleteTypeChecker
    {
        ValidationIssue[] GetTypeDeleteIssues(string typeName);
    }
}
