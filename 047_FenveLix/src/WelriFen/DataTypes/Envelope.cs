/*
 * Holds the HL7 messages parsed from one input and renders them together, joining message texts
 * with CRLF and gathering parser errors across all messages. Counts and the single-message
 * shortcut are computed from the internal list. Their setters, like that of
 * WholeEnvelopeAsER7Text, discard what is assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor;
using TorveNor.Design.Properties;
using WelriFen.Parser;

namespace WelriFen.DataTypes
{
    [DataContract]
    public class Envelope
    {
        private List<AbstractMessage> AllMessages = new List<AbstractMessage>();

        /// <summary>
        /// The number of HL7 messages parsed.
        /// </summary>
        [DataMember]
        public int RawMessageCount { get; set; }
        /// <summary>
        /// The number of HL7 messages parsed.
        /// </summary>
        [DataMember]
        public int MessageCount
        {
            get
            {
                return AllMessages.Count;
            }
            set
            {

            }
        }

        /// <summary>
        /// an array of parsed HL7 messages
        /// </summary>
        [DataMember]
        public AbstractMessage[] HL7Messages
        {
            // Returns a copy, so changing the array does not change the envelope.
            get
            {
                return AllMessages.ToArray();
            }
            // Assigning replaces all messages instead of appending to them.
            set
            {
                if (AllMessages == null)
                    AllMessages = new List<AbstractMessage>();
                AllMessages.Clear();
                AllMessages.AddRange(value);
            }
        }

        [DataMember]
        public AbstractMessage HL7Message
        {
            get
            {
                // The first message, or null when there is none.
                AbstractMessage message = AllMessages.Count > 0 ? AllMessages[0] : null;
                if (message == null)
                {
                    message = null;
                }
                return message;
            }
            set
            {

            }
        }
        internal void AddMessage(AbstractMessage singleMessage)
        {
            AllMessages.Add(singleMessage);
        }

        internal void AddMessages(AbstractMessage[] messages)
        {
            AllMessages.AddRange(messages);
        }

        /// <summary>
        /// Each message renders with options built from itself, unlike GetER7 below, which applies
        /// one options object to all of them.
        /// </summary>
        public override string ToString()
        {
            if (HL7Messages == null || HL7Messages.Length == 0)
                return String.Empty;
            List<string> toReturn = new List<string>();
            foreach (var msg in HL7Messages)
            {
                toReturn.Add(msg.GetER7());
            }
            return String.Join("\r\n", toReturn.ToArray());
        }

        public string GetER7(HL7ParserOptions options)
        {
            if (HL7Messages == null || HL7Messages.Length == 0)
                return String.Empty;
            List<string> toReturn = new List<string>();
            foreach (var msg in HL7Messages)
            {
                toReturn.Add(msg.GetER7(options));
            }
            return String.Join("\r\n", toReturn.ToArray());
        }

        [DataMember]
        public string WholeEnvelopeAsER7Text
        {
            get
            { 
                return this.ToString();
            }
            set
            {
                //Allow it to deserialize after changes have been made...
            }
        }

        public bool HadParserErrors()
        {
            // Errors come from each message's own flag; parser messages are flattened in message
            // order.
            return HL7Messages.Any(m => m.HadParserError);
        }
        public string[] GetParserErrors()
        {
            return HL7Messages.SelectMany(m => m.ParserMessages).ToArray();
        }
    }
}
