/*
 * Models a request group of CTD, OBR, NTE and OBX segments, all plain segments with no nested
 * groups. ConsumeTextSegmentsForGroup fills the members in order from a shared line stack.
 * CanConsume judges from a single line whether the group can start there. GetER7 emits the members
 * as carriage-return-joined ER7 text. A per-type map built in the static constructor backs
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    [DataContract]
    public class REQUEST_EHC_E12 : AbstractGroup
    {
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Declared for v26 through v281 only, with the same position in each; CTD is the only
        /// member placed before OBR.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 CTD", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }

        [DataMember]
        [PropertyClassification("13 OBR", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        /// <summary>
        /// Unlike OBX, NTE is declared non-repeating, so only a single NTE segment is held here.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 NTE", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NTE")]
        public NTE NTE { get; set; }

        [DataMember]
        [PropertyClassification("15 OBX", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        /// <summary>
        /// CTD lines are taken before OBR, matching the member order; moving a call would hand
        /// lines to the wrong member, since every call shares the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
            this.OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = PopSegmentParseAndCheckRequired<NTE>(availableData, options, "NTE");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }

        /// <summary>
        /// Walks members in order and stops at the first one that is either required for the
        /// version or matched by the line's three-letter prefix, ignoring case. If IsRequired
        /// reports CTD optional and OBR required, a line "OBR|1|..." skips CTD and returns true,
        /// while "OBX|..." returns false at the OBR check without reaching OBX.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithCTD = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CTD", options.Version) || startsWithCTD)
                return startsWithCTD;

            var startsWithOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || startsWithOBR)
                return startsWithOBR;

            var startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startsWithNTE)
                return startsWithNTE;

            var startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || startsWithOBX)
                return startsWithOBX;
            
            // Only reached when no member counts as required and none matched.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "REQUEST";

        /// <summary>
        /// Runs once for the type; all instances share the resulting map.
        /// </summary>
        static REQUEST_EHC_E12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(REQUEST_EHC_E12));
        }

        /// <summary>
        /// Writes CTD, OBR, NTE and OBX in that order, skipping null members and null or empty
        /// lines, and joins the rest with single carriage returns and no trailing one.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var retLines = new List<string>();
            if (CTD != null && CTD.Length > 0)
                for (int i = 0; i < CTD.Length; i++)
                {
                    string lineData = CTD[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            if (OBR != null)
            {
                string lineData = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            if (NTE != null)
            {
                string lineData = NTE.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            // Each OBX element becomes its own entry, in array order.
            if (OBX != null && OBX.Length > 0)
                for (int i = 0; i < OBX.Length; i++)
                {
                    string lineData = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            return string.Join("\r", retLines.ToArray());
        }
    }
}
