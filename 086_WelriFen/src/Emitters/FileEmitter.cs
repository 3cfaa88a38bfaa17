/*
 * Writes each outgoing HL7 envelope to a folder on disk, either as a new file per message or
 * appended to one shared file, and records a success or failed state on the emitter. Emit first
 * passes the text through the base emitter. It then serialises writes through a per-instance lock,
 * so concurrent sends on the same emitter neither pick the same file name nor interleave appends.
 * Validation reports a blank or nonexistent directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities;
using WelriFen;
using TorveNor.ServiceLayer.Utilities;
namespace WelriFen.Emitters
{
    [Writable]
    [Exportable]
    public class FileEmitter : AbstractHL7Emitter
    {
        [ORMField]
        [WritableValue]
        private string directory;

        /// <summary>
        /// Stored in the append_mode column; when true, every envelope is appended to prefix plus
        /// "." plus extension, e.g. "Envelope.hl7".
        /// </summary>
        [ORMField("append_mode")]
        [WritableValue]
        private bool appendAllMessagesToOneFile;

        [ORMField]
        [WritableValue]
        private string fileNamePrefix = "Envelope";
        [ORMField]
        [WritableValue]
        private string fileExtension = "hl7";

        /// <summary>
        /// The lock belongs to this instance; two FileEmitter objects pointing at the same
        /// directory are not serialised against each other.
        /// </summary>
        private object lockObject = new object();
        
        public FileEmitter()
        {
        }

        public FileEmitter(string directory) : this()
        {
            Directory = directory;
        }

        [PropertyClassification(3, "Destination Folder", new string[] { "Settings"})]
        public string Directory { get => directory; set { directory = value; OnPropertyChanged("Directory"); } }

        [PropertyHidden]
        public string FileNamePrefix { get => fileNamePrefix; set => fileNamePrefix = value; }

        [PropertyHidden]
        public string FileExtension { get => fileExtension; set => fileExtension = value; }

        [PropertyHidden]
        public bool AppendAllMessagesToOneFile { get => appendAllMessagesToOneFile; set => appendAllMessagesToOneFile = value; }

        public override string Emit(string textEnvelope)
        {
            textEnvelope = base.Emit(textEnvelope);
            lock (lockObject)
            {
                try
                {
                    // A missing directory is only logged, and the envelope is returned without
                    // changing the success or failed state.
                    if (!global::System.IO.Directory.Exists(Directory))
                    {
                        log.Error($"Directory not found: '{Directory}'");
                        return textEnvelope;
                    }

                    if (!AppendAllMessagesToOneFile)
                    {
                        // The file name is prefix plus current ticks plus extension, e.g.
                        // "Envelope638000000000000000.hl7". If that name is already taken the tick
                        // value is raised until the name is free.
                        long ticks = DateUtilities.Now().Ticks;
                        while (global::System.IO.File.Exists(Path.Combine(Directory, FileNamePrefix + ticks.ToString() + "." + FileExtension)))
                        {
                            ticks++;
                        }
                        global::System.IO.File.WriteAllText(
                            Path.Combine(Directory, FileNamePrefix + ticks.ToString() + "." + FileExtension),
                            textEnvelope);
                    } else
                    {
                        // Envelopes are appended exactly as given, with no separator added between
                        // them.
                        string joinedPath = Path.Combine(Directory, FileNamePrefix + "." + FileExtension);
                        int retries = 0;
                        // Allows up to five attempts with no delay between them. An IOException
                        // while retries is 0 to 3 only increments the counter; on the fifth
                        // attempt (retries 4) it is rethrown to the outer catch.
                        while (retries < 5)
                        {
                            try
                            {
                                global::System.IO.File.AppendAllText(joinedPath, textEnvelope);
                                break;
                            } catch (IOException ioe)
                            {
                                if (retries == 4)
                                {
                                    throw ioe;
                                } else
                                {
                                    retries++;
                                }
                            }
                        }
                    }

                    // Reached only when the write or append completed.
                    SetSuccessState();
                }
                catch (Exception e)
                {
                    // Any failure, including the rethrown IOException, sets the failed state. The
                    // exception is not propagated, so the caller still receives the envelope.
                    SetFailedState();
                }
            }
            return textEnvelope;
        }

        public override ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> result = new List<ValidationIssue>();
            result.AddRange(base.GetValidationIssues());
            // A whitespace-only path counts as unset, and the existence check runs only for a
            // non-blank path.
            if (string.IsNullOrWhiteSpace(Directory))
            {
                result.Add(new ValidationIssue(this, "Select message directory", null, BreakLevel.Level1, "Directory"));
            } else if (!global::System.IO.Directory.Exists(Directory))
            {
                result.Add(new ValidationIssue(this, "This directory does not exist and needs to be created.", null, BreakLevel.Level1, "Directory"));
            }
            return result.ToArray();
        }

        public override string GetEntityShortName()
        {
            return "File Emitter";
        }
    }
}
