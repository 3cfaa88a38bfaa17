using System;
using TorveNor.ServiceLayer;

namespace BelraTia.Service
{
	/// <summary>
	/// Finds a conversation in progress by the key it is registered under.
	/// </summary>
	public class ConversationDataEntityFetcher : IPlatformEntityFetcher
	{
		public IPlatformEntity GetPlatformEntity(string id, Type type)
		{
			return Conversations.Get(id);
		}
	}
}
