/*
 * Models an HL7 SIU message with trigger event S18 as properties holding segment objects and
 * segment groups, and converts it between those objects and ER7 text. ConsumeTextSegments fills
 * the properties from a stack of segment strings shared by every parse call, in a fixed order per
 * version. It then passes any leftover strings to the base class's Z-segment handling. GetER7
 * walks the same properties to rebuild carriage-return-joined text. A static dictionary, filled
 * once per type in the static constructor, is exposed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using FenveLix;

    using WelriFen.DataTypes;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;

    /// <summary>
    /// DataContract lets a DataContractSerializer handle the message. Only the properties marked
    /// DataMember below are serialized, so the static map is left out.
    /// </summary>
    [DataContract]
    public class SIU_S18 : AbstractMessage
    {
        /// <summary>
        /// Filled once in the static constructor and shared by every SIU_S18 instance through
        /// MAP_OF_SEGMENT_TO_REQUIRED. Adding to it from an instance would affect all messages of
        /// this type.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The instance constructor only stamps the header's message type. Body properties stay
        /// null until parsing or caller assignment fills them.
        /// </summary>
        public SIU_S18()
        {
            // MSH is inherited and is not created here. If the base constructor leaves it null, no
            // message type is set, and the caller must set MessageCode and TriggerEvent on a
            // header it supplies.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "SIU", TriggerEvent = "S18" };
            }
        }

        /// <summary>
        /// Each HL7Field attribute gives a version, a position number, repeat and required flags,
        /// and a type name. SCH is marked as required and non-repeating with number 2 in all nine
        /// versions listed.
        /// </summary>
        [DataMember]
        [PropertyClassification("SCH", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, @"SCH")]
        public SCH SCH { get; set; }

        /// <summary>
        /// NTE keeps number 5 for v23 through v24 and takes 4 from v25 on. Because the property is
        /// an array, any count from zero up is stored.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, @"NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// From v231 on, the attributes name the PATIENT_SIU_S12 group type while the property
        /// stays typed as PATIENT_SIU_S18. The v24 attribute marks this array as non-repeating,
        /// unlike the other versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S18")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, @"PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, @"PATIENT_SIU_S12")]
        public PATIENT_SIU_S18[] PATIENT { get; set; }

        /// <summary>
        /// The position and required flag differ by version: 29 and optional in v23, 32 in v231 and
        /// v24, 14 in v25 and v26, and 13 elsewhere. It is required in v24, v251 and v26 through
        /// v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, @"RESOURCES_SIU_S18")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, @"RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, @"RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, @"RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, @"RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, @"RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, @"RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, @"RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, @"RESOURCES_SIU_S12")]
        public RESOURCES_SIU_S18[] RESOURCES { get; set; }

        /// <summary>
        /// Attributes exist only for v23, v231 and v24, matching ConsumeTextSegments, which fills
        /// this group only for those three versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, @"GENERAL_RESOURCE_SIU_S18")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, @"GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, @"GENERAL_RESOURCE_SIU_S12")]
        public GENERAL_RESOURCE_SIU_S18[] GENERAL_RESOURCE { get; set; }

        /// <summary>
        /// Like GENERAL_RESOURCE, this is declared and parsed only for v23 to v24. For later
        /// versions it stays null after parsing.
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, @"LOCATION_RESOURCE_SIU_S18")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, @"LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, @"LOCATION_RESOURCE_SIU_S12")]
        public LOCATION_RESOURCE_SIU_S18[] LOCATION_RESOURCE { get; set; }

        /// <summary>
        /// Declared for the same three early versions. The repeat flag is false for v231 but true
        /// for v23 and v24.
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, @"PERSONNEL_RESOURCE_SIU_S18")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, @"PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, @"PERSONNEL_RESOURCE_SIU_S12")]
        public PERSONNEL_RESOURCE_SIU_S18[] PERSONNEL_RESOURCE { get; set; }

        /// <summary>
        /// TQ1 has attributes only from v25 on, and ConsumeTextSegments reads it only for those
        /// versions, after RESOURCES.
        /// </summary>
        [DataMember]
        [PropertyClassification("TQ1", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, @"TQ1")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, @"TQ1")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, @"TQ1")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, @"TQ1")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, @"TQ1")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, @"TQ1")]
        public TQ1[] TQ1 { get; set; }

        /// <summary>
        /// Each helper call receives the same availableData stack in turn, so the order of calls
        /// inside a block is the order in which segments are expected. Reordering the lines changes
        /// which strings each property gets. The stack is passed on and returned, and the caller
        /// can continue with whatever remains.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Each version has its own if rather than an else chain. A version matching none of
            // the nine leaves every property unset and goes straight to the Z-segment step.
            if (HL7Version.v23 == options.Version)
            {
                // SCH is taken through the single-segment helper and NTE through the array helper,
                // with the segment name given as a string for each.
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // The groups are filled through ProcessGroupArray with the group name, so a group
                // such as PATIENT can take several segments from the stack per element.
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S18>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S18>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S18>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S18>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S18>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S18>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S18>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S18>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S18>(availableData, options, "PERSONNEL_RESOURCE");
            }
            // From v25 on, the three resource groups of the earlier versions are not read. TQ1 is
            // taken as an array once RESOURCES has been processed.
            if (HL7Version.v25 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_SIU_S18>(availableData, options, "PATIENT");
                RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S18>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            // The null check lets parsing finish for a null stack, which is then returned as null.
            // Anything still on a non-empty stack is handed to ConsumeZSegmentsFromText before
            // returning.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        /// <summary>
        /// Returns the shared static dictionary itself, not a copy, so every instance sees the same
        /// map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Each call builds a new array, so callers may change the result freely. An unknown
        /// version yields an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // For v23 the list holds 13 names: the top-level segments plus the segments of the
            // patient and resource groups. The later versions list only MSH, SCH, NTE and, from
            // v25, TQ1.
            if (HL7Version.v23 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE", @"PID", @"PV1", @"PV2", @"OBX", @"DG1", @"RGS", @"AIS", @"AIG", @"AIL", @"AIP" }; }
            else if (HL7Version.v231 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE" }; }
            else if (HL7Version.v24 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE" }; }
            else if (HL7Version.v25 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE", @"TQ1" }; }
            else if (HL7Version.v251 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE", @"TQ1" }; }
            else if (HL7Version.v26 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE", @"TQ1" }; }
            else if (HL7Version.v27 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE", @"TQ1" }; }
            else if (HL7Version.v28 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE", @"TQ1" }; }
            else if (HL7Version.v281 == version)
            { return new string[] { @"MSH", @"SCH", @"NTE", @"TQ1" }; }
            else
                return new string[0];
        }
        /// <summary>
        /// Returns the fixed type name "SIU_S18", matching the class name and the trigger event set
        /// in the constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "SIU_S18";} }
        /// <summary>
        /// Runs once before the first use of the type. It creates the dictionary and fills it
        /// through SetupStaticPropertyMap with this type, so MAP_OF_SEGMENT_TO_REQUIRED never
        /// returns null once an instance exists.
        /// </summary>
        static SIU_S18()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S18));
        }

        /// <summary>
        /// Output order is MSH, SCH, each NTE, the four group arrays in declaration order, each
        /// TQ1, then Z segments. A null or empty property adds nothing.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (this.MSH != null)
            {
                // Each element's own GetER7 result becomes one list entry. A group entry may
                // already hold several segments.
                segments.Add(this.MSH.GetER7(options));
            }

            if (this.SCH != null)
            {
                segments.Add(this.SCH.GetER7(options));
            }

            if(this.NTE != null && this.NTE.Length > 0)
            {
                // Every array element is used directly, so NTE and the group arrays must hold no
                // null entries, or the element's GetER7 call cannot run.
                for (int rep = 0; rep < this.NTE.Length; rep++)
                {
                    NTE NTE_NTE = this.NTE[rep];
                    segments.Add(NTE_NTE.GetER7(options));
                }
            }

            if(PATIENT != null && PATIENT.Length > 0)
            {
                for (int group = 0; group < PATIENT.Length; group++)
                {
                    PATIENT_SIU_S18 PATIENT_1 = PATIENT[group];
                    segments.Add(PATIENT_1.GetER7(options));
                }
            }

            if(RESOURCES != null && RESOURCES.Length > 0)
            {
                for (int group = 0; group < RESOURCES.Length; group++)
                {
                    RESOURCES_SIU_S18 RESOURCES_1 = RESOURCES[group];
                    segments.Add(RESOURCES_1.GetER7(options));
                }
            }

            if(GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
            {
                for (int group = 0; group < GENERAL_RESOURCE.Length; group++)
                {
                    GENERAL_RESOURCE_SIU_S18 GENERAL_RESOURCE_1 = GENERAL_RESOURCE[group];
                    segments.Add(GENERAL_RESOURCE_1.GetER7(options));
                }
            }

            if(LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0)
            {
                for (int group = 0; group < LOCATION_RESOURCE.Length; group++)
                {
                    LOCATION_RESOURCE_SIU_S18 LOCATION_RESOURCE_1 = LOCATION_RESOURCE[group];
                    segments.Add(LOCATION_RESOURCE_1.GetER7(options));
                }
            }

            if(PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0)
            {
                for (int group = 0; group < PERSONNEL_RESOURCE.Length; group++)
                {
                    PERSONNEL_RESOURCE_SIU_S18 PERSONNEL_RESOURCE_1 = PERSONNEL_RESOURCE[group];
                    segments.Add(PERSONNEL_RESOURCE_1.GetER7(options));
                }
            }

            // TQ1 is written after all groups, while parsing reads it right after RESOURCES.
            if(this.TQ1 != null && this.TQ1.Length > 0)
            {
                for (int rep = 0; rep < this.TQ1.Length; rep++)
                {
                    TQ1 TQ1_TQ1 = this.TQ1[rep];
                    segments.Add(TQ1_TQ1.GetER7(options));
                }
            }
            // Z segments kept by the base class are appended last, whatever their position was in
            // the parsed text.
            segments.AddRange(this.GetZSegmentsER7(options));
            // Entries are joined with a carriage return between them and none at the end. For
            // example, MSH, SCH and two NTE give "MSH…\rSCH…\rNTE…\rNTE…", and an object with
            // nothing set gives an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
