/*
 * Decides which actions a work-queue definition folder offers. From the proposed actions it keeps
 * those whose name contains "Permission", the one named "Export" unless it is an import action,
 * and any send-portal-URL action, then always appends Add Work Queue.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Flow.FlowQueues
{

    public class WorkQueueDefinitionFolderBehavior : DefaultFolderBehavior
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            var list = new List<BaseActionType>();
            list.AddRange(from a in proposedActions where a.Name.Contains("Permission") select a);
            list.AddRange(from a in proposedActions
                          where (a.Name != null && a.Name == "Export" && !(a.GetType() == typeof(ImportEntitiesAction)))
                              || (a.GetType() == typeof(SendPortalUrlAction))
                          select a);


            // Every other proposed action is dropped.
            list.Add(new AddEntityAction(typeof(WorkQueue), "Add Work Queue", null, "Work Queue Definition"));
            
            return list.ToArray();
        }
    }
}
