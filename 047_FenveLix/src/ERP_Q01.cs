/*
 * Models an ERP^Q01 response for v2.3 with single segments after MSH: MSA, ERR, QAK, ERQ and DSC.
 * MSA, QAK and ERQ are marked required; ERR and DSC are not. ConsumeTextSegments pops them from
 * the segment stack in that order and hands leftovers to the Z-segment reader. GetER7 writes them
 * back in the same order. One static map, filled by the static constructor, serves all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class ERP_Q01 : AbstractMessage
    {
        public ERP_Q01()
            : base()
        {
            if (this.MSH != null) MSH.MessageType = new MSG() { MessageCode = "ERP", TriggerEvent = "Q01" };
        }
        
        [DataMember]
        [PropertyClassification(nameof(MSA), 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// <summary>
        /// In this message ERR is a single segment, not a repeating array.
        /// </summary>
        [DataMember]
        [PropertyClassification(nameof(ERR), 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }

        [DataMember]
        [PropertyClassification(nameof(QAK), 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK { get; set; }

        [DataMember]
        [PropertyClassification(nameof(ERQ), 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ERQ")]
        public ERQ ERQ { get; set; }

        [DataMember]
        [PropertyClassification(nameof(DSC), 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }

        #region ConsumeTextSegments
        /// <summary>
        /// The pop order must match the message order because each call reads from the top of the
        /// stack. For any version other than v2.3 nothing is read here, and every remaining entry
        /// goes to the Z-segment reader.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
				ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
				QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
				ERQ = PopSegmentParseAndCheckRequired<ERQ>(availableData, options, "ERQ");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns a new six-name array for v2.3 and an empty array for any other version.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "MSA", "ERR", "QAK", "ERQ", "DSC" };
            }
            else
            {
                return new string[] { };
            }
        }
        public override string HL7ENTITY_TYPE_NAME => "ERP_Q01";
        #region Static
        /// <summary>
        /// The static field initializer has already created the map when this body passes it on
        /// with this type.
        /// </summary>
        static ERP_Q01()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ERP_Q01));
        }
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion

        #region ER7 Message
        /// <summary>
        /// Each non-null segment is added in message order, followed by the Z segments, and the
        /// parts are joined with carriage returns. A null required segment is left out without
        /// complaint, and an empty result gives an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<string> message = new List<string>();

            if (MSH != null)
            {
                message.Add(MSH.GetER7(options));
            }
            if (MSA != null)
            {
                message.Add(MSA.GetER7(options));
            }
            if (ERR != null)
            {
                message.Add(ERR.GetER7(options));
            }
            if (QAK != null)
            {
                message.Add(QAK.GetER7(options));
            }
            if (ERQ != null)
            {
                message.Add(ERQ.GetER7(options));
            }
            if (DSC != null)
            {
                message.Add(DSC.GetER7(options));
            }
			message.AddRange(GetZSegmentsER7(options));

            return string.Join("\r", message.ToArray());
        }
        #endregion
    }
}
