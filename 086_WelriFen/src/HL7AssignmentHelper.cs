/*
 * Opens a high-priority error assignment for an HL7 message in the interface folder named by id.
 * If that folder is not found, an exception is thrown before anything is saved. Otherwise the
 * assignment is built with an HL7AssignmentHandler that holds the header. It is then saved and
 * handed to the "HL7 TECH ERROR ASSIGNMENT ROLE" role.
 */
using WelriFen.DataStorage;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;

namespace WelriFen {
    public class HL7AssignmentHelper {
        private static Log log = new Log("HL7 Assignments");
        public static void CreateAssignment(HL7ReceivedMessageHeader messageHeader, string errorMessage, string interfaceId) {
            // A message kept without a stored header gets a blank one, as the engine gives its text path.
            if (messageHeader == null) messageHeader = new HL7ReceivedMessageHeader();
            // Looked up under the current user context. The same id becomes the assignment's
            // EntityFolderID, which Resend later passes on to reprocessing.
            Folder folder = FolderService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), interfaceId);
            if (folder == null) {
                throw new System.Exception("The interface not found with Id: " + interfaceId);
            }

            Assignment assignment = new Assignment();
            // Name and description interpolate the header's source, received date, status and text
            // form. A blank header yields whatever a new header's fields render as.
            assignment.EntityName = $"Error occurend in process initiated by receiver '{messageHeader.SourceName}' at {messageHeader.ReceivedDate} with status: {messageHeader.Status}";
            assignment.EntityDescription = $"Error occured processing {messageHeader}: {errorMessage}";
            assignment.StartDate = DateUtilities.Now();
            assignment.EntityFolderID = interfaceId;
            assignment.Priority = "High";
            assignment.Handler = new HL7AssignmentHandler(messageHeader);
            AssignmentService.Instance.Save(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), assignment);
            // The role is attached after Save, using the AssignmentId the assignment holds at that
            // point.
            AssignmentService.Instance.AddAssignmentForRole(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), assignment.AssignmentId, "HL7 TECH ERROR ASSIGNMENT ROLE");
        }
    }



}
