/*
 * Writes copies of received and sent HL7 messages according to each interface's storage mode: None
 * skips storage, Header leaves out the message body, FullBatched queues rows through batched
 * inserts, and any other mode stores header and body at once. Received messages read interface
 * settings from a static cache filled on first use, while sent messages call
 * HL7InterfaceData.GetHL7InterfaceData instead. Body rows are linked to their header through the
 * header's Id.
 */
using TorveNor.Data.ORMapper;
using System;

namespace WelriFen.DataStorage
{
    public class StorageHelper
    {

        static ORM<HL7InterfaceData> interfaceORM = new ORM<HL7InterfaceData>();
        /// <summary>
        /// Maps interface id to its settings; entries are added on first lookup and no code in this
        /// class removes them, so later calls get the same object.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, HL7InterfaceData> INTERFACE_CACHE = new System.Collections.Generic.Dictionary<string, HL7InterfaceData>();
        /// <summary>
        /// One minute, passed as the span for every batched insert below.
        /// </summary>
        static TimeSpan BATCH_TIMESPAN = new TimeSpan(0, 1, 0);


        public static void StoreSentMessage(BaseHL7InterfaceData hl7Interface, string emitterName, string message)
        {
            StoreSentMessage(hl7Interface.EntityId, emitterName, message);
        }

        /// <summary>
        /// Returns null when the receive mode is None; in every other mode the new header is
        /// returned, while header and body rows are only written when the mode is neither None nor
        /// Header.
        /// </summary>
        public static HL7ReceivedMessageHeader StoreReceivedMessage(string hl7InterfaceId, string message, string sourceId, string sourceName, HL7SourceType sourceType, string sourceDescription = null)
        {
            HL7InterfaceData interfaceData = GetHL7InterfaceFromCache(hl7InterfaceId);

            if (interfaceData.MessageStorageModeOnReceive != Interface.HL7DataStorageMode.None)
            {
                HL7ReceivedMessageHeader header = new HL7ReceivedMessageHeader(hl7InterfaceId, sourceId, sourceName, sourceDescription, sourceType);

                if (interfaceData.MessageStorageModeOnReceive != Interface.HL7DataStorageMode.Header)
                {
                    StoreReceivedMessageData(header, message, interfaceData.MessageStorageModeOnReceive == Interface.HL7DataStorageMode.FullBatched);
                }

                return header;
            }
            return null; 
        }

        /// <summary>
        /// A missing id triggers one service lookup with the current user context; the folder's
        /// ExtensionData is cast to HL7InterfaceData, so the cast throws if it holds another type.
        /// </summary>
        internal static HL7InterfaceData GetHL7InterfaceFromCache(string hl7InterfaceId){
            if (!INTERFACE_CACHE.ContainsKey(hl7InterfaceId)) {
                var folder = HL7InterfaceService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), hl7InterfaceId);
                HL7InterfaceData interfaceData = (HL7InterfaceData)folder.ExtensionData;
                INTERFACE_CACHE[hl7InterfaceId] = interfaceData;
            }
            return INTERFACE_CACHE[hl7InterfaceId];
        }

        /// <summary>
        /// The body is built from header.Id before either row is written, then header and body take
        /// the same path, both batched with the one-minute span or both stored at once.
        /// </summary>
        private static void StoreReceivedMessageData(HL7ReceivedMessageHeader header, string message, bool batchMode)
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

        /// <summary>
        /// The header is handed to the ORM before the body is built so the body can carry
        /// header.Id; in Header mode only the header row is written.
        /// </summary>
        public static void StoreSentMessage(string hl7InterfaceId, string emitterName, string message)
        {
            HL7InterfaceData interfaceData = HL7InterfaceData.GetHL7InterfaceData(hl7InterfaceId);
            bool batched = interfaceData.MessageStorageModeOnSend == Interface.HL7DataStorageMode.FullBatched;

            if (interfaceData.MessageStorageModeOnSend != Interface.HL7DataStorageMode.None)
            {
                DynamicORM orm = new DynamicORM();
                HL7SentMessageHeader header = new HL7SentMessageHeader(hl7InterfaceId, emitterName);
                if (batched)
                {
                    orm.AutoBatchInsert(header, BATCH_TIMESPAN);
                }
                else
                {
                    orm.Store(header);
                }

                if (interfaceData.MessageStorageModeOnSend != Interface.HL7DataStorageMode.Header)
                {
                    HL7SentMessageData data = new HL7SentMessageData(header.Id, message);
                    if (batched)
                    {
                        orm.AutoBatchInsert(data, BATCH_TIMESPAN);
                    }
                    else
                    {
                        orm.Store(data);
                    }
                }
            }
        }

        /// <summary>
        /// A fetch without conditions returns every received header row.
        /// </summary>
        internal static HL7ReceivedMessageHeader[] GetAllReceivedMessageHeaders()
        {
            ORM<HL7ReceivedMessageHeader> headerOrm = new ORM<HL7ReceivedMessageHeader>();
            return headerOrm.Fetch();
        }
    }
}
