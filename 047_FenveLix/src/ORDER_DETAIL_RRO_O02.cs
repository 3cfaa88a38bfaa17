/*
 * Holds one order-detail group of an HL7 RRO_O02 message for v2.3 and v2.3.1. The group has an RXO
 * segment, then NTE, RXR and RXC segment lists, and only RXO and RXR are marked required.
 * ConsumeTextSegmentsForGroup takes the four members from the shared segment stack in that fixed
 * order. CanConsume walks the same order to decide whether a raw line can open the group. GetER7
 * writes the members back in that order. A static required map, built once per type, is what the
 * base class consults for per-version rules.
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
    /// (Source: http://hl7-definition.caristix.com/v2/HL7v2.3/Groups/RRO_O02.ORDER_DETAIL)
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_RRO_O02 : AbstractGroup
    {
        /// <summary>
        /// One static map is shared by all instances and returned from MAP_OF_SEGMENT_TO_REQUIRED.
        /// It is filled once by the static constructor below.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static ORDER_DETAIL_RRO_O02()
        { //Now we need to set up the static constructor
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The runtime guarantees this runs once, before the type is first used. The helper is
            // handed this class's Type, whose attributes list each member per version.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RRO_O02));
        }
        [DataMember]
        [PropertyClassification("27 RXO", 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// RXR is the only repeating member marked required, so a group read from text is expected
        /// to hold at least one RXR segment.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 RXR", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }
        /// <summary>
        /// RXC sits at position 30 in v2.3 but 34 in v2.3.1. Its relative order after RXR is the
        /// same in both.
        /// </summary>
        [DataMember]
        [PropertyClassification("30 RXC", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // All four calls read one shared stack, so they must stay in this order: RXO, NTE,
            // RXR, RXC. Reordering them would change which segments each member is matched
            // against.
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Each member is checked in turn. The method returns at the first member that is
            // either required for the version or present on the line, and falls through only past
            // optional members that do not match.
            var datarxo = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            // Both listed versions mark RXO required, so for them the answer is decided here. A
            // line "RXO|..." gives true, while "NTE|..." or "RXR|..." gives false.
            if (IsRequired("RXO", options.Version) || datarxo) return datarxo;
            var datante = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            // Trace for a version whose map leaves RXO optional: "NTE|x" fails the RXO test, is
            // not required there, and then matches here, so the method returns true.
            if (IsRequired("NTE", options.Version) || datante) return datante;
            var datarxr = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            // Since RXR is marked required, a line that reaches this point and is not RXR returns
            // false. For example, "RXC|..." never reaches the RXC test.
            if (IsRequired("RXR", options.Version) || datarxr) return datarxr;
            var datarxc = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || datarxc) return datarxc;
            // This is reached only when every member is optional for the version and none matches
            // the line.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME => "ORDER_DETAIL";

        /// <summary>
        /// Emits RXO, then each NTE, RXR and RXC in array order, so the output keeps the same order
        /// the parser reads. Null members and empty results are skipped.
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
            if (this.RXC != null && this.RXC.Length > 0)
            {
                for (int i_RXC = 0; i_RXC < this.RXC.Length; i_RXC++)
                {
                    var temp_RXC = this.RXC[i_RXC].GetER7(options);
                    if (!string.IsNullOrEmpty(temp_RXC))
                    {
                        allSegments.Add(temp_RXC);
                    }
                }
            }
            // Joined with carriage returns. For example, RXO "RXO|a", one NTE "NTE|n" and one RXR
            // "RXR|r" give "RXO|a\rNTE|n\rRXR|r", with nothing added for the empty RXC list.
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
