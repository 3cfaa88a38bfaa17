/*
 * Models one scheduling message of type SIU with trigger S24 as a tree of segments and segment
 * groups, and converts it both ways between the pipe-delimited ER7 text form and these properties.
 * When parsing, the caller passes a stack of remaining segment strings to ConsumeTextSegments.
 * That method chooses a fixed read order by HL7 version and fills SCH, NTE, the groups and TQ1,
 * then hands any leftover segments to Z-segment handling. GetER7 walks the same properties in a
 * fixed order to rebuild the text. Per-version positions and required flags are declared in
 * HL7Field attributes and collected once into a static map that every instance shares.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;

    /// <summary>
    /// Message class whose properties mirror the segment layout; the DataMember attributes let the
    /// same object go through data-contract serialization as well as HL7 text.
    /// </summary>
    [DataContract]
    public class SIU_S24 : AbstractMessage
    {
        /// <summary>
        /// Filled once by the static constructor and then only read, through
        /// MAP_OF_SEGMENT_TO_REQUIRED, so every instance sees the same table.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps the message type into the header, but only if the base construction has already
        /// created MSH; if MSH is null no message type is written and no error is raised.
        /// </summary>
        public SIU_S24()
        {
            // The code and trigger set here are what the header of this message carries when it is
            // written out by GetER7.
            if (this.MSH != null) 
                this.MSH.MessageType = new FenveLix.MSG{ MessageCode = "SIU", TriggerEvent = "S24" };
        }

        /// <summary>
        /// Each HL7Field gives, for one version, the position, whether the item repeats, whether it
        /// is required and the type name. SCH is the one item marked required at position 2 in
        /// every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("SCH", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        public SCH SCH { get; set; }
        /// <summary>
        /// The position shifts by version: 5 for v2.3 through v2.4, and 4 from v2.5 on. In every
        /// version it is optional and repeating, hence the array.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE [] NTE { get; set; }
        /// <summary>
        /// The declared repeat flag differs by version (False for v2.3 and v2.4, True otherwise).
        /// The property is still an array, so a single group is held as a one-element array.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S24")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        public PATIENT_SIU_S24[] PATIENT { get; set; }
        /// <summary>
        /// Required only in v2.4 and in v2.5.1 and later; in v2.3, v2.3.1 and v2.5 it is optional.
        /// The position also moves (29, 32, 14 or 13) depending on version.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S24")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        public RESOURCES_SIU_S24[] RESOURCES { get; set; }
        /// <summary>
        /// Declared only for v2.3 through v2.4, and ConsumeTextSegments reads it only in those
        /// versions, so a v2.5 or later parse leaves it unset.
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S24")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        public GENERAL_RESOURCE_SIU_S24[] GENERAL_RESOURCE { get; set; }
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S24")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        public LOCATION_RESOURCE_SIU_S24[] LOCATION_RESOURCE { get; set; }
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S24")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        public PERSONNEL_RESOURCE_SIU_S24[] PERSONNEL_RESOURCE { get; set; }
        /// <summary>
        /// Declared only from v2.5 on. ConsumeTextSegments reads it after RESOURCES, and GetER7
        /// writes it after all groups.
        /// </summary>
        [DataMember]
        [PropertyClassification("TQ1", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        public TQ1[] TQ1 { get; set; }


        /// <summary>
        /// Reads this message's content from the shared stack of segment strings and returns the
        /// same stack with whatever it did not consume. The calls in each branch must stay in this
        /// order, because each helper works on what the earlier ones left. Moving a call would make
        /// it meet segments meant for another item.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {

            // The version checks are separate ifs, but options.Version equals at most one of them,
            // so at most one branch runs. For a version not listed here, no property is read and
            // every segment is left for the Z-segment step below.
            if (HL7Version.v23 == options.Version)
            {
                // SCH is read first in every version, directly after the header that the caller
                // has already taken.
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                // The array helper leaves the property as produced for zero matching segments; the
                // notes sit between SCH and the patient groups.
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // Each group type consumes its own run of segments from the stack and returns an
                // array, so several PATIENT blocks in a row become several elements.
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S24>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S24>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S24>(availableData, options, "PERSONNEL_RESOURCE");
            }

            if (HL7Version.v231 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S24>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S24>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S24>(availableData, options, "PERSONNEL_RESOURCE");
            }

            if (HL7Version.v24 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S24>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S24>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S24>(availableData, options, "PERSONNEL_RESOURCE");
            }

            // From v2.5 on, only PATIENT and RESOURCES are read as groups and TQ1 is added. The
            // three resource groups used by older versions are never filled on this path.
            if (HL7Version.v25 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                // TQ1 is taken after the RESOURCES groups, so in this parse order it must come
                // after them in the input.
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v26 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v27 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v28 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S24>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S24>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            // The null guard lets a caller pass a null stack without failure. Any segments still
            // present after the version-specific reads are treated as Z segments rather than being
            // dropped.
            if (availableData != null && availableData.Count > 0) ConsumeZSegmentsFromText(availableData, options);

            // The caller gets back the same stack object, now holding only what neither the
            // version branch nor the Z-segment step consumed.
            return availableData;
        }


        /// <summary>
        /// Gives the base class access to the static segment-to-required table built once for this
        /// type.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns the segment IDs that make up this message type for the given version; an unknown
        /// version yields an empty array, never null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Only the v2.3 entry also lists the IDs of segments inside the groups (PID, PV1, RGS
            // and so on). The later entries name just the top-level segments.
            if (HL7Version.v23 == version) return new[] {"MSH","SCH","NTE","PID","PV1","PV2","OBX","DG1","RGS","AIS","AIG","AIL","AIP"};
            // v2.3.1 and v2.4 share the same three-entry list, while v2.5 and later add TQ1.
            if (HL7Version.v231 == version) return new[] {"MSH","SCH","NTE"};
            if (HL7Version.v24 == version) return new[] {"MSH","SCH","NTE"};
            if (HL7Version.v25 == version) return new[] {"MSH","SCH","NTE","TQ1"};
            if (HL7Version.v251 == version) return new[] {"MSH","SCH","NTE","TQ1"};
            if (HL7Version.v26 == version) return new[] {"MSH","SCH","NTE","TQ1"};
            if (HL7Version.v27 == version) return new[] {"MSH","SCH","NTE","TQ1"};
            if (HL7Version.v28 == version) return new[] {"MSH","SCH","NTE","TQ1"};
            if (HL7Version.v281 == version) return new[] {"MSH","SCH","NTE","TQ1"};

            // An empty array rather than null lets callers iterate the result without a null
            // check.
            return new string[0];
        }

        /// <summary>
        /// Fixed name of this message type, independent of the version in use.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "SIU_S24"; } }

        /// <summary>
        /// Runs once, before first use of the type, so the shared map is complete before any
        /// instance reads it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static SIU_S24() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();

            // The empty dictionary and this type are handed to the base helper, which fills the
            // map in place; no other code in this class writes to it.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S24));
        }

        /// <summary>
        /// Rebuilds the ER7 text. Each piece is the output of a segment's or group's own GetER7,
        /// collected in a fixed order and joined with carriage returns. Unlike parsing, this does
        /// not branch on version, so any property that is set gets written. That includes resource
        /// groups left over from an older-version object.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segBuilder = new List<string>();

            // A null header is skipped rather than written as an empty line, so the output can
            // start with SCH.
            if (this.MSH != null) segBuilder.Add(this.MSH.GetER7(options));


            if (this.SCH != null)
                segBuilder.Add(this.SCH.GetER7(options));

            // Null and zero-length arrays add nothing, so empty optional parts leave no blank
            // segments. Elements are added in array order, which keeps repeated notes in sequence.
            if (NTE != null && NTE.Length != 0) for (int i = 0; i < NTE.Length; i++) segBuilder.Add(NTE[i].GetER7(options));

            if (PATIENT != null && PATIENT.Length != 0) for (int i = 0; i < PATIENT.Length; i++) segBuilder.Add(PATIENT[i].GetER7(options));

            if (RESOURCES != null && RESOURCES.Length != 0) for (int i = 0; i < RESOURCES.Length; i++) segBuilder.Add(RESOURCES[i].GetER7(options));

            if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length != 0) for (int i = 0; i < GENERAL_RESOURCE.Length; i++) segBuilder.Add(GENERAL_RESOURCE[i].GetER7(options));

            if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length != 0) for (int i = 0; i < LOCATION_RESOURCE.Length; i++) segBuilder.Add(LOCATION_RESOURCE[i].GetER7(options));

            if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length != 0) for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++) segBuilder.Add(PERSONNEL_RESOURCE[i].GetER7(options));
            // TQ1 lines come after all groups. For example, MSH, SCH, one NTE and two TQ1 produce
            // five pieces in that order before any Z segments.
            if (TQ1 != null && TQ1.Length != 0) for (int i = 0; i < TQ1.Length; i++) segBuilder.Add(TQ1[i].GetER7(options));

            // Custom Z segments are appended last, after all standard content.
            segBuilder.AddRange(GetZSegmentsER7(options));
            // HL7 uses a carriage return as the segment terminator, so the pieces are joined with
            // "\r" and no trailing separator. With only MSH and SCH set, the result is
            // "MSH...\rSCH...".
            return string.Join("\r", segBuilder.ToArray());

        }





    }
}
