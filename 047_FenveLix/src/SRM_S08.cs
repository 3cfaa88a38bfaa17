/*
 * Converts one SRM message with trigger S08 between ER7 text and typed segment and group
 * properties. ConsumeTextSegments pops lines off a stack of segment text in a fixed order chosen
 * by the HL7 version and fills the properties, then hands any leftover lines to Z-segment
 * handling. GetER7 goes the other way, turning each non-null property into text in one fixed order
 * and joining the results with carriage returns. Per-version HL7Field attributes describe
 * position, repetition and whether a part is required. A static dictionary built once in the
 * static constructor is shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with the DataMember markings below decides which properties take part
    /// in data-contract serialization; properties without DataMember are left out.
    /// </summary>
    [DataContract]
    public class SRM_S08 : AbstractMessage
    {
        /// <summary>
        /// Maps segment names to a required flag; built once for the whole type in the static
        /// constructor and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MessageType is stamped with SRM and S08 only when MSH is already non-null at this point;
        /// if it is null, the constructor leaves the message type unset.
        /// </summary>
        public SRM_S08() {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG(){ MessageCode = "SRM", TriggerEvent = "S08" };
            }
        }

    	/// <summary>
    	/// ARQ sits at position 2 and is marked required in every listed version from 2.3 to 2.8.1.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("ARQ", 2)]
        [HL7Field (HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field (HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ARQ")]
        public ARQ ARQ { get; set; }
    	/// <summary>
    	/// APR's position moves from 4 in versions 2.3 to 2.4 to 3 from 2.5 onward; it is optional
    	/// in all of them.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("APR", 4)]
        [HL7Field (HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field (HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }
    	/// <summary>
    	/// NTE repeats in every version, so it is held as an array; its position moves from 8 to 4
    	/// from version 2.5 onward.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("NTE", 8)]
        [HL7Field (HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field (HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
    	/// <summary>
    	/// Version 2.3 names the group PATIENT_SRM_S08, while later versions name it
    	/// PATIENT_SRM_S01. Repetition is marked False up to 2.4 and True from 2.5, yet the
    	/// property is always an array.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("PATIENT", 11)]
        [HL7Field (HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S08")]
        [HL7Field (HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field (HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field (HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field (HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field (HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field (HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field (HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field (HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S08[] PATIENT { get; set; }
    	/// <summary>
    	/// The required flag varies by version here: optional in 2.3, 2.3.1 and 2.8, required in
    	/// 2.4 to 2.7 and in 2.8.1. The position also varies, for example 13 in 2.5 but 12 in
    	/// 2.5.1.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("RESOURCES", 32)]
        [HL7Field (HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S08")]
        [HL7Field (HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field (HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field (HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field (HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field (HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field (HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field (HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field (HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S08[] RESOURCES { get; set; }
    	/// <summary>
    	/// Declared only for versions 2.3 to 2.4, and ConsumeTextSegments fills it only in those
    	/// branches; for later versions it stays null unless set in code.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("GENERAL_RESOURCE", 47)]
        [HL7Field (HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S08")]
        [HL7Field (HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field (HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S08 GENERAL_RESOURCE { get; set; }
    	/// <summary>
    	/// LOCATION_RESOURCE repeats, unlike its neighbours GENERAL_RESOURCE and
    	/// PERSONNEL_RESOURCE; all three exist only for versions 2.3 to 2.4.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("LOCATION_RESOURCE", 60)]
        [HL7Field (HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S08")]
        [HL7Field (HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field (HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S08[] LOCATION_RESOURCE { get; set; }
    	[DataMember()]
        [PropertyClassification("PERSONNEL_RESOURCE", 73)]
        [HL7Field (HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S08")]
        [HL7Field (HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field (HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S08 PERSONNEL_RESOURCE { get; set; }
    	/// <summary>
    	/// DG1 appears only in 2.8 and 2.8.1, as a repeating optional segment at position 13.
    	/// </summary>
    	[DataMember()]
        [PropertyClassification("DG1", 13)]
        [HL7Field (HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field (HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        #region Consume

        /// <summary>
        /// Takes a stack whose top is the next unread segment line. Each call below pops what it
        /// recognises, so the call order is the order segments must appear in the text. The
        /// remaining stack is returned so a caller can keep consuming. When options.Version matches
        /// no branch, no property is filled, and only Z-segment consumption can run.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Versions 2.3, 2.3.1 and 2.4 read the same sequence, including the three resource
            // groups that later versions lack.
            if (HL7Version.v23 == options.Version) {
    			// The group calls that follow ask for names such as "PATIENT" rather than the
    			// versioned group type names in the attributes.
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
    			GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S08>(availableData, options, "GENERAL_RESOURCE");
    			LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S08>(availableData, options, "LOCATION_RESOURCE");
    			PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S08>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v231 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
    			GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S08>(availableData, options, "GENERAL_RESOURCE");
    			LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S08>(availableData, options, "LOCATION_RESOURCE");
    			PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S08>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v24 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
    			GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S08>(availableData, options, "GENERAL_RESOURCE");
    			LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S08>(availableData, options, "LOCATION_RESOURCE");
    			PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S08>(availableData, options, "PERSONNEL_RESOURCE");
            }
            // From 2.5 through 2.7 the sequence stops after RESOURCES. GENERAL_RESOURCE,
            // LOCATION_RESOURCE and PERSONNEL_RESOURCE are not read, so any lines meant for them
            // stay on the stack.
            if (HL7Version.v25 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v251 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v26 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v27 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
            }
            // Version 2.8 reads DG1 after RESOURCES, even though DG1's attribute position (13) is
            // lower than RESOURCES' (15); the text must follow this call order.
            if (HL7Version.v28 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
    			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            if (HL7Version.v281 == options.Version) {
    			this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
    			this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
    			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    			PATIENT = this.ProcessGroupArray<PATIENT_SRM_S08>(availableData, options, "PATIENT");
    			RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S08>(availableData, options, "RESOURCES");
    			this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            // Anything still on the stack after the known segments is passed to Z-segment
            // handling; the null check also covers a caller passing no stack at all.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            
            // The returned stack is the same object that came in, now holding only what no step
            // consumed.
            return availableData;
        }
        #endregion
        /// <summary>
        /// Gives the base class the shared static map; every instance sees the same dictionary, so
        /// changing it changes it for all.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        /// <summary>
        /// Returns plain segment names per version. Only the 2.3 list names segments that live
        /// inside groups; the others name just the top-level segments.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version) {
                // The 2.3 list includes PID, PV1, PV2, OBX, DG1, RGS and the AI* segments, which
                // ConsumeTextSegments reads through groups rather than directly.
                return new string[]{"MSH","ARQ","APR","NTE","PID","PV1","PV2","OBX","DG1","RGS","AIS","AIG","AIL","AIP"};
            }
            if (HL7Version.v231 == version) {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v24 == version) {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v25 == version) {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v251 == version) {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v26 == version) {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v27 == version) {
                return new string[]{"MSH","ARQ","APR","NTE"};
            }
            if (HL7Version.v28 == version) {
                return new string[]{"MSH","ARQ","APR","NTE","DG1"};
            }
            if (HL7Version.v281 == version) {
                return new string[]{"MSH","ARQ","APR","NTE","DG1"};
            }
            // An unknown version gets an empty array rather than null, so callers can iterate it
            // without a null check.
            return new string[0];
        }

        /// <summary>
        /// The fixed entity name "SRM_S08" is returned for every version.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SRM_S08";
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map exists before any instance reads it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static SRM_S08() 
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S08));        
        }

        /// <summary>
        /// Emits segments in one fixed order for every version: MSH, ARQ, APR, NTE, PATIENT,
        /// RESOURCES, GENERAL_RESOURCE, LOCATION_RESOURCE, PERSONNEL_RESOURCE, DG1, then Z
        /// segments. It does not check options.Version, so any property that is set is written even
        /// if that version does not declare it.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<string> entitiesToCompile = new List<string>();
            if (this.MSH != null) {
                entitiesToCompile.Add(this.MSH.GetER7(options));
            }
            if (this.ARQ != null) {
                entitiesToCompile.Add(this.ARQ.GetER7(options));
            }
            if (this.APR != null) {
                entitiesToCompile.Add(this.APR.GetER7(options));
            }
            // Repeating parts are skipped when null or empty and otherwise written element by
            // element in array order; a group's own GetER7 result may span several lines.
            if (this.NTE != null && this.NTE.Length > 0) {
                for (int i2 = 0; i2 < this.NTE.Length; i2++)
                {
                    entitiesToCompile.Add(this.NTE[i2].GetER7(options));
                }
            }
            if (PATIENT != null && PATIENT.Length > 0) {
                for (int i11 = 0; i11 < PATIENT.Length; i11++)
                {
                    entitiesToCompile.Add(PATIENT[i11].GetER7(options));
                }
            }
            if (RESOURCES != null && RESOURCES.Length > 0) {
                for (int i32 = 0; i32 < RESOURCES.Length; i32++)
                {
                    entitiesToCompile.Add(RESOURCES[i32].GetER7(options));
                }
            }
            // Single groups are written only when non-null.
            if (GENERAL_RESOURCE != null) {
                entitiesToCompile.Add(GENERAL_RESOURCE.GetER7(options));
            }
            if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) {
                for (int i60 = 0; i60 < LOCATION_RESOURCE.Length; i60++)
                {
                    entitiesToCompile.Add(LOCATION_RESOURCE[i60].GetER7(options));
                }
            }
            if (PERSONNEL_RESOURCE != null) {
                entitiesToCompile.Add(PERSONNEL_RESOURCE.GetER7(options));
            }
            // DG1 is written after all the groups, which matches the 2.8 read order where DG1
            // follows RESOURCES.
            if (this.DG1 != null && this.DG1.Length > 0) {
                for (int i13 = 0; i13 < this.DG1.Length; i13++)
                {
                    entitiesToCompile.Add(this.DG1[i13].GetER7(options));
                }
            }
            // Z segments kept by the base class always come last, after every standard segment.
            entitiesToCompile.AddRange(this.GetZSegmentsER7(options));
            // Entries are joined with a carriage return and no trailing separator. For example,
            // MSH, ARQ and two NTE give "MSH…\rARQ…\rNTE…\rNTE…". An empty list yields an empty
            // string.
            return String.Join("\r", entitiesToCompile.ToArray());
        }
    }
}
