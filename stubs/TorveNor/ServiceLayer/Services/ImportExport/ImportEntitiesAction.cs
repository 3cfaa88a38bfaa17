// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ImportExport.ImportEntitiesAction.
using TorveNor.ServiceLayer.Actions;

namespace TorveNor.ServiceLayer.Services.ImportExport
{
    /// <summary>The folder action that imports exported entities into the folder.</summary>
    public class ImportEntitiesAction : BaseActionType
    {
        public ImportEntitiesAction(string name)
            : base(name)
        {
        }
    }
}
