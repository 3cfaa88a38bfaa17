using FenveLix;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WelriFen.DataTypes
{
    [DataContract]
    public class ZMessage : AbstractMessage
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Stamps the message type as Z^Z when the base class has already created an MSH segment.
        /// </summary>
        public ZMessage()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "Z", TriggerEvent = "Z" };
            }
        }

        /// <summary>
        /// No fixed segment list for any version; the content comes only from the Z segments.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            return new string[] { };
        }

        /// <summary>
        /// Extension point on the Message, which should be overridden any time a custom segment Z is added
        /// 'availableData' will have passed in a collection of the segments in reverse order.  So
        /// The last value in the stack will be the Message, and just before will be the Z segments.
        /// The z segments stack should NOT be altered, but the HL7, ER7, ZMessage should modify or
        /// set the custom Z segments based on the availableData that is there.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // A null or empty stack is handed back untouched without parsing anything.
            if (availableData != null && availableData.Count > 0)
            {
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance is returned so the caller goes on with whatever data is
            // left.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return ZMessage.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "Z Message";
            }
        }

        /// <summary>
        /// Fills the required-segment map once per type, before any instance can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ZMessage()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(ZMessage.SEGMENT_VERSION_REQUIRED_MAP, typeof(ZMessage));
        }

        /// <summary>
        /// MSH comes first, followed by the Z segments, joined with carriage returns, the standard
        /// segment terminator; with no MSH the output begins directly with the Z segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> enty = new List<string>();
            if (this.MSH != null)
            {
                enty.Add(this.MSH.GetER7(options));
            }
            enty.AddRange(this.GetZSegmentsER7(options));

            return string.Join("\r", enty.ToArray());
        }
    }
}
