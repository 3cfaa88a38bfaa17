/*
 * Declares a folder behavior that adds nothing, so it acts exactly like SystemFolderBehavior.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Tasks.Service.CMDB
{
    public class ITSMFolderBehavior : SystemFolderBehavior
    {
    }
}
