/*
 * Builds the context providers behind the file and flow receiver editors and turns the edited data
 * into stored receivers with schedules. Each Get...Provider wraps a new job data object in a
 * CompositeContextProvider under the "Receiver Configuration" key. The matching Edit... method
 * later reads that object back, together with an optional calendar under "Calendar Information",
 * copies its fields onto a new receiver, schedules it and stores it. The Edit methods expect a
 * provider built this way, since they cast it to CompositeContextProvider.
 */
using WelriFen.Receivers;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ScheduledJob;
using TorveNor.ServiceLayer.Utilities;
using System;

namespace WelriFen
{
    public static class ReceiversActionHelper
    {
        public const string RECEIVER_CONFIGURATION = "Receiver Configuration";

        internal static IContextProvider GetFileReceiverProvider(string folderId)
        {
            var provider = new CompositeContextProvider();
            // The job data receives the provider that wraps it, along with the folder ID.
            provider.AddProvider(RECEIVER_CONFIGURATION, new ReflectionContextProvider(new FileReceiver.FileReceiverJobData(provider, folderId)));

            return provider;
        }

        internal static void EditFileReceiverJobObject(IContextProvider provider)
        {
            var data = GetReceiverData<FileReceiver.FileReceiverJobData>(provider);
            JobScheduleCalendar calendar = GetCalendar(provider);
            var receiver = new FileReceiver
            {
                EntityName = data.Name,
                EntityDescription = data.Description,
                Directory = data.Directory,
                ArchiveFailed = data.ArchiveFailed,
                FailedArchiveDirectory = data.FailedArchiveDirectory,
                ArchiveProcessedFiles = data.ArchiveProcessedFiles,
                SuccessArchiveDirectory = data.SuccessArchiveDirectory,
                PurgeArchive = data.PurgeArchive,
                PurgeArchiveOlderThan = data.PurgeArchiveOlderThan,
                SendAck = data.SendAck,
                AckDirectory = data.AckDirectory,
                EntityFolderID = data.FolderId
            };
            // Scheduling needs the receiver's ID, which is read right after construction; an empty
            // ID makes AddReceiverScheduleJob throw before anything is stored.
            receiver.Schedule = AddReceiverScheduleJob(receiver.ReceiverId, data, calendar, "File Receiver");
            receiver.Enabled = data.Enabled;
            // The receiver is persisted only after Schedule and Enabled are set.
            receiver.Store();
        }

        internal static IContextProvider GetFlowReceiverProvider(string folderId)
        {
            var provider = new CompositeContextProvider();
            provider.AddProvider(RECEIVER_CONFIGURATION, new ReflectionContextProvider(new FlowReceiver.FlowReceiverJobData(provider, folderId)));

            return provider;
        }

        internal static void EditFlowReceiverJobObject(IContextProvider provider)
        {
            var data = GetReceiverData<FlowReceiver.FlowReceiverJobData>(provider);
            JobScheduleCalendar calendar = GetCalendar(provider);
            var receiver = new FlowReceiver
            {
                EntityName = data.Name,
                EntityDescription = data.Description,
                EntityFolderID = data.FolderId,
                Flow = data.Flow
            };
            receiver.Schedule = AddReceiverScheduleJob(receiver.ReceiverId, data, calendar, "Flow Receiver");
            receiver.Enabled = data.Enabled;
            receiver.Store();
        }

        private static JobScheduleCalendar GetCalendar(IContextProvider provider)
        {
            var complex = (CompositeContextProvider)provider;
            var reflection = (ReflectionContextProvider)complex.GetProvider("Calendar Information");
            // A missing calendar provider yields null, and the receiver is then scheduled without
            // a calendar.
            return reflection != null ? (JobScheduleCalendar)reflection.Target : null;
        }

        private static T GetReceiverData<T>(IContextProvider provider)
        {
            var complex = (CompositeContextProvider)provider;
            var reflection = (ReflectionContextProvider)complex.GetProvider(RECEIVER_CONFIGURATION);
            // The configuration provider is required: if it is absent or its target is not a T,
            // the call throws.
            return (T)reflection.Target;
        }

        /// <summary>
        /// Builds a schedule whose item points back to the receiver by ID and short type name,
        /// copying the name, description and the failure, requeue and startup options from the job
        /// data. It then registers the schedule as the current user.
        /// </summary>
        private static JobSchedule AddReceiverScheduleJob(string receiverId, AbstractReceiverJobData jobData, JobScheduleCalendar jobScheduleCalendar, string shortTypeName)
        {
            if (string.IsNullOrEmpty(receiverId))
                throw new ArgumentNullException("receiverId");

            if (jobData == null)
                throw new ArgumentNullException("jobData");

            var scheduledJob = new JobSchedule
            {
                ScheduledItem = new CommonReceiverScheduledItem(receiverId, shortTypeName),
                EntityName = jobData.Name,
                RequeueFailedActions = jobData.RequeueFailedAction,
                CreateTaskOnJobFailure = jobData.CreateTaskOnJobFailure,
                EntityDescription = jobData.Description,
                RunJobOnStartup = jobData.RunJobOnStartup
            };
            // The calendar is assigned only when one was supplied.
            if (jobScheduleCalendar != null)
                scheduledJob.Calendar = jobScheduleCalendar;
            ScheduledJobService.Instance.AddJobSchedule(UserContextHolder.GetCurrent(), scheduledJob);
            return scheduledJob;
        }

    }
}
