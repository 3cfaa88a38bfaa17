/*
 * Writes each emitted HL7 envelope to disk in a configured folder, either as a new file per
 * message or appended to one shared file. Emit first runs the base normalization, then does all
 * file work under a per-instance lock so two emits on the same emitter never pick names or append
 * at the same time. Failures inside that block are caught and turned into the "Failed" state
 * instead of being thrown, and the possibly stripped text is returned in every case.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using System;
using System.Collections.Generic;
using System.IO;

namespace WelriFen.Emitters
{
    public class FileEmitter : AbstractHL7Emitter
    {
        [WritableValue]
        [ORMField]
        private string directory;
        [PropertyClassification(3, "Destination Folder", new string[] { "Settings" })]
        public string Directory
        {
            get { return directory; }
            set { directory = value; OnPropertyChanged("Directory"); }
        }

        [WritableValue()]
        [ORMField()]
        private string fileNamePrefix = "Envelope";
        [PropertyHidden()]
        public string FileNamePrefix
        {
            get { return fileNamePrefix; }
            set { fileNamePrefix = value; }
        }

        [WritableValue()]
        [ORMField()]
        private string fileExtension = "hl7";
        [PropertyHidden()]
        public string FileExtension
        {
            get { return fileExtension; }
            set { fileExtension = value; }
        }

        [ORMField("append_mode")]
        [WritableValue()]
        private bool appendAllMessagesToOneFile = false;
        [PropertyHidden()]
        public bool AppendAllMessagesToOneFile
        {
            get { return appendAllMessagesToOneFile; }
            set { appendAllMessagesToOneFile = value; }
        }

        /// <summary>
        /// Per instance, so separate FileEmitter objects pointing at the same folder do not wait
        /// for each other.
        /// </summary>
        private object lockObject = new object();

        public FileEmitter()
            : base()
        {
        }

        /// <summary>
        /// Chains through the default constructor, so State and ACK timeout are set by the base
        /// before Directory is assigned and PropertyChanged is raised for it.
        /// </summary>
        public FileEmitter(string directory)
            : this()
        {
            this.Directory = directory;
        }

        public override string Emit(string textEnvelope)
        {
            textEnvelope = base.Emit(textEnvelope);
            string filename = null;
            lock (lockObject)
            {
                try
                {
                    // A missing folder is logged and the text returned without writing; neither
                    // success nor failure is set, so State stays "Running" from base.Emit.
                    if (!System.IO.Directory.Exists(this.Directory))
                    {
                        log.LogError(null, string.Format("Directory not found: '{0}'", this.Directory));
                        return textEnvelope;
                    }

                    if (!appendAllMessagesToOneFile)
                    {
                        // Name uses the current tick count, for example prefix "Envelope" and
                        // extension "hl7" give "Envelope638...hl7"; if that name is already taken,
                        // the tick value is raised until a free name is found.
                        long ticks = DateUtilities.Now().Ticks;
                        filename = System.IO.Path.Combine(this.Directory, string.Format("{0}{1}.{2}", this.FileNamePrefix, ticks, this.FileExtension));
                        while (File.Exists(filename))
                        {
                            ticks++;
                            filename = System.IO.Path.Combine(this.Directory, string.Format("{0}{1}.{2}", this.FileNamePrefix, ticks, this.FileExtension));
                        }
                        File.WriteAllText(filename, textEnvelope);
                    }
                    else
                    {
                        // For example prefix "Envelope" and extension "hl7" give "Envelope.hl7" in
                        // the configured folder; each message is added to its end with no
                        // separator added here.
                        filename = System.IO.Path.Combine(this.Directory, this.FileNamePrefix + "." + this.FileExtension);
                        // Up to five tries with no pause between them; an IOException on the fifth
                        // try is not caught by the filter and reaches the outer handler, which
                        // sets "Failed".
                        for (int attempt = 0; attempt < 5; attempt++)
                        {
                            try
                            {
                                File.AppendAllText(filename, textEnvelope);
                                break;
                            }
                            catch (IOException) when (attempt != 4)
                            {
                                // This will occur if the file is currently being opened; the write is retried.
                            }
                        }
                    }

                    // Reached only when the write completed, since any exception skips to the
                    // handler below.
                    SetSuccessState();
                }
                catch (Exception)
                {
                    // The exception is not logged, so the caller sees only the "Failed" State and
                    // still gets the text back.
                    SetFailedState();
                }
            }
            return textEnvelope;
        }

        public override ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>();
            issues.AddRange(base.GetValidationIssues());
            // Both problems block saving; a whitespace-only path counts as empty, and an existing
            // path is accepted without checking write access.
            if (string.IsNullOrWhiteSpace(Directory))
            {
                issues.Add(new ValidationIssue(this, "Select message directory", null, BreakLevel.NoSave, "Directory"));
            }
            else if (!System.IO.Directory.Exists(Directory))
            {
                issues.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.NoSave, "Directory"));
            }
            return issues.ToArray();
        }

        public override string GetEntityShortName()
        {
            return "File Emitter";
        }
    }
}
