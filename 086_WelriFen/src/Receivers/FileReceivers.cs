/*
 * Polls a configured folder on the receiver's schedule and reads each file in it as text. The text
 * goes to the HL7 interface service as a text envelope, and the file is then archived or deleted
 * depending on the outcome and the archive settings. The settings are persisted fields. The
 * archive and ack folder getters fall back to subfolders of the monitored folder when left blank.
 * Validation reports fatal issues for blank or missing folders. GetActions adds a pending-file
 * count and a confirmable purge. The nested job-data class repeats the same settings, defaults and
 * checks without the persistence attributes.
 */
using WelriFen.Emitters;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.IO;

namespace WelriFen.Receivers
{
    /// <summary>
    /// The three categories line up with the group arrays used by the properties below: plain
    /// Settings properties, and Settings/Archiving properties.
    /// </summary>
    [CategoryClassification(0, new string[] { "Configuration" })]
    [CategoryClassification(1, new string[] { "Settings" })]
    [CategoryClassification(2, new string[] { "Settings", "Archiving" })]
    [ExportableAttribute]
    [Writable]
    public class FileReceiver : AbstractReceiverWithSchedule, IValidationSource, IAckSender
    {
        #region Fields and Properties

        // The three derived folder getters read this raw field rather than the Directory property
        // when they build their defaults.
        [ORMField]
        [WritableValue]
        string directory;
        [PropertyClassification(0, "Folder to monitor", new string[] { "Settings" })]
        public string Directory
        {
            get { return directory; }
            set
            {
                // Setting the folder does not refresh any derived folder already cached. For
                // example, reading SuccessArchiveDirectory while Directory is "C:\in" stores
                // "C:\in\Successful Files". Changing Directory to "D:\in" afterwards leaves that
                // stored path unchanged.
                directory = value;
                OnPropertyChanged("Directory");
            }
        }

        [ORMField]
        [WritableValue]
        bool archiveProcessedFiles;
        [PropertyClassification(0, "Keep Archive of Successful Files", new string[] { "Settings", "Archiving" })]
        public bool ArchiveProcessedFiles
        {
            get { return archiveProcessedFiles; }
            set
            {
                archiveProcessedFiles = value;
                OnPropertyChanged("ArchiveProcessedFiles");
            }
        }

        [ORMField]
        [WritableValue]
        string processedArchiveDirectory;
        [PropertyHiddenByValue("ArchiveProcessedFiles", false)]
        [PropertyClassification(1, "Folder to Archive Successful Files", new string[] { "Settings", "Archiving" })]
        public string SuccessArchiveDirectory
        {
            get
            {
                // The getter fills the default in lazily and writes it into the backing field
                // without raising OnPropertyChanged. After the first read, the default becomes the
                // stored value. It stays blank only while Directory is also blank.
                if (string.IsNullOrWhiteSpace(processedArchiveDirectory) && !string.IsNullOrWhiteSpace(directory))
                {
                    // With Directory "C:\in", this yields "C:\in\Successful Files", a subfolder of
                    // the monitored folder.
                    processedArchiveDirectory = System.IO.Path.Combine(directory, "Successful Files");
                }
                return processedArchiveDirectory;
            }
            set
            {
                processedArchiveDirectory = value;
                OnPropertyChanged("SuccessArchiveDirectory");
            }
        }

        [ORMField]
        [WritableValue]
        bool archiveFailed;
        [PropertyClassification(2, "Keep Archive of Failed Files", new string[] { "Settings", "Archiving" })]
        public bool ArchiveFailed
        {
            get { return archiveFailed; }
            set
            {
                archiveFailed = value;
                OnPropertyChanged("ArchiveFailed");
            }
        }

        [ORMField]
        [WritableValue]
        string failedArchiveDirectory;
        [PropertyHiddenByValue("ArchiveFailed", false)]
        [PropertyClassification(3, "Folder to Archive Failed Files", new string[] { "Settings", "Archiving" })]
        public string FailedArchiveDirectory
        {
            get
            {
                // Same lazy default as the success folder: for Directory "C:\in" it yields and
                // stores "C:\in\Failed Files".
                if (string.IsNullOrWhiteSpace(failedArchiveDirectory) && !string.IsNullOrWhiteSpace(directory))
                {
                    failedArchiveDirectory = System.IO.Path.Combine(directory, "Failed Files");
                }
                return failedArchiveDirectory;
            }
            set
            {
                failedArchiveDirectory = value;
                OnPropertyChanged("FailedArchiveDirectory");
            }
        }

        [ORMField]
        [WritableValue]
        bool purgeArchive;
        [PropertyClassification(4, "Purge Archive Files", new string[] { "Settings", "Archiving" })]
        public bool PurgeArchive
        {
            get { return purgeArchive; }
            set
            {
                purgeArchive = value;
                OnPropertyChanged("PurgeArchive");
            }
        }

        [ORMField]
        [WritableValue]
        TimeSpan purgeArchiveOlderThan = new TimeSpan(7, 0, 0, 0);
        [PropertyHiddenByValue("PurgeArchive", false)]
        [PropertyClassification(5, "Delete Archive Files Older Than", new string[] { "Settings", "Archiving" })]
        public TimeSpan PurgeArchiveOlderThan
        {
            get { return purgeArchiveOlderThan; }
            set
            {
                purgeArchiveOlderThan = value;
                OnPropertyChanged("PurgeArchiveOlderThan");
            }
        }

        [ORMField]
        [WritableValue]
        bool sendAck;
        // Unlike the other settings, SendAck is virtual, so a subclass can override it.
        // GetValidationIssues reads it through the property and therefore sees any override.
        [PropertyClassification(new string[] { "Settings" }, "Send Ack when processing complete", 1)]
        public virtual bool SendAck
        {
            get { return sendAck; }
            set
            {
                sendAck = value;
                OnPropertyChanged("SendAck");
            }
        }

        [ORMField]
        [WritableValue]
        string ackDirectory;
        [PropertyHiddenByValue("SendAck", false)]
        [PropertyClassification(2, "Folder to put the Ack Files", new string[] { "Settings" })]
        public string AckDirectory
        {
            get
            {
                // For Directory "C:\in", the ack folder defaults to "C:\in\Ack". GetAckEmitter
                // reads this value only once, when it builds the emitter.
                if (string.IsNullOrWhiteSpace(ackDirectory) && !string.IsNullOrWhiteSpace(directory))
                {
                    ackDirectory = System.IO.Path.Combine(directory, "Ack");
                }
                return ackDirectory;
            }
            set
            {
                ackDirectory = value;
                OnPropertyChanged("AckDirectory");
            }
        }
        #endregion



        // Per-instance lock, so overlapping Receive calls on the same receiver run one after
        // another instead of reading the same files at once.
        private object lockObject = new object();

        // Elapsed milliseconds of the most recent run that found the folder. Both duration fields
        // are persisted.
        [ORMField]
        [WritableValue]
        long lastRunDurationMillis;

        // Highest run duration seen so far. It only ever grows, because it is overwritten only by
        // a larger value.
        [ORMField]
        [WritableValue]
        long maxRunDurationMillis;

        // Called on the receiver's schedule. Each file in the monitored folder is processed once
        // and then leaves it, either archived or deleted, so the next run does not pick it
        // up again; a failed file that cannot be deleted stays for the next run.
        public override void Receive()
        {
            // The base class work runs before the lock is taken and before the folder check, so it
            // happens even when the folder is missing.
            base.Receive();
            lock (lockObject)
            {
                long start = Environment.TickCount;
                // A missing folder is logged and the method returns early, so neither duration
                // field is updated for that run.
                if (!System.IO.Directory.Exists(Directory))
                {
                    HL7Constants.LOG.Error($"Directory not found: '{Directory}'");
                    return;
                }
                DirectoryInfo dir = new DirectoryInfo(Directory);
                // GetFiles takes a snapshot of the top folder only. Files arriving during the run
                // wait for the next run. The default archive and ack subfolders are not scanned,
                // so archived files are not read again.
                FileInfo[] files = dir.GetFiles();
                foreach (var file in files)
                {
                    try
                    {
                        string content = System.IO.File.ReadAllText(file.FullName);
                        // Set before processing, so it holds this file's text even if processing
                        // then throws.
                        LastMessageReceived = content;
                        string module = EntityFolderID;
                        // The file name is passed along with the content, and the envelope enters
                        // at the pre-processing stage.
                        HL7InterfaceService.Instance.ProcessTextEnvelopeFromReceiver(UserContextHolder.GetCurrent(), module, content, ReceiverId, file.Name, ProcessingStage.PreProcessing);
                        // Success and failure state are set per file, so after a run they reflect
                        // the last file handled.
                        SetSuccessState();
                    }
                    catch (Exception ex)
                    {
                        // When the failed-archive folder is the monitored folder itself, archiving
                        // would leave the file where the next run reads it again, so the file is
                        // deleted instead. The comparison is an exact string match.
                        if (ArchiveFailed && FailedArchiveDirectory != Directory)
                        {
                            // The exception is handed to the archive helper. The success path
                            // passes null in its place.
                            HL7FileHelper.ArchiveFile(FailedArchiveDirectory, file, ex);
                        }
                        else
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch (Exception deleteEx)
                            {
                                HL7Constants.LOG.Error($"Could not delete file '{file.FullName}': {deleteEx.Message}");
                            }
                        }
                        SetFailedState();
                        // Skips the success handling below, so a failed file is never also
                        // archived as successful.
                        continue;
                    }
                    // Reached only when processing did not throw. The same rule as the failed
                    // branch keeps the file from being archived into the folder being read.
                    if (ArchiveProcessedFiles && SuccessArchiveDirectory != Directory)
                    {
                        HL7FileHelper.ArchiveFile(SuccessArchiveDirectory, file, null);
                    }
                    else
                    {
                        file.Delete();
                    }
                }
                long end = Environment.TickCount;
                // Measures the whole run, including reading, processing, archiving and deleting
                // every file in the snapshot.
                lastRunDurationMillis = (end - start);
                if (lastRunDurationMillis > maxRunDurationMillis)
                {
                    maxRunDurationMillis = lastRunDurationMillis;
                }
            }
        }

        // Builds one fatal issue per problem, each tagged with the property name. A blank folder
        // and a missing folder give different messages. The archive and ack folders are checked
        // only when their feature flag is on. Because the getters fill defaults, a non-blank
        // Directory makes a derived folder non-blank. For example, with ArchiveFailed on and
        // Directory "C:\in", only a missing "C:\in\Failed Files" is reported. Nothing here creates
        // folders.
        public ValidationIssue[] GetValidationIssues()
        {
            var issues = new List<ValidationIssue>();
            if (string.IsNullOrWhiteSpace(Directory))
            {
                // else-if: a blank folder is not also reported as nonexistent.
                issues.Add(new ValidationIssue(this, "Select message directory", null, BreakLevel.Fatal, "Directory"));
            }
            else if (!System.IO.Directory.Exists(Directory))
            {
                issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "Directory"));
            }

            if (ArchiveProcessedFiles)
            {
                if (string.IsNullOrWhiteSpace(SuccessArchiveDirectory))
                {
                    issues.Add(new ValidationIssue(this, "Select a directory to archive successful files", null, BreakLevel.Fatal, "SuccessArchiveDirectory"));
                }
                else if (!System.IO.Directory.Exists(SuccessArchiveDirectory))
                {
                    issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "SuccessArchiveDirectory"));
                }
            }
            if (ArchiveFailed)
            {
                if (string.IsNullOrWhiteSpace(FailedArchiveDirectory))
                {
                    issues.Add(new ValidationIssue(this, "Select a directory to archive failed files", null, BreakLevel.Fatal, "FailedArchiveDirectory"));
                }
                else if (!System.IO.Directory.Exists(FailedArchiveDirectory))
                {
                    issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "FailedArchiveDirectory"));
                }
            }
            if (SendAck)
            {
                if (string.IsNullOrWhiteSpace(AckDirectory))
                {
                    issues.Add(new ValidationIssue(this, "Select a directory to put the Ack files", null, BreakLevel.Fatal, "AckDirectory"));
                }
                else if (!System.IO.Directory.Exists(AckDirectory))
                {
                    issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "AckDirectory"));
                }
            }
            return issues.ToArray();
        }

        public override string GetEntityShortName()
        {
            return "File Receiver";
        }

        // Base actions come first. The pending count is computed when GetActions is called, so the
        // displayed text is a snapshot from that moment, not a live value.
        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            List<BaseActionType> result = new List<BaseActionType>();
            result.AddRange(base.GetActions(userContext, types));
            result.Add(new DisplayStringAction(
    "Show Pending File Count",  // action name 
    "Shows how many files are pending",                          // action description
    HL7FileHelper.GetPendingFileCount(this.Directory),     // text that will be displayed
    false,
    false));

            // The user must confirm before the purge runs. The delegate ignores the context and id
            // it receives.
            BaseActionType purgeArchiveAction = new YesNoAction(
"Purge Archive",
"run purge archive",
delegate (AbstractUserContext context, string id)
{
    DoPurgeArchive();
},
"Run Purge Archive",
"Are you sure you want to purge the existing archived files?");
            result.Add(purgeArchiveAction);

            return result.ToArray();
        }
        // Purging depends only on the two archive flags, not on PurgeArchive. It reads the raw
        // folder fields rather than the getters, so it does not apply the default subfolders.
        public void DoPurgeArchive()
        {
            if (ArchiveProcessedFiles)
            {
                HL7FileHelper.PurgeArchiveDirectory(processedArchiveDirectory, purgeArchiveOlderThan);
            }
            if (ArchiveFailed)
            {
                HL7FileHelper.PurgeArchiveDirectory(failedArchiveDirectory, purgeArchiveOlderThan);
            }
        }


        // Cached ack emitter, created on first request and then reused.
        FileEmitter ackEmitter;
        public AbstractHL7Emitter GetAckEmitter()
        {
            if (ackEmitter == null)
            {
                // The emitter is built from AckDirectory, EntityName and EntityFolderID as they
                // are at the first call. Later changes to them are not reflected in the cached
                // emitter. Ack files get the "Ack" prefix and the "txt" extension.
                ackEmitter = new FileEmitter(AckDirectory)
                {
                    EntityName = "Ack Emitter for " + EntityName,
                    EntityFolderID = EntityFolderID,
                    FileNamePrefix = "Ack",
                    FileExtension = "txt"
                };
            }
            return ackEmitter;
        }

        // Job-data form of the same settings. It has no persistence attributes and no lock or
        // duration tracking, but it keeps the same lazy folder defaults and validation rules.
        [ValidationRules]
        [CategoryClassification(0, new string[] { "Configuration" })]
        [CategoryClassification(1, new string[] { "Settings" })]
        [CategoryClassification(2, new string[] { "Settings", "Archiving" })]
        public class FileReceiverJobData : AbstractReceiverJobData, IValidationSource
        {
            // Both arguments are passed straight to the base job-data class.
            public FileReceiverJobData(CompositeContextProvider provider, string folderId) : base(provider, folderId) { }


            string directory;

            [PropertyClassification(0, "Folder to monitor", new string[] { "Settings" })]
            public string Directory
            {
                get { return directory; }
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
                set
                {
                    archiveProcessedFiles = value;
                    OnPropertyChanged("ArchiveProcessedFiles");
                }
            }

            string processedArchiveDirectory;
            [PropertyHiddenByValue("ArchiveProcessedFiles", false)]
            [PropertyClassification(1, "Folder to Archive Successful Files", new string[] { "Settings", "Archiving" })]
            public string SuccessArchiveDirectory
            {
                get
                {
                    // Same lazy default as the outer class: "Successful Files" under the monitored
                    // folder, stored on first read.
                    if (string.IsNullOrWhiteSpace(processedArchiveDirectory) && !string.IsNullOrWhiteSpace(directory))
                    {
                        processedArchiveDirectory = System.IO.Path.Combine(directory, "Successful Files");
                    }
                    return processedArchiveDirectory;
                }
                set
                {
                    processedArchiveDirectory = value;
                    OnPropertyChanged("SuccessArchiveDirectory");
                }
            }

            bool archiveFailed;
            [PropertyClassification(2, "Keep Archive of Failed Files", new string[] { "Settings", "Archiving" })]
            public bool ArchiveFailed
            {
                get { return archiveFailed; }
                set
                {
                    archiveFailed = value;
                    OnPropertyChanged("ArchiveFailed");
                }
            }

            string failedArchiveDirectory;
            [PropertyHiddenByValue("ArchiveFailed", false)]
            [PropertyClassification(3, "Folder to Archive Failed Files", new string[] { "Settings", "Archiving" })]
            public string FailedArchiveDirectory
            {
                get
                {
                    // For Directory "C:\in", this yields and stores "C:\in\Failed Files".
                    if (string.IsNullOrWhiteSpace(failedArchiveDirectory) && !string.IsNullOrWhiteSpace(directory))
                    {
                        failedArchiveDirectory = System.IO.Path.Combine(directory, "Failed Files");
                    }
                    return failedArchiveDirectory;
                }
                set
                {
                    failedArchiveDirectory = value;
                    OnPropertyChanged("FailedArchiveDirectory");
                }
            }

            bool purgeArchive;

            [PropertyClassification(4, "Purge Archive Files", new string[] { "Settings", "Archiving" })]
            public bool PurgeArchive
            {
                get { return purgeArchive; }
                set
                {
                    purgeArchive = value;
                    OnPropertyChanged("PurgeArchive");
                }
            }
            
            // Seven-day default, matching the outer receiver.
            TimeSpan purgeArchiveOlderThan = new TimeSpan(7, 0, 0, 0);
            [PropertyHiddenByValue("PurgeArchive", false)]
            [PropertyClassification(5, "Delete Archive Files Older Than", new string[] { "Settings", "Archiving" })]
            public TimeSpan PurgeArchiveOlderThan
            {
                get { return purgeArchiveOlderThan; }
                set
                {
                    purgeArchiveOlderThan = value;
                    OnPropertyChanged("PurgeArchiveOlderThan");
                }
            }

            bool sendAck;
            [PropertyClassification(new string[] { "Settings" }, "Send ACK when processing complete", 1)]
            public bool SendAck
            {
                get { return sendAck; }
                set
                {
                    sendAck = value;
                    OnPropertyChanged("SendAck");
                }
            }

            string ackDirectory;
            [PropertyHiddenByValue("SendAck", false)]
            [PropertyClassification(2, "Folder to put the Ack Files", new string[] { "Settings" })]
            public string AckDirectory
            {
                get
                {
                    // For Directory "C:\in", this yields and stores "C:\in\Ack".
                    if (string.IsNullOrWhiteSpace(ackDirectory) && !string.IsNullOrWhiteSpace(directory))
                    {
                        ackDirectory = System.IO.Path.Combine(directory, "Ack");
                    }
                    return ackDirectory;
                }
                set
                {
                    ackDirectory = value;
                    OnPropertyChanged("AckDirectory");
                }
            }

            // Applies the same checks as the outer receiver's GetValidationIssues, against this
            // object's own fields and defaults.
            public ValidationIssue[] GetValidationIssues()
            {
                var issues = new List<ValidationIssue>();
                if (string.IsNullOrWhiteSpace(Directory))
                {
                    issues.Add(new ValidationIssue(this, "Select message directory", null, BreakLevel.Fatal, "Directory"));
                }
                else if (!System.IO.Directory.Exists(Directory))
                {
                    issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "Directory"));
                }

                if (ArchiveProcessedFiles)
                {
                    if (string.IsNullOrWhiteSpace(SuccessArchiveDirectory))
                    {
                        issues.Add(new ValidationIssue(this, "Select a directory to archive successful files", null, BreakLevel.Fatal, "SuccessArchiveDirectory"));
                    }
                    else if (!System.IO.Directory.Exists(SuccessArchiveDirectory))
                    {
                        issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "SuccessArchiveDirectory"));
                    }
                }
                if (ArchiveFailed)
                {
                    if (string.IsNullOrWhiteSpace(FailedArchiveDirectory))
                    {
                        issues.Add(new ValidationIssue(this, "Select a directory to archive failed files", null, BreakLevel.Fatal, "FailedArchiveDirectory"));
                    }
                    else if (!System.IO.Directory.Exists(FailedArchiveDirectory))
                    {
                        issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "FailedArchiveDirectory"));
                    }
                }
                if (SendAck)
                {
                    if (string.IsNullOrWhiteSpace(AckDirectory))
                    {
                        issues.Add(new ValidationIssue(this, "Select a directory to put the Ack files", null, BreakLevel.Fatal, "AckDirectory"));
                    }
                    else if (!System.IO.Directory.Exists(AckDirectory))
                    {
                        issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Fatal, "AckDirectory"));
                    }
                }

                return issues.ToArray();
            }
        }
    }
}
