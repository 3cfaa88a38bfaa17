/*
 * Holds one SRM^S01 message as typed segment and group properties, reads them from a stack of
 * segment strings in a version-specific order, and writes them back as ER7 text. Attributes on
 * each property record, per HL7 version, its position, whether it repeats, whether it is required
 * and its type name. The static constructor turns those attributes into one shared map that the
 * base class reads through MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments passes the same stack
 * to every helper in turn, so the order of its calls is the order segments are read. Whatever is
 * left goes to Z-segment handling, and GetER7 writes the filled properties in one fixed order
 * whatever the version.
 */
using System;
using TorveNor.Data;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties.Attributes;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using WelriFen;


namespace FenveLix
{
    /// <summary>
    /// DataContract means a DataContractSerializer writes only the members marked DataMember below,
    /// so a new segment property needs that attribute as well as its HL7Field attributes to take
    /// part in serialization.
    /// </summary>
    [DataContract]
    public class SRM_S01 : AbstractMessage
    {

        /// <summary>
        /// Shared by every instance and filled once by the static constructor;
        /// MAP_OF_SEGMENT_TO_REQUIRED hands this same dictionary to the base class, so changing it
        /// at run time changes it for all SRM_S01 objects.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The message type is set only when the base constructor has already created an MSH; if
        /// MSH is null the header stays unset and GetER7 writes no MSH line.
        /// </summary>
        public SRM_S01() : base()
        {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() { MessageCode = "SRM", TriggerEvent = "S01" };
            }
        }

		/// <summary>
		/// ARQ sits at position 2 and is required in all nine listed versions, so it is the first
		/// segment read after the header in every branch of ConsumeTextSegments.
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
        /// The position of APR shifts from 4 in v2.3 to v2.4 down to 3 from v2.5 on, because the
        /// later layouts drop entries that came before it; it is optional in every version.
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
        /// NTE repeats, so it is an array and is read with the array helper; its position drops
        /// from 8 to 4 from v2.5 on.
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
        /// The property is an array in every version, but its attributes mark it as non-repeating
        /// at position 11 up to v2.4 and repeating at position 5 from v2.5.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S01[] PATIENT { get; set; }
        
        /// <summary>
        /// Whether RESOURCES is required varies: false in v2.3, v2.3.1 and v2.8, and true in v2.4
        /// through v2.7 and v2.8.1. Its position also varies, for example 13 in v2.5 and v2.6 but
        /// 12 in v2.5.1 and v2.7.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S01[] RESOURCES { get; set; }
        
        /// <summary>
        /// Carries HL7Field attributes only for v2.3 through v2.4, and only those branches of
        /// ConsumeTextSegments fill it; for later versions it stays null after parsing.
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S01 GENERAL_RESOURCE { get; set; }
        
        /// <summary>
        /// As with GENERAL_RESOURCE, it is attributed and parsed only for v2.3 through v2.4, but
        /// here it repeats and so is held as an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S01[] LOCATION_RESOURCE { get; set; }
        
        /// <summary>
        /// A single group attributed and parsed only for v2.3 through v2.4, read last in those
        /// branches.
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S01 PERSONNEL_RESOURCE { get; set; }
        
        /// <summary>
        /// Exists only for v2.8 and v2.8.1, where it is read after RESOURCES; its classification
        /// number 13 matches the v2.8 position rather than a v2.3 one.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 13)]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// <summary>
        /// Exactly one version branch runs, because each tests a different options.Version value.
        /// If the version matches none of them, no segment property is set and the whole stack is
        /// left for the Z-segment step below. The returned stack is the same object that was passed
        /// in, now holding whatever the parse did not consume.
        /// </summary>
        internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
        {
			// v2.3, v2.3.1 and v2.4 share one sequence: three segments, then PATIENT and
			// RESOURCES, then the three older resource groups. Single groups use ProcessGroup and
			// repeating ones use ProcessGroupArray.
			if (HL7Version.v23 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S01>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S01>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S01>(availableData, options, "PERSONNEL_RESOURCE");
			}

			if (HL7Version.v231 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S01>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S01>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S01>(availableData, options, "PERSONNEL_RESOURCE");
			}

			if (HL7Version.v24 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
				GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S01>(availableData, options, "GENERAL_RESOURCE");
				LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S01>(availableData, options, "LOCATION_RESOURCE");
				PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S01>(availableData, options, "PERSONNEL_RESOURCE");
			}

			// From v2.5 through v2.7 reading stops after RESOURCES, so GENERAL_RESOURCE,
			// LOCATION_RESOURCE, PERSONNEL_RESOURCE and DG1 keep whatever value they had before
			// the call.
			if (HL7Version.v25 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
			}

			if (HL7Version.v251 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
			}

			if (HL7Version.v26 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
			}

			if (HL7Version.v27 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
			}

			// v2.8 and v2.8.1 follow the v2.5 sequence and then read repeating DG1 segments after
			// RESOURCES.
			if (HL7Version.v28 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}

			if (HL7Version.v281 == options.Version) {
				this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
				this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
				this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
				PATIENT = this.ProcessGroupArray<PATIENT_SRM_S01>(availableData, options, "PATIENT");
				RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S01>(availableData, options, "RESOURCES");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}

            // The null check guards the Count access, and an empty stack skips the Z-segment step
            // entirely.
            if (availableData != null && availableData.Count > 0)
            {
				ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }

        /// <summary>
        /// Returns the static map built in the static constructor instead of building a new one, so
        /// each call returns the same dictionary.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Builds a new array on every call, so callers may change the result without affecting
        /// later calls. v2.3 through v2.7 share one list of 14 names; v2.8 and v2.8.1 insert PRT
        /// between DG1 and RGS, making 15. Any other version gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			if (HL7Version.v23 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v231 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v24 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v25 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v251 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v26 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v27 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v28 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "PRT", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			else if (HL7Version.v281 == version){
				return new string[] {"MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "PRT", "RGS", "AIS", "AIG", "AIL", "AIP"};
			}
			return new string[0];
        }

        /// <summary>
        /// Returns the fixed name "SRM_S01", matching the message code and trigger event that the
        /// instance constructor sets in MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SRM_S01"; }
        }

        /// <summary>
        /// Runs once, before the first instance is created or static member is used, so the map is
        /// filled before any MAP_OF_SEGMENT_TO_REQUIRED read.
        /// </summary>
        static SRM_S01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            // The map's content comes entirely from the attributes declared on this type, so
            // editing an HL7Field attribute above changes what ends up here.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S01));
			
        }

  		/// <summary>
  		/// The order is fixed and does not check options.Version: MSH, ARQ, APR, NTE, PATIENT,
  		/// RESOURCES, the three older resource groups, DG1, then Z segments. Any property that is
  		/// set is written, even one its version does not define. Each group's GetER7 may itself
  		/// hold several segments, so one list entry can span several lines.
  		/// </summary>
  		public override string GetER7(HL7ParserOptions options)
		{
			List<string> m = new List<string>();
			if (this.MSH != null) {
				m.Add(this.MSH.GetER7(options));
			}
			if (this.ARQ != null) {
				m.Add(this.ARQ.GetER7(options));
			}
			if (this.APR != null) {
				m.Add(this.APR.GetER7(options));
			}
			// Array entries are written in index order, so repeats keep the order in which they
			// were parsed or assigned.
			if (this.NTE != null && this.NTE.Length > 0) {
				for (int i = 0; i < this.NTE.Length; i++) {
					m.Add(this.NTE[i].GetER7(options));
				}
			}
			if (PATIENT != null && PATIENT.Length > 0) {
				for (int i = 0; i < PATIENT.Length; i++) {
					m.Add(PATIENT[i].GetER7(options));
				}
			}
			if (RESOURCES != null && RESOURCES.Length > 0) {
				for (int i = 0; i < RESOURCES.Length; i++) {
					m.Add(RESOURCES[i].GetER7(options));
				}
			}
			if (GENERAL_RESOURCE != null) {
				m.Add(GENERAL_RESOURCE.GetER7(options));
			}
			if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) {
				for (int i = 0; i < LOCATION_RESOURCE.Length; i++) {
					m.Add(LOCATION_RESOURCE[i].GetER7(options));
				}
			}
			if (PERSONNEL_RESOURCE != null) {
				m.Add(PERSONNEL_RESOURCE.GetER7(options));
			}
			if (this.DG1 != null && this.DG1.Length > 0) {
				for (int i = 0; i < this.DG1.Length; i++) {
					m.Add(this.DG1[i].GetER7(options));
				}
			}
			// Z segments always go after every standard segment, whatever order they had in the
			// source text.
			m.AddRange(GetZSegmentsER7(options));
			// Entries are joined with a carriage return and no trailing separator: with only MSH
			// and ARQ set and no Z segments the result is the MSH text, "\r", then the ARQ text.
			// An empty list gives an empty string.
			return String.Join("\r", m.ToArray());
		}
	}
}
