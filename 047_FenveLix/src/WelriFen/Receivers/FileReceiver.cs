/*
 * Polls one folder on a schedule and hands the full text of each file to the HL7 interface service
 * as a text envelope. After that the file leaves the folder, either archived or deleted. Receive
 * does the polling under a per-instance lock. It sends each file to the success or failure archive
 * folder when that archiving is on and that folder is not the polled one. The archive and ack
 * folder properties fill themselves in under the polled folder the first time they are read while
 * blank, and validation, the purge action and the ack emitter all read those same settings. A
 * nested job-data class repeats the settings and checks with its own fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor;
using WelriFen.Emitters;

namespace WelriFen.Receivers
{
    /// <summary>
    /// IValidationSource is met by GetValidationIssues and IAckSender by GetAckEmitter. Scheduling
    /// and the Receive entry point come from the base class, whose Receive runs first in the
    /// override below.
    /// </summary>
    [CategoryClassificationAttribute(0, new string[] { "Configuration" })]
    [CategoryClassificationAttribute(1, new string[] { "Settings" })]
    [CategoryClassificationAttribute(2, new string[] { "Settings", "Archiving" })]
    public class FileReceiver : AbstractReceiverWithSchedule, IValidationSource, IAckSender
    {
        // Folder polled by Receive. While it is blank, the three derived folder getters have
        // nothing to default from and stay blank.
        [ORMField]
        [WritableValue]
        private string directory;
        // Raw success-archive path. SuccessArchiveDirectory fills in a default here when it is
        // read while this is blank.
        [WritableValue]
        [ORMField]
        private string processedArchiveDirectory;
        [WritableValue]
        [ORMField]
        private string failedArchiveDirectory;
        [ORMField]
        [WritableValue]
        private bool archiveProcessedFiles;
        [WritableValue]
        [ORMField]
        private bool archiveFailed;
        [WritableValue]
        [ORMField]
        private bool purgeArchive;
        // Age cutoff passed to the archive purge. It defaults to seven days.
        [WritableValue]
        [ORMField]
        private TimeSpan purgeArchiveOlderThan = new TimeSpan(7, 0, 0, 0);
        [ORMField]
        [WritableValue]
        private bool sendAck;
        [WritableValue]
        [ORMField]
        private string ackDirectory;
        // Duration of the latest completed Receive pass, in milliseconds from
        // Environment.TickCount.
        [ORMField]
        [WritableValue]
        private long lastRunDurationMillis;
        // Highest lastRunDurationMillis seen. Receive only ever raises it.
        [WritableValue]
        [ORMField]
        private long maxRunDurationMillis;

        // Per-instance lock, so overlapping Receive calls on one receiver run one after another
        // while separate receivers do not block each other.
        object lockObject = new object();

        public FileReceiver() { }

        [PropertyClassification(0, "Folder to monitor", new string[] { "Settings" })]
        public string Directory
        {
            get
            {
                return directory;
            }
            set
            {
                directory = value;
                OnPropertyChanged("Directory");
            }
        }

        [PropertyClassification(0, "Keep Archive of Successful Files", new string[] { "Settings", "Archiving" })]
        public bool ArchiveProcessedFiles
        {
            get { return archiveProcessedFiles; }
            set { archiveProcessedFiles = value; OnPropertyChanged("ArchiveProcessedFiles"); }
        }

        [PropertyHiddenByValue("ArchiveProcessedFiles", false, true)]
        [PropertyClassification(1, "Folder to Archive Successful Files", new string[] { "Settings", "Archiving" })]
        public string SuccessArchiveDirectory
        {
            get 
            {
                // When no folder is set but Directory is, the default is stored in the field. For
                // example, Directory 'C:\in' gives 'C:\in\Successful Files'. It then stays even if
                // Directory changes later, and no change notification is raised for it.
                if (String.IsNullOrWhiteSpace(processedArchiveDirectory) && !String.IsNullOrWhiteSpace(directory))
                    processedArchiveDirectory = Path.Combine(directory, "Successful Files");

                return processedArchiveDirectory; 
            }
            set { processedArchiveDirectory = value; OnPropertyChanged("SuccessArchiveDirectory"); }
        }

        [PropertyClassification(2, "Keep Archive of Failed Files", new string[] { "Settings", "Archiving" })]
        public bool ArchiveFailed
        {
            get { return archiveFailed; }
            set { archiveFailed = value; OnPropertyChanged("ArchiveFailed"); }
        }

        [PropertyClassification(3, "Folder to Archive Failed Files", new string[] { "Settings", "Archiving" })]
        [PropertyHiddenByValue("ArchiveFailed", false, true)]
        public string FailedArchiveDirectory
        {
            get 
            {
                // Same lazy default as the success folder, using a 'Failed Files' subfolder of
                // Directory.
                if (String.IsNullOrWhiteSpace(failedArchiveDirectory) && !String.IsNullOrWhiteSpace(directory))
                    failedArchiveDirectory = Path.Combine(directory, "Failed Files"); 
                
                return failedArchiveDirectory; 
            }
            set { failedArchiveDirectory = value; OnPropertyChanged("FailedArchiveDirectory"); }
        }

        [PropertyClassification(4, "Purge Archive Files", new string[] { "Settings", "Archiving" })]
        public bool PurgeArchive
        {
            get { return purgeArchive; }
            set { purgeArchive = value; OnPropertyChanged("PurgeArchive"); }
        }

        [PropertyClassification(5, "Delete Archive Files Older Than", new string[] { "Settings", "Archiving" })]
        [PropertyHiddenByValue("PurgeArchive", false, true)]
        public TimeSpan PurgeArchiveOlderThan
        {
            get { return purgeArchiveOlderThan; }
            set { purgeArchiveOlderThan = value; OnPropertyChanged("PurgeArchiveOlderThan"); }
        }


        [PropertyClassification(new string[] { "Settings" }, "Send Ack when processing complete", 1)]
        public virtual bool SendAck { get { return sendAck; } set { sendAck = value; OnPropertyChanged("SendAck"); } }

        [PropertyHiddenByValue("SendAck", false, true)]
        [PropertyClassification(2, "Folder to put the Ack Files", new string[] { "Settings" })]
        public string AckDirectory
        {
            get 
            {
                // Same lazy default, using an 'Ack' subfolder of Directory. GetAckEmitter reads
                // the folder through this getter.
                if (String.IsNullOrWhiteSpace(ackDirectory) && !String.IsNullOrWhiteSpace(directory))
                    ackDirectory = Path.Combine(directory, "Ack");
                
                return ackDirectory; 
            }
            set { ackDirectory = value; OnPropertyChanged("AckDirectory"); }
        }

        // One polling pass reads every file in Directory whole, passes it to the HL7 service, then
        // moves it out of the folder, and records the run time at the end.
        public override void Receive()
        {
            base.Receive();

            lock (lockObject)
            {
                var startTime = Environment.TickCount;

                // A missing folder is logged and the pass ends early, leaving both duration fields
                // as they were.
                if (!System.IO.Directory.Exists(Directory))
                {
                    log.LogError(null, String.Format("Directory not found: '{0}'", Directory));
                    return;
                }

                DirectoryInfo directInfo = new DirectoryInfo(Directory);
                // GetFiles takes a one-time snapshot of the top level only. Files arriving during
                // the pass wait for the next one, and subfolders such as the default archive
                // folders are never read.
                var files = directInfo.GetFiles();
                var now = DateUtilities.Now();

                foreach (var file in files)
                {
                    try
                    {
                        // A read or processing failure goes to the catch for this file only, and
                        // the loop carries on with the next file.
                        string message = File.ReadAllText(file.FullName);
                        LastMessageReceived = message;

                        HL7InterfaceService.Instance.ProcessTextEnvelopeFromReceiver(UserContextHolder.GetCurrent(), EntityFolderID, message, ReceiverId, file.Name, ProcessingStage.PreProcessing);
                        SetSuccessState();
                    }
                    catch (Exception ex)
                    {
                        // A failed file is archived only when that option is on and the target
                        // differs from the polled folder by plain string comparison. Otherwise it
                        // is deleted, so a failing file is not picked up again.
                        if (ArchiveFailed && FailedArchiveDirectory != Directory)
                            HL7FileHelper.ArchiveFile(FailedArchiveDirectory, file, ex);
                        else
                            file.Delete();

                        SetFailedState();
                        continue;
                    }

                    // Reached only on success. This step is outside the try, so an exception from
                    // archiving or deleting leaves Receive, and the remaining files wait for the
                    // next pass.
                    if (ArchiveProcessedFiles && SuccessArchiveDirectory != Directory)
                        HL7FileHelper.ArchiveFile(SuccessArchiveDirectory, file, null);
                    else
                    {
                        file.Delete();
                    }
                }

                var endTime = Environment.TickCount;
                // The tick difference is computed in int and then widened. For example, a start of
                // 1000 and an end of 1350 store 350.
                lastRunDurationMillis = (endTime - startTime);

                if (lastRunDurationMillis > maxRunDurationMillis)
                {
                    maxRunDurationMillis = lastRunDurationMillis;
                }
            } // lock
        }

        // Directory is always checked, and each other folder only when its feature is on. Each
        // gets at most one issue, either not chosen or not existing. Because those getters default
        // under Directory, a blank value usually means Directory is blank too, and reading them
        // here can store the default.
        public ValidationIssue[] GetValidationIssues()
        {
            var retVal = new List<ValidationIssue>();

            if (String.IsNullOrWhiteSpace(Directory))
            {
                retVal.Add(new ValidationIssue(this, "Select message directory", propertyName: "Directory"));
            }
            else if (!System.IO.Directory.Exists(Directory))
            {
                retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "Directory"));
            }

            if (ArchiveProcessedFiles)
            {
                if (String.IsNullOrWhiteSpace(SuccessArchiveDirectory))
                {
                    retVal.Add(new ValidationIssue(this, "Select a directory to archive successful files", propertyName: "SuccessArchiveDirectory"));
                }
                else if (!System.IO.Directory.Exists(SuccessArchiveDirectory))
                {
                    retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "SuccessArchiveDirectory"));
                }
            }

            if (ArchiveFailed)
            {
                if (String.IsNullOrWhiteSpace(FailedArchiveDirectory))
                {
                    retVal.Add(new ValidationIssue(this, "Select a directory to archive failed files", propertyName: "FailedArchiveDirectory"));
                }
                else if (!System.IO.Directory.Exists(FailedArchiveDirectory))
                {
                    retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "FailedArchiveDirectory"));
                }
            }

            if (SendAck)
            {
                if (String.IsNullOrWhiteSpace(AckDirectory))
                {
                    retVal.Add(new ValidationIssue(this, "Select a directory to put the Ack files", propertyName: "AckDirectory"));
                }
                else if (!System.IO.Directory.Exists(AckDirectory))
                {
                    retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "AckDirectory"));
                }
            }


            return retVal.ToArray();
        }

        public override string GetEntityShortName()
        {
            return "File Receiver";
        }

        // Adds two actions to the base ones. The pending count is computed while this list is
        // built, not when the user opens the action.
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            var retVal = new List<BaseActionType>();

            retVal.AddRange(base.GetActions(userContext, types));
            retVal.Add(new DisplayStringAction("Show Pending File Count", "Shows how many files are pending", HL7FileHelper.GetPendingFileCount(Directory)));
            // Runs DoPurgeArchive once the user confirms the prompt.
            retVal.Add(new YesNoAction("Purge Archive", "run purge archive", (context, id)=> 
            {
                DoPurgeArchive();
            }, "Run Purge Archive", "Are you sure you want to purge the existing archived files?"));
 
            return retVal.ToArray();
        }

        // Purges each archive folder whose archiving switch is on, passing the stored folder field
        // and purgeArchiveOlderThan to the helper.
        public void DoPurgeArchive()
        {
            if (ArchiveProcessedFiles)
                HL7FileHelper.PurgeArchiveDirectory(processedArchiveDirectory, purgeArchiveOlderThan);

            if (ArchiveFailed)
                HL7FileHelper.PurgeArchiveDirectory(failedArchiveDirectory, purgeArchiveOlderThan); 
        }
 
        // Created by the first GetAckEmitter call and reused afterwards.
        private FileEmitter ackEmitter;

        // Builds the emitter from AckDirectory and EntityName as they are at the first call,
        // writing files prefixed 'Ack' with a 'txt' extension. Later changes to either setting do
        // not reach the cached emitter.
        public AbstractHL7Emitter GetAckEmitter() 
        {
            return ackEmitter ?? (ackEmitter = new FileEmitter(AckDirectory) { EntityName = "Ack Emitter for " + EntityName, EntityFolderID = this.EntityFolderID, FileNamePrefix = "Ack", FileExtension = "txt" });
        }

        // Job-side settings holder with the same folders, switches, defaults and validation rules
        // as the outer class. It keeps its own fields and does not read the outer receiver's.
        [ValidationRules]
        [CategoryClassificationAttribute(0, new string[] { "Configuration" })]
        [CategoryClassificationAttribute(1, new string[] { "Settings" })]
        [CategoryClassificationAttribute(2, new string[] { "Settings", "Archiving" })]
        public class FileReceiverJobData : AbstractReceiverJobData, IValidationSource
        {
            public FileReceiverJobData(CompositeContextProvider provider, string folderId)
                :base(provider, folderId) {}

            string directory;
            [PropertyClassification(0, "Folder to monitor", new string[] { "Settings" })]
            public string Directory
            {
                get
                {
                    return directory;
                }
                set
                {
                    directory = value;
                    OnPropertyChanged("Directory");
                }
            }

            bool archiveProcessedFiles;
            [PropertyClassification(0, "Keep Archive of Successful Files", new string[] { "Settings", "Archiving" })]
            public bool ArchiveProcessedFiles
            {
                get { return archiveProcessedFiles; }
                set { archiveProcessedFiles = value; OnPropertyChanged("ArchiveProcessedFiles"); }
            }

            string processedArchiveDirectory;
            [PropertyClassification(1, "Folder to Archive Successful Files", new string[] { "Settings", "Archiving" })]
            [PropertyHiddenByValue("ArchiveProcessedFiles", false, true)]
            public string SuccessArchiveDirectory
            {
                get
                {
                    // Same lazy default as the outer class: a blank value becomes 'Successful
                    // Files' under directory and is stored.
                    if (String.IsNullOrWhiteSpace(processedArchiveDirectory) && !String.IsNullOrWhiteSpace(directory))
                        processedArchiveDirectory = Path.Combine(directory, "Successful Files");

                    return processedArchiveDirectory;
                }
                set { processedArchiveDirectory = value; OnPropertyChanged("SuccessArchiveDirectory"); }
            }

            bool archiveFailed;
            [PropertyClassification(2, "Keep Archive of Failed Files", new string[] { "Settings", "Archiving" })]
            public bool ArchiveFailed
            {
                get { return archiveFailed; }
                set { archiveFailed = value; OnPropertyChanged("ArchiveFailed"); }
            }

            string failedArchiveDirectory;
            [PropertyClassification(3, "Folder to Archive Failed Files", new string[] { "Settings", "Archiving" })]
            [PropertyHiddenByValue("ArchiveFailed", false, true)]
            public string FailedArchiveDirectory
            {
                get
                {
                    // A blank failure folder becomes 'Failed Files' under directory and is stored.
                    if (String.IsNullOrWhiteSpace(failedArchiveDirectory) && !String.IsNullOrWhiteSpace(directory))
                        failedArchiveDirectory = Path.Combine(directory, "Failed Files");

                    return failedArchiveDirectory;
                }
                set { failedArchiveDirectory = value; OnPropertyChanged("FailedArchiveDirectory"); }
            }

            bool purgeArchive;
            [PropertyClassification(4, "Purge Archive Files", new string[] { "Settings", "Archiving" })]
            public bool PurgeArchive
            {
                get { return purgeArchive; }
                set { purgeArchive = value; OnPropertyChanged("PurgeArchive"); }
            }

            // Default purge age is seven days, matching the outer class.
            TimeSpan purgeArchiveOlderThan = new TimeSpan(7, 0, 0, 0);
            [PropertyClassification(5, "Delete Archive Files Older Than", new string[] { "Settings", "Archiving" })]
            [PropertyHiddenByValue("PurgeArchive", false, true)]
            public TimeSpan PurgeArchiveOlderThan
            {
                get { return purgeArchiveOlderThan; }
                set { purgeArchiveOlderThan = value; OnPropertyChanged("PurgeArchiveOlderThan"); }
            }

            bool sendAck;
            [PropertyClassification(new string[] { "Settings" }, "Send ACK when processing complete", 1)]
            public bool SendAck { get { return sendAck; } set { sendAck = value; OnPropertyChanged("SendAck"); } }

            string ackDirectory;
            [PropertyClassification(2, "Folder to put the Ack Files", new string[] { "Settings" })]
            [PropertyHiddenByValue("SendAck", false, true)]
            public string AckDirectory
            {
                get
                {
                    // A blank ack folder becomes 'Ack' under directory and is stored.
                    if (String.IsNullOrWhiteSpace(ackDirectory) && !String.IsNullOrWhiteSpace(directory))
                        ackDirectory = Path.Combine(directory, "Ack");

                    return ackDirectory;
                }
                set { ackDirectory = value; OnPropertyChanged("AckDirectory"); }
            }

            // Same checks as the outer GetValidationIssues, run against this object's own values.
            public ValidationIssue[] GetValidationIssues()
            {
                var retVal = new List<ValidationIssue>();

                if (String.IsNullOrWhiteSpace(Directory))
                {
                    retVal.Add(new ValidationIssue(this, "Select message directory", propertyName: "Directory"));
                }
                else if (!System.IO.Directory.Exists(Directory))
                {
                    retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "Directory"));
                }

                if (ArchiveProcessedFiles)
                {
                    if (String.IsNullOrWhiteSpace(SuccessArchiveDirectory))
                    {
                        retVal.Add(new ValidationIssue(this, "Select a directory to archive successful files", propertyName: "SuccessArchiveDirectory"));
                    }
                    else if (!System.IO.Directory.Exists(SuccessArchiveDirectory))
                    {
                        retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "SuccessArchiveDirectory"));
                    }
                }

                if (ArchiveFailed)
                {
                    if (String.IsNullOrWhiteSpace(FailedArchiveDirectory))
                    {
                        retVal.Add(new ValidationIssue(this, "Select a directory to archive failed files", propertyName: "FailedArchiveDirectory"));
                    }
                    else if (!System.IO.Directory.Exists(FailedArchiveDirectory))
                    {
                        retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "FailedArchiveDirectory"));
                    }
                }

                if (SendAck)
                {
                    if (String.IsNullOrWhiteSpace(AckDirectory))
                    {
                        retVal.Add(new ValidationIssue(this, "Select a directory to put the Ack files", propertyName: "AckDirectory"));
                    }
                    else if (!System.IO.Directory.Exists(AckDirectory))
                    {
                        retVal.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", propertyName: "AckDirectory"));
                    }
                }


                return retVal.ToArray();
            }
        }
    }
}
