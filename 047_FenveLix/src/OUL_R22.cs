/*
 * Models an OUL^R22 message as segment and group properties that are filled from a stack of
 * segment strings and rendered back to ER7 text, covering versions v25 through v281.
 * ConsumeTextSegments feeds one shared stack through a version-specific chain of segment and group
 * calls, and the order of that chain decides which property each piece of text can reach. From v26
 * on, the chain adds UAC near the start and NK1 at the end, and it drops VISIT. Leftover text goes
 * to the custom-segment handler. A static map built once per type is shared by all instances
 * through MAP_OF_SEGMENT_TO_REQUIRED, and GetER7 writes the properties in the same order as v26+
 * parsing.
 */
using System;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class OUL_R22  : AbstractMessage
    {
        /// <summary>
        /// Static, so one dictionary serves every OUL_R22 instance; it is assigned only in the
        /// static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Message code and trigger are set only when the base constructor has produced an MSH;
        /// with a null MSH the instance carries neither value.
        /// </summary>
        public OUL_R22 () : base()
        {
            if(MSH != null)
            {
                // A new MSG object replaces any MessageType from the base constructor, so only the
                // code and trigger below are set on it.
                MSH.MessageType = new MSG();
                MSH.MessageType.MessageCode = @"OUL";
                MSH.MessageType.TriggerEvent = @"R22";
            }
        }

        /// <summary>
        /// SFT, HL7 message segment, with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// NTE, HL7 message segment, with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// PATIENT, HL7 Message Group with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"PATIENT", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R22")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R22")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R22")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R22")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R22")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_OUL_R22")]
        public PATIENT_OUL_R22[] PATIENT { get; set; }
        /// <summary>
        /// VISIT, HL7 Message Group with required = false, repeats = false, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"VISIT", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R22")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "VISIT_OUL_R22")]
        public VISIT_OUL_R22 VISIT { get; set; }
        /// <summary>
        /// SPECIMEN, HL7 Message Group with required = true, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"SPECIMEN", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R22")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R22")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R22")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R22")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R22")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.True, "SPECIMEN_OUL_R22")]
        public SPECIMEN_OUL_R22[] SPECIMEN { get; set; }
        /// <summary>
        /// DSC, HL7 message segment, with required = false, repeats = false, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"DSC", 42)]
        [HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 60, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 60, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        /// <summary>
        /// UAC, HL7 message segment, with required = false, repeats = false, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary>
        /// NK1, HL7 message segment, with required = false, repeats = true, 
        ///  - See documentation for each HL7 version under Standard Message Layouts
        /// </summary>
        [DataMember]
        [PropertyClassification(@"NK1", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }
        /// <summary>
        /// Each version block threads the same stack through its calls in order, so each call can
        /// only see what the calls before it left. The blocks are independent ifs tested against
        /// options.Version. A version outside v25 to v281, such as v24, assigns no property and
        /// leaves all the text for the custom-segment step. The stack passed in is the one
        /// returned.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            if(HL7Version.v25 == options.Version)
            {
                // v25 and v251 read neither UAC nor NK1, matching those properties' attributes,
                // which begin at v26.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R22>(availableData, options, "PATIENT");
                // VISIT is read only in the v25 and v251 blocks; its attributes list no later
                // version, so from v26 on VISIT is never assigned during parsing.
                VISIT = ProcessGroup<FenveLix.VISIT_OUL_R22>(availableData, options, "VISIT");
                // SPECIMEN follows PATIENT and VISIT here; its attributes mark the group required
                // for every listed version except v28.
                SPECIMEN = ProcessGroupArray<FenveLix.SPECIMEN_OUL_R22>(availableData, options, "SPECIMEN");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if(HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R22>(availableData, options, "PATIENT");
                VISIT = ProcessGroup<FenveLix.VISIT_OUL_R22>(availableData, options, "VISIT");
                SPECIMEN = ProcessGroupArray<FenveLix.SPECIMEN_OUL_R22>(availableData, options, "SPECIMEN");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // From v26 the chain becomes SFT, UAC, NTE, PATIENT, SPECIMEN, DSC, NK1, and the v27,
            // v28 and v281 blocks repeat it unchanged.
            if(HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read after SFT, but NK1 after DSC. NK1 segments that appear earlier in
                // the text are not matched at that point.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                // NTE is tried only after UAC in v26 and later, whereas in v25 and v251 it
                // directly follows SFT.
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R22>(availableData, options, "PATIENT");
                SPECIMEN = ProcessGroupArray<FenveLix.SPECIMEN_OUL_R22>(availableData, options, "SPECIMEN");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                // NK1 is the last named read, so only NK1 text still on the stack after DSC can
                // reach it; any NK1 text the earlier steps left behind remains for the
                // custom-segment step.
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            }
            if(HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R22>(availableData, options, "PATIENT");
                SPECIMEN = ProcessGroupArray<FenveLix.SPECIMEN_OUL_R22>(availableData, options, "SPECIMEN");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            }
            if(HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R22>(availableData, options, "PATIENT");
                SPECIMEN = ProcessGroupArray<FenveLix.SPECIMEN_OUL_R22>(availableData, options, "SPECIMEN");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            }
            if(HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<FenveLix.PATIENT_OUL_R22>(availableData, options, "PATIENT");
                SPECIMEN = ProcessGroupArray<FenveLix.SPECIMEN_OUL_R22>(availableData, options, "SPECIMEN");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            }
            // Skipped when the stack is null or empty, so the custom-segment handler only sees
            // text that the named properties did not take.
            if((availableData != null) && (availableData.Count > 0))
            {
                this.ConsumeZSegmentsFromText(availableData, options); 
            }
            return availableData;
        }
        /// <summary>
        /// Runs once per type before first use; the shared map and typeof(OUL_R22) are handed to
        /// SetupStaticPropertyMap, so this is the map's only initialisation.
        /// </summary>
        static OUL_R22 ()
        {   
                    SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
                    AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OUL_R22));
        }
        /// <summary>
        /// Returns the static map, so every instance exposes the same dictionary to the base class,
        /// and any change made through one object applies to all OUL_R22 objects.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get {
                    return OUL_R22.SEGMENT_VERSION_REQUIRED_MAP;
                }
        }
        /// <summary>
        /// Returns a newly allocated array each time. v26 appends UAC and NK1 after DSC, v27 adds
        /// PRT after PV2, and v28 and v281 add ARV after PRT; v25 and v251 share one list. Any
        /// version not listed, for example v24, gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v25 == version)
                return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "OBX", "PV1", "PV2", "SPM", "SAC", "INV", "OBR", "ORC", "TQ1", "TQ2", "TCD", "SID", "CTI", "DSC" };
            else if(HL7Version.v251 == version)
                return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "OBX", "PV1", "PV2", "SPM", "SAC", "INV", "OBR", "ORC", "TQ1", "TQ2", "TCD", "SID", "CTI", "DSC" };
            else if(HL7Version.v26 == version)
                return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "OBX", "PV1", "PV2", "SPM", "SAC", "INV", "OBR", "ORC", "TQ1", "TQ2", "TCD", "SID", "CTI", "DSC", "UAC", "NK1" };
            else if(HL7Version.v27 == version)
                return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "OBX", "PV1", "PV2", "PRT", "SPM", "SAC", "INV", "OBR", "ORC", "TQ1", "TQ2", "TCD", "SID", "CTI", "DSC", "UAC", "NK1" };
            else if(HL7Version.v28 == version)
                return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "OBX", "PV1", "PV2", "PRT", "ARV", "SPM", "SAC", "INV", "OBR", "ORC", "TQ1", "TQ2", "TCD", "SID", "CTI", "DSC", "UAC", "NK1" };
            else if(HL7Version.v281 == version)
                return new string[] { "MSH", "SFT", "NTE", "PID", "PD1", "OBX", "PV1", "PV2", "PRT", "ARV", "SPM", "SAC", "INV", "OBR", "ORC", "TQ1", "TQ2", "TCD", "SID", "CTI", "DSC", "UAC", "NK1" };
            return new string[] { };
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            // A fixed name that is independent of the MSH trigger set in the constructor.
            get { return "OUL_R22"; }
        }
        /// <summary>
        /// Rebuilds ER7 text in parse order: MSH, SFT, UAC, NTE, PATIENT, VISIT, SPECIMEN, DSC,
        /// NK1, then custom segments. Null or zero-length sections produce no output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The properties written do not depend on options.Version; for instance, a non-null
            // VISIT is still written when the options name v26, and a populated NK1 is written
            // under v25.
            List<string> er7Segments = new List<string>();
            if(this.MSH != null)
                er7Segments.Add(this.MSH.GetER7(options));
            // Array sections produce one entry per element in index order and nothing at all when
            // null or zero-length.
            if((this.SFT != null) && (this.SFT.Length != 0))
                for(int i = 0; i < this.SFT.Length; i++)
                    er7Segments.Add(this.SFT[i].GetER7(options));
            // UAC is written after SFT and NK1 after DSC to mirror the parse order, so text read
            // back in parses into the same properties.
            if(this.UAC != null)
                er7Segments.Add(this.UAC.GetER7(options));
            if((this.NTE != null) && (this.NTE.Length != 0))
                for(int i = 0; i < this.NTE.Length; i++)
                    er7Segments.Add(this.NTE[i].GetER7(options));
            if((PATIENT != null) && (PATIENT.Length != 0))
                for(int i = 0; i < PATIENT.Length; i++)
                    er7Segments.Add(PATIENT[i].GetER7(options));
            // VISIT is a single group, so it contributes at most one entry, placed between PATIENT
            // and SPECIMEN.
            if(VISIT != null)
                er7Segments.Add(VISIT.GetER7(options));
            if((SPECIMEN != null) && (SPECIMEN.Length != 0))
                for(int i = 0; i < SPECIMEN.Length; i++)
                    er7Segments.Add(SPECIMEN[i].GetER7(options));
            if(this.DSC != null)
                er7Segments.Add(this.DSC.GetER7(options));
            if((this.NK1 != null) && (this.NK1.Length != 0))
                for(int i = 0; i < this.NK1.Length; i++)
                    er7Segments.Add(this.NK1[i].GetER7(options));
            // Custom segments are appended after NK1, so they always end the message.
            er7Segments.AddRange(GetZSegmentsER7(options));
            // Entries are joined with a carriage return only between them, so there is no trailing
            // separator; for example, MSH, one SFT and one SPECIMEN with nothing else yield three
            // entries and two separators, provided GetZSegmentsER7 yields no entries.
            return string.Join("\r", er7Segments.ToArray());
        }
    }
}
