/*
 * Holds one ORDER group, made of an ORC segment, repeating TIMING_BTS_O31 groups, a BPO segment,
 * NTE segments, repeating PRODUCT_STATUS_BTS_O31 groups and PRT segments, and converts it between
 * segment text and these properties. ConsumeTextSegmentsForGroup fills the properties in that
 * member order from a shared stack of segment strings. A parent can call CanConsume with one
 * segment line to decide whether this group starts there. GetER7 writes the non-empty members back
 * in the same order, joined by carriage returns. The static constructor fills the per-type
 * required map once from the class's type, and MAP_OF_SEGMENT_TO_REQUIRED exposes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Each HL7Field attribute gives a per-version position, repeat flag and required flag, so one
    /// member sits at different positions in different versions: ORC is 14 in v25 but 17 in v28.
    /// PRT is declared only for v27, v28 and v281.
    /// </summary>
    [DataContract]
    public class ORDER_BTS_O31 : AbstractGroup
    {
        #region Segment Fields
        
        /// <summary>
        /// 14 ORC
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "14 ORC" }, 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        
        /// <summary>
        /// 15 TIMING
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "15 TIMING" }, 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "TIMING_BTS_O31")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "TIMING_BTS_O31")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "TIMING_BTS_O31")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "TIMING_BTS_O31")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "TIMING_BTS_O31")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "TIMING_BTS_O31")]
        public TIMING_BTS_O31[] TIMING { get; set; }
        
        /// <summary>
        /// 19 BPO
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "19 BPO" }, 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "BPO")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "BPO")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "BPO")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "BPO")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "BPO")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "BPO")]
        public BPO BPO { get; set; }
        
        /// <summary>
        /// 3 NTE
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "3 NTE" }, 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// 21 PRODUCT_STATUS
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "21 PRODUCT_STATUS" }, 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "PRODUCT_STATUS_BTS_O31")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "PRODUCT_STATUS_BTS_O31")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "PRODUCT_STATUS_BTS_O31")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "PRODUCT_STATUS_BTS_O31")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "PRODUCT_STATUS_BTS_O31")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "PRODUCT_STATUS_BTS_O31")]
        public PRODUCT_STATUS_BTS_O31[] PRODUCT_STATUS { get; set; }
        
        /// <summary>
        /// 8 PRT
        /// </summary>
        [DataMember]
        [PropertyClassification(new[] { "8 PRT" }, 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        #endregion Segment Fields

        /// <summary>
        /// Every call reads from the same stack, so these six calls must stay in the member order
        /// that CanConsume and GetER7 also use; swapping two would match segments against the wrong
        /// member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Single segments go through PopSegmentParseAndCheckRequired, repeating segments
            // through its Array variant and nested groups through ProcessGroupArray. Each is
            // passed the same name string that CanConsume gives to IsRequired.
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // TIMING is a nested group, so it is read between ORC and BPO as an array of whole
            // TIMING_BTS_O31 groups rather than as one segment.
            this.TIMING = ProcessGroupArray<TIMING_BTS_O31>(availableData, options, "TIMING");
            this.BPO = PopSegmentParseAndCheckRequired<BPO>(availableData, options, "BPO");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.PRODUCT_STATUS = ProcessGroupArray<PRODUCT_STATUS_BTS_O31>(availableData, options, "PRODUCT_STATUS");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");

        }
        
        /// <summary>
        /// Checks members in declared order. The first member that either prefixes the line
        /// (case-insensitive) or is required for options.Version decides the answer. Later members
        /// are reached only while every earlier one is optional and absent.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Example: for a line "BPO|..." with ORC required for the version, this returns false
            // at once, because the required ORC must come first. If ORC is optional, the check
            // falls through to TIMING.
            if (availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase) || IsRequired("ORC", options.Version)) return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            {
                // A new, empty TIMING_BTS_O31 exists only to ask its own CanConsume whether the
                // line opens a timing group; that call is evaluated again to produce the returned
                // value.
                var groupTimingBtsO31 = new TIMING_BTS_O31();
                if (groupTimingBtsO31.CanConsume(availableData, options) || IsRequired("TIMING", options.Version)) return groupTimingBtsO31.CanConsume(availableData, options);
                // BPO is tested only when ORC and TIMING are both optional in this version and the
                // line opens neither.
                if (availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase) || IsRequired("BPO", options.Version)) return availableData.StartsWith("BPO", StringComparison.OrdinalIgnoreCase);
                if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) || IsRequired("NTE", options.Version)) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
                {
                    var groupProductStatusBtsO31 = new PRODUCT_STATUS_BTS_O31();
                    if (groupProductStatusBtsO31.CanConsume(availableData, options) || IsRequired("PRODUCT_STATUS", options.Version)) return groupProductStatusBtsO31.CanConsume(availableData, options);
                }
                {
                    if (availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase) || IsRequired("PRT", options.Version)) return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
                }
            }
            // Reached only when every member is optional for the version and none prefixes the
            // line, e.g. a "PID|..." line.
            return false;
        }

        // all the group's direct segments mapped to if they are required
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// The map is static, so all instances share one dictionary. Its field initializer runs
        /// before the static constructor below, so the dictionary exists when it is filled once per
        /// type.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        // this is also used to build up the control messages real quick
        public override string HL7ENTITY_TYPE_NAME => "ORDER";

        // setup our required map
        static ORDER_BTS_O31() { AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (ORDER_BTS_O31)); }

        /// <summary>
        /// Encodes members in the order the parser reads them. Null members, empty arrays and
        /// members whose own GetER7 returns null or empty are skipped, so no blank segment lines
        /// appear.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentsEncoded = new List<string>();
        
            if (this.ORC != null)
            {
                var ORC_ER7 = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(ORC_ER7))
                {
                    segmentsEncoded.Add(ORC_ER7);
                }
            }
        
            // A nested group's GetER7 result is added as one entry, however many segments it
            // holds.
            if (this.TIMING != null && this.TIMING.Length > 0)
            {
                for (var i = 0; i < TIMING.Length; i++)
                {
                    var TIMING_ER7 = TIMING[i].GetER7(options);
                    if (!string.IsNullOrEmpty(TIMING_ER7))
                    {
                        segmentsEncoded.Add(TIMING_ER7);
                    }
                }
            }
        
            if (this.BPO != null)
            {
                var BPO_ER7 = this.BPO.GetER7(options);
                if (!string.IsNullOrEmpty(BPO_ER7))
                {
                    segmentsEncoded.Add(BPO_ER7);
                }
            }
        
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (var i = 0; i < this.NTE.Length; i++)
                {
                    var NTE_ER7 = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_ER7))
                    {
                        segmentsEncoded.Add(NTE_ER7);
                    }
                }
            }
        
            if (this.PRODUCT_STATUS != null && this.PRODUCT_STATUS.Length > 0)
            {
                for (var i = 0; i < PRODUCT_STATUS.Length; i++)
                {
                    var PRODUCT_STATUS_ER7 = PRODUCT_STATUS[i].GetER7(options);
                    if (!string.IsNullOrEmpty(PRODUCT_STATUS_ER7))
                    {
                        segmentsEncoded.Add(PRODUCT_STATUS_ER7);
                    }
                }
            }
        
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (var i = 0; i < this.PRT.Length; i++)
                {
                    var PRT_ER7 = this.PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(PRT_ER7))
                    {
                        segmentsEncoded.Add(PRT_ER7);
                    }
                }
            }
        
            // Entries are separated by a carriage return with none at the end. Example: ORC and
            // BPO set, TIMING null, and two NTE of which one encodes empty give
            // "ORC...\rBPO...\rNTE...", which is three entries with two separators. With nothing
            // set, the result is an empty string.
            return string.Join("\r", segmentsEncoded.ToArray());
        
        }
    }
}
