/*
 * Receiver base whose enabled state is tied to a JobSchedule loaded through a one-to-one ORM
 * relationship on job_schedule_id. Setting Enabled first runs the base receiver logic, then
 * mirrors the value into the schedule's Active and State and pushes the change through
 * ScheduledJobService. GetActions replaces the base Run, Enable and Disable entries with the
 * schedule's own actions, retargeted at the JobSchedule, plus schedule-aware Enable and Disable
 * entries. Deleting the receiver also deletes its schedule, and exports include the schedule with
 * the receiver.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.Folder;

namespace WelriFen.Receivers
{
    public abstract class AbstractReceiverWithSchedule : AbstractHL7Receiver, IExportable
    {
        /// <summary>
        /// These are compared by name against the base receiver's actions; each of them is rebuilt
        /// below in a schedule-aware form.
        /// </summary>
        private static String[] HIDE_BASE_ACTIONS = new String[]{
            RUN_NOW_ACTION, ENABLE_ACTION, DISABLE_ACTION
            };
        /// <summary>
        /// Schedule actions the receiver menu never exposes, because enabling and deleting are
        /// driven from the receiver itself.
        /// </summary>
        private static String[] HIDE_SCHEDULE_ACTIONS = new String[]{
            "Delete Job Schedule", "Enable Schedule Job", "Disable Schedule Job"
            };

        protected AbstractReceiverWithSchedule() : base()
        {
        }

        ORMRelationship<JobSchedule> scheduleRelation = new ORMRelationship<JobSchedule>("job_schedule_id", ORMRelationshipType.OneToOne, true);

        [WritableValue]
        [PropertyHidden]
        public JobSchedule Schedule { get { return scheduleRelation.Value; } set { scheduleRelation.Value = value; } }

        [PropertyClassification(new string[] { "Configuration"}, "Enabled", 2)]
        public override Boolean Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // The base setter runs first, so Initialize and the receiver's State have already
                // changed before the missing-schedule check can throw.
                base.Enabled = value;
                if (Schedule == null)
                    throw new Exception("Schedule job is not tied to receiver");

                // The schedule service is called only when the schedule's Active flag differs,
                // which avoids a redundant update when the two already agree.
                if(Schedule.Active != value) 
                {
                    UpdateJobScheduleEnabled(value);
                    OnPropertyChanged("Enabled");
                }             
            }
        }

        private void UpdateJobScheduleEnabled(bool value)
        {
            Schedule.Active = value;
            Schedule.State = value ? "Enabled" : "Disabled";
            ScheduledJobService.Instance.UpdateJob(UserContextHolder.GetCurrent(), Schedule);
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // This keeps the base Edit and View Last Message entries and drops the ones replaced
            // below.
            List<BaseActionType> actions = base.GetActions(userContext, types)
                                                .Where(a => !HIDE_BASE_ACTIONS.Contains(a.Name))
                                                .ToList();


            // Building the menu has a side effect here: a receiver without a schedule is marked
            // "Not valid" and stored.
            if (Schedule == null)
            {
                this.State = "Not valid";
                Store();
                actions.Add(new DisplayStringAction("Reciever is not valid", "No Schedule Setup", "Receiver doesn't have the schedule associated."));
                return actions.ToArray();
            }

            BaseActionType[] scheduleActions = Schedule.GetActions(userContext, types);
            for (int i = 0; i < scheduleActions.Length; i++)
            {
                BaseActionType action = scheduleActions[i];
                if (HIDE_SCHEDULE_ACTIONS.Contains(action.Name))
                    continue;

                // The schedule's "Run Job" takes the receiver's Run Now name and no category.
                // Every other kept schedule action is grouped under "Schedule".
                if (action.Name == "Run Job")
                {
                    action.Name = AbstractHL7Receiver.RUN_NOW_ACTION;
                    action.Category = null;
                }else{
                    action.Category = "Schedule";
                }
                // Retargets the action so that invoking it acts on the JobSchedule entity rather
                // than on this receiver.
                action.InvokeEntityId = Schedule.JobScheduleID;
                action.InvokeEntityType = typeof(JobSchedule).FullName;

                actions.Add(action);
            }

            string shortType = GetEntityShortName();

            if (this.Enabled)
            {
                actions.Add(new YesNoAction("Disable", "Disables this " + shortType, (usercontext, entityID) => { 
                    this.Enabled = false;
                    this.Store();
                },
                    "Disables " + shortType, "Disable this " + shortType));
            }
            else
            {
                if (HL7InterfaceData.GetHL7InterfaceData(this.EntityFolderID).Enabled)
                {
                    // Enabling is offered only when the schedule can compute an initial run time
                    // from RunWhen. Otherwise a message action points the user at the calendar
                    // instead.
                    DateTime? date = this.Schedule.GetInitialRunTime(Schedule.RunWhen);
                    if (date == null)
                    {
                        actions.Add(new DisplayStringAction("Enable", "Enables this " + shortType, "Receiver doesn't have next run time. Edit calendar"));
                    }
                    else
                    {
                        actions.Add(new YesNoAction("Enable", "Enables this " + shortType, (usercontext, entityID) => {
                            this.Enabled = true;
                            this.Store();
                        },
                            "Enable " + shortType, "Enable this " + shortType));
                    }
                }
            }

            return actions.ToArray();
        }

        public override void AfterDelete()
        {
            // The base delete handling runs first, and then the linked schedule is removed by its
            // id.
            base.AfterDelete();
            if (Schedule != null)
                ScheduledJobService.Instance.Delete(UserContextHolder.GetCurrent(), Schedule.JobScheduleID);
        }

        public IORMEntity[] GetExportEntities(IORMEntity[] entities)
        {
            // Appends this receiver's schedule to the entities passed in, so an export carries the
            // two together.
            return entities.Concat(new IORMEntity[] { this.Schedule }).ToArray();
        }
    }

    
}
