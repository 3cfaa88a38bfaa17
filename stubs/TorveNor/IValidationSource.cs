// Stand-in for the platform's type TorveNor.IValidationSource.
namespace TorveNor
{
    /// <summary>An object that reports what is wrong with it before it is saved or used.</summary>
    public interface IValidationSource
    {
        ValidationIssue[] GetValidationIssues();
    }
}
