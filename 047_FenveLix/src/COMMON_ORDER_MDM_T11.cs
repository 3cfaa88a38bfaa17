/*
 * Models one common-order group of an MDM_T11 message: an ORC segment, repeating TIMING_MDM_T01
 * groups, an OBR segment and repeating NTE segments. A parent parser asks CanConsume whether the
 * next text line can start this group, then calls ConsumeTextSegmentsForGroup to fill the four
 * members from a shared stack of segment lines in a fixed order. GetER7 walks the members in that
 * same order to rebuild the text. Per-version required flags sit in one static map, built once for
 * the type and read through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix 
{
    /// <summary>
    /// Common order Segments (COMMON_ORDER_MDM_T11)
    /// </summary>
    [DataContract]
    public class COMMON_ORDER_MDM_T11 : AbstractGroup
    {
        /// <summary>
        /// Static, so all instances read the same map; it is filled once in the static constructor
        /// and exposed only through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The attributes give this member's position per version: 7 in v25 and v251, and 8 from
        /// v26 on. They mark it required and non-repeating in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 ORC", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// A repeating, optional nested group; GetER7 tolerates the array being null or empty.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 TIMING", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "TIMING_MDM_T01")]
        public TIMING_MDM_T01[] TIMING { get; set; }

        [DataMember]
        [PropertyClassification("12 OBR", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        [DataMember]
        [PropertyClassification("13 NTE", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // All four calls work on the same stack, so these assignments must keep this order; it
            // is the order in which the segments are expected, and GetER7 writes them back in it.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
             TIMING = ProcessGroupArray<TIMING_MDM_T01>(availableData, options, "TIMING");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Decides from one text line whether this group can begin there. Members are tested in
        /// declaration order, and the first member that is either required for options.Version or
        /// present decides the answer. For example, when ORC is required, a line starting "OBR"
        /// gives false at once even though OBR belongs here. A line starting "orc" gives true,
        /// since the prefix test ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool hasSegment = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // A throwaway TIMING_MDM_T01 is built only to run the nested group's own start test on
            // the line.
            TIMING_MDM_T01  retObjectTIMING = new TIMING_MDM_T01 ();
            bool canConsumeTIMING = retObjectTIMING.CanConsume(availableData, options);
            if (IsRequired("TIMING", options.Version) || canConsumeTIMING)
            {
                return canConsumeTIMING;
            }
            hasSegment = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            hasSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // Reached only when every member is optional for this version and none matched the
            // line.
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "COMMON_ORDER"; }
        }

        /// <summary>
        /// Runs once, before the type is first used, so the map is filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static COMMON_ORDER_MDM_T11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_MDM_T11));
        }

        /// <summary>
        /// Rebuilds the group's text. Each non-null member, and each element of a non-null array,
        /// is rendered in parse order, and empty pieces are dropped. For example, with ORC and OBR
        /// set and TIMING and NTE null, the result is the ORC text, "\r", then the OBR text.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> retLines = new System.Collections.Generic.List<string>();
            if (ORC != null)
            {
                string ORCSegment = ORC.GetER7(options);
                if(!string.IsNullOrEmpty(ORCSegment))
                {
                    retLines.Add(ORCSegment);
                }
            }
            if (TIMING != null && TIMING.Length > 0)
            {
                for (int i = 0; i < TIMING.Length; i++)
                {
                    string TIMINGSegment = TIMING[i].GetER7(options);
                    if(!string.IsNullOrEmpty(TIMINGSegment))
                    {
                        retLines.Add(TIMINGSegment);
                    }
                }
            }
            if (OBR != null)
            {
                string OBRSegment = OBR.GetER7(options);
                if(!string.IsNullOrEmpty(OBRSegment))
                {
                    retLines.Add(OBRSegment);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string NTESegment = NTE[i].GetER7(options);
                    if(!string.IsNullOrEmpty(NTESegment))
                    {
                        retLines.Add(NTESegment);
                    }
                }
            }
            // The separator goes only between pieces, so one piece comes back unchanged and no
            // pieces give an empty string.
            return string.Join("\r", retLines.ToArray());
        }
    }
}
