/*
 * Walks a SharePoint list's folder tree depth-first through the client object model and returns
 * each folder's path relative to the list root, with every parent listed before its own children.
 */
using System.Collections.Generic;
using Decisions.Sharepoint;
using Microsoft.SharePoint.Client;

namespace TorveNor.Design.Flow.CoreSteps.Sharepoint
{
    /// <summary>The rest of the step: the paths of the list's folders (folder/subfolder), all levels.</summary>
    public partial class GetAllFoldersStep
    {
        private IEnumerable<string> GetAllFolders(SharePointSettings settings)
        {
            // The context is disposed when the method returns, so the result is a list that is
            // already complete and nothing is loaded from the server later.
            using (ClientContext context = new ClientContext(settings.TargetSiteUrl))
            {
                settings.InitializeClientContext(context);
                List list = context.Web.Lists.GetByTitle(SharePointList.ListName);
                List<string> paths = new List<string>();
                Collect(context, list.RootFolder, null, paths);
                return paths;
            }
        }

        private static void Collect(ClientContext context, Folder folder, string path, List<string> paths)
        {
            FolderCollection folders = folder.Folders;
            context.Load(folders);
            // Each Collect call makes one server round trip, counting the root. Example: a root
            // holding A, where A holds B, takes three queries and yields "A" then "A/B".
            context.ExecuteQuery();
            foreach (Folder child in folders)
            {
                // Top-level folders arrive with a null path and keep their bare name. Deeper
                // folders are joined to their parent's path with '/'.
                string childPath = path == null ? child.Name : path + "/" + child.Name;
                paths.Add(childPath);
                Collect(context, child, childPath, paths);
            }
        }
    }
}
