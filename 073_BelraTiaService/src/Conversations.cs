using System.Collections.Concurrent;

namespace BelraTia.Service
{
	/// <summary>
	/// The conversations in progress in this server, by the key the provider's callbacks carry:
	/// the call id (CallSid, or the callGuid of an outbound call) or, for text messages, the
	/// other party's phone number. A later registration under the same key replaces the earlier.
	/// </summary>
	public static class Conversations
	{
		private static readonly ConcurrentDictionary<string, ConversationData> conversations = new ConcurrentDictionary<string, ConversationData>();

		public static void Register(string key, ConversationData conversation)
		{
			conversation.ConversationId = key;
			conversations[key] = conversation;
		}

		/// <summary>The conversation registered under the key, or null.</summary>
		public static ConversationData Get(string key)
		{
			ConversationData conversation;
			return key != null && conversations.TryGetValue(key, out conversation) ? conversation : null;
		}

		public static void Remove(string key)
		{
			ConversationData removed;
			if (key != null)
				conversations.TryRemove(key, out removed);
		}
	}
}
