/*
 * Turns an HL7 error assignment into user actions. GetAssignmentActions first checks that a
 * message header is present and remembers the assignment it was given. It then offers Ignore,
 * Resend and, when message text is stored, an edit action. Resend and Ignore both end in
 * CloseAssignment, which marks the remembered assignment completed and hidden and saves it. The
 * action methods read the assignment stored by the latest GetAssignmentActions call, so that call
 * must have run first on the same instance.
 */
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using WelriFen.Actions;
using WelriFen.DataStorage;
using TorveNor.ServiceLayer.Services.Folder;

namespace WelriFen {
    [Writable]
    public class HL7AssignmentHandler : IAssignmentHandler {

        /// <summary>
        /// Stays null until GetAssignmentActions sets it; Resend, Ignore and CloseAssignment all
        /// read it.
        /// </summary>
        private Assignment currentAssignment;
        [WritableValue]
        private HL7ReceivedMessageHeader messageHeader;
        private static Log log = new Log("HL7 Assignments");
        /// <summary>
        /// Leaves the header null, and GetAssignmentActions throws for as long as it stays null.
        /// </summary>
        public HL7AssignmentHandler() { }
        public HL7AssignmentHandler(HL7ReceivedMessageHeader messageHeader) {
            this.messageHeader = messageHeader;
        }

        public BaseActionType[] GetAssignmentActions(AbstractUserContext userContext, Assignment assignment) {
            if (messageHeader == null) {
                throw new Exception("Message Header is not defined");
            }
            // This is stored before the IsCurrent check, so even a non-current assignment replaces
            // the one that the callbacks will close.
            currentAssignment = assignment;
            // An assignment that is not current gets an empty array, so not even Ignore is
            // offered.
            if (assignment.IsCurrent) {
                List<BaseActionType> actions = new List<BaseActionType>();
                // Ignore is added whenever the assignment is current, even if the header has no
                // stored record. It has Order 2, against Resend's Order 1.
                actions.Add(new DisplayMethodReturnAction("Ignore", $"Ignore {messageHeader}", Ignore) { Order = 2 });
                if (messageHeader.Exists()) {
                    try {
                        HL7ReceivedMessageData msgDataObj = HL7ReceivedMessageData.GetById(messageHeader.Id);
                        // The edit action needs both a data record and non-blank message text.
                        // Resend only needs GetById to return without throwing.
                        if (msgDataObj != null && !string.IsNullOrWhiteSpace(msgDataObj.GetMessageData())) {
                            actions.Add(
                                new ViewHL7EnvelopeAction("Edit HL7 Message", msgDataObj.Id, msgDataObj.GetMessageData()) { 
                                    RefreshScope = ActionRefreshScope.Global, 
                                    Title = $"HL7 Envelope received by '{messageHeader.SourceName}' at {messageHeader.ReceivedDate}", 
                                    HadParserErrors = messageHeader.HadParserErrors,
                                    ParserErrors = messageHeader.ParserErrors,
                                });
                        }
                        actions.Add(new DisplayMethodReturnAction("Resend", $"Resend {messageHeader}", Resend) { Order = 1, RefreshScope = ActionRefreshScope.Global});
                    } catch {
                        log.Debug("Message header not found, so actions cannot be created.");
                    }
                }
                return actions.ToArray();
            } else {
                return new BaseActionType[0];
            }
        }

        private string Resend(AbstractUserContext usercontext, string entityid) {
            try {
                // Re-runs the received header from the PreProcessing stage in the assignment's
                // folder. The assignment is closed only after this call returns, so a failed
                // resend leaves it open and reports the error text instead.
                HL7InterfaceService.Instance.ReProcessReceivedHeader(usercontext, currentAssignment.EntityFolderID, this.messageHeader.Id, ProcessingStage.PreProcessing);
                CloseAssignment(usercontext);
                return "HL7 Envelope has been resent";
            } catch (Exception e) {
                log.Error(e);
                return "Resend Failed with error: " + e.Message;
            }
        }

        private string Ignore(AbstractUserContext usercontext, string entityid) {
            CloseAssignment(usercontext);
            return $"The task '{messageHeader}' has been closed";
        }

        private void CloseAssignment(AbstractUserContext usercontext) {
            // Both flags are set before a single Save, so the stored assignment never shows one
            // without the other.
            currentAssignment.Completed = true;
            currentAssignment.Hidden = true;
            AssignmentService.Instance.Save(usercontext, currentAssignment);
        }

        public string GetEntityShortName(Assignment assignment) {
            return "HL7 Assignment";
        }
    }
}
