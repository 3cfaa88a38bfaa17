/*
 * Holds one order observation group of an ORF_R04 message, with HL7Field settings listed
 * separately for each version from v2.3 to v2.6. A parent parser asks CanConsume whether the next
 * segment text can open the group. It then calls ConsumeTextSegmentsForGroup, which takes ORC,
 * OBR, NTE repeats, nested observation groups and CTI repeats off a shared stack, in that order.
 * GetER7 emits the same members in the same order, joined by carriage returns. The static
 * constructor builds the per-type map of required members once.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// order observation
    /// </summary>

    [DataContract]
    public class ORDER_ORF_R04 : AbstractGroup
    {
        /// <summary>
        /// One map for all instances of this type; it is filled in the static constructor and
        /// exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// There is one HL7Field per listed version, and the numeric values change from version to
        /// version. ORC is marked optional in each of them.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("18 ORC", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "ORC")]
        #endregion
        public ORC ORC { get; set; }
        /// <summary>
        /// Required in every listed version, so CanConsume stops here whenever IsRequired reports
        /// it so.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("20 OBR", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "OBR")]
        #endregion
        public OBR OBR { get; set; }
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("12 NTE", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        #endregion
        public NTE[] NTE { get; set; }
        /// <summary>
        /// Required only for v2.5 and v2.5.1; the other listed versions mark it optional.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("26 OBSERVATION", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORF_R04")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORF_R04")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORF_R04")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORF_R04")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORF_R04")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORF_R04")]
        #endregion
        public OBSERVATION_ORF_R04[] OBSERVATION { get; set; }
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("38 CTI", 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v231, 38, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "CTI")]
        #endregion
        public CTI[] CTI { get; set; }
        #region ParsingMethods

        /// <summary>
        /// The call order mirrors the group's segment order. Each helper consumes from the same
        /// stack, so reordering would hand one member's segments to another.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // Nested groups are read one after another through ProcessGroupArray, each parsing its
            // own segments from the stack.
            OBSERVATION = ProcessGroupArray<OBSERVATION_ORF_R04>(availableData, options, "OBSERVATION");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");

        }

        /// <summary>
        /// Walks members in declaration order, and the first one that is required or matches
        /// settles the result. Example: ORC is optional, so "NTE|..." moves on. OBR is required, so
        /// the check returns false there, and an NTE or CTI line alone cannot open this group.
        /// "ORC|..." returns true at once.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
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
            // Created only to ask the nested group's CanConsume about this text; it is discarded
            // afterwards.
            OBSERVATION_ORF_R04 OBSERVATION_REFERENCE = new OBSERVATION_ORF_R04();
            Boolean OBSERVATIONReturn = OBSERVATION_REFERENCE.CanConsume(availableData, options);
            if (IsRequired("OBSERVATION", options.Version) || OBSERVATIONReturn)
            {
                return OBSERVATIONReturn;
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
        /// Runs once before first use, so the shared map is populated before any instance reads it.
        /// </summary>
        static ORDER_ORF_R04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORF_R04));
        }
        /// <summary>
        /// Rebuilds the group's text in parsing order. Null members, null arrays and members that
        /// produce empty text add nothing, so an unset group returns an empty string.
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
            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for (int i = 0; i < OBSERVATION.Length; i++)
                {
                    var OBSERVATIONString = OBSERVATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(OBSERVATIONString))
                    {
                        segmentStrings.Add(OBSERVATIONString);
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
            // Carriage return separates segments; nothing is appended after the last one.
            return String.Join("\r", segmentStrings.ToArray());

        }
    }

}
