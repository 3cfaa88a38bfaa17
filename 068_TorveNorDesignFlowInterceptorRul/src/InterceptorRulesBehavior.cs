/*
 * Folder behavior whose action list is always empty, replacing any actions proposed by the base
 * behavior.
 */
using TorveNor;
using TorveNor.Design.Flow.Service.Debugging;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;

namespace TorveNor.Design.Flow.InterceptorRules
{
	public class InterceptorRulesBehavior : DefaultFolderBehavior
	{
		public override BaseActionType[] GetFolderActions( Folder folder , BaseActionType[] proposedActions , EntityActionType[] types )
		{
			// The folder, proposed actions and entity types are not read; each call returns a new
			// zero-length array rather than null.
			return new BaseActionType[0];
		}


	}
}
