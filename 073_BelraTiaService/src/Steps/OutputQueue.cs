/*
 * Buffers call outputs per conversation: steps add items, and a reader later drains them. Both
 * methods first replace the given tracking id with the top flow's FlowId, so subflows share the
 * parent's list. Adding creates the list on demand under the SyncRoot lock. Reading returns a copy
 * and clears the list, so each queued item is handed out once.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;

using TorveNor.Design.Flow;
namespace BelraTia.Service.Steps
{
	public class OutputQueue
	{
		public static SyncDictionary<string, List<AbstractCallOutput>> OUTPUT_QUEUE = new SyncDictionary<string, List<AbstractCallOutput>>();

		/// <summary>
		/// An unknown key returns an empty array, not null. Otherwise the snapshot and the clear
		/// happen under one lock, so no add can slip in between them.
		/// </summary>
		public static AbstractCallOutput[] GetQueuedMessages(string flowTrackingId)
		{
			flowTrackingId = FlowEngine.GetTopFlowTrackingData(flowTrackingId).FlowId;
			log.Debug("GetQueuedMessage()");
			if (!OUTPUT_QUEUE.ContainsKey(flowTrackingId))
			{
				log.Debug("Queued message not found");
				return new AbstractCallOutput[0];
			}

			lock (OUTPUT_QUEUE.SyncRoot)
			{
				AbstractCallOutput[] messages = OUTPUT_QUEUE[flowTrackingId].ToArray();
				OUTPUT_QUEUE[flowTrackingId].Clear();
				return messages;
			}

		}

		/// <summary>
		/// Items keep the order in which they were added.
		/// </summary>
		public static void AddOutputToQueue(string flowTrackingId, AbstractCallOutput output)
		{
			flowTrackingId = FlowEngine.GetTopFlowTrackingData(flowTrackingId).FlowId;

			lock (OUTPUT_QUEUE.SyncRoot)
			{
				if (!OUTPUT_QUEUE.ContainsKey(flowTrackingId))
				{
					OUTPUT_QUEUE[flowTrackingId] = new List<AbstractCallOutput>();
				}

				OUTPUT_QUEUE[flowTrackingId].Add(output);
			}

			log.Debug("Message queued");
		}

		static Log log = new TorveNor.Log("Telephony");
    }
}
