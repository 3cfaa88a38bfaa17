/*
 * Folder behavior that keeps the default folder handling except that such folders cannot be root
 * folders.
 */
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.Repository.Service.Data
{
    public class RepositoryClassificationFolderBehavior : DefaultFolderBehavior
    {
        public override bool? CanBeRootFolder()
        {
            return false;
        }
    }
}
