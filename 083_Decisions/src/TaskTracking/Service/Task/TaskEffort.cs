/*
 * Attaches effort data to a Comment entity as extension data: minutes spent and an optional start
 * and end time. When both times are set, the minutes are recalculated from them before saving.
 * TaskEffort offers one "Edit Time" action. It is offered only when a bit is set in the current
 * account's effective permission on the comment's folder. The action edits an EditTaskEffort copy,
 * and EditTaskEffortTime writes that copy back into both the extension and its comment, then saves
 * through CommentService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Comment;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Folder;

namespace Decisions.TaskTracking.Service.Task
{
    [DataContract, ExtensionForType(typeof(Comment))]
    public class TaskEffort : AbstractEntityExtensionData
    {
        [ORMField]
        private int timeTakenInMins;

        [ORMField]
        private DateTime? startTime;

        [ORMField]
        private DateTime? endTime;

        /// <summary>
        /// Returns false, so users cannot set this extension directly; it is changed through the
        /// edit action below.
        /// </summary>
        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }

        [DataMember]
        public int TimeTakenInMins { get { return timeTakenInMins; } set { timeTakenInMins = value; } }

        [DataMember]
        public DateTime?  StartTime { get { return startTime; } set { startTime = value; } }

        [DataMember]
        public DateTime? EndTime { get { return endTime; } set { endTime = value; } }


        /// <summary>
        /// Returns no actions or exactly one, built from the permission check alone.
        /// </summary>
        public override BaseActionType[] GetEntityActions(BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> ret = new List<BaseActionType>();

            Comment entity = (Comment)GetEntity();
            Account account = UserContextHolder.GetCurrent().GetAccount();
            // The lookup runs under a SystemUserContext rather than the caller's context, but it
            // asks for the permission of the current account.
            FolderPermission f = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), entity.EntityFolderID, account.AccountID);

            // Tests whether the bit with value 8 is set in the flags; for example, a value of 12
            // (8 + 4) passes and 4 fails.
            bool edit = (8 & (int)f) == 8;
            if (edit)
                ret.Add(new EditObjectAction(typeof(EditTaskEffort), "Edit Time", "Edit Time", null, "Edit Time", new EditTaskEffort(this), EditTaskEffortTime));

            return ret.ToArray();
        }

        /// <summary>
        /// Callback of the edit action; obj is the EditTaskEffort built in GetEntityActions, and
        /// its Source points back at this extension.
        /// </summary>
        private void EditTaskEffortTime(AbstractUserContext usercontext, object obj)
        {
            EditTaskEffort ete = (EditTaskEffort)obj;
            TaskEffort te = ete.Source;
            
            te.TimeTakenInMins = ete.TimeTakenInMin;
            // With SpecifyStartTimeEndTime off, both times are cleared, so BeforeSave keeps the
            // typed minutes instead of recalculating them.
            te.StartTime = ete.SpecifyStartTimeEndTime ? ete.StartTime : null;
            te.EndTime = ete.SpecifyStartTimeEndTime ? ete.EndTime : null;

            Comment comment = (Comment)te.GetEntity();
            comment.CommentName = ete.Title;
            comment.CommentDescription = ete.Notes;
            // Reattaches the updated extension to the comment before saving, so the one Save call
            // stores the new minutes and times along with the new title and notes.
            comment.ExtensionData = te;

            ((IBaseEntityService<Comment>)CommentService.Instance).Save(usercontext, comment);

        }

        /// <summary>
        /// When both times are set, the minutes are recalculated, overriding any typed value. For
        /// example, 09:00 to 10:30 gives 90. Fractions are cut off by the int cast, so 90.9 minutes
        /// gives 90, and an end before the start gives a negative count.
        /// </summary>
        public override void BeforeSave()
        {
            base.BeforeSave();

            if (StartTime.HasValue && EndTime.HasValue)
            {
                DateTime etime = EndTime.Value;
                TimeTakenInMins = (int)etime.Subtract(StartTime.Value).TotalMinutes;
            }

        }

        public override string ToString()
        {
            return string.Format("Time Taken: {0} minutes", TimeTakenInMins);
        }

    }

    /// <summary>
    /// Form model for editing the time on an effort comment. Title and Notes map to the comment's
    /// name and description, and the other fields map to TaskEffort.
    /// </summary>
    public class EditTaskEffort
    {

        [PropertyClassification(new string[] { "Effort" }, "Specify Start Time & End Time", 0)]
        public bool SpecifyStartTimeEndTime { get; set; }

        [TorveNor.Design.Properties.PropertyClassification(new string[]{"Effort"}, "Title",1)]
        [TorveNor.Design.Properties.RequiredProperty("Title is required")]
        public string Title { get; set; }

        /// <summary>
        /// StartTime, EndTime and TimeTakenInMin are hidden or shown by the value of
        /// SpecifyStartTimeEndTime, with the minutes field using the opposite value from the two
        /// times.
        /// </summary>
        [PropertyHiddenByValue("SpecifyStartTimeEndTime", false, true)]
        [TorveNor.Design.Properties.Attributes.DateTimeEditor]
        [TorveNor.Design.Properties.PropertyClassification(new string[] { "Effort" }, "Start Time", 2)]
        public DateTime? StartTime { get; set; }

        [PropertyHiddenByValue("SpecifyStartTimeEndTime", false, true)]
        [PropertyClassification(new string[] { "Effort" }, "End Time Time", 3)]
        [TorveNor.Design.Properties.Attributes.DateTimeEditor]
        public DateTime? EndTime { get; set; }

        [PropertyHiddenByValue("SpecifyStartTimeEndTime", true, true)]
        [PropertyClassification(new string[] { "Effort" }, "Mins", 2)]
        public int TimeTakenInMin { get; set; }

        [TorveNor.Design.Properties.Attributes.RichTextInputEditor]
        [TorveNor.Design.Properties.PropertyClassification(new string[] { "Effort" }, "Notes",4)]
        public string Notes { get; set; }

        [PropertyHidden]
        public string InFolderID { get; set; }

        /// <summary>
        /// Leaves Source null; EditTaskEffortTime reads Source, so that callback needs an instance
        /// from the TaskEffort constructor.
        /// </summary>
        public EditTaskEffort(string folderID)
        {
            this.InFolderID = folderID;
        }

        [PropertyHidden]
        public TaskEffort Source { get; set; }

        public EditTaskEffort(TaskEffort taskEffort)
        {
            Comment c = (Comment)taskEffort.GetEntity();
            this.Title = c.CommentName;
            this.StartTime = taskEffort.StartTime;
            this.EndTime  = taskEffort.EndTime;
            this.TimeTakenInMin = taskEffort.TimeTakenInMins;
            this.Notes = c.CommentDescription;

            // Whether times were given is inferred from StartTime alone; a saved EndTime without a
            // StartTime shows as not specified.
            this.SpecifyStartTimeEndTime = this.StartTime.HasValue;
            this.Source = taskEffort;
        }
    }
}
