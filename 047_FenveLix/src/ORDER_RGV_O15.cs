/*
 * Maps the order group defined from v24 to v281: an ORC segment, then repeatable TIMING,
 * ORDER_DETAIL, ENCODING and GIVE groups and PRT segments. CanConsume looks only at the next line
 * to decide whether the group begins there. ConsumeTextSegmentsForGroup takes lines off the shared
 * stack member by member, and GetER7 writes the members back joined by carriage returns in that
 * order. The HL7Field attributes set required and repeat flags per version, and the static
 * constructor gathers them into one map per type, read through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class ORDER_RGV_O15 : AbstractGroup
    {
        #region PROPERTIES
        /// <summary>
        /// Filled once by the static constructor and shared by every instance of this class.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("27 ORC", 27)]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC
        {
            get;
            set;
        }

        /// <summary>
        /// The attributes switch between repeating and non-repeating across versions, but the
        /// property is always an array filled by ProcessGroupArray, so callers read it as an array
        /// in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("28 ORDER_DETAIL", 28)]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RGV_O15")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RGV_O15")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RGV_O15")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RGV_O15")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RGV_O15")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RGV_O15")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RGV_O15")]
        public ORDER_DETAIL_RGV_O15[] ORDER_DETAIL { get; set; }

        /// <summary>
        /// ENCODING, like ORDER_DETAIL, has repeat flags that vary by version while the property
        /// and its parsing stay array-based.
        /// </summary>
        [DataMember]
        [PropertyClassification("49 ENCODING", 49)]
        [HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.False, "ENCODING_RGV_O15")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "ENCODING_RGV_O15")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "ENCODING_RGV_O15")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "ENCODING_RGV_O15")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.False, "ENCODING_RGV_O15")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "ENCODING_RGV_O15")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "ENCODING_RGV_O15")]
        public ENCODING_RGV_O15[] ENCODING { get; set; }

        /// <summary>
        /// GIVE is optional up to v26 and required from v27 on. In CanConsume this matters only
        /// when no earlier member has settled the answer.
        /// </summary>
        [DataMember]
        [PropertyClassification("60 GIVE", 60)]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "GIVE_RGV_O15")]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.True, HL7Required.False, "GIVE_RGV_O15")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.True, HL7Required.False, "GIVE_RGV_O15")]
        [HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "GIVE_RGV_O15")]
        [HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.True, "GIVE_RGV_O15")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.True, "GIVE_RGV_O15")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.True, "GIVE_RGV_O15")]
        public GIVE_RGV_O15[] GIVE { get; set; }

        /// <summary>
        /// TIMING carries attributes only from v25 on, while every other member except PRT starts
        /// at v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 TIMING", 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "TIMING_RGV_O15")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "TIMING_RGV_O15")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "TIMING_RGV_O15")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "TIMING_RGV_O15")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "TIMING_RGV_O15")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "TIMING_RGV_O15")]
        public TIMING_RGV_O15[] TIMING { get; set; }

        /// <summary>
        /// PRT is positioned 12 or 13, ahead of ORC, by PropertyClassification. It is still parsed
        /// and written last, after GIVE.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 PRT", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Members pop from one shared stack in this fixed order: ORC, TIMING, ORDER_DETAIL,
        /// ENCODING, GIVE, PRT. This order must match the order used in GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // The remaining members after ORC are all arrays. TIMING, ORDER_DETAIL, ENCODING and
            // GIVE are nested groups; PRT is the only array taken as plain segments.
            TIMING = ProcessGroupArray<TIMING_RGV_O15>(availableData, options, "TIMING");
            ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_RGV_O15>(availableData, options, "ORDER_DETAIL");
            ENCODING = ProcessGroupArray<ENCODING_RGV_O15>(availableData, options, "ENCODING");
            GIVE = ProcessGroupArray<GIVE_RGV_O15>(availableData, options, "GIVE");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }

        /// <summary>
        /// Returns at the first member that is either required for options.Version or matched by
        /// the line, with whether it matched; optional members that do not match are passed over.
        /// For example, when ORC counts as required, "RXG|1" returns false at the first test, and
        /// "orc|1" returns true because case is ignored.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool startsWithORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || startsWithORC)
            {
                return startsWithORC;
            }
            // Throwaway instances exist only to call each nested group's CanConsume; none of them
            // keeps parsed data.
            ORDER_DETAIL_RGV_O15 ORDER_DETAILgroup = new ORDER_DETAIL_RGV_O15();
            bool canConsumeORDER_DETAIL = ORDER_DETAILgroup.CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL", options.Version) || canConsumeORDER_DETAIL)
            {
                return canConsumeORDER_DETAIL;
            }
            ENCODING_RGV_O15 ENCODINGgroup = new ENCODING_RGV_O15();
            bool canConsumeENCODING = ENCODINGgroup.CanConsume(availableData, options);
            if (IsRequired("ENCODING", options.Version) || canConsumeENCODING)
            {
                return canConsumeENCODING;
            }
            GIVE_RGV_O15 GIVEgroup = new GIVE_RGV_O15();
            bool canConsumeGIVE = GIVEgroup.CanConsume(availableData, options);
            if (IsRequired("GIVE", options.Version) || canConsumeGIVE)
            {
                return canConsumeGIVE;
            }
            // TIMING is tested after GIVE, though it is parsed right after ORC as its classification
            // number, 15, says. ORC is required, so this order does not change the answer.
            TIMING_RGV_O15 TIMINGgroup = new TIMING_RGV_O15();
            bool canConsumeTIMING = TIMINGgroup.CanConsume(availableData, options);
            if (IsRequired("TIMING", options.Version) || canConsumeTIMING)
            {
                return canConsumeTIMING;
            }
            // PRT is checked last, so it is reached only when every earlier member is optional for
            // this version and unmatched. The test is a plain three-letter prefix.
            bool startsWithPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || startsWithPRT)
            {
                return startsWithPRT;
            }
            // Reached only when every member is optional for options.Version and none matches the
            // line.
            return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map is ready before any required check.
        /// </summary>
        static ORDER_RGV_O15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RGV_O15));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Parts are gathered in the parse order, so each member's lines stay in the position
            // the parser reads them from. Null members and empty texts are skipped.
            List<String> stringParts = new List<String>();

            //ORC is required
            if (this.ORC != null)
            {
                String ORCer7 = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(ORCer7))
                {
                    stringParts.Add(ORCer7);
                }
            }
            // Sets of GroupSegments also have to have a container message.
            if (TIMING != null && TIMING.Length > 0)
            {
                // Elements of these arrays are not null-checked; a null entry throws
                // NullReferenceException at its GetER7 call.
                for (int i = 0; i < TIMING.Length; i++)
                {
                    String TIMINGer7 = TIMING[i].GetER7(options);
                    if (!String.IsNullOrEmpty(TIMINGer7))
                    {
                        stringParts.Add(TIMINGer7);
                    }
                }
            }
            // Sets of GroupSegments also have to have a container message.
            if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
            {
                for (int i = 0; i < ORDER_DETAIL.Length; i++)
                {
                    String ORDER_DETAILer7 = ORDER_DETAIL[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ORDER_DETAILer7))
                    {
                        stringParts.Add(ORDER_DETAILer7);
                    }
                }
            }
            // Sets of GroupSegments also have to have a container message.
            if (ENCODING != null && ENCODING.Length > 0)
            {
                for (int i = 0; i < ENCODING.Length; i++)
                {
                    String ENCODINGer7 = ENCODING[i].GetER7(options);
                    if (!String.IsNullOrEmpty(ENCODINGer7))
                    {
                        stringParts.Add(ENCODINGer7);
                    }
                }
            }
            // Sets of GroupSegments also have to have a container message.
            if (GIVE != null && GIVE.Length > 0)
            {
                for (int i = 0; i < GIVE.Length; i++)
                {
                    String GIVEer7 = GIVE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(GIVEer7))
                    {
                        stringParts.Add(GIVEer7);
                    }
                }
            }
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    String PRTer7 = this.PRT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(PRTer7))
                    {
                        stringParts.Add(PRTer7);
                    }
                }
            }
            // Example: ORC "ORC|1", one TIMING "t1", no ORDER_DETAIL or ENCODING, GIVE "g1" and
            // PRT "PRT|x" give "ORC|1\rt1\rg1\rPRT|x". An all-empty group gives an empty string.
            return String.Join("\r", stringParts.ToArray());
        }
    }
}
