using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using WelriFen.Actions;
using WelriFen.Interface;

namespace WelriFen.DataStorage
{
    /// <summary>
    /// HL7 Message Header contains the message meta data for received an HL7 Message or an HL7 message
    /// that has been sent
    /// </summary>
    [ORMEntity("hl7_received_msg_header")]
    public class HL7ReceivedMessageHeader : HL7MessageHeader, System.ICloneable
    {
        /// <summary>
        /// Gets/Sets the sourceId id which might be a GUID or might
        /// be a reference to a project that is not on disk.
        /// </summary>
        [ORMField]
        [WritableValue]
        public string SourceId { get; set; }

        /// <summary>
        /// Gets/Sets the name of the source, generally the hostname(s) of one or
        /// more HL7 senders (when indoubt, this should be the combination of all message headers.DataSendingApplication).  Keep in mind that Hl7 may push
        /// messages from more than one device/program.
        /// </summary>
        [ORMField(typeof(KeyFieldConverter))]
        [WritableValue]
        public string SourceName { get; set; }

        /// <summary>
        /// Gets/Sets a description of the interface connection.
        /// </summary>
        [ORMField]
        [WritableValue]
        public string SourceDescription { get; set; }

        /// <summary>
        /// Gets/Sets the source type like Application or File.
        /// </summary>
        [ORMField]
        [WritableValue]
        public HL7SourceType SourceType { get; set; }

        /// <summary>
        /// Gets/Sets the received date-time which defaults to the date
        /// when the Envelope is first created by the received.
        /// </summary>
        [ORMField]
        [WritableValue]
        public DateTime ReceivedDate { get; set; }

        [ORMField]
        [WritableValue]
        public bool HadParserErrors { get; set; }

        [ORMField(typeof(ORMXmlSerializedFieldConverter))]
        [WritableValue]
        public string[] ParserErrors { get; set; }

        public HL7ReceivedMessageHeader() : base()
        {
        }

        public HL7ReceivedMessageHeader(string hl7InterfaceId, string sourceId, string sourceName,  string sourceDescription,  HL7SourceType sourceType) : base(hl7InterfaceId)
        {
            SourceId = sourceId;
            SourceName = sourceName;
            SourceDescription = sourceDescription;
            SourceType = sourceType;
            ReceivedDate = DateUtilities.Now();
        }

        public override string ToString()
        {
            return $"[{SourceName} - {ReceivedDate}]";
        }

        internal static HL7ReceivedMessageHeader GetById(string id)
        {
            // Throws instead of returning null, so callers can rely on a non-null header.
            HL7ReceivedMessageHeader mdata = orm.Fetch(typeof(HL7ReceivedMessageHeader), id) as HL7ReceivedMessageHeader;
            if(mdata == null)
            {
                throw new Exception("Received Message Header is not found with Id: " + id);
            }
            // A header read from the store has been saved, so SetStatus stores its later changes.
            mdata.hasBeenSaved = true;
            return mdata;
        }

        internal bool Exists()
        {
            // Checks by the current Id, which is generated on first read if it was not set.
            return orm.Exists(this.GetType(), this.Id);
        }

        public object Clone()
        {
            // The clone gets a new id and a new ReceivedDate from the constructor, and its status
            // is not copied. ParserErrors is the same array instance, not a copy.
            return new HL7ReceivedMessageHeader(this.InterfaceId, this.SourceId, this.SourceName, this.SourceDescription, this.SourceType) { HadParserErrors = this.HadParserErrors, ParserErrors = this.ParserErrors };
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            // The body is stored under the header's id. With header-only storage there is no body
            // row, and no view action is offered.
            HL7ReceivedMessageData messageData = (HL7ReceivedMessageData)orm.Fetch(typeof(HL7ReceivedMessageData), this.Id);
            if(messageData != null)
            {
                return new BaseActionType[] { new ViewHL7EnvelopeAction("View HL7 Message", Id, messageData.GetMessageData()) { RefreshScope = ActionRefreshScope.Portal, Title = $"HL7 Envelope received by '{SourceName}' at {ReceivedDate}",
                    HadParserErrors = HadParserErrors,
                    ParserErrors = ParserErrors } };
            }
            return new BaseActionType[0];
        }

        private static readonly string[] StatusFields = { "status", "message_type", "had_parser_errors", "parser_errors" };

        internal override void SetStatus(string status)
        {
            this.Status = status;
            // Writes the status with the message type and parser errors the engine set, and only
            // for interfaces whose receive storage mode keeps headers: Full, Header or FullBatched.
            // A missing interface or any other mode leaves the change in memory only.
            if (hasBeenSaved)
            {
                HL7InterfaceData hl7InterfaceFromCache = StorageHelper.GetHL7InterfaceFromCache(InterfaceId);
                if (hl7InterfaceFromCache != null && (hl7InterfaceFromCache.MessageStorageModeOnReceive == HL7DataStorageMode.Full || hl7InterfaceFromCache.MessageStorageModeOnReceive == HL7DataStorageMode.Header))
                {
                    orm.Store(this, false, false, StatusFields);
                }
                else if (hl7InterfaceFromCache != null && hl7InterfaceFromCache.MessageStorageModeOnReceive == HL7DataStorageMode.FullBatched)
                {
                    orm.Store(this, false, false, StatusFields);
                }
            }
        }
    }
}
