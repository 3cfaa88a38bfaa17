/*
 * Maps one order-and-observation group of the ORU_R01 structure between ER7 text and typed
 * members: an ORC segment, an OBR segment, NTE notes, nested OBSERVATION_ORU_R01 groups and CTI
 * segments. CanConsume answers whether a text line can open this group.
 * ConsumeTextSegmentsForGroup pops lines off a shared stack in member order, handing each nested
 * observation group to its own class. GetER7 walks the same members in the same order to write the
 * text back. Per-version required flags sit in one static map, filled by the static constructor
 * and shared by every instance.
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
/// Each member carries one HL7Field attribute per listed version, v23 through v281. The attribute
/// gives a number, a repeat flag, a required flag and a type name, and the number changes from
/// version to version.
/// </summary>
[DataContract]
    public class ORDER_OBSERVATION_ORU_R01: AbstractGroup
    {
        /// <summary>
        /// Optional for v23 to v27 but marked required for v28 and v281. The PropertyClassification
        /// number repeats the v23 attribute's number, 22.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "ORC")]
        [PropertyClassification("22 ORC", 22)]
        public ORC ORC { get; set; }

        /// <summary>
        /// Marked required in every listed version. So when IsRequired follows these flags,
        /// CanConsume refuses any line that starts with neither ORC nor OBR.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.True, "OBR")]
        [PropertyClassification("24 OBR", 24)]
        public OBR OBR { get; set; }

        /// <summary>
        /// Optional repeating notes. GetER7 writes nothing for them when the array is null or
        /// empty.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("10 NTE", 10)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Required for v23, v231 and v24, and optional from v25 on. Each entry is a nested group
        /// whose lines are claimed by OBSERVATION_ORU_R01's own logic.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R01")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "OBSERVATION_ORU_R01")]
        [PropertyClassification("30 OBSERVATION", 30)]
        public OBSERVATION_ORU_R01[] OBSERVATION { get; set; }

        /// <summary>
        /// Optional in every version, and both consumed and written last.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v24, 55, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "CTI")]
        [PropertyClassification("42 CTI", 42)]
        public CTI[] CTI { get; set; }

        /// <summary>
        /// Every call draws from the same stack, so the order of the calls is the order the
        /// segments must arrive in. Moving a call changes which lines each member can claim.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // ORC and OBR are single segments, while NTE and CTI use the array variant.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBR = PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            // OBSERVATION goes through ProcessGroupArray because each entry is a nested group, not
            // one line. The key passed is the member name, the same key CanConsume gives to
            // IsRequired.
            OBSERVATION = this.ProcessGroupArray<OBSERVATION_ORU_R01>(availableData, options, "OBSERVATION");
            CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        }
        /// <summary>
        /// Tests members in declaration order, and the first member whose prefix matches or that
        /// counts as required decides the answer. Optional members that do not match are skipped.
        /// Example for v25: "NTE|1" misses the ORC prefix, which is optional and skipped, then
        /// reaches OBR, which is required, so the result is false. An NTE line therefore cannot
        /// open this group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The comparison ignores case and checks only the first three characters, so "orc|..."
            // matches as well.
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

            // This instance exists only to ask the nested group whether it can start on this line.
            // When that test passes, its CanConsume runs a second time to produce the return
            // value.
            OBSERVATION_ORU_R01 dummy0 = new OBSERVATION_ORU_R01();
            if (
                dummy0.CanConsume(availableData, options) 
                || this.IsRequired("OBSERVATION", options.Version)
            ) return dummy0.CanConsume(availableData, options) ;

            if (
                availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase)
                || this.IsRequired("CTI", options.Version)
            ) return availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);

            // Reached only when no member matched the line and none counted as required for the
            // version.
            return false;  
        }

        /// <summary>
        /// One map per group type, shared by all instances. Its field initializer runs before the
        /// static constructor body, so the map already exists when SetupStaticPropertyMap fills it.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static ORDER_OBSERVATION_ORU_R01()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.ORDER_OBSERVATION_ORU_R01));
        }
        /// <summary>
        /// Hands this type's own map to AbstractGroup, so base-class code reads flags for
        /// ORDER_OBSERVATION_ORU_R01 rather than for some other group.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Writes ORC, OBR, the notes, the observation groups and the CTI entries, in the order
        /// ConsumeTextSegmentsForGroup reads them. Null members and members whose own output is
        /// empty add nothing, so no blank segment appears.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
        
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
                    // Entries are written in index order, which keeps the order they were parsed
                    // in.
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
            
            if (OBSERVATION != null)
            {
            if(OBSERVATION.Length > 0)
                {
                    for(int i = 0; i < OBSERVATION.Length; i++)
                    {
                        // A nested group returns its segments already joined. It is added as a
                        // single item, and the final join still leaves one separator between
                        // lines.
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
            
            // Joins with carriage returns and adds none at the end. For example, "ORC|1", "OBR|1"
            // and notes "NTE|1" and "NTE|2" give "ORC|1\rOBR|1\rNTE|1\rNTE|2". A group whose
            // members are all null yields an empty string.
            return string.Join("\r", segments.ToArray());
        }

        /// <summary>
        /// Every ORDER_OBSERVATION group class in these files reports this same entity name,
        /// whatever its message structure.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER_OBSERVATION";
    }
}
