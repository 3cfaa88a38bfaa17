// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.SystemFolderBehavior.

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The behaviour of a folder that the platform or a module makes: users may not set or unset it.</summary>
    public class SystemFolderBehavior : DefaultFolderBehavior, ISystemFolderBehavior
    {
        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool CanBeSetByUser()
        {
            return false;
        }

        public override bool CanChangeNameAndDescription()
        {
            return false;
        }
    }
}
