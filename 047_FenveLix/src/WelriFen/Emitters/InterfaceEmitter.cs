/*
 * Sends an emitted envelope back into a chosen HL7 interface, asking that interface to reprocess
 * an existing received message header with the new text at the Processing stage. The target is
 * stored as a folder id picked in the designer, and the header id must be set on the emitter
 * before Emit runs. Unlike the file emitter, errors here are logged, mark the emitter "Failed" and
 * are thrown on to the caller.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;

namespace WelriFen.Emitters
{
    public class InterfaceEmitter : AbstractHL7Emitter, IReceiveAwareEmitter
    {

        [ORMField()]
        [WritableValue]
        private string hl7Interface;
        [PropertyClassification(3, "HL7 Interface", new string[] { "Settings" })]
        [RequiredProperty("HL7 Interface is required")]
        [FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface", PickerFolderVisibility.AllowEntityInstantiation)]
        public string HL7Interface
        {
            get { return hl7Interface; }
            set
            {
                hl7Interface = value; OnPropertyChanged("HL7Interface");
            }
        }

        [PropertyHidden()]
        public string ReceivedMessageHeaderId { get; set; }

        /// <summary>
        /// The missing-header check runs outside the try block, so that exception is neither logged
        /// here nor turns State into "Failed"; State stays "Running" from base.Emit.
        /// </summary>
        public override string Emit(string textEnvelope)
        {
            textEnvelope = base.Emit(textEnvelope);
            if (string.IsNullOrEmpty(this.ReceivedMessageHeaderId)) throw new Exception("Receiver Id must be set on this emitter");

            try
            {
                // A missing folder and a disabled interface both end in the catch below, so each
                // is logged and rethrown like a reprocessing error.
                Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), this.HL7Interface);
                if (folder == null) throw new Exception("HL7 Interface not found with Id: " + this.HL7Interface);

                HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceDataFromFolder(folder);
                if (!interfaceData.Enabled) throw new Exception(string.Format("HL7 Interface '{0}' is disabled and can not process the envelope", folder.EntityName));


                // Uses the folder's own FolderID rather than the configured id string, together
                // with the stored header id and the text returned by base.Emit after any pipe
                // stripping.
                HL7InterfaceService.Instance.ReProcessReceivedHeaderWithEnvelope(UserContextHolder.GetCurrent(), folder.FolderID, ReceivedMessageHeaderId, textEnvelope, ProcessingStage.Processing);
                SetSuccessState();
                return textEnvelope;
            }
            catch (Exception e)
            {
                this.log.LogError(this, e);
                SetFailedState();
                throw;
            }

        }

        public override string GetEntityDescription()
        {
            return "Interface Emitter";
        }

        /// <summary>
        /// An empty interface id gets no issue here; otherwise pointing at the emitter's own folder
        /// blocks saving, and a disabled target blocks saving with its name in the message.
        /// </summary>
        public override ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>(base.GetValidationIssues());

            if (!string.IsNullOrEmpty(this.HL7Interface))
            {
                if (this.HL7Interface == this.EntityFolderID)
                    issues.Add(new ValidationIssue(this, "The emitter cannot redirect to its own interface", null, BreakLevel.NoSave, "HL7Interface"));
                else
                {
                    Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), this.HL7Interface);
                    HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceDataFromFolder(folder);
                    if (!interfaceData.Enabled)
                        issues.Add(new ValidationIssue(this, string.Format("HL7 Interface '{0}' is disabled and can not be used", folder.EntityName), null, BreakLevel.NoSave, "HL7Interface"));
                }
            }

            return issues.ToArray();
        }
    }
}
