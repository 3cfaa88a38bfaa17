// Stand-in for the platform's type TorveNor.Design.Report.IFolderAwareFilter.

namespace TorveNor.Design.Report
{
    /// <summary>A report filter or source that the report gives the id of the folder it is shown in.</summary>
    public interface IFolderAwareFilter
    {
        string FolderId { get; set; }
    }
}
