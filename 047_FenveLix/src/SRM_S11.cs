/*
 * Maps one HL7 SRM message with trigger S11 onto a data-contract class that has one property per
 * segment or segment group, and converts it in both directions. Parsing runs through
 * ConsumeTextSegments, which fills the properties in a fixed per-version order from one shared
 * stack of segment text and then passes any leftover lines to the Z-segment handler. GetER7 walks
 * the same properties in declaration order and joins their text with carriage returns. The
 * HL7Field attributes on each property record position, repetition and the required flag per
 * version, and a static map built from this type once is exposed to the base class.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Serializable message type. Its own state is the segment properties below; MSH and the
    /// Z-segment handling come from AbstractMessage.
    /// </summary>
    [DataContract]
    public class SRM_S11 : AbstractMessage
    {
        /// <summary>
        /// Stamps the header's message type with code SRM and trigger S11, so ER7 output carries
        /// that pair. When MSH is null, nothing is set and no header is created here.
        /// </summary>
        public SRM_S11()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                   MessageCode = "SRM",
                   TriggerEvent = "S11",
                };
            }
        }
        #region Properties
        /// <summary>
        /// Appointment request segment. Every listed version marks it required and non-repeating at
        /// position 2, so its position is the same in all versions.
        /// </summary>
        [DataMember()]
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
        /// Optional appointment preferences segment. Its position is 4 from v2.3 through v2.4 and 3
        /// from v2.5 on, while it stays non-repeating and optional throughout.
        /// </summary>
        [DataMember()]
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
        /// Repeating notes, kept as an array in parse order. GetER7 writes one line per element,
        /// and a null or empty array writes nothing.
        /// </summary>
        [DataMember()]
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
        /// Patient group. Up to v2.4 the attributes mark it non-repeating and from v2.5 repeating,
        /// yet the property is an array in every version and ConsumeTextSegments always fills it
        /// with ProcessGroupArray. Only the v2.3 attribute names the S11 group type; the others
        /// give the S01 name while the property type stays PATIENT_SRM_S11.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S11")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SRM_S01")]
        public PATIENT_SRM_S11[] PATIENT { get; set; }

        /// <summary>
        /// Resource groups. The required flag differs by version: false for v2.3, v2.3.1 and v2.8,
        /// and true for the rest. The position differs too, for example 13 in v2.5 and v2.6 but 12
        /// in v2.5.1 and v2.7.
        /// </summary>
        [DataMember()]
        [PropertyClassification("RESOURCES", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S11")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRM_S01")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRM_S01")]
        public RESOURCES_SRM_S11[] RESOURCES { get; set; }

        /// <summary>
        /// Single general-resource group, attributed only for v2.3 through v2.4.
        /// ConsumeTextSegments reads it only in those versions, so it stays null after parsing any
        /// later version.
        /// </summary>
        [DataMember()]
        [PropertyClassification("GENERAL_RESOURCE", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S11")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SRM_S01")]
        public GENERAL_RESOURCE_SRM_S11 GENERAL_RESOURCE { get; set; }

        /// <summary>
        /// Repeating location-resource group, attributed and parsed only for v2.3 through v2.4,
        /// like GENERAL_RESOURCE.
        /// </summary>
        [DataMember()]
        [PropertyClassification("LOCATION_RESOURCE", 60)]
        [HL7Field(HL7Version.v23, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S11")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SRM_S01")]
        public LOCATION_RESOURCE_SRM_S11[] LOCATION_RESOURCE { get; set; }

        /// <summary>
        /// Single personnel-resource group with the same version range as the two resource groups
        /// above. It is the last property read in those versions.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PERSONNEL_RESOURCE", 73)]
        [HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S11")]
        [HL7Field(HL7Version.v231, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        [HL7Field(HL7Version.v24, 73, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SRM_S01")]
        public PERSONNEL_RESOURCE_SRM_S11 PERSONNEL_RESOURCE { get; set; }

        /// <summary>
        /// Diagnosis segments, attributed and parsed only for v2.8 and v2.8.1. Although its
        /// classification number is 13, it is read after RESOURCES and written last by GetER7,
        /// after every group.
        /// </summary>
        [DataMember()]
        [PropertyClassification("DG1", 13)]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }
        #endregion
        /// <summary>
        /// Fills the properties from a stack of raw segment lines and returns that same stack with
        /// whatever was not consumed. The version blocks are separate ifs, but each compares
        /// against a distinct value, so at most one runs; an unlisted version runs none and leaves
        /// every property untouched. Each step receives the same stack object, so whatever an
        /// earlier step takes is gone for later ones, and reordering the calls changes which lines
        /// each property gets.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                // Fixed order for the older layouts: ARQ, APR and NTE, then the PATIENT and
                // RESOURCES groups, then the general, location and personnel resource groups.
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S11>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S11>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S11>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S11>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S11>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S11>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroup<GENERAL_RESOURCE_SRM_S11>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SRM_S11>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroup<PERSONNEL_RESOURCE_SRM_S11>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if (HL7Version.v25 == options.Version)
            {
                // From v2.5 on, reading stops after RESOURCES. The general, location and personnel
                // resource properties are not assigned in these blocks.
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
                // v2.8 and v2.8.1 add DG1 as the final step, after the RESOURCES groups.
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.ARQ = this.PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
                this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SRM_S11>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SRM_S11>(availableData, options, "RESOURCES");
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            }
            // A null or empty stack skips the Z-segment step and is returned as it came. Otherwise
            // the remaining lines go to the Z-segment handler before the stack is returned.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        /// <summary>
        /// Shared by every instance. It is created and filled once in the static constructor and
        /// not reassigned anywhere in this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Hands the base class the one static map rather than a per-instance copy, so every
        /// SRM_S11 sees the same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Lists the segment names for one version. For v2.3 the list also names the segments
        /// inside the groups, PID through AIP. Every later version lists only MSH and the top-level
        /// segments, with DG1 added for v2.8 and v2.8.1. An unknown version yields an empty array,
        /// and each call allocates a new array, so a caller can change the result without affecting
        /// later calls.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
            }
            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE" };
            }
            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE" };
            }
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE" };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE" };
            }
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE" };
            }
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE" };
            }
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE", "DG1" };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "ARQ", "APR", "NTE", "DG1" };
            }
            return new string[0];
        }
        /// <summary>
        /// Type name reported to the base class. It matches the class name and the code and trigger
        /// pair that the constructor sets in MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SRM_S11";
            }
        }
        /// <summary>
        /// Runs once before the type is first used, so the map is filled before any instance can
        /// read it through MAP_OF_SEGMENT_TO_REQUIRED. It passes the empty map together with this
        /// type to the base helper.
        /// </summary>
        static SRM_S11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SRM_S11));
        }
        /// <summary>
        /// Gets the ER7 string representation of this message class
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment or group, in message order. A null property adds
            // nothing, so a message with no properties set produces an empty string.
            List<string> results = new List<string>();
            if (this.MSH != null)
            {
                results.Add(this.MSH.GetER7(options));
            }
            if (this.ARQ != null)
            {
                results.Add(this.ARQ.GetER7(options));
            }
            if (this.APR != null)
            {
                results.Add(this.APR.GetER7(options));
            }
            // Array elements are not checked one by one. A null entry inside a non-empty array
            // would fail on its GetER7 call, so arrays must hold only populated segments.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    results.Add(this.NTE[i].GetER7(options));
                }
            }
            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (int i = 0; i < this.PATIENT.Length; i++)
                {
                    results.Add(this.PATIENT[i].GetER7(options));
                }
            }
            if (this.RESOURCES != null && this.RESOURCES.Length > 0)
            {
                for (int i = 0; i < this.RESOURCES.Length; i++)
                {
                    results.Add(this.RESOURCES[i].GetER7(options));
                }
            }
            // These groups are written whenever they are set, whatever options.Version says. A
            // hand-built v2.5 message that carries GENERAL_RESOURCE therefore still emits it.
            if (this.GENERAL_RESOURCE != null)
            {
                results.Add(this.GENERAL_RESOURCE.GetER7(options));
            }
            if (this.LOCATION_RESOURCE != null && this.LOCATION_RESOURCE.Length > 0)
            {
                for (int i = 0; i < this.LOCATION_RESOURCE.Length; i++)
                {
                    results.Add(this.LOCATION_RESOURCE[i].GetER7(options));
                }
            }
            if (this.PERSONNEL_RESOURCE != null)
            {
                results.Add(this.PERSONNEL_RESOURCE.GetER7(options));
            }
            if (this.DG1 != null && this.DG1.Length > 0)
            {
                for (int i = 0; i < this.DG1.Length; i++)
                {
                    results.Add(this.DG1[i].GetER7(options));
                }
            }
            // Z segments always come last, after DG1.
            results.AddRange(GetZSegmentsER7(options));
            // Joins with a carriage return and adds no trailing separator. For example, MSH, ARQ
            // and one NTE give "<MSH>\r<ARQ>\r<NTE>", and a single segment gives just its own
            // text.
            return string.Join("\r", results.ToArray());
        }
    }
}
