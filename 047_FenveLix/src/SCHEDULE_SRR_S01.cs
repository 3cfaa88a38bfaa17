/*
 * Models one schedule group of an SRR_S01 message: one SCH segment, optional NTE notes, PATIENT
 * subgroups, TQ1 segments and RESOURCES subgroups, with positions and required flags per version
 * from v2.3 to v2.8.1 in HL7Field attributes. CanConsume decides whether a line can start the
 * group. ConsumeTextSegmentsForGroup pops lines from a shared stack into the members in
 * declaration order. GetER7 writes them back in that order, separated by carriage returns. A
 * required-flag map built once for the class is shared by all instances through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// SCHEDULE_SRR_S01_GROUP (Group) - 
    /// </summary>
    [DataContract]
    public class SCHEDULE_SRR_S01 : AbstractGroup
    {
        /// <summary>
        /// One map per class, not per instance; every SCHEDULE_SRR_S01 hands the same dictionary to
        /// the base class.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static SCHEDULE_SRR_S01()
        {
            // Init segment required and/or missing for later use
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Because this sits in the static constructor, the map is filled exactly once, before
            // the first instance or static member is used.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SCHEDULE_SRR_S01));
        }
        
        /// <summary>
        /// Required and non-repeating in all nine listed versions; position 7 up to v2.4, 5 from
        /// v2.5 on.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "SCH")]
    	[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "SCH")]
        [PropertyClassification("7 SCH", 7)]
        public SCH SCH { get; set; }

        /// <summary>
        /// Optional and repeating in every version; the array may stay null or empty after parsing.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "NTE")]
    	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("10 NTE", 10)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Optional in all versions; the repeat flag is false only for v2.3.1 and v2.4.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S01")]
    	[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S01")]
        [PropertyClassification("13 PATIENT", 13)]
        public PATIENT_SRR_S01[] PATIENT { get; set; }
        
        /// <summary>
        /// Only v2.5 and later declare TQ1, but parsing and GetER7 handle it for any version.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "TQ1")]
    	[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "TQ1")]
    	[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "TQ1")]
    	[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "TQ1")]
    	[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "TQ1")]
    	[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "TQ1")]
        [PropertyClassification("6 TQ1", 6)]
        public TQ1[] TQ1 { get; set; }
        
        /// <summary>
        /// The attributes are not in version order. Required is true for v2.3.1, v2.4, v2.5, v2.8
        /// and v2.8.1 and false for the rest. The position is 29 up to v2.4, 15 in v2.5 and v2.6,
        /// and 14 in v2.5.1, v2.7 and later, while PropertyClassification uses 15.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.True, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.True, "RESOURCES_SRR_S01")]
    	[HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "RESOURCES_SRR_S01")]
        [PropertyClassification("15 RESOURCES", 15)]
        public RESOURCES_SRR_S01[] RESOURCES { get; set; }

        
        /// <summary>
        /// Reads SCH, NTE, PATIENT, TQ1, then RESOURCES off the stack. Here TQ1 comes before
        /// RESOURCES, unlike SQR_S25 where it is last; each step sees only what the earlier steps
        /// left, so swapping calls changes which lines land where.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
    		this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    		this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    		this.PATIENT = ProcessGroupArray<PATIENT_SRR_S01>(availableData, options, "PATIENT");
    		// TQ1 lines are taken after any PATIENT groups and before RESOURCES, matching the
    		// order CanConsume tests them in.
    		this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
    		this.RESOURCES = ProcessGroupArray<RESOURCES_SRR_S01>(availableData, options, "RESOURCES");
        }

        /// <summary>
        /// Walks the members in parse order and returns on the first one that either matches the
        /// line or is reported required for options.Version. For example, a line "TQ1|…" reaches
        /// the TQ1 test only if SCH, NTE and PATIENT are all optional for that version; otherwise a
        /// required earlier member ends the scan with false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
        	// Prefix test only, ignoring case: any line whose first three characters are SCH
        	// counts as a match.
        	bool segmentType_SCH = availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("SCH", options.Version) || segmentType_SCH) {
        		return segmentType_SCH;
        	}
        	bool segmentType_NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("NTE", options.Version) || segmentType_NTE) {
        		return segmentType_NTE;
        	}
        	// Built only to call its CanConsume, which judges the line against the PATIENT
        	// subgroup's own members.
        	PATIENT_SRR_S01 patient_SRR_S01 = new PATIENT_SRR_S01();
        	bool groupType_PATIENT = patient_SRR_S01.CanConsume(availableData, options);
        	if (IsRequired("PATIENT", options.Version) || groupType_PATIENT) {
        		return groupType_PATIENT;
        	}
        	bool segmentType_TQ1 = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("TQ1", options.Version) || segmentType_TQ1) {
        		return segmentType_TQ1;
        	}
        	// A throwaway RESOURCES instance answers whether the line can open a RESOURCES
        	// subgroup.
        	RESOURCES_SRR_S01 resources_SRR_S01 = new RESOURCES_SRR_S01();
        	bool groupType_RESOURCES = resources_SRR_S01.CanConsume(availableData, options);
        	if (IsRequired("RESOURCES", options.Version) || groupType_RESOURCES) {
        		return groupType_RESOURCES;
        	}
    		// Reached only when every member is optional for this version and none matched.
    		return false;
        }

        /// <summary>
        /// Returns the shared static map, so all instances use one dictionary.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        /// <summary>
        /// Shared name with the other schedule groups in these files.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SCHEDULE"; }
        }

        /// <summary>
        /// Emits SCH, NTE, PATIENT, TQ1 and RESOURCES in that order, skipping null members and any
        /// whose text is null or empty, and joins the rest with "\r". With only SCH set to "SCH|a"
        /// the result is "SCH|a"; with nothing set it is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.SCH != null)
            {
                string SCH_data = this.SCH.GetER7(options);
                // Empty text is left out so it does not create an empty line between separators.
                if (!string.IsNullOrEmpty(SCH_data))
                {
                    segmentStrings.Add(SCH_data);
                }
            }
            
            // A null array and a zero-length array both add nothing.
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
            // TQ1 text is written after the PATIENT text, the same place it was read from.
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

            // The pieces are joined with no trailing carriage return.
            return string.Join("\r", segmentStrings.ToArray());
        }
        
    }
}
