/*
 * Models an EQQ^Q04 message across v2.3.1, v2.4, v2.5 and v2.5.1. The segment set depends on the
 * version: the two later versions add an optional repeating SFT ahead of EQL. ConsumeTextSegments
 * picks the read order from options.Version, pops the segments off a shared stack, and passes any
 * remainder to the Z-segment reader. GetER7 writes whatever is set, in the order MSH, SFT, EQL,
 * DSC, then Z segments.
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
    public class EQQ_Q04 : AbstractMessage
    {
        /// <summary>
        /// MSH gets code EQQ and trigger Q04 only when the base constructor has created it.
        /// </summary>
        public EQQ_Q04()
            : base()
        {
            if (this.MSH != null) MSH.MessageType = new MSG() { MessageCode = "EQQ", TriggerEvent = "Q04" };
        }
        
        /// <summary>
        /// Required and single. Its recorded position is 2 for v2.3.1 and v2.4, and 3 for v2.5 and
        /// v2.5.1.
        /// </summary>
        [DataMember]
        [PropertyClassification(nameof(EQL), 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EQL")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EQL")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EQL")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EQL")]
        public EQL EQL { get; set; }

        /// <summary>
        /// Optional and single, at position 4 in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification(nameof(DSC), 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }

        /// <summary>
        /// The attributes place SFT at position 2, ahead of EQL, and parsing and ER7 output handle
        /// it there. Changing either side alters which text is accepted and what is written.
        /// </summary>
        [DataMember]
        [PropertyClassification(nameof(SFT), 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        #region ConsumeTextSegments
        /// <summary>
        /// Only the block whose version equals options.Version runs. For an unlisted version
        /// nothing is popped and the whole stack goes to the Z-segment reader. The same stack
        /// object is returned.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v2.3.1 and v2.4 never assign SFT, so it keeps whatever value it already had.
            if (HL7Version.v231 == options.Version)
            {
                EQL = PopSegmentParseAndCheckRequired<EQL>(availableData, options, "EQL");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v24 == options.Version)
            {
                EQL = PopSegmentParseAndCheckRequired<EQL>(availableData, options, "EQL");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// In v2.5 and v2.5.1 the SFT array is popped first, before EQL. Only these two versions
			// read SFT.
			if (HL7Version.v25 == options.Version)
            {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQL = PopSegmentParseAndCheckRequired<EQL>(availableData, options, "EQL");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			if (HL7Version.v251 == options.Version)
            {
				SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EQL = PopSegmentParseAndCheckRequired<EQL>(availableData, options, "EQL");
				DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
			}
			// Z segments are read only when entries remain after the version-specific pops.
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
        /// Each call returns a new array. For an unlisted version the result is empty, never null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "EQL", "DSC" };
            }
            else if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "EQL", "DSC" };
            }
            else if (HL7Version.v25 == version)
            {
                // SFT is listed last for v2.5 and v2.5.1.
                return new string[] { "MSH", "EQL", "DSC", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "EQL", "DSC", "SFT" };
            }
            else
            {
                return new string[] { };
            }
        }
        public override string HL7ENTITY_TYPE_NAME => "EQQ_Q04";
        #region Static
        /// <summary>
        /// The static field initializer runs before this body, so the shared map exists when it is
        /// passed along with this type.
        /// </summary>
        static EQQ_Q04()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(EQQ_Q04));
        }
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #endregion

        #region ER7 Message
        /// <summary>
        /// No version is checked here, so an SFT array set on the object is written even when
        /// options target v2.3.1 or v2.4. Null or empty members are simply left out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {

            List<string> message = new List<string>();

            if (MSH != null)
            {
                message.Add(MSH.GetER7(options));
            }
            // SFT is written right after MSH, at the position its attribute records.
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    message.Add(SFT[i].GetER7(options));
                }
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
