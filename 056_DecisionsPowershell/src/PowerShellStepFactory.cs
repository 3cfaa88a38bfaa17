/*
 * Supplies the flow designer toolbox with PowerShell steps. The path Integration, PowerShell,
 * project name leads to the scripts in that project folder. Project names are the subfolders of
 * the PowerShell root folder. Each script's step ID is its key prefixed with "PSSCRIPT:", and
 * CreateStep strips the prefix to build a PowerShellStep. Search and favorites always return empty
 * lists.
 */
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Linq;


namespace Decisions.Powershell
{
    public class PowerShellStepFactory : BaseFlowEntityFactory
    {
        public override string[] GetRootCategories(string flowId, string folderId)
        {
           return new string[] { "Integration" };
        }

        public override string[] GetSubCategories(string[] nodes, string flowId, string folderId)
        {
            // The tree has three levels. The first two are fixed names, and the third lists the
            // projects.
            if (nodes.Length == 1 && nodes[0] == "Integration")
            {
                return new string[] { "PowerShell" };
            }
            else if (nodes.Length == 2 && nodes[0] == "Integration" && nodes[1] == "PowerShell")
            {
                Folder[] projects = FolderService.Instance.GetSubFolders(new SystemUserContext(), PowerShellProjectsFolder.POWERSHELL_FOLDER_ID);
                if (projects != null)
                {
                    // Project names are the subfolders' EntityName values, which
                    // GetStepsInformation matches against nodes[2] later.
                    return projects.Select(f => f.EntityName).ToArray();
                }
            }
            return new string[0];
        }

        public override FlowStepToolboxInformation[] GetStepsInformation(string[] nodes, string flowId, string folderId)
        {
            // The subfolders are fetched on every call, even when the nodes don't match the script
            // level.
            Folder[] projects = FolderService.Instance.GetSubFolders(new SystemUserContext(), PowerShellProjectsFolder.POWERSHELL_FOLDER_ID);
            if (nodes.Length == 3 && nodes[0] == "Integration" && nodes[1] == "PowerShell")
            {
                if(projects != null)
                {
                    // If two projects share a name, only the first one's scripts are listed.
                    Folder project = projects.FirstOrDefault(f => f.EntityName == nodes[2]);
                    if(project != null)
                    {
                        PowerShellScript[] scripts = project.GetEntitiesOfType<PowerShellScript>();
                        if (scripts != null)
                        {
                            // Scripts have no subcategories. The "PSSCRIPT:" prefix marks IDs that
                            // CreateStep accepts.
                            return scripts.Select(s =>  new FlowStepToolboxInformation(s.EntityName, new string[0], "PSSCRIPT:" + s.PowershellScriptId)).ToArray();
                        }
                    }

                }
                
            }
            return new FlowStepToolboxInformation[0];
        }

        public override IFlowEntity CreateStep(string[] nodes, string stepId, StepCreationInfo additionalInfo)
        {
            // IDs without the prefix produce null, so this factory builds no other step type.
            if (stepId.StartsWith("PSSCRIPT:"))
            {
                // Replace removes every occurrence of the prefix, not just the leading one;
                // "PSSCRIPT:abc" becomes "abc".
                stepId = stepId.Replace("PSSCRIPT:", "");
                return new PowerShellStep(stepId);
            }
            else
                return null;
        }

        public override FlowStepToolboxInformation[] SearchSteps(string flowId, string folderId, string searchString, int maxRecords)
        {
            return new FlowStepToolboxInformation[0];
        }

        public override FlowStepToolboxInformation[] GetFavoriteSteps(string flowId, string folderId)
        {
            return new FlowStepToolboxInformation[0];
        }
    }
}
