/*
 * Represents one query-response group whose members are the EVN, PID, PD1, NK1, PV1, PV2, DB1,
 * OBX, AL1, DG1, DRG, ROL and ARV segments plus a repeating PROCEDURE subgroup, and moves it
 * between HL7 segment text and typed properties. A single static required-flag map, filled once
 * for this type, backs MAP_OF_SEGMENT_TO_REQUIRED for every instance. CanConsume walks the members
 * in a fixed order to decide whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup pops all fourteen members off the shared stack in that order, and
 * GetER7 writes the non-empty ones back in the same order.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class QUERY_RESPONSE : AbstractGroup
    {
        /// <summary>
        /// Returns the static map, so every QUERY_RESPONSE shares one set of required flags instead
        /// of building its own.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// A static constructor runs once per type before first use, and the field initializer
        /// above has already created the empty dictionary by then, so SetupStaticPropertyMap fills
        /// the shared map only once, with this type passed in.
        /// </summary>
        static QUERY_RESPONSE()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE));
        }

        /// <summary>
        /// Each HL7Field lists an HL7 version, an integer that changes by version, the repeat flag,
        /// the required flag and the segment name. EVN is single and optional in all six versions,
        /// and its integer ranges from 9 in v2.5 and v2.5.1 to 15 in v2.3.1 and v2.4.
        /// </summary>
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "EVN")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("12 EVN", 12)]
        public EVN EVN { get; set; }

        /// <summary>
        /// PID is flagged required in every listed version, which shapes CanConsume: while those
        /// flags hold, a line that is neither EVN nor PID cannot open the group.
        /// </summary>
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PID")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("14 PID", 14)]
        public PID PID { get; set; }

        /// <summary>
        /// PD1 is single and optional in every version, and GetER7 leaves it out whenever the
        /// property is null.
        /// </summary>
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PD1")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("16 PD1", 16)]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// NK1 repeats, so it is an array filled by PopSegmentParseAndCheckRequiredArray and
        /// written element by element; it is optional in all versions.
        /// </summary>
        [HL7Field(HL7Version.v23, 20, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "NK1")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("20 NK1", 20)]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// PV1 is required in every listed version, and CanConsume reaches its check only when EVN
        /// and PID were each neither required nor matched.
        /// </summary>
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PV1")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("23 PV1", 23)]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// PV2 is single and optional, and it is parsed directly after PV1.
        /// </summary>
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "PV2")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("25 PV2", 25)]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// DB1, OBX, AL1 and DG1 are repeating, optional segments that are taken from the stack one
        /// after another in this order.
        /// </summary>
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "DB1")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("29 DB1", 29)]
        public DB1[] DB1 { get; set; }

        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "OBX")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("34 OBX", 34)]
        public OBX[] OBX { get; set; }

        [HL7Field(HL7Version.v23, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("39 AL1", 39)]
        public AL1[] AL1 { get; set; }

        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 57, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("44 DG1", 44)]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// DRG is the last single segment; it is optional in every version and comes before the
        /// PROCEDURE groups.
        /// </summary>
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "DRG")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "DRG")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("48 DRG", 48)]
        public DRG DRG { get; set; }

        /// <summary>
        /// PROCEDURE is an array of nested groups rather than segments. It is flagged required for
        /// v2.3, v2.3.1 and v2.4 but optional for v2.5, v2.5.1 and v2.6, so whether CanConsume
        /// stops at it depends on options.Version.
        /// </summary>
        [HL7Field(HL7Version.v23, 50, HL7Repeat.True, HL7Required.True, "PROCEDURE")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.True, HL7Required.True, "PROCEDURE")]
        [HL7Field(HL7Version.v24, 63, HL7Repeat.True, HL7Required.True, "PROCEDURE")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "PROCEDURE")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "PROCEDURE")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "PROCEDURE")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("50 PROCEDURE", 50)]
        public PROCEDURE[] PROCEDURE { get; set; }

        /// <summary>
        /// From v2.4 on, ROL carries two HL7Field entries for each version, each with a different
        /// integer, and it has none for v2.3 or v2.3.1. Every entry is repeating and optional.
        /// </summary>
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "ROL")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("23 ROL", 23)]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// ARV is declared only for v2.6, with two entries that are both repeating and optional.
        /// </summary>
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "ARV")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 ARV", 13)]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// Pops the members in declaration order. Single segments go through
        /// PopSegmentParseAndCheckRequired and repeating segments through its Array variant.
        /// PROCEDURE goes through ProcessGroupArray because each element is itself a group. ROL and
        /// ARV are taken after PROCEDURE, so changing the order of these calls changes which stack
        /// entries land in which property. Keep this order in step with CanConsume and GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
            this.PROCEDURE = ProcessGroupArray<PROCEDURE>(availableData, options, "PROCEDURE");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

        /// <summary>
        /// Tests the members in consume order and returns at the first one that is required for
        /// options.Version or that matches, giving whether the line matches that member. A required
        /// member that does not match therefore ends the search with false. For example, with PID
        /// required, 'EVN|...' returns true at the first check. 'PID|...' skips the optional EVN
        /// and returns true. 'PV1|...' skips EVN, then hits PID, which is required and does not
        /// match, so the result is false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Matching is an ordinal, case-insensitive prefix test on three characters, so
            // 'evn|...' matches too; a null line throws on StartsWith.
            bool isEVNSegment = availableData.StartsWith("EVN", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("EVN", options.Version) || isEVNSegment)
            {
                return isEVNSegment;
            }

            bool isPIDSegment = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || isPIDSegment)
            {
                return isPIDSegment;
            }

            bool isPD1Segment = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PD1", options.Version) || isPD1Segment)
            {
                return isPD1Segment;
            }

            bool isNK1Segment = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NK1", options.Version) || isNK1Segment)
            {
                return isNK1Segment;
            }

            bool isPV1Segment = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || isPV1Segment)
            {
                return isPV1Segment;
            }

            bool isPV2Segment = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV2", options.Version) || isPV2Segment)
            {
                return isPV2Segment;
            }

            bool isDB1Segment = availableData.StartsWith("DB1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DB1", options.Version) || isDB1Segment)
            {
                return isDB1Segment;
            }

            bool isOBXSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || isOBXSegment)
            {
                return isOBXSegment;
            }

            bool isAL1Segment = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("AL1", options.Version) || isAL1Segment)
            {
                return isAL1Segment;
            }

            bool isDG1Segment = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DG1", options.Version) || isDG1Segment)
            {
                return isDG1Segment;
            }

            bool isDRGSegment = availableData.StartsWith("DRG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DRG", options.Version) || isDRGSegment)
            {
                return isDRGSegment;
            }

            // PROCEDURE is a group, so the CanConsume of a throwaway instance decides whether the
            // line can open one, and that result counts here like a segment match.
            PROCEDURE tmpPROCEDURE = new PROCEDURE();
            bool isPROCEDURESegment = tmpPROCEDURE.CanConsume(availableData, options);
            if (IsRequired("PROCEDURE", options.Version) || isPROCEDURESegment)
            {
                return isPROCEDURESegment;
            }

            // ROL and ARV are tested only after PROCEDURE was neither required nor matched, which
            // cannot happen when PROCEDURE is required for the version.
            bool isROLSegment = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ROL", options.Version) || isROLSegment)
            {
                return isROLSegment;
            }

            bool isARVSegment = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARV", options.Version) || isARVSegment)
            {
                return isARVSegment;
            }
            
            // Reached only when every member was optional for the version and none matched.
            return false;
        }

        
        /// <summary>
        /// Collects the ER7 text of each non-null member in consume order, drops null or empty
        /// results, and joins the rest with carriage returns, the HL7 segment separator. A group
        /// with nothing set yields an empty string. For instance, a group with only PID and PV1 set
        /// gives 'PID...\rPV1...'.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) 
        {
        List<string> segmentList = new List<string>();
            string segmentText;
            if (this.EVN != null)
            {
                segmentText = this.EVN.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            if (this.PID != null)
            {
                segmentText = this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            if (this.PD1 != null)
            {
                segmentText = this.PD1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            // Repeating members are skipped when null or empty; otherwise each element is written
            // in array order, one list entry per element.
            if (this.NK1 != null && (this.NK1.Length > 0))
                    {
            for (int i = 0; i < this.NK1.Length; i++)
            {
                    segmentText = this.NK1[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            if (this.PV1 != null)
            {
                segmentText = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            if (this.PV2 != null)
            {
                segmentText = this.PV2.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            if (this.DB1 != null && (this.DB1.Length > 0))
                    {
            for (int i = 0; i < this.DB1.Length; i++)
            {
                    segmentText = this.DB1[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            if (this.OBX != null && (this.OBX.Length > 0))
                    {
            for (int i = 0; i < this.OBX.Length; i++)
            {
                    segmentText = this.OBX[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            if (this.AL1 != null && (this.AL1.Length > 0))
                    {
            for (int i = 0; i < this.AL1.Length; i++)
            {
                    segmentText = this.AL1[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            if (this.DG1 != null && (this.DG1.Length > 0))
                    {
            for (int i = 0; i < this.DG1.Length; i++)
            {
                    segmentText = this.DG1[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            if (this.DRG != null)
            {
                segmentText = this.DRG.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            // Each PROCEDURE element is a whole group, and whatever text its GetER7 returns
            // becomes a single entry in the list.
            if (this.PROCEDURE != null && (this.PROCEDURE.Length > 0))
                    {
            for (int i = 0; i < this.PROCEDURE.Length; i++)
            {
                    segmentText = this.PROCEDURE[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            // ROL and ARV are written after PROCEDURE, in the same order in which
            // ConsumeTextSegmentsForGroup reads them.
            if (this.ROL != null && (this.ROL.Length > 0))
                    {
            for (int i = 0; i < this.ROL.Length; i++)
            {
                    segmentText = this.ROL[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            if (this.ARV != null && (this.ARV.Length > 0))
                    {
            for (int i = 0; i < this.ARV.Length; i++)
            {
                    segmentText = this.ARV[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            // string.Join puts '\r' only between entries, so three segments give two separators
            // and none trails the last one.
            return string.Join("\r", segmentList.ToArray());
        }

        /// <summary>
        /// Fixed type name that this group reports.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "QUERY_RESPONSE"; } }
    }
}
