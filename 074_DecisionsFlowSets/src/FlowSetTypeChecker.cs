/*
 * Decides whether a data type may be deleted by scanning the cached template folder data for a
 * rule set whose flow inputs or output use that type name. The scan stops at the first match, so
 * at most one issue is returned, naming that rule set. An empty result allows the delete.
 */
namespace Decisions.FlowSets
{
    using TorveNor;
    using TorveNor.Design.DataStructure;
    using TorveNor.Design.Flow;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer.Services.Folder;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class FlowSetTypeChecker : 
        ICanDeleteTypeChecker
    {
        public ValidationIssue[] GetTypeDeleteIssues(string typeName)
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            
            var flowSets = EntityCache<FlowSetTemplateFolderData>.GetCache().AllEntities;

            var orm = new ORM<Folder>();
            
            foreach (var set in flowSets)
            {
                // Cached entries whose folder record no longer exists are skipped, so they do not
                // block the delete.
                if (!orm.Exists(set.EntityId, false, false)) continue;
                // Matches inputs by full type name, as the output check does.
                if (set.FlowInputs != null && set.FlowInputs.FirstOrDefault(fi => fi.Type.GetTypeName() == typeName) != null)
                {
                    issues.Add(new ValidationIssue(this, "Used by Rule Set: " + set.GetEntity().EntityName));
                    break;
                }

                if (set.RuleOutputType != null && set.RuleOutputType.GetTypeName() == typeName)
                {
                    issues.Add(new ValidationIssue(this, "Used by Rule Set: " + set.GetEntity().EntityName));
                    break;
                }
            }

            return issues.ToArray();
        }
    }
}
