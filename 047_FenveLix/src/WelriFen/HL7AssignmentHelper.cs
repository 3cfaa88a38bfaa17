/*
 * Creates a high-priority assignment for an error raised while processing a received HL7 message
 * and routes it to a fixed role. The interface id doubles as the folder id, so a missing folder
 * throws before anything is saved. The assignment carries an HL7AssignmentHandler wrapping the
 * header, which later supplies the assignment's actions.
 */
using System;

using TorveNor;
using TorveNor.Utilities;
using TorveNor.Utilities.Logging;
using TorveNor.Utilities.Storage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Folder;

using WelriFen.DataStorage;

namespace WelriFen
{
	public class HL7AssignmentHelper
	{
		static Log log = new Log( "HL7 Assignments" );

		public static void CreateAssignment( HL7ReceivedMessageHeader messageHeader, string errorMessage, string interfaceId )
		{
			Folder folder = FolderService.Instance.GetByID( UserContextHolder.GetCurrent(), interfaceId );			

			if( folder == null )
				throw new Exception( "The interface not found with Id: " + interfaceId );

			Assignment assignment = new Assignment()
			{
				EntityName = string.Format( "Error occurend in process initiated by receiver '{0}' at {1} with status: {2}",
				                            messageHeader.SourceName, messageHeader.ReceivedDate, messageHeader.Status ),
				EntityDescription =
					string.Format( "Error occured processing {0}: {1}", messageHeader, errorMessage ),
				StartDate = DateUtilities.Now(),
				EntityFolderID = interfaceId,
				Priority = "High",
				Handler = new HL7AssignmentHandler( messageHeader )
			};

			// Saved before the role is linked, because the role call uses the AssignmentId read
			// after this save.
			AssignmentService.Instance.Save( UserContextHolder.GetCurrent(), assignment );
			AssignmentService.Instance.AddAssignmentForRole( UserContextHolder.GetCurrent(), assignment.AssignmentId, "HL7 TECH ERROR ASSIGNMENT ROLE" );
		
		}

	}
}
