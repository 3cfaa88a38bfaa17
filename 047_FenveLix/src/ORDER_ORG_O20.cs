/*
 * Holds one order group of an ORG_O20 message, with HL7Field settings listed for each version from
 * v2.4 to v2.8.1. It has only single segments (ORC, OBR) and repeating segments (NTE, CTI) and no
 * nested group. CanConsume tells a parent parser whether the next segment text can open the group.
 * ConsumeTextSegmentsForGroup then pops the members from a shared stack in declaration order.
 * GetER7 serializes them back in that order, joined by carriage returns. The required-member map
 * is built once per type in the static constructor.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// order (o)
    /// </summary>

    [DataContract]
    public class ORDER_ORG_O20 : AbstractGroup
    {
        /// <summary>
        /// Static, so all instances share it; it is filled in the static constructor and returned
        /// by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Every HL7Field here marks ORC required. Once IsRequired reports that, CanConsume answers
        /// at the ORC test.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("21 ORC", 21)]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        #endregion
        public ORC ORC { get; set; }
        /// <summary>
        /// Optional for v2.4 through v2.5.1 and required from v2.6 onward.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("23 OBR", 23)]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "OBR")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "OBR")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "OBR")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "OBR")]
        #endregion
        public OBR OBR { get; set; }
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "NTE")]
        #endregion
        public NTE[] NTE { get; set; }
        /// <summary>
        /// Optional and repeating in each listed version.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("32 CTI", 32)]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "CTI")]
        #endregion
        public CTI[] CTI { get; set; }
        #region ParsingMethods

        /// <summary>
        /// The calls follow the group's segment order over one shared stack. Swapping two lines
        /// would let a member consume segments that belong to another.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");

        }

        /// <summary>
        /// Checks members in declaration order, and the first member that is required or matching
        /// decides. Example: with ORC required, "ORC|..." returns true and "OBR|..." returns false
        /// at the first test, so only an ORC line can open this group. The later checks matter only
        /// if ORC is reported optional.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // Prefix match ignoring case, so "Orc|" also counts.
            Boolean ORCReturn = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || ORCReturn)
            {
                return ORCReturn;
            }
            Boolean OBRReturn = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || OBRReturn)
            {
                return OBRReturn;
            }
            Boolean NTEReturn = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || NTEReturn)
            {
                return NTEReturn;
            }
            Boolean CTIReturn = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CTI", options.Version) || CTIReturn)
            {
                return CTIReturn;
            }
            return false;

        }

        #endregion
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }
        /// <summary>
        /// Runs once per type before first use, so the map exists before any instance reads it.
        /// </summary>
        static ORDER_ORG_O20()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORG_O20));
        }
        /// <summary>
        /// Emits members in parsing order and skips null members and empty renderings. If nothing
        /// is set, the result is an empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> segmentStrings = new List<String>();
            if (ORC != null)
            {
                var ORCString = ORC.GetER7(options);
                if (!String.IsNullOrEmpty(ORCString))
                {
                    segmentStrings.Add(ORCString);
                }
            }
            if (OBR != null)
            {
                var OBRString = OBR.GetER7(options);
                if (!String.IsNullOrEmpty(OBRString))
                {
                    segmentStrings.Add(OBRString);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    var NTEString = NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(NTEString))
                    {
                        segmentStrings.Add(NTEString);
                    }
                }
            }
            if (CTI != null && CTI.Length > 0)
            {
                for (int i = 0; i < CTI.Length; i++)
                {
                    var CTIString = CTI[i].GetER7(options);
                    if (!String.IsNullOrEmpty(CTIString))
                    {
                        segmentStrings.Add(CTIString);
                    }
                }
            }
            // Segments are separated by a carriage return, with no trailing separator.
            return String.Join("\r", segmentStrings.ToArray());

        }
    }

}
