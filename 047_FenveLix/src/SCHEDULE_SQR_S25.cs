/*
 * Models one schedule group of an SQR_S25 message: one SCH segment, optional NTE notes, PATIENT,
 * RESOURCES and GENERAL_RESOURCE subgroups, and TQ1 segments, each with per-version positions and
 * required flags in HL7Field attributes. CanConsume tests whether a segment line can start this
 * group. ConsumeTextSegmentsForGroup then pops lines off a shared stack into the members in a
 * fixed order. GetER7 walks the members in that same order and joins their text with carriage
 * returns. A static map of required flags is built once for the class, shared by all instances and
 * handed to the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace FenveLix
{
    /// <summary>
    /// SCHEDULE_SQR_S25_GROUP (Group) - 
    /// </summary>
    [DataContract]
    public class SCHEDULE_SQR_S25 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this class; it is filled once in the static constructor and
        /// returned through MAP_OF_SEGMENT_TO_REQUIRED, so base-class code sees one map for all
        /// instances.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static SCHEDULE_SQR_S25()
        {
            // Init segment required and/or missing for later use
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // A static constructor runs once, before the class is first used, so the map is in
            // place before any instance parses or checks a required flag.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SCHEDULE_SQR_S25));
        }
        
        /// <summary>
        /// SCH is marked required and non-repeating in every listed version; its position is 9 up
        /// to v2.4 and 6 from v2.5 on.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "SCH")]
        [PropertyClassification("9 SCH", 9)]
        public SCH SCH { get; set; }

        /// <summary>
        /// Notes are optional and repeating in all versions, and GetER7 accepts this array null or
        /// empty.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("12 NTE", 12)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// PATIENT is optional everywhere, but the repeat flag differs by version (false for
        /// v2.3.1, v2.5 and v2.5.1) while the property stays an array.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 15, HL7Repeat.True, HL7Required.False, "PATIENT_SQR_S25")]
    	[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "PATIENT_SQR_S25")]
    	[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "PATIENT_SQR_S25")]
    	[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PATIENT_SQR_S25")]
    	[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PATIENT_SQR_S25")]
    	[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "PATIENT_SQR_S25")]
        [PropertyClassification("15 PATIENT", 15)]
        public PATIENT_SQR_S25[] PATIENT { get; set; }
        
        /// <summary>
        /// RESOURCES is flagged required only for v2.3, v2.3.1 and v2.5.1; where IsRequired reports
        /// it required, CanConsume stops at this member when the line does not start a RESOURCES
        /// group.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.True, "RESOURCES_SQR_S25")]
    	[HL7Field(HL7Version.v231, 27, HL7Repeat.True, HL7Required.True, "RESOURCES_SQR_S25")]
    	[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "RESOURCES_SQR_S25")]
    	[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SQR_S25")]
    	[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SQR_S25")]
    	[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SQR_S25")]
        [PropertyClassification("27 RESOURCES", 27)]
        public RESOURCES_SQR_S25[] RESOURCES { get; set; }

        /// <summary>
        /// Optional in every version; the position is 21 in v2.5.1 but 22 in v2.5 and v2.6.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SQR_S25")]
    	[HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQR_S25")]
    	[HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQR_S25")]
    	[HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQR_S25")]
    	[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQR_S25")]
    	[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQR_S25")]
        [PropertyClassification("39 GENERAL_RESOURCE", 39)]
        public GENERAL_RESOURCE_SQR_S25[] GENERAL_RESOURCE { get; set; }
        
        /// <summary>
        /// Declared only for v2.5 and later, yet ConsumeTextSegmentsForGroup still reads TQ1 last
        /// whatever the version.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "TQ1")]
    	[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "TQ1")]
    	[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "TQ1")]
        [PropertyClassification("7 TQ1", 7)]
        public TQ1[] TQ1 { get; set; }

        
        /// <summary>
        /// Pops lines from the shared stack, top first, in the order SCH, NTE, PATIENT, RESOURCES,
        /// GENERAL_RESOURCE, TQ1. Each call works on the stack the previous call left, so
        /// reordering these calls changes which lines each member receives and what remains for the
        /// caller.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
    		this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    		this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    		this.PATIENT = ProcessGroupArray<PATIENT_SQR_S25>(availableData, options, "PATIENT");
    		this.RESOURCES = ProcessGroupArray<RESOURCES_SQR_S25>(availableData, options, "RESOURCES");
    		this.GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SQR_S25>(availableData, options, "GENERAL_RESOURCE");
    		this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
        }

        /// <summary>
        /// Tests the members in parse order. The first member that either matches or is required
        /// for options.Version decides the answer, and optional members that do not match are
        /// skipped. For example, for a line "NTE|x" the SCH test fails; if SCH is required for that
        /// version, the method returns false at once and NTE is never checked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
        	// OrdinalIgnoreCase on a three-letter prefix means "sch|" matches too, as does any
        	// line whose first three characters spell SCH in any case.
        	bool segmentType_SCH = availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("SCH", options.Version) || segmentType_SCH) {
        		return segmentType_SCH;
        	}
        	bool segmentType_NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("NTE", options.Version) || segmentType_NTE) {
        		return segmentType_NTE;
        	}
        	// A fresh, otherwise unused PATIENT instance is built only so that its own CanConsume
        	// can judge the line by the subgroup's members.
        	PATIENT_SQR_S25 patient_SQR_S25 = new PATIENT_SQR_S25();
        	bool groupType_PATIENT = patient_SQR_S25.CanConsume(availableData, options);
        	if (IsRequired("PATIENT", options.Version) || groupType_PATIENT) {
        		return groupType_PATIENT;
        	}
        	RESOURCES_SQR_S25 resources_SQR_S25 = new RESOURCES_SQR_S25();
        	bool groupType_RESOURCES = resources_SQR_S25.CanConsume(availableData, options);
        	if (IsRequired("RESOURCES", options.Version) || groupType_RESOURCES) {
        		return groupType_RESOURCES;
        	}
        	GENERAL_RESOURCE_SQR_S25 general_RESOURCE_SQR_S25 = new GENERAL_RESOURCE_SQR_S25();
        	bool groupType_GENERAL_RESOURCE = general_RESOURCE_SQR_S25.CanConsume(availableData, options);
        	if (IsRequired("GENERAL_RESOURCE", options.Version) || groupType_GENERAL_RESOURCE) {
        		return groupType_GENERAL_RESOURCE;
        	}
        	bool segmentType_TQ1 = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("TQ1", options.Version) || segmentType_TQ1) {
        		return segmentType_TQ1;
        	}
    		// Reached only when no member matched and none was reported required for this version.
    		return false;
        }

        /// <summary>
        /// Exposes the static map to the base class, so instances share it instead of each building
        /// one.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        /// <summary>
        /// The other schedule group classes in these files return the same name, so it does not
        /// tell them apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SCHEDULE"; }
        }

        /// <summary>
        /// Serialises the group in the same member order used for parsing, skips null members, and
        /// joins the pieces with "\r". For example, an SCH giving "SCH|x" and two NTEs giving
        /// "NTE|1" and "NTE|2" yield "SCH|x\rNTE|1\rNTE|2"; a group with nothing set yields an
        /// empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.SCH != null)
            {
                string SCH_data = this.SCH.GetER7(options);
                // Empty output is dropped, so an empty member leaves no blank line between
                // carriage returns.
                if (!string.IsNullOrEmpty(SCH_data))
                {
                    segmentStrings.Add(SCH_data);
                }
            }
            
            // Null and zero-length arrays are both treated as absent.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++) {
                    string NTE_data = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(NTE_data))
                    {
                        segmentStrings.Add(NTE_data);
                    }
                }
            }
            if (PATIENT != null && PATIENT.Length > 0)
            {
                for (int i = 0; i < PATIENT.Length; i++) {
                    string PATIENT_data = PATIENT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(PATIENT_data))
                    {
                        segmentStrings.Add(PATIENT_data);
                    }
                }
            }
            if (RESOURCES != null && RESOURCES.Length > 0)
            {
                for (int i = 0; i < RESOURCES.Length; i++) {
                    string RESOURCES_data = RESOURCES[i].GetER7(options);
                    if (!string.IsNullOrEmpty(RESOURCES_data))
                    {
                        segmentStrings.Add(RESOURCES_data);
                    }
                }
            }
            if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
            {
                for (int i = 0; i < GENERAL_RESOURCE.Length; i++) {
                    string GENERAL_RESOURCE_data = GENERAL_RESOURCE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(GENERAL_RESOURCE_data))
                    {
                        segmentStrings.Add(GENERAL_RESOURCE_data);
                    }
                }
            }
            if (this.TQ1 != null && this.TQ1.Length > 0)
            {
                for (int i = 0; i < this.TQ1.Length; i++) {
                    string TQ1_data = this.TQ1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(TQ1_data))
                    {
                        segmentStrings.Add(TQ1_data);
                    }
                }
            }

            // No separator is added after the last piece.
            return string.Join("\r", segmentStrings.ToArray());
        }
        
    }
}
