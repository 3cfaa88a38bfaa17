/*
 * Forwards an outgoing envelope into another HL7 interface by reprocessing a received header with
 * the new text at the Processing stage. ReceivedMessageHeaderId must be set before Emit is called.
 * The target interface is then looked up as a folder and its interface data checked for Enabled
 * before the interface service does the work. Validation checks the same target conditions ahead
 * of time and also rejects an emitter that points at its own folder.
 */
using WelriFen.DataStorage;
using WelriFen.Interface;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelriFen.Emitters
{
    [Writable]
    [Exportable]
    public class InterfaceEmitter : AbstractHL7Emitter, IReceiveAwareEmitter
    {
        [ORMField][WritableValue]
        private string hl7Interface;

        [PropertyClassification(3, "HL7 Interface", new string[] { "Settings" })]
        [FolderPickerEditor("WelriFen.HL7InterfaceData", "78FB984A-78F5-4C00-971B-F8FF28BA619B", "Pick HL7 Interface")]
        [RequiredProperty("HL7 Interface is required")]
        public string HL7Interface { get => hl7Interface; set { hl7Interface = value; OnPropertyChanged("HL7Interface"); } }

        /// <summary>
        /// Unlike hl7Interface, this property carries no ORM field attribute; Emit throws when it
        /// is null or empty.
        /// </summary>
        [PropertyHidden]
        public string ReceivedMessageHeaderId { get; set; }

        public override string Emit(string textEnvelope)
        {
            textEnvelope = base.Emit(textEnvelope);

            // This check sits outside the try block, so it throws without logging or setting the
            // failed state.
            if (string.IsNullOrEmpty(ReceivedMessageHeaderId))
            {
                throw new Exception("Receiver Id must be set on this emitter");
            }

            try
            {
                Folder interfaceFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), HL7Interface);
                if (interfaceFolder == null)
                {
                    throw new Exception("HL7 Interface not found with Id: " + HL7Interface);
                }

                HL7InterfaceData data = HL7InterfaceData.GetHL7InterfaceDataFromFolder(interfaceFolder);
                if (!data.Enabled)
                {
                    throw new Exception($"HL7 Interface '{interfaceFolder.EntityName}' is disabled and can not process the envelope");
                }

                // Passes the target folder's own FolderID together with the header id and the
                // envelope as returned by base.Emit.
                HL7InterfaceService.Instance.ReProcessReceivedHeaderWithEnvelope(UserContextHolder.GetCurrent(), interfaceFolder.FolderID, ReceivedMessageHeaderId, textEnvelope, ProcessingStage.Processing);

                SetSuccessState();

                return textEnvelope;
            }
            catch (Exception ex)
            {
                // Every failure inside the try, including the not-found and disabled cases thrown
                // above, is logged, marks the emitter failed and is rethrown to the caller.
                log.Error(ex);
                SetFailedState();
                throw;
            }
        }

        public override string GetEntityDescription()
        {
            return "Interface Emitter";
        }
        public override ValidationIssue[] GetValidationIssues()
        {
            List<ValidationIssue> issues = new List<ValidationIssue>(base.GetValidationIssues());

            // An empty value adds no issue here; the property's RequiredProperty attribute carries
            // that rule.
            if (!string.IsNullOrEmpty(HL7Interface))
            {
                // A target equal to EntityFolderID is reported and the folder lookup is skipped,
                // so only one issue is added for it.
                if (HL7Interface == EntityFolderID)
                {
                    issues.Add(new ValidationIssue(this, "The emitter cannot redirect to its own interface", null, BreakLevel.Level1, nameof(HL7Interface)));
                } else
                {
                    Folder hl7InterfaceFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), HL7Interface);
                    if (hl7InterfaceFolder == null)
                    {
                        issues.Add(new ValidationIssue(this, "HL7 Interface not found with Id: " + HL7Interface, null, BreakLevel.Level1, nameof(HL7Interface)));
                    }
                    else if (!HL7InterfaceData.GetHL7InterfaceDataFromFolder(hl7InterfaceFolder).Enabled)
                    {
                        issues.Add(new ValidationIssue(this, $"HL7 Interface '{hl7InterfaceFolder.EntityName}' is disabled and can not be used", null, BreakLevel.Level1, nameof(HL7Interface)));
                    }
                }
            }

            return issues.ToArray();
        }
    }
}
