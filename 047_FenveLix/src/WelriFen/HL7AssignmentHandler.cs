/*
 * Handles assignments raised for failed received HL7 messages and offers actions to ignore, edit
 * or resend the message. GetAssignmentActions stores the current assignment on the instance, and
 * the Resend and Ignore callbacks use it later, so that method must run first on the same handler.
 * Both callbacks close the assignment by marking it completed and hidden and saving it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor;

using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Utilities;

using WelriFen.Actions;
using WelriFen.DataStorage;

namespace WelriFen
{
	[Writable]
	public class HL7AssignmentHandler : IAssignmentHandler
	{
		static Log log = new Log("HL7 Assignments");

		[WritableValue]
		HL7ReceivedMessageHeader messageHeader;

		Assignment currentAssignment;

		public HL7AssignmentHandler()
		{			
		}

		public HL7AssignmentHandler( HL7ReceivedMessageHeader messageHeader )
		{
			this.messageHeader = messageHeader;
		}

		public BaseActionType[] GetAssignmentActions( AbstractUserContext userContext, Assignment assignment )
		{
			if( messageHeader == null )
				throw new Exception( "Message Header is not defined" );

			this.currentAssignment = assignment;

			// Assignments that are not current get no actions at all.
			if( assignment.IsCurrent )
			{
				List<BaseActionType> actions = new List<BaseActionType>();
				actions.Add( new DisplayMethodReturnAction( "Ignore", string.Format( "Ignore {0}", this.messageHeader ), Ignore ) { Order = 2 } );

				// Edit and Resend need the stored header, while Ignore is offered even if the
				// header was never saved.
				if( this.messageHeader.Exists() )
				{
					try
					{

						HL7ReceivedMessageData data = HL7ReceivedMessageData.GetById( this.messageHeader.Id );

						// A blank body skips only the edit action; Resend is still added.
						if( data != null && !string.IsNullOrWhiteSpace( data.Message ) )
						{
							actions.Add( new ViewHL7EnvelopeAction( "Edit HL7 Message", data.Id, data.Message )
							{
								RefreshScope = ActionRefreshScope.Assignments,
								Title = string.Format( "HL7 Envelope received by '{0}' at {1}", messageHeader.SourceName, messageHeader.ReceivedDate ),
								HadParserErrors = this.messageHeader.HadParserErrors,
								ParserErrors = this.messageHeader.ParserErrors
							} ); 
						}

						actions.Add( new DisplayMethodReturnAction( "Resend", string.Format( "Resend {0}", this.messageHeader ), Resend ) { Order = 1, RefreshScope = ActionRefreshScope.Assignments } );
					}
					catch
					{
						// GetById throws when the body row is missing, so control lands here
						// before Resend is added and the list keeps only Ignore.
						log.LogDebug( null, "Message header not found, so actions cannot be created." );
					}
				}
				

				return actions.ToArray() ;
			}

			return new BaseActionType[] { };
		}

		private string Resend( AbstractUserContext usercontext, string entityid )
		{
			try
			{
				// Reprocessing restarts at the pre-processing stage in the assignment's folder.
				// The assignment closes only if this call succeeds, and failures come back as text
				// instead of propagating.
				HL7InterfaceService.Instance.ReProcessReceivedHeader( usercontext, this.currentAssignment.EntityFolderID, this.messageHeader.Id, ProcessingStage.PreProcessing );
				CloseAssignment( usercontext );
				return "HL7 Envelope has been resent";
			}
			catch( Exception e )
			{
				log.LogError( this, e );
				return "Resend Failed with error: " + e.Message;
			}
		}

		private string Ignore( AbstractUserContext usercontext, string entityid )
		{
			CloseAssignment( usercontext );
			return string.Format( "The task '{0}' has been closed", this.messageHeader );
		}

		private void CloseAssignment( AbstractUserContext usercontext )
		{
			this.currentAssignment.Completed = true;
			this.currentAssignment.Hidden = true;
			AssignmentService.Instance.Save( usercontext, this.currentAssignment );
		}

		public string GetEntityShortName( Assignment assignment )
		{
			return "HL7 Assignment";
		}
	}
}
