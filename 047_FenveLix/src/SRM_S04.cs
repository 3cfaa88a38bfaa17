/*
 * Holds one HL7 SRM^S04 message as typed segments and groups, and converts it from and back to
 * ER7, HL7's pipe-delimited text form. Parsing takes a stack of raw segment lines and, for the HL7
 * version given in the parser options, pops segments and groups into the properties in a fixed
 * order, then hands any leftovers to the Z-segment handler. Writing walks the same properties,
 * skips null or empty ones and joins what remains with carriage returns. Per-version positions,
 * repeat flags and required flags sit in the HL7Field attributes, and a static dictionary shared
 * by every instance is exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;


namespace FenveLix
{
    /// <summary>
    /// Every property carries DataMember, so data-contract serialization includes all of them, even
    /// the groups that the active version never fills while parsing.
    /// </summary>
    [DataContract]
    public class SRM_S04 : AbstractMessage
    {
        
        /// <summary>
        /// The base constructor has already run here, so MSH is stamped with code SRM and trigger
        /// S04 only if it exists at that point; if MSH is null, no message type is set, and an MSH
        /// assigned later has to carry its own.
        /// </summary>
        public SRM_S04()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "SRM",
                    TriggerEvent = "S04"
                };
            }
        }

        /// <summary>
        /// Runs once for the type, before first use. C# runs static field initializers before the
        /// static constructor body, so SEGMENT_VERSION_REQUIRED_MAP already exists here even though
        /// it is declared further down. The one shared dictionary is passed to the setup call
        /// together with this type.
        /// </summary>
        static SRM_S04()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S04));
        }

        /// <summary>
        /// ARQ is single and marked required at position 2 in every listed version, and every
        /// version block in ConsumeTextSegments pops it before anything else.
        /// </summary>
        [DataMember]
        [PropertyClassification("ARQ", 2)]		 
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        public ARQ ARQ { get; set; }
		
        /// <summary>
        /// APR is optional and single; its declared position is 4 for v23 to v24 and 3 from v25
        /// onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("APR", 4)]		 
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }
		
        /// <summary>
        /// NTE repeats, so parsing yields an array; its position is 8 for v23 to v24 and 4 from v25
        /// onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 8)]		 
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
		
        /// <summary>
        /// The attribute's structure name is PATIENT_SRM_S04 for v23 and PATIENT_SRM_S01 for later
        /// versions, while the property keeps the PATIENT_SRM_S04 element type in all of them.
        /// Parsing always fills it through ProcessGroupArray, so it is an array in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 11)]		 
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S04")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S04[] PATIENT { get; set; }
		
        /// <summary>
        /// Positions run 32 for v23 to v24, 13 for v25 and v26, 12 for v251 and v27, and 15 for v28
        /// and v281. The required flag is False for v23, v231 and v28 and True for the other
        /// versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 32)]		 
        [HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S04")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S04[] RESOURCES { get; set; }
		
        /// <summary>
        /// Only v23, v231 and v24 declare this group, and ConsumeTextSegments fills it only for
        /// those three versions. For any other version it stays null unless code sets it.
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 47)]		 
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S04")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S04 GENERAL_RESOURCE { get; set; }
		
        /// <summary>
        /// Like GENERAL_RESOURCE, this repeating group is parsed only for v23 to v24 and is read as
        /// an array through ProcessGroupArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 60)]		 
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S04")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S04[] LOCATION_RESOURCE { get; set; }
		
        /// <summary>
        /// Parsed only for v23 to v24, right after LOCATION_RESOURCE, as the last item those
        /// versions read.
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 73)]		 
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S04")]
        [HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S04 PERSONNEL_RESOURCE { get; set; }
		
        /// <summary>
        /// Only v28 and v281 declare DG1, and for them parsing reads it after the RESOURCES groups.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 13)]		 
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// Each call takes segments from the same stack the previous call left behind, so within a
        /// version block the order of calls is the order segments must appear in the text. If
        /// options.Version matches none of the blocks, no property is assigned and the whole stack
        /// goes to the Z-segment step. The version checks are separate ifs, but only one can match
        /// a given version.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v23, v231 and v24 share one sequence: the three single segments and NTE, then
            // PATIENT and RESOURCES, then the general, location and personnel resource groups.
            if (HL7Version.v23 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S04>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S04>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S04>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S04>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S04>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S04>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S04>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S04>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S04>(availableData, options, "PERSONNEL_RESOURCE");
            }
            // v25, v251, v26 and v27 stop after RESOURCES. Any lines that would have formed the
            // older resource groups stay on the stack and reach the Z-segment step.
            if (HL7Version.v25 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
            }
            // v28 and v281 follow the v25 sequence and then pop repeating DG1 segments after
            // RESOURCES.
            if (HL7Version.v28 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
                this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S04>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S04>(availableData, options, "RESOURCES");
                this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            

            // The Z-segment step runs only when lines remain, so a null stack or one already
            // drained by the version block is passed straight through.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack instance is returned, so the caller can see whatever neither the
            // version block nor the Z-segment step consumed.
            return availableData;
        }

        /// <summary>
        /// Static, so one dictionary serves every SRM_S04 instance; the override below hands that
        /// shared instance to the base class instead of building one per object.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// For v23 the list includes segments that belong inside groups, such as PID, PV1, RGS and
        /// the AIS, AIG, AIL and AIP resource segments. Later versions list only MSH, ARQ, APR and
        /// NTE, plus DG1 for v28 and v281; for example, v25 yields four names. A version not listed
        /// gets an empty array, and each call builds a new array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE","PID","PV1","PV2","OBX","DG1","RGS","AIS","AIG","AIL","AIP"};
            }
            if (HL7Version.v231 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v24 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v25 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v251 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v26 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v27 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v28 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE","DG1"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[]{"MSH","ARQ","APR","NTE","DG1"};
            }
            return new string[]{};
        }


        /// <summary>
        /// Fixed type name of this message, the same string the ER7 form uses for code and trigger.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SRM_S04";

        /// <summary>
        /// Which properties are written does not depend on options.Version: any non-null property
        /// is emitted, including groups the chosen version would not parse. The output order is
        /// header, ARQ, APR, NTE, PATIENT, RESOURCES, the three resource groups, DG1, then Z
        /// segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            // MSH goes first, but only if present; a null MSH means the text starts directly with
            // ARQ.
            if (this.MSH != null) { segments.Add(this.MSH.GetER7(options)); }

            if (this.ARQ != null) { segments.Add(this.ARQ.GetER7(options)); }
            if (this.APR != null) { segments.Add(this.APR.GetER7(options)); }
            // A null or zero-length array adds nothing, so an empty NTE array and a missing one
            // give the same text.
            if (this.NTE != null && this.NTE.Length > 0) {
                foreach(NTE item in this.NTE)
                {
                    segments.Add(item.GetER7(options));
                }
            }
            // Each group element contributes one string produced by its own GetER7, added in array
            // order.
            if (this.PATIENT != null && this.PATIENT.Length > 0) {
                foreach(PATIENT_SRM_S04 item in this.PATIENT)
                {
                    segments.Add(item.GetER7(options));
                }
            }
            if (this.RESOURCES != null && this.RESOURCES.Length > 0) {
                foreach(RESOURCES_SRM_S04 item in this.RESOURCES)
                {
                    segments.Add(item.GetER7(options));
                }
            }
            // The single resource groups come after RESOURCES in the same order that the v23 to
            // v24 parse reads them, so text written from a v24 parse lines up again for parsing.
            if (this.GENERAL_RESOURCE != null) { segments.Add(this.GENERAL_RESOURCE.GetER7(options)); }
            if (this.LOCATION_RESOURCE != null && this.LOCATION_RESOURCE.Length > 0) {
                foreach(LOCATION_RESOURCE_SRM_S04 item in this.LOCATION_RESOURCE)
                {
                    segments.Add(item.GetER7(options));
                }
            }
            if (this.PERSONNEL_RESOURCE != null) { segments.Add(this.PERSONNEL_RESOURCE.GetER7(options)); }
            // DG1 comes after the older resource groups; after a v28 parse those groups are null,
            // so DG1 follows RESOURCES directly, as in the parse order.
            if (this.DG1 != null && this.DG1.Length > 0) {
                foreach(DG1 item in this.DG1)
                {
                    segments.Add(item.GetER7(options));
                }
            }


            // Z segments always come after all the standard segments, whatever properties are set.
            segments.AddRange(this.GetZSegmentsER7(options));

            // Pieces are joined with a single carriage return and no trailing separator; for
            // example, an MSH, an ARQ and two NTE segments give four pieces with three separators
            // between them.
            return string.Join("\r", segments.ToArray());
        }
    }
}
