/*
 * Models the common-order group of an RSP_Z82 message: an ORC segment, nested ORDER_DETAIL and
 * ENCODED_ORDER groups, an RXD segment, repeating RXR and RXC segments, and nested OBSERVATION
 * groups. A parent parser calls CanConsume with the next text line, and it walks the members in
 * declaration order until one that is present or required settles the answer.
 * ConsumeTextSegmentsForGroup then fills all seven members from a shared stack in that order.
 * GetER7 writes them back in the same order, so the three methods must agree on it; required flags
 * come from one static map built once for the type.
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
    /// Common order Segments (COMMON_ORDER_RSP_Z82)
    /// </summary>
    [DataContract]
    public class COMMON_ORDER_RSP_Z82 : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance; it is filled in the static constructor and
        /// handed out by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Position differs by version: 32 in v24, 20 in v25 and v251, and 21 from v26 on. The
        /// attributes mark ORC required and non-repeating in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("32 ORC", 32)]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Marked non-repeating for v24 and v25 but repeating from v251 on. The property is an
        /// array in every case, and parsing goes through ProcessGroupArray whatever the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 ORDER_DETAIL", 33)]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RSP_Z82")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RSP_Z82")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RSP_Z82")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RSP_Z82")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RSP_Z82")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RSP_Z82")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RSP_Z82")]
        public ORDER_DETAIL_RSP_Z82[] ORDER_DETAIL { get; set; }

        /// <summary>
        /// The repeat flag varies: repeating in v24 and from v27 on, non-repeating in v25, v251 and
        /// v26. The member is still stored as an array in all of them.
        /// </summary>
        [DataMember]
        [PropertyClassification("54 ENCODED_ORDER", 54)]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.True, HL7Required.False, "ENCODED_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "ENCODED_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "ENCODED_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "ENCODED_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "ENCODED_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "ENCODED_ORDER_RSP_Z82")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "ENCODED_ORDER_RSP_Z82")]
        public ENCODED_ORDER_RSP_Z82[] ENCODED_ORDER { get; set; }

        /// <summary>
        /// Required in every listed version. Its PropertyClassification order is 65, higher than
        /// the 41 of RXR and the 45 of RXC, though it is parsed and written before both.
        /// </summary>
        [DataMember]
        [PropertyClassification("65 RXD", 65)]
        [HL7Field(HL7Version.v24, 65, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v25, 43, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v251, 43, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v27, 44, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v28, 44, HL7Repeat.False, HL7Required.True, "RXD")]
        [HL7Field(HL7Version.v281, 44, HL7Repeat.False, HL7Required.True, "RXD")]
        public RXD RXD { get; set; }

        /// <summary>
        /// Repeating and marked required in every listed version, as is RXC below.
        /// </summary>
        [DataMember]
        [PropertyClassification("41 RXR", 41)]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }

        [DataMember]
        [PropertyClassification("45 RXC", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "RXC")]
        public RXC[] RXC { get; set; }

        /// <summary>
        /// Optional in v24 and required from v25 on, so the last CanConsume test can behave
        /// differently by version.
        /// </summary>
        [DataMember]
        [PropertyClassification("74 OBSERVATION", 74)]
        [HL7Field(HL7Version.v24, 74, HL7Repeat.True, HL7Required.False, "OBSERVATION_RSP_Z82")]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_Z82")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_Z82")]
        [HL7Field(HL7Version.v26, 47, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_Z82")]
        [HL7Field(HL7Version.v27, 47, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_Z82")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_Z82")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_Z82")]
        public OBSERVATION_RSP_Z82[] OBSERVATION { get; set; }

        /// <summary>
        /// All seven calls draw from the same stack in declaration order, and CanConsume and GetER7
        /// follow that order too. A member that is added or moved must therefore change in all
        /// three places.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
             // Nested groups go through ProcessGroupArray and plain segments through the
             // PopSegment helpers. Each call gets the same name string that CanConsume passes to
             // IsRequired.
             ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_RSP_Z82>(availableData, options, "ORDER_DETAIL");
             ENCODED_ORDER = ProcessGroupArray<ENCODED_ORDER_RSP_Z82>(availableData, options, "ENCODED_ORDER");
            RXD = PopSegmentParseAndCheckRequired<RXD>(availableData, options, "RXD");
            RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
             OBSERVATION = ProcessGroupArray<OBSERVATION_RSP_Z82>(availableData, options, "OBSERVATION");
        }

        /// <summary>
        /// If ORC is required for options.Version, the answer is simply whether the line starts
        /// with "ORC", so a line starting "RXD" gives false. Later tests matter only while earlier
        /// members are optional and absent. For example, with ORC optional, a line that
        /// ORDER_DETAIL_RSP_Z82 can consume returns true at the second test.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool hasSegment = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // A throwaway instance is built only to run the nested group's own start test; it is
            // discarded afterwards.
            ORDER_DETAIL_RSP_Z82  retObjectORDER_DETAIL = new ORDER_DETAIL_RSP_Z82 ();
            bool canConsumeORDER_DETAIL = retObjectORDER_DETAIL.CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL", options.Version) || canConsumeORDER_DETAIL)
            {
                return canConsumeORDER_DETAIL;
            }
            // Reached only when ORC and ORDER_DETAIL are both optional and neither matched.
            ENCODED_ORDER_RSP_Z82  retObjectENCODED_ORDER = new ENCODED_ORDER_RSP_Z82 ();
            bool canConsumeENCODED_ORDER = retObjectENCODED_ORDER.CanConsume(availableData, options);
            if (IsRequired("ENCODED_ORDER", options.Version) || canConsumeENCODED_ORDER)
            {
                return canConsumeENCODED_ORDER;
            }
            // Plain segments are matched by a case-insensitive test on the line's first three
            // characters.
            hasSegment = availableData.StartsWith("RXD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXD", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            hasSegment = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            hasSegment = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // The last member; if it is optional and its group cannot start here, the method falls
            // through to false.
            OBSERVATION_RSP_Z82  retObjectOBSERVATION = new OBSERVATION_RSP_Z82 ();
            bool canConsumeOBSERVATION = retObjectOBSERVATION.CanConsume(availableData, options);
            if (IsRequired("OBSERVATION", options.Version) || canConsumeOBSERVATION)
            {
                return canConsumeOBSERVATION;
            }
            // Every member is optional for this version and none matched the line.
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
        /// Runs once before the type is first used, so the map is ready before any instance reads
        /// it.
        /// </summary>
        static COMMON_ORDER_RSP_Z82()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_RSP_Z82));
        }

        /// <summary>
        /// Emits the members in parse order, rendering every element of an array member in index
        /// order. Null and empty arrays are skipped, and any piece that renders as null or empty is
        /// dropped, so no blank line appears between pieces.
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
            // Nested-group output is added as one piece, with no further splitting.
            if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
            {
                for (int i = 0; i < ORDER_DETAIL.Length; i++)
                {
                    string ORDER_DETAILSegment = ORDER_DETAIL[i].GetER7(options);
                    if(!string.IsNullOrEmpty(ORDER_DETAILSegment))
                    {
                        retLines.Add(ORDER_DETAILSegment);
                    }
                }
            }
            if (ENCODED_ORDER != null && ENCODED_ORDER.Length > 0)
            {
                for (int i = 0; i < ENCODED_ORDER.Length; i++)
                {
                    string ENCODED_ORDERSegment = ENCODED_ORDER[i].GetER7(options);
                    if(!string.IsNullOrEmpty(ENCODED_ORDERSegment))
                    {
                        retLines.Add(ENCODED_ORDERSegment);
                    }
                }
            }
            // RXD is written after both nested groups, matching its place in the parse order.
            if (RXD != null)
            {
                string RXDSegment = RXD.GetER7(options);
                if(!string.IsNullOrEmpty(RXDSegment))
                {
                    retLines.Add(RXDSegment);
                }
            }
            if (RXR != null && RXR.Length > 0)
            {
                for (int i = 0; i < RXR.Length; i++)
                {
                    string RXRSegment = RXR[i].GetER7(options);
                    if(!string.IsNullOrEmpty(RXRSegment))
                    {
                        retLines.Add(RXRSegment);
                    }
                }
            }
            if (RXC != null && RXC.Length > 0)
            {
                for (int i = 0; i < RXC.Length; i++)
                {
                    string RXCSegment = RXC[i].GetER7(options);
                    if(!string.IsNullOrEmpty(RXCSegment))
                    {
                        retLines.Add(RXCSegment);
                    }
                }
            }
            // The last member; whatever each OBSERVATION element renders is appended as a single
            // piece.
            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for (int i = 0; i < OBSERVATION.Length; i++)
                {
                    string OBSERVATIONSegment = OBSERVATION[i].GetER7(options);
                    if(!string.IsNullOrEmpty(OBSERVATIONSegment))
                    {
                        retLines.Add(OBSERVATIONSegment);
                    }
                }
            }
            // The separator goes only between pieces. For example, three pieces give two carriage
            // returns and no trailing one.
            return string.Join("\r", retLines.ToArray());
        }
    }
}
