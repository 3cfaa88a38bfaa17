/*
 * Persists the body text of an HL7 message in one of two columns, plain or encrypted, chosen by
 * the module's StoreMessageDataEncrypted setting at each read and write. The abstract base holds
 * the id, both columns, and the read, write and store logic. The received and sent subclasses only
 * bind that logic to their own tables, and only the received one can be fetched by id.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;

namespace WelriFen.DataStorage
{
    public abstract class HL7MessageData : BaseORMEntity
    {

        public HL7MessageData()
        {
        }

        /// <summary>
        /// The message goes through SetMessageData, so the setting at construction time picks the
        /// column that receives it, and the other column stays unset.
        /// </summary>
        public HL7MessageData(string id, string message)
        {
            this.Id = id;
            this.SetMessageData(message);
        }

        [ORMPrimaryKeyField]
        public string Id{ get; set; }

        [ORMField(typeof(TextFieldConverter))]
        public string Message { get; set; }

        [ORMField(typeof(EncryptedConverter))]
        public string EncryptedMessage { get; set; }

        /// <summary>
        /// Reads the column that matches the current setting. It falls back to the other column
        /// when the preferred one is empty and the other has text, so a row written under the
        /// opposite setting still returns its body. When both are empty, the preferred column's
        /// value is returned.
        /// </summary>
        internal string GetMessageData()
        {
            if (ModuleSettingsAccessor<WelriFen.HL7ModuleSettings>.Instance.StoreMessageDataEncrypted)
            {
                if (string.IsNullOrEmpty(this.EncryptedMessage) && !string.IsNullOrEmpty(Message))
                {
                    return this.Message;
                }
                else
                {
                    return this.EncryptedMessage;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(Message) && !string.IsNullOrEmpty(this.EncryptedMessage))
                {
                    return this.EncryptedMessage;
                }
                else
                {
                    return this.Message;
                }
            }
        }

        /// <summary>
        /// Writes only one column and leaves the other as it was.
        /// </summary>
        internal void SetMessageData(string er7Text)
        {
            if (ModuleSettingsAccessor<WelriFen.HL7ModuleSettings>.Instance.StoreMessageDataEncrypted)
            {
                this.EncryptedMessage = er7Text;
            }
            else
            {
                this.Message = er7Text;
            }
        }

        internal void Store()
        {
            DynamicORM orm = new DynamicORM();
            orm.Store(this);
        }
    }

    [ORMEntity("hl7_received_msg_data")]
    public class HL7ReceivedMessageData : HL7MessageData
    {
        public HL7ReceivedMessageData()
        {
        }

        public HL7ReceivedMessageData(string id, string message) : base(id, message)
        {
        }

        internal static HL7ReceivedMessageData GetById(string id)
        {
            DynamicORM orm = new DynamicORM();
            
            HL7ReceivedMessageData mdata = orm.Fetch(typeof(HL7ReceivedMessageData), id) as HL7ReceivedMessageData;
            if (mdata == null)
            {
                // A missing row raises an exception naming the id instead of returning null.
                throw new Exception("Received Message Data is not found with Id: " + id);
            }
            return mdata;
        }
    }

    [ORMEntity("hl7_sent_msg_data")]
    public class HL7SentMessageData : HL7MessageData
    {
        public HL7SentMessageData()
        {
        }

        public HL7SentMessageData(string id, string message) : base(id, message)
        {
        }
    }
}
