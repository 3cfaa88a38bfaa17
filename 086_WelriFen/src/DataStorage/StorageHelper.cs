/*
 * Persists sent and received HL7 messages according to each interface's storage mode. None stores
 * nothing, Header stores only a header record, Full stores the header plus the message data at
 * once, and FullBatched queues both for batched insert. Receive-side settings come from a
 * process-wide interface cache, while send-side settings are read through
 * HL7InterfaceData.GetHL7InterfaceData on each call. The header is built first in both paths
 * because the data record is keyed by the header's Id.
 */
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using WelriFen.Interface;
using System;
using System.Collections.Generic;

namespace WelriFen.DataStorage
{
	public class StorageHelper
	{
		private static ORM<HL7InterfaceData> interfaceORM = new TorveNor.Data.ORMapper.ORM<HL7InterfaceData>();

		/// <summary>
		/// Plain Dictionary guarded by a lock, with no eviction; later changes to an interface's storage
		/// mode are not seen once it is cached.
		/// </summary>
		private static Dictionary<string, HL7InterfaceData> INTERFACE_CACHE = new Dictionary<string, HL7InterfaceData>();

		/// <summary>
		/// A one-minute window (0 hours, 1 minute, 0 seconds) that is passed to every
		/// AutoBatchInsert call here.
		/// </summary>
		private static TimeSpan BATCH_TIMESPAN = new TimeSpan(0, 1, 0);

		#region Public Methods

		/// <summary>
		/// This overload takes the interface object and forwards its EntityId.
		/// </summary>
		public static void StoreSentMessage(BaseHL7InterfaceData hl7Interface, string emitterName, string message)
		{
			StoreSentMessage(hl7Interface.EntityId, emitterName, message);
		}

		/// <summary>
		/// Returns null when the receive mode is None. Otherwise it returns the new header,
		/// including in Header mode, where only the header row is saved.
		/// </summary>
		public static HL7ReceivedMessageHeader StoreReceivedMessage(string hl7InterfaceId,
																	string message,
																	string sourceId,
																	string sourceName,
																	HL7SourceType sourceType,
																	string sourceDescription = null)
		{
			HL7InterfaceData hl7Interface = GetHL7InterfaceFromCache(hl7InterfaceId);

			if (hl7Interface.MessageStorageModeOnReceive != HL7DataStorageMode.None)
			{
				HL7ReceivedMessageHeader receivedMessageHeader = new HL7ReceivedMessageHeader(hl7InterfaceId, sourceId, sourceName, sourceDescription, sourceType);

				// In Header mode only the header is stored.
				if (hl7Interface.MessageStorageModeOnReceive != HL7DataStorageMode.Header)
				{
					// Both Full and FullBatched reach this call; the flag turns on batched insert
					// only for FullBatched.
					StoreReceivedMessageData(receivedMessageHeader, message, (hl7Interface.MessageStorageModeOnReceive == HL7DataStorageMode.FullBatched));
				}
				else
				{
					new DynamicORM().Store(receivedMessageHeader);
				}

				return receivedMessageHeader;
			}

			return null;
		}

		internal static HL7InterfaceData GetHL7InterfaceFromCache(string hl7InterfaceId)
		{
			lock (INTERFACE_CACHE)
			{
				// On a miss, the interface is loaded through HL7InterfaceService with the current
				// user context, and its ExtensionData is cast to HL7InterfaceData. The check and
				// the insert both run inside the lock, so two callers cannot both add the same
				// entry.
				if (!INTERFACE_CACHE.ContainsKey(hl7InterfaceId))
				{
					HL7InterfaceData hl7Interface = (HL7InterfaceData)HL7InterfaceService.Instance.GetByID(UserContextHolder.GetCurrent(), hl7InterfaceId).ExtensionData;
					INTERFACE_CACHE[hl7InterfaceId] = hl7Interface;
				}

				return INTERFACE_CACHE[hl7InterfaceId];
			}
		}

		private static void StoreReceivedMessageData(HL7ReceivedMessageHeader header, string message, Boolean batchMode)
		{
			DynamicORM orm = new DynamicORM();

			HL7ReceivedMessageData data = new HL7ReceivedMessageData(header.Id, message);

			if (batchMode)
			{
				orm.AutoBatchInsert(header, BATCH_TIMESPAN);
				orm.AutoBatchInsert(data, BATCH_TIMESPAN);
			}
			else
			{
				orm.Store(header);
				orm.Store(data);
			}
		}

		public static void StoreSentMessage(string hl7InterfaceId, string emitterName, string message)
		{
			HL7InterfaceData hl7Interface = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
			// On the send path the header is saved, or batched, in every mode except None, and
			// Header mode stops right after saving it.
			bool batchMode = hl7Interface.MessageStorageModeOnSend == HL7DataStorageMode.FullBatched;

			if (hl7Interface.MessageStorageModeOnSend != HL7DataStorageMode.None)
			{
				DynamicORM orm = new DynamicORM();
				HL7SentMessageHeader sentMessageHeader = new HL7SentMessageHeader(hl7InterfaceId, emitterName);

				if (batchMode)
				{
					orm.AutoBatchInsert(sentMessageHeader, BATCH_TIMESPAN);
				}
				else
				{
					orm.Store(sentMessageHeader);
				}

				if (hl7Interface.MessageStorageModeOnSend != HL7DataStorageMode.Header)
				{
					HL7SentMessageData sentMessageData = new HL7SentMessageData(sentMessageHeader.Id, message);

					if (batchMode)
					{
						orm.AutoBatchInsert(sentMessageData, BATCH_TIMESPAN);
					}
					else
					{
						orm.Store(sentMessageData);
					}
				}
			}
		}

		internal static HL7ReceivedMessageHeader[] GetAllReceivedMessageHeaders()
		{
			return new ORM<HL7ReceivedMessageHeader>().Fetch();
		}

		#endregion
	}
}
