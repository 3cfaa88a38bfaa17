/*
 * Models one order group of an OMP^O09 message as an object whose properties hold its segments and
 * nested groups, and converts between text and that object. Parsing fills the properties in a
 * fixed sequence from a shared stack of segment strings. CanConsume decides whether a given line
 * can start this group, and GetER7 writes the held segments back in that same sequence. Whether an
 * element counts as required for a version comes from a dictionary that the static constructor
 * fills once for this type, and every instance reads that one dictionary.
 */
namespace FenveLix
{
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Runtime.Serialization;

    /// <summary>
    /// Each property carries HL7Field attributes. Each attribute gives, for one HL7 version, the
    /// element's position, whether it repeats and whether it is required, and these values differ
    /// from version to version.
    /// </summary>
    [DataContract]
    public class ORDER_OMP_O09 : AbstractGroup
    {
		/// <summary>
		/// All instances share this map through MAP_OF_SEGMENT_TO_REQUIRED. The field initializer
		/// runs before the static constructor body, so the dictionary already exists when it is
		/// passed to SetupStaticPropertyMap.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		
        /// <summary>
        /// ORC is a single segment, required in every listed version. Its position shifts between
        /// versions, for example 44 in v2.4 but 21 in v2.5 and v2.5.1, so anything that reads
        /// positions must take the entry for the active version.
        /// </summary>
        [PropertyClassification("44 ORC", 44), 
         DataMember,
         HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "ORC"),
         HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ORC"),
         HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ORC"),
         HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ORC"),
         HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "ORC"),
         HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "ORC"),
         HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "ORC"),
         ]
		public ORC ORC { get; set; }

        /// <summary>
        /// RXO is also single and required in every version, and it comes straight after ORC in
        /// parsing, in CanConsume and in output.
        /// </summary>
        [PropertyClassification("45 RXO", 45), 
         DataMember,
         HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.True, "RXO"),
         HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RXO"),
         HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RXO"),
         HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RXO"),
         HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "RXO"),
         HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "RXO"),
         HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "RXO"),
         ]
		public RXO RXO { get; set; }

        /// <summary>
        /// NTE repeats and is optional in every listed version, so this array may be null or empty
        /// after parsing.
        /// </summary>
        [PropertyClassification("4 NTE", 4), 
         DataMember,
         HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE"),
         HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE"),
         HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE"),
         HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE"),
         HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE"),
         HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE"),
         HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE"),
         ]
		public NTE[] NTE { get; set; }

        /// <summary>
        /// RXR repeats but is required in every version, so the array type reflects repetition, not
        /// optionality.
        /// </summary>
        [PropertyClassification("52 RXR", 52), 
         DataMember,
         HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.True, "RXR"),
         HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.True, "RXR"),
         HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.True, "RXR"),
         HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RXR"),
         HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.True, "RXR"),
         HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.True, "RXR"),
         HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.True, "RXR"),
         ]
		public RXR[] RXR { get; set; }

        /// <summary>
        /// COMPONENT is flagged as non-repeating for v2.4 but repeating from v2.5 on. The property
        /// is an array in all cases.
        /// </summary>
        [PropertyClassification("54 COMPONENT", 54), 
         DataMember,
         HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "COMPONENT_OMP_O09"),
         HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "COMPONENT_OMP_O09"),
         HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "COMPONENT_OMP_O09"),
         HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "COMPONENT_OMP_O09"),
         HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "COMPONENT_OMP_O09"),
         HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "COMPONENT_OMP_O09"),
         HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "COMPONENT_OMP_O09"),
        ]
		public COMPONENT_OMP_O09[] COMPONENT { get; set; }

        [PropertyClassification("64 OBSERVATION", 64), 
         DataMember,
         HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMP_O09"),
         HL7Field(HL7Version.v25, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMP_O09"),
         HL7Field(HL7Version.v251, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMP_O09"),
         HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMP_O09"),
         HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMP_O09"),
         HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMP_O09"),
         HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMP_O09"),
        ]
		public OBSERVATION_OMP_O09[] OBSERVATION { get; set; }

        /// <summary>
        /// TIMING has no v2.4 entry. Its classification number 22 equals its v2.5 position, unlike
        /// the elements above, whose numbers equal their v2.4 positions.
        /// </summary>
        [PropertyClassification("22 TIMING", 22), 
         DataMember,
         HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMP_O09"),
         HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "TIMING_OMP_O09"),
         HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TIMING_OMP_O09"),
         HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "TIMING_OMP_O09"),
         HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "TIMING_OMP_O09"),
         HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "TIMING_OMP_O09"),
        ]
		public TIMING_OMP_O09[] TIMING { get; set; }

        [PropertyClassification("76 FT1", 76), 
         DataMember,
         HL7Field(HL7Version.v24, 76, HL7Repeat.True, HL7Required.False, "FT1"),
         HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.False, "FT1"),
         HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.False, "FT1"),
         HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "FT1"),
         HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "FT1"),
         HL7Field(HL7Version.v28, 47, HL7Repeat.True, HL7Required.False, "FT1"),
         HL7Field(HL7Version.v281, 47, HL7Repeat.True, HL7Required.False, "FT1"),
         ]
		public FT1[] FT1 { get; set; }

        /// <summary>
        /// BLG is a single optional segment, so it is a plain property rather than an array.
        /// </summary>
        [PropertyClassification("80 BLG", 80), 
         DataMember,
         HL7Field(HL7Version.v24, 80, HL7Repeat.False, HL7Required.False, "BLG"),
         HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "BLG"),
         HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "BLG"),
         HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "BLG"),
         HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False, "BLG"),
         HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "BLG"),
         HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "BLG"),
         ]
		public BLG BLG { get; set; }

        /// <summary>
        /// PRT is listed only for v2.7 and later.
        /// </summary>
        [PropertyClassification("9 PRT", 9), 
         DataMember,
         HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRT"),
         HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PRT"),
         HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PRT"),
        ]
		public PRT[] PRT { get; set; }

        /// <summary>
        /// CDO is listed only for v2.8 and v2.8.1.
        /// </summary>
        [PropertyClassification("41 CDO", 41), 
         DataMember,
         HL7Field(HL7Version.v28, 41, HL7Repeat.True, HL7Required.False, "CDO"),
         HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "CDO"),
        ]
		public CDO[] CDO { get; set; }
        
#region Overriden Methods
        /// <summary>
        /// Every call below receives the same stack, so the order of these lines decides which data
        /// each call is handed. That order matches the order in CanConsume and GetER7, and the
        /// three must be kept in step when an element is added or moved.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Single segments use the plain helper and repeating ones use the Array variant. Each
            // call passes the same name string that CanConsume passes to IsRequired.
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            // Nested groups go through ProcessGroupArray with their group name rather than a
            // segment name.
            COMPONENT = ProcessGroupArray<COMPONENT_OMP_O09>(availableData, options, "COMPONENT");
            OBSERVATION = ProcessGroupArray<OBSERVATION_OMP_O09>(availableData, options, "OBSERVATION");
            TIMING = ProcessGroupArray<TIMING_OMP_O09>(availableData, options, "TIMING");
            this.FT1 = PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
            this.BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            this.CDO = PopSegmentParseAndCheckRequiredArray<CDO>(availableData, options, "CDO");
        }
        
        /// <summary>
        /// Tests the elements in parse order and stops at the first one that is either required for
        /// options.Version or matches the line, returning whether the line matches that element. A
        /// required element that doesn't match therefore ends the check with false, while an
        /// optional one that doesn't match is skipped. Example: if ORC counts as required, "NTE|1"
        /// returns false at the first test; if it did not, the check would fall through to NTE and
        /// return true.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // Matching is a case-insensitive prefix test on the three-letter name, so "orc|1" is
            // accepted just like "ORC|1".
            if (IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXO", options.Version) || availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            // A temporary instance of the nested group is built only to ask whether it can start
            // at this line. Its CanConsume is called a second time to supply the return value.
            COMPONENT_OMP_O09 tmpCOMPONENT = new COMPONENT_OMP_O09();
            if (IsRequired("COMPONENT", options.Version) || tmpCOMPONENT.CanConsume(availableData, options))
                return tmpCOMPONENT.CanConsume(availableData, options);
            OBSERVATION_OMP_O09 tmpOBSERVATION = new OBSERVATION_OMP_O09();
            if (IsRequired("OBSERVATION", options.Version) || tmpOBSERVATION.CanConsume(availableData, options))
                return tmpOBSERVATION.CanConsume(availableData, options);
            TIMING_OMP_O09 tmpTIMING = new TIMING_OMP_O09();
            if (IsRequired("TIMING", options.Version) || tmpTIMING.CanConsume(availableData, options))
                return tmpTIMING.CanConsume(availableData, options);
            // The remaining segment checks follow the same required-or-matching rule, in the same
            // order as parsing.
            if (IsRequired("FT1", options.Version) || availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("BLG", options.Version) || availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CDO", options.Version) || availableData.StartsWith("CDO", StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith("CDO", StringComparison.OrdinalIgnoreCase);
            // Reached only when no element was required and none matched, for example a line
            // starting "PID" when every element is optional for the version.
            return false;
        }
        
        /// <summary>
        /// Returns the shared static dictionary, so every instance of this type uses one
        /// required-status table.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                // The entity name "ORDER" differs from the class name, which also carries the
                // message suffix.
                return "ORDER";
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map is filled before any instance parses
        /// or checks required status.
        /// </summary>
        static ORDER_OMP_O09()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OMP_O09));
        }
        
        /// <summary>
        /// Renders each non-null single element, and each entry of a non-null array, in parse
        /// order. Empty results are dropped, and the pieces are joined with carriage returns.
        /// Example: with only ORC and RXO set, the result is the ORC text, "\r", then the RXO text,
        /// with no trailing separator.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
		    // Only non-empty pieces are collected, so an element whose GetER7 returns "" leaves no
		    // blank line between segments.
		    List<String> segs = new List<String>();
            if (this.ORC != null)
            {
                string seg = this.ORC.GetER7(options);
                if (!String.IsNullOrEmpty(seg))
                    segs.Add(seg);
            }
            if (this.RXO != null)
            {
                string seg = this.RXO.GetER7(options);
                if (!String.IsNullOrEmpty(seg))
                    segs.Add(seg);
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for(int i =0; i < this.NTE.Length; i++)
                {
                    string seg = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            if (this.RXR != null && this.RXR.Length > 0)
            {
                for(int i =0; i < this.RXR.Length; i++)
                {
                    string seg = this.RXR[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            // Each nested group's text is added as a single piece, whatever that text contains.
            if (COMPONENT != null && COMPONENT.Length > 0)
            {
                for(int i =0; i < COMPONENT.Length; i++)
                {
                    string seg = COMPONENT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for(int i =0; i < OBSERVATION.Length; i++)
                {
                    string seg = OBSERVATION[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            if (TIMING != null && TIMING.Length > 0)
            {
                for(int i =0; i < TIMING.Length; i++)
                {
                    string seg = TIMING[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            if (this.FT1 != null && this.FT1.Length > 0)
            {
                for(int i =0; i < this.FT1.Length; i++)
                {
                    string seg = this.FT1[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            if (this.BLG != null)
            {
                string seg = this.BLG.GetER7(options);
                if (!String.IsNullOrEmpty(seg))
                    segs.Add(seg);
            }
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for(int i =0; i < this.PRT.Length; i++)
                {
                    string seg = this.PRT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            if (this.CDO != null && this.CDO.Length > 0)
            {
                for(int i =0; i < this.CDO.Length; i++)
                {
                    string seg = this.CDO[i].GetER7(options);
                    if (!String.IsNullOrEmpty(seg))
                        segs.Add(seg);
                }
            }
            // An empty list yields an empty string, for example when every property is null.
            return String.Join("\r", segs.ToArray());
        }
#endregion
    }
}
