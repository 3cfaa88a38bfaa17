/*
 * Converts one order-and-observation group of the OUL_R21 structure between ER7 text and typed
 * members. The members are nested CONTAINER groups, ORC and OBR segments, NTE notes, nested
 * TIMING_QTY and OBSERVATION groups, and CTI segments. CanConsume tests a single text line against
 * the members in turn. ConsumeTextSegmentsForGroup pops lines from a shared stack to fill the
 * members, and GetER7 writes them back joined by carriage returns. Nested groups are read by their
 * own classes through ProcessGroupArray and written by their own GetER7. Per-version required
 * flags come from a static map built once for the type.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix
{
/// <summary>
/// Order-and-observation group for OUL^R21, defined for v2.4 to v2.6 only. CONTAINER comes before
/// ORC here, and TIMING_QTY is consumed and written right after NTE, before OBSERVATION.
/// </summary>
[DataContract]
    public class ORDER_OBSERVATION_OUL_R21: AbstractGroup
    {
        /// <summary>
        /// Held as an array of nested groups and optional in all four versions. Its attributes mark
        /// it repeating for v24 and v26 and non-repeating for v25 and v251.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R21")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CONTAINER_OUL_R21")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CONTAINER_OUL_R21")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R21")]
        [PropertyClassification("24 CONTAINER", 24)]
        public CONTAINER_OUL_R21[] CONTAINER { get; set; }

        /// <summary>
        /// Optional in every listed version, so in CanConsume it only decides the answer when the
        /// line really starts with ORC.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [PropertyClassification("36 ORC", 36)]
        public ORC ORC { get; set; }

        /// <summary>
        /// Marked required in each of v24, v25, v251 and v26. Its number is 38 in v24 and 19 in the
        /// others.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.True, "OBR")]
        [PropertyClassification("38 OBR", 38)]
        public OBR OBR { get; set; }

        /// <summary>
        /// Optional repeating notes, with the same number, 3, in all four versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("3 NTE", 3)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Required only for v26; v24, v25 and v251 mark it optional.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.True, HL7Required.False, "OBSERVATION_OUL_R21")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "OBSERVATION_OUL_R21")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "OBSERVATION_OUL_R21")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "OBSERVATION_OUL_R21")]
        [PropertyClassification("44 OBSERVATION", 44)]
        public OBSERVATION_OUL_R21[] OBSERVATION { get; set; }

        /// <summary>
        /// Optional in every version, with a different number in each of the four attributes.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "CTI")]
        [PropertyClassification("64 CTI", 64)]
        public CTI[] CTI { get; set; }

        /// <summary>
        /// Carries attributes for v25, v251 and v26 only, unlike the other members, which also list
        /// v24.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R21")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R21")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R21")]
        [PropertyClassification("21 TIMING_QTY", 21)]
        public TIMING_QTY_OUL_R21[] TIMING_QTY { get; set; }

        /// <summary>
        /// Consumption order follows the standard structure: TIMING_QTY, numbered 21, is consumed
        /// after NTE and before OBSERVATION (25). Keep this order in line with GetER7; CanConsume
        /// decides on CONTAINER, ORC or the required OBR alone.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // CONTAINER is read as a run of nested groups through its own class before any plain
            // segment is popped.
            CONTAINER = this.ProcessGroupArray<CONTAINER_OUL_R21>(availableData, options, "CONTAINER");
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // Each TIMING_QTY_OUL_R21 entry is a nested group, so ProcessGroupArray lets that
            // class claim its lines from the stack.
            TIMING_QTY = this.ProcessGroupArray<TIMING_QTY_OUL_R21>(availableData, options, "TIMING_QTY");
            OBSERVATION = this.ProcessGroupArray<OBSERVATION_OUL_R21>(availableData, options, "OBSERVATION");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        }
        /// <summary>
        /// The first member whose prefix matches, or that counts as required, returns the answer.
        /// Example for v25: a line "NTE|1" that CONTAINER_OUL_R21 does not accept misses ORC
        /// (optional, skipped), then reaches OBR, which is required, so the result is false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This instance is only used to ask the nested group whether the line can open it.
            // When the test passes, its CanConsume runs twice.
            CONTAINER_OUL_R21 dummy0 = new CONTAINER_OUL_R21();
            if (
                dummy0.CanConsume(availableData, options) 
                || this.IsRequired("CONTAINER", options.Version)
            ) return dummy0.CanConsume(availableData, options) ;

            // The prefix test ignores case and looks only at the first three characters.
            if (
                availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("ORC", options.Version)
            ) return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);

            if (
                availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("OBR", options.Version)
            ) return availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);

            if (
                availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("NTE", options.Version)
            ) return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);

            // Like the container check, this builds a nested OBSERVATION_OUL_R21 just to ask it
            // about the line.
            OBSERVATION_OUL_R21 dummy1 = new OBSERVATION_OUL_R21();
            if (
                dummy1.CanConsume(availableData, options) 
                || this.IsRequired("OBSERVATION", options.Version)
            ) return dummy1.CanConsume(availableData, options) ;

            if (
                availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("CTI", options.Version)
            ) return availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);

            // Checked after CTI, so it is only reached when no earlier member matched the line or
            // counted as required.
            TIMING_QTY_OUL_R21 dummy2 = new TIMING_QTY_OUL_R21();
            if (
                dummy2.CanConsume(availableData, options) 
                || this.IsRequired("TIMING_QTY", options.Version)
            ) return dummy2.CanConsume(availableData, options) ;

            // Returned only when no member matched and none counted as required for the version.
            return false;  
        }

        /// <summary>
        /// One map per group type, shared by all instances. The field initializer runs before the
        /// static constructor, so the map exists when SetupStaticPropertyMap fills it.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static ORDER_OBSERVATION_OUL_R21()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.ORDER_OBSERVATION_OUL_R21));
        }
        /// <summary>
        /// Gives AbstractGroup this type's own map rather than one belonging to another group
        /// class.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Output order matches consumption order, CONTAINER first and CTI last, so written text
        /// parses back into the same members.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
        
            // Each nested container contributes its already joined text as one item. Null arrays,
            // empty arrays and empty outputs add nothing.
            if (CONTAINER != null)
            {
            if(CONTAINER.Length > 0)
                {
                    for(int i = 0; i < CONTAINER.Length; i++)
                    {
                        string CONTAINER_er7 = CONTAINER[i].GetER7(options);
                        if (!string.IsNullOrEmpty(CONTAINER_er7))
                        {
                            segments.Add(CONTAINER_er7);
                        }
                    }
                }
            }
            
            // Single segments are added only when present and their output is not empty.
            if (ORC != null)
            {
                string ORC_er7 = ORC.GetER7(options);
                if (!string.IsNullOrEmpty(ORC_er7))
                {
                    segments.Add(ORC_er7);
                }
            }
            
            if (OBR != null)
            {
                string OBR_er7 = OBR.GetER7(options);
                if (!string.IsNullOrEmpty(OBR_er7))
                {
                    segments.Add(OBR_er7);
                }
            }
            
            if (NTE != null)
            {
            if(NTE.Length > 0)
                {
                    for(int i = 0; i < NTE.Length; i++)
                    {
                        string NTE_er7 = NTE[i].GetER7(options);
                        if (!string.IsNullOrEmpty(NTE_er7))
                        {
                            segments.Add(NTE_er7);
                        }
                    }
                }
            }
            
            // Each nested TIMING_QTY group adds its own carriage-return-joined text as a single
            // item.
            if (TIMING_QTY != null)
            {
            if(TIMING_QTY.Length > 0)
                {
                    for(int i = 0; i < TIMING_QTY.Length; i++)
                    {
                        string TIMING_QTY_er7 = TIMING_QTY[i].GetER7(options);
                        if (!string.IsNullOrEmpty(TIMING_QTY_er7))
                        {
                            segments.Add(TIMING_QTY_er7);
                        }
                    }
                }
            }
            
            // Observation groups are written in index order, the order they were read.
            if (OBSERVATION != null)
            {
            if(OBSERVATION.Length > 0)
                {
                    for(int i = 0; i < OBSERVATION.Length; i++)
                    {
                        string OBSERVATION_er7 = OBSERVATION[i].GetER7(options);
                        if (!string.IsNullOrEmpty(OBSERVATION_er7))
                        {
                            segments.Add(OBSERVATION_er7);
                        }
                    }
                }
            }
            
            if (CTI != null)
            {
            if(CTI.Length > 0)
                {
                    for(int i = 0; i < CTI.Length; i++)
                    {
                        string CTI_er7 = CTI[i].GetER7(options);
                        if (!string.IsNullOrEmpty(CTI_er7))
                        {
                            segments.Add(CTI_er7);
                        }
                    }
                }
            }
            
            // Carriage returns separate the items, with none at the end. For example, container
            // text "SAC|1", "ORC|1" and "OBR|1" give "SAC|1\rORC|1\rOBR|1". A group with no output
            // gives an empty string.
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Shares the entity name used by the other ORDER_OBSERVATION group classes.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";
    }
}
