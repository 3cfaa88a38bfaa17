/*
 * Form data for a dynamic task: a name and a rich-text description shown in the "Task Data" group,
 * in order 0 then 1. The folder the task belongs to is kept in a hidden property and must be
 * passed to the only constructor.
 */
using System;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service.Task
{
    public class DynamicTasksEditObject
    {
        private string inFolderID;

        [PropertyClassification(new[] { "Task Data" }, 0)]
        public string Name;

        [RichTextInputEditor]
        [PropertyClassification(new[] { "Task Data" }, 1)]
        public string Description;

        public DynamicTasksEditObject(string inFolderId)
        {
            this.inFolderID = inFolderId;
        }

        /// <summary>
        /// Hidden from the form, but keeps the target folder ID with the entered data.
        /// </summary>
        [PropertyHidden]
        public String InFolderID
        { 
            get { return inFolderID; } 
            set { inFolderID = value; } 
        }
    }
}
