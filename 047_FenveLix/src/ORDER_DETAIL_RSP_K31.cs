/*
 * Holds one order-detail group of an HL7 RSP_K31 message for v2.5 through v2.8.1. The group has an
 * RXO segment, NTE and RXR segment lists, and a list of nested components groups, and only RXO and
 * RXR are marked required. CanConsume tests a raw line against these members in that order,
 * consulting the nested group class for the last one. ConsumeTextSegmentsForGroup takes them from
 * the shared segment stack in the same order. GetER7 rebuilds the text in that order too. The
 * per-type static map, filled once, supplies the version-specific required flags to the base
 * class.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.Utilities;

namespace FenveLix
{
    /// <summary>
    /// (Source: http://hl7-definition.caristix.com/v2/HL7v2.6/Groups/RSP_K31.ORDER_DETAIL)
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_RSP_K31 : AbstractGroup
    {
        /// <summary>
        /// This map is static, so every instance of this group shares the same required flags. The
        /// base class reads them through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static ORDER_DETAIL_RSP_K31()
        { //Now we need to set up the static constructor
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The runtime runs this once, before first use of the type. The helper receives this
            // class's Type, which carries the HL7Field attributes below.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RSP_K31));
        }
        /// <summary>
        /// RXO is required in every listed version. Its position moves from 26 in v2.5 and v2.5.1
        /// to 27 in v2.6, 31 in v2.7, and 34 in v2.8 and v2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("26 RXO", 26)]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
        /// <summary>
        /// NTE is optional and repeating in all listed versions. Its position is 12 for v2.5 and
        /// v2.5.1, 13 for v2.6, and 16 from v2.7 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 NTE", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// RXR is required and repeating in every listed version, so a parsed group is expected to
        /// hold at least one RXR segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("28 RXR", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }
        /// <summary>
        /// Unlike the other members, this one is a nested group rather than a single segment type.
        /// It is therefore filled by ProcessGroupArray, and CanConsume asks an instance of that
        /// group instead of testing a prefix.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 COMPONENTS", 29)]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "COMPONENTS_RSP_K31")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "COMPONENTS_RSP_K31")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "COMPONENTS_RSP_K31")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "COMPONENTS_RSP_K31")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "COMPONENTS_RSP_K31")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "COMPONENTS_RSP_K31")]
        public COMPONENTS_RSP_K31[] COMPONENTS { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The order of these four calls must match the order of segments in the group. All of
            // them read the same stack, and the components groups come last, after RXR.
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            // Nested components groups are parsed through their own group class. Each element
            // handles its own segments.
            COMPONENTS = ProcessGroupArray<COMPONENTS_RSP_K31>(availableData, options,"COMPONENTS");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This prefix test ignores case. In every listed version RXO is required, so the next
            // line returns this result and nothing later is examined.
            var datarxo = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXO", options.Version) || datarxo) return datarxo;
            // This is reached only for a version whose map leaves RXO optional and a line that is
            // not RXO. An "NTE|..." line then returns true here.
            var datante = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || datante) return datante;
            var datarxr = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            // Because RXR is required, a line reaching here that is not RXR returns false. That
            // means the components check runs only if the map also leaves RXR optional.
            if (IsRequired("RXR", options.Version) || datarxr) return datarxr;
            // A temporary components instance answers for the nested group. Its CanConsume applies
            // that group's own rules to the same line.
            var objectCOMPONENTS = new COMPONENTS_RSP_K31();
            var dataCOMPONENTS = objectCOMPONENTS.CanConsume(availableData, options);
            if (IsRequired("COMPONENTS", options.Version) || dataCOMPONENTS) return dataCOMPONENTS;
            // This covers the case where every member is optional for the version and none claims
            // the line.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME => "ORDER_DETAIL";

        /// <summary>
        /// Writes RXO, then each NTE, each RXR and each components group, in array order. Null
        /// members and empty results are skipped so that no blank segments are produced.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var allSegments = new List<string>();
            if (this.RXO != null) {
                var temp_RXO = this.RXO.GetER7(options);
                if (!string.IsNullOrEmpty(temp_RXO))
                {
                    allSegments.Add(temp_RXO);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i_NTE = 0; i_NTE < this.NTE.Length; i_NTE++)
                {
                    var temp_NTE = this.NTE[i_NTE].GetER7(options);
                    if (!string.IsNullOrEmpty(temp_NTE))
                    {
                        allSegments.Add(temp_NTE);
                    }
                }
            }
            if (this.RXR != null && this.RXR.Length > 0)
            {
                for (int i_RXR = 0; i_RXR < this.RXR.Length; i_RXR++)
                {
                    var temp_RXR = this.RXR[i_RXR].GetER7(options);
                    if (!string.IsNullOrEmpty(temp_RXR))
                    {
                        allSegments.Add(temp_RXR);
                    }
                }
            }
            // Each components element writes its own text, which may already span several
            // segments. That text is added as one entry and joined like the rest.
            if (this.COMPONENTS != null && this.COMPONENTS.Length > 0)
            {
                for (int i_COMPONENTS = 0; i_COMPONENTS < this.COMPONENTS.Length; i_COMPONENTS++)
                {
                    var temp_COMPONENTS = this.COMPONENTS[i_COMPONENTS].GetER7(options);
                    if (!string.IsNullOrEmpty(temp_COMPONENTS))
                    {
                        allSegments.Add(temp_COMPONENTS);
                    }
                }
            }
            // Joined with carriage returns. For example, RXO "RXO|a", RXR "RXR|r" and one
            // components group giving "C1\rC2" produce "RXO|a\rRXR|r\rC1\rC2".
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
