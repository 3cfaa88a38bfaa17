using TorveNor.Design;
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.TestManager.Service
{
    /// <summary>
    /// Marks the Test Manager designs folder as a system folder that users cannot set themselves.
    /// </summary>
    public class TestManagerDesigns : DesignerProjectFolder, ISystemFolderBehavior
    {
        public override bool CanBeSetByUser()
        {
            return false;
        }

    }
}
