/*
 * Holds one ORC-led group of HL7 v2 segments and nested groups, and converts it between segment
 * text and objects. CanConsume looks at a single segment line to decide whether this group can
 * begin there. ConsumeTextSegmentsForGroup pops segment lines from a shared stack into the
 * properties in their declared order. GetER7 writes the properties back out in that same order.
 * Per-version required flags sit in one static map that is built once for the type and shared by
 * every instance. Parsing, probing and writing all walk the elements in one fixed order, so a
 * change to one of them must be matched in the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Properties;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using System.Collections;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// Every property marked DataMember is included when the group goes through a data-contract
    /// serializer. Each HL7Field attribute pairs an HL7 version with a position number, a repeat
    /// flag, a required flag and an element type name, so one property can carry different settings
    /// per version. For example, ORC is listed at 44 for v24 but at 21 for v25 and v251.
    /// </summary>
    [DataContract]
    public class ORDER_RDE_O11 : AbstractGroup
    {
        
        
        /// <summary>
        /// Created and filled once by the static constructor, then handed out by
        /// MAP_OF_SEGMENT_TO_REQUIRED. Every instance of this group therefore reads the same
        /// dictionary. It starts empty and holds only what SetupStaticPropertyMap adds for this
        /// type.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Single ORC segment, marked required in every listed version from v24 to v281. It is the
        /// first element parsed, probed by CanConsume and written by GetER7.
        /// </summary>
        [DataMember]
		[PropertyClassification("44 ORC", 44)]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Repeating nested group, read through ProcessGroupArray rather than a segment helper. It
        /// is marked optional in every listed version, and GetER7 skips it when it is null or
        /// empty.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("45 ORDER_DETAIL", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDE_O11")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDE_O11")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDE_O11")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDE_O11")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDE_O11")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDE_O11")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDE_O11")]
        public ORDER_DETAIL_RDE_O11[] ORDER_DETAIL { get; set; }

        /// <summary>
        /// Single RXE segment, marked required in every listed version. It is parsed only after ORC
        /// and any ORDER_DETAIL groups have been taken off the stack.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("66 RXE", 66)]
        [HL7Field(HL7Version.v24, 66, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set; }

        /// <summary>
        /// Repeating segment that is marked both repeatable and required in every listed version.
        /// Because the property is an array, it is read with the array form of the pop helper
        /// rather than the single form.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("53 RXR", 53)]
        [HL7Field(HL7Version.v24, 53, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }

        /// <summary>
        /// Same shape as RXR: repeatable and marked required in every listed version. It is parsed
        /// right after RXR.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("57 RXC", 57)]
        [HL7Field(HL7Version.v24, 57, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.True, "RXC")]
        public RXC[] RXC { get; set; }

        /// <summary>
        /// Repeating nested group, marked optional in every listed version.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("75 OBSERVATION", 75)]
        [HL7Field(HL7Version.v24, 75, HL7Repeat.False, HL7Required.False, "OBSERVATION_RDE_O11")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDE_O11")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDE_O11")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDE_O11")]
		[HL7Field(HL7Version.v27, 48, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDE_O11")]
		[HL7Field(HL7Version.v28, 61, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDE_O11")]
		[HL7Field(HL7Version.v281, 61, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDE_O11")]
        public OBSERVATION_RDE_O11[] OBSERVATION { get; set; }

        /// <summary>
        /// Has no v24 attribute, so its per-version settings start at v25. It is marked optional
        /// and repeatable throughout.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("22 TIMING", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "TIMING_RDE_O11")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "TIMING_RDE_O11")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TIMING_RDE_O11")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "TIMING_RDE_O11")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "TIMING_RDE_O11")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "TIMING_RDE_O11")]
        public TIMING_RDE_O11[] TIMING { get; set; }

        /// <summary>
        /// Optional repeating note segment. It carries the smallest position value here (4 in most
        /// versions, 3 in v25 and v251), yet it is handled in the middle of the group. Parsing,
        /// probing and writing follow the hard-coded order in the methods below, not these numbers.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Repeating nested group with settings from v25 on. It is marked required in every listed
        /// version except v26, where it is optional.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("37 TIMING_ENCODED", 37)]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.True, HL7Required.False, "TIMING_ENCODED_RDE_O11")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.True, "TIMING_ENCODED_RDE_O11")]
        public TIMING_ENCODED_RDE_O11[] TIMING_ENCODED { get; set; }

        /// <summary>
        /// Optional repeating segment with settings from v25 on.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("47 FT1", 47)]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v251, 47, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v28, 66, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v281, 66, HL7Repeat.True, HL7Required.False, "FT1")]
        public FT1[] FT1 { get; set; }

        /// <summary>
        /// Optional single segment with settings from v25 on. Unlike most of its neighbours it is
        /// not an array, so it is read and written as one item.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("48 BLG", 48)]
        [HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v28, 67, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v281, 67, HL7Repeat.False, HL7Required.False, "BLG")]
        public BLG BLG { get; set; }

        /// <summary>
        /// Optional repeating segment listed for every version from v24 to v281.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("87 CTI", 87)]
        [HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v27, 55, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 68, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 68, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; }

        /// <summary>
        /// Optional repeating segment listed only for v27, v28 and v281.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// Optional repeating nested group listed only for v28 and v281.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("49 PHARMACY_TREATMENT_INFUSION_ORDER", 49)]
        [HL7Field(HL7Version.v28, 49, HL7Repeat.True, HL7Required.False, "PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11")]
		[HL7Field(HL7Version.v281, 49, HL7Repeat.True, HL7Required.False, "PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11")]
        public PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11[] PHARMACY_TREATMENT_INFUSION_ORDER { get; set; }

        /// <summary>
        /// Optional repeating segment listed only for v28 and v281. It is the last element parsed,
        /// probed and written.
        /// </summary>
        [DataMember]
		[PropertyClassificationAttribute("60 CDO", 60)]
        [HL7Field(HL7Version.v28, 60, HL7Repeat.True, HL7Required.False, "CDO")]
		[HL7Field(HL7Version.v281, 60, HL7Repeat.True, HL7Required.False, "CDO")]
        public CDO[] CDO { get; set; }

        /// <summary>
        /// Fills the properties from the stack, whose top holds the next unread segment line. Every
        /// helper reads from the top of the same stack, so the order of these calls fixes the order
        /// in which segments are matched. Swapping two calls would make the earlier one meet the
        /// segments meant for the other.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            {
                // Single segments go through PopSegmentParseAndCheckRequired, repeating segments
                // through its Array form, and nested groups through ProcessGroupArray. Each helper
                // gets the same element name that CanConsume passes to IsRequired.
                ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            }
            {
                 // The type argument picks the nested group class to build. The string passed is
                 // the property name, not the type name listed in the HL7Field attributes.
                 ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RDE_O11>(availableData, options, "ORDER_DETAIL");
            }
            {
                RXE = this.PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            }
            {
                RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            }
            {
                RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
            }
            {
                 OBSERVATION = this.ProcessGroupArray<OBSERVATION_RDE_O11>(availableData, options, "OBSERVATION");
            }
            {
                 TIMING = this.ProcessGroupArray<TIMING_RDE_O11>(availableData, options, "TIMING");
            }
            {
                NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            {
                 TIMING_ENCODED = this.ProcessGroupArray<TIMING_ENCODED_RDE_O11>(availableData, options, "TIMING_ENCODED");
            }
            {
                FT1 = this.PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
            }
            {
                // BLG is the only single segment after RXE, so it uses the non-array helper while
                // the calls around it use array helpers.
                BLG = this.PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
            }
            {
                CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
            }
            {
                PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            }
            {
                 PHARMACY_TREATMENT_INFUSION_ORDER = this.ProcessGroupArray<PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11>(availableData, options, "PHARMACY_TREATMENT_INFUSION_ORDER");
            }
            {
                // Last element read. Any lines still on the stack afterwards remain there for the
                // caller, because the same Stack object is shared by reference.
                CDO = this.PopSegmentParseAndCheckRequiredArray<CDO>(availableData, options, "CDO");
            }
        }

        /// <summary>
        /// Decides from one segment line whether this group can begin there. It walks the elements
        /// in declared order and stops at the first one that is either required for options.Version
        /// or matches the line, then returns that element's match result. An optional element that
        /// does not match is skipped. A required element ends the search whether it matches or not.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {
                // Case-insensitive prefix test on the segment name only, so "orc|1" and "ORC|1"
                // both match.
                bool firstSegmentMatches = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
                // Worked case: if ORC is required for the version and the line is "RXE|...", the
                // test fails and the method returns false at once, without looking at RXE. If ORC
                // were not required, a non-matching line would fall through to the ORDER_DETAIL
                // check.
                if (IsRequired("ORC", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                // A nested group is probed by a fresh child instance running its own CanConsume,
                // so the child's first required or matching element decides. The instance serves
                // only this check.
                ORDER_DETAIL_RDE_O11 child = new ORDER_DETAIL_RDE_O11();
                bool firstChildMatches = child.CanConsume(availableData, options);
                if (IsRequired("ORDER_DETAIL", options.Version) == true || firstChildMatches)
                    return firstChildMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("RXE", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("RXR", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("RXC", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                OBSERVATION_RDE_O11 child = new OBSERVATION_RDE_O11();
                bool firstChildMatches = child.CanConsume(availableData, options);
                if (IsRequired("OBSERVATION", options.Version) == true || firstChildMatches)
                    return firstChildMatches;
            }
            {
                TIMING_RDE_O11 child = new TIMING_RDE_O11();
                bool firstChildMatches = child.CanConsume(availableData, options);
                if (IsRequired("TIMING", options.Version) == true || firstChildMatches)
                    return firstChildMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("NTE", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                TIMING_ENCODED_RDE_O11 child = new TIMING_ENCODED_RDE_O11();
                bool firstChildMatches = child.CanConsume(availableData, options);
                if (IsRequired("TIMING_ENCODED", options.Version) == true || firstChildMatches)
                    return firstChildMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("FT1", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("BLG", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("CTI", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("PRT", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            {
                PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11 child = new PHARMACY_TREATMENT_INFUSION_ORDER_RDE_O11();
                bool firstChildMatches = child.CanConsume(availableData, options);
                if (IsRequired("PHARMACY_TREATMENT_INFUSION_ORDER", options.Version) == true || firstChildMatches)
                    return firstChildMatches;
            }
            {
                bool firstSegmentMatches = availableData.StartsWith("CDO", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("CDO", options.Version) == true || firstSegmentMatches)
                    return firstSegmentMatches;
            }
            // Reached only when every element is optional for the version and none matched the
            // line.
            return false;
        }

        /// <summary>
        /// Hands the base class the shared dictionary built in the static constructor. The same
        /// reference is returned to every instance, so any change to it would be seen by all of
        /// them.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Name reported for this group. ORDER_RDO_O01 returns the same "ORDER", so the name alone
        /// does not tell the two groups apart.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ORDER";
            }
        }
        
        /// <summary>
        /// Runs once, before the type is first used. It creates the shared map and passes
        /// typeof(ORDER_RDE_O11) to SetupStaticPropertyMap so that the map is set up for this class
        /// rather than for the base.
        /// </summary>
        static ORDER_RDE_O11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.ORDER_RDE_O11));
            
        }
        /// <summary>
        /// Writes the group as ER7 text. Each present element is turned into text by its own
        /// GetER7, in the same order used for parsing, and the pieces are joined with carriage
        /// returns. Example: if ORC gives "ORC|NW", one RXR gives "RXR|PO" and everything else is
        /// null, the result is "ORC|NW\rRXR|PO" with no trailing separator. An empty group gives an
        /// empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> parsedSegments = new List<String>();
            {
                // Single elements are checked for null before they are written.
                if(ORC != null)
                {
                    String r = ORC.GetER7(options);
                    // An element whose text is null or empty is left out entirely, so no blank
                    // segment line appears in the output.
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            // Arrays are skipped when null or of length zero. Otherwise each item is written in
            // index order, keeping the order the items were parsed in.
            if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
            {
                for (int i = 0; i < ORDER_DETAIL.Length; i++)
                {
                    String r = ORDER_DETAIL[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            {
                if(RXE != null)
                {
                    String r = RXE.GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (RXR != null && RXR.Length > 0)
            {
                for (int i = 0; i < RXR.Length; i++)
                {
                    String r = RXR[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (RXC != null && RXC.Length > 0)
            {
                for (int i = 0; i < RXC.Length; i++)
                {
                    String r = RXC[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (OBSERVATION != null && OBSERVATION.Length > 0)
            {
                for (int i = 0; i < OBSERVATION.Length; i++)
                {
                    String r = OBSERVATION[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (TIMING != null && TIMING.Length > 0)
            {
                for (int i = 0; i < TIMING.Length; i++)
                {
                    String r = TIMING[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    String r = NTE[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (TIMING_ENCODED != null && TIMING_ENCODED.Length > 0)
            {
                for (int i = 0; i < TIMING_ENCODED.Length; i++)
                {
                    String r = TIMING_ENCODED[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (FT1 != null && FT1.Length > 0)
            {
                for (int i = 0; i < FT1.Length; i++)
                {
                    String r = FT1[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            {
                if(BLG != null)
                {
                    String r = BLG.GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (CTI != null && CTI.Length > 0)
            {
                for (int i = 0; i < CTI.Length; i++)
                {
                    String r = CTI[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    String r = PRT[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (PHARMACY_TREATMENT_INFUSION_ORDER != null && PHARMACY_TREATMENT_INFUSION_ORDER.Length > 0)
            {
                for (int i = 0; i < PHARMACY_TREATMENT_INFUSION_ORDER.Length; i++)
                {
                    String r = PHARMACY_TREATMENT_INFUSION_ORDER[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            if (CDO != null && CDO.Length > 0)
            {
                for (int i = 0; i < CDO.Length; i++)
                {
                    String r = CDO[i].GetER7(options);
                    if (String.IsNullOrEmpty(r) == false)
                    {
                        parsedSegments.Add(r);
                    }
                }
            }
            // Carriage return is the HL7 segment separator. Join places it only between pieces,
            // never before the first or after the last.
            return String.Join("\r", parsedSegments.ToArray());
        }
    }
}
