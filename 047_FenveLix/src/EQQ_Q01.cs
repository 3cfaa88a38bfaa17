/*
 * Models an EQQ^Q01 message for v2.3 only, with a required EQL and an optional DSC after MSH.
 * Parsing reads EQL and then DSC from the segment stack and hands any leftovers to the Z-segment
 * reader. GetER7 writes the segments back in the same order. The class shares one static segment
 * map across all instances.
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
    public class EQQ_Q01 : AbstractMessage
    {
        public EQQ_Q01()
            : base()
        {
            if (this.MSH != null) MSH.MessageType = new MSG() { MessageCode = "EQQ", TriggerEvent = "Q01" };
        }
        
        [DataMember]
        [PropertyClassification(nameof(EQL), 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EQL")]
        public EQL EQL { get; set; }

        [DataMember]
        [PropertyClassification(nameof(DSC), 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }

        #region ConsumeTextSegments
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                // EQL is read before DSC because each call takes from the top of the stack.
                EQL = PopSegmentParseAndCheckRequired<EQL>(availableData, options, "EQL");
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
        /// v2.3 is the only version handled. Any other version returns an empty array, and parsing
        /// then reads nothing here except Z segments.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "EQL", "DSC" };
            }
            else
            {
                return new string[] { };
            }
        }
        public override string HL7ENTITY_TYPE_NAME => "EQQ_Q01";
        #region Static
        static EQQ_Q01()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EQQ_Q01));
        }
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion

        #region ER7 Message
        /// <summary>
        /// Writes MSH, EQL and DSC in that order, skipping any that are null, then the Z segments,
        /// all joined with carriage returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<string> message = new List<string>();

            if (MSH != null)
            {
                message.Add(MSH.GetER7(options));
            }
            if (EQL != null)
            {
                message.Add(EQL.GetER7(options));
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
