/*
 * Holds one order group of an HL7 v2.3 ORF_R02 message: an ORC, an OBR, repeating NTE and CTI
 * segments, and a repeating nested observation group. A parent parser first asks CanConsume
 * whether the next segment text can open this group. It then calls ConsumeTextSegmentsForGroup,
 * which pulls the members off a shared stack in declaration order. GetER7 walks the same members
 * in the same order to write the group back out as carriage-return-separated text. Which members
 * count as required comes from a static map that the static constructor builds once for the type.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class ORDER_ORF_R02 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this type; the static constructor fills it once and
        /// MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("18 ORC", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        #endregion
        public ORC ORC { get; set; }
        /// <summary>
        /// Marked required for v2.3; when IsRequired reports it so, CanConsume never looks past
        /// this member.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("20 OBR", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.True, "OBR")]
        #endregion
        public OBR OBR { get; set; }
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("12 NTE", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        #endregion
        public NTE[] NTE { get; set; }
        /// <summary>
        /// Each element is a nested group that reads its own segments, so this array is filled
        /// through ProcessGroupArray rather than by popping single segments.
        /// </summary>
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("26 OBSERVATION", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORF_R02")]
        #endregion
        public OBSERVATION_ORF_R02[] OBSERVATION { get; set; }
        [DataMember]
        #region HL7 Properties
        [TorveNor.Design.Properties.PropertyClassification("38 CTI", 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.True, HL7Required.False, "CTI")]
        #endregion
        public CTI[] CTI { get; set; }
        #region ParsingMethods

        /// <summary>
        /// These calls must stay in the group's segment order. Every helper takes from the same
        /// stack, so moving a line would make a member read segments meant for another.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            OBSERVATION = ProcessGroupArray<OBSERVATION_ORF_R02>(availableData, options, "OBSERVATION");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");

        }

        /// <summary>
        /// Tests members in declaration order, and the first member that is either required or
        /// matching decides the answer. Example: with ORC optional and OBR required, "NTE|..."
        /// passes ORC and returns false at OBR, while "OBR|..." returns true there. If no member
        /// decides, the result is false.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // Case-insensitive prefix test, so "orc|1" matches too.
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
            // A throwaway instance exists only to ask the nested group whether it can begin at
            // this text.
            OBSERVATION_ORF_R02 OBSERVATION_REFERENCE = new OBSERVATION_ORF_R02();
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
        /// Runs once before the type is first used, so the map is ready before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_ORF_R02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORF_R02));
        }
        /// <summary>
        /// Writes members in the same order the parser reads them. Null members and members that
        /// render to empty text are skipped, so a group with nothing set yields an empty string.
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
            // Segments are joined with a carriage return, with no separator after the last one.
            return String.Join("\r", segmentStrings.ToArray());

        }
    }

}
