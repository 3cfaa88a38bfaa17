/*
 * Models the schedule group of an SRR_S03 message for v2.3: one required SCH segment followed by
 * optional repeating NTE notes and PATIENT subgroups. Parsing first asks CanConsume whether a line
 * can open the group. ConsumeTextSegmentsForGroup then pops SCH, NTE and PATIENT lines from a
 * shared stack in that order. GetER7 writes the same members back in the same order, joined by
 * carriage returns. One static required-flag map is built for the class and given to the base
 * class by every instance.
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
    /// SCHEDULE_SRR_S03_GROUP (Group) - 
    /// </summary>
    [DataContract]
    public class SCHEDULE_SRR_S03 : AbstractGroup
    {
        /// <summary>
        /// Static, so it is built once and the same dictionary serves all instances.
        /// </summary>
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static SCHEDULE_SRR_S03()
        {
            // Init segment required and/or missing for later use
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once before first use of the class, so the map is ready before any parse or
            // required check.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SCHEDULE_SRR_S03));
        }
        
        [DataMember]
    	[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "SCH")]
        [PropertyClassification("7 SCH", 7)]
        public SCH SCH { get; set; }

        [DataMember]
    	[HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("10 NTE", 10)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Optional and repeating in v2.3, the only version declared here.
        /// </summary>
        [DataMember]
    	[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "PATIENT_SRR_S03")]
        [PropertyClassification("13 PATIENT", 13)]
        public PATIENT_SRR_S03[] PATIENT { get; set; }

        
        /// <summary>
        /// Each call works on the stack left by the one before, so SCH must be read before the
        /// notes and patient groups.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
    		this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
    		this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    		this.PATIENT = ProcessGroupArray<PATIENT_SRR_S03>(availableData, options, "PATIENT");
        }

        /// <summary>
        /// The first member that matches or is reported required for options.Version settles the
        /// answer; optional non-matching members are passed over. A line "pid|…" fails the SCH and
        /// NTE tests and, if both are optional, is judged by a new PATIENT instance.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
        	bool segmentType_SCH = availableData.StartsWith("SCH", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("SCH", options.Version) || segmentType_SCH) {
        		return segmentType_SCH;
        	}
        	bool segmentType_NTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
        	if (IsRequired("NTE", options.Version) || segmentType_NTE) {
        		return segmentType_NTE;
        	}
        	PATIENT_SRR_S03 patient_SRR_S03 = new PATIENT_SRR_S03();
        	bool groupType_PATIENT = patient_SRR_S03.CanConsume(availableData, options);
        	if (IsRequired("PATIENT", options.Version) || groupType_PATIENT) {
        		return groupType_PATIENT;
        	}
    		// Only reached when SCH, NTE and PATIENT are all optional for this version and none
    		// matched.
    		return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "SCHEDULE"; }
        }

        /// <summary>
        /// Writes SCH, then each note, then each patient group, skipping nulls and empty text, and
        /// joins them with "\r". With nothing set the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segmentStrings = new List<string>();
            if (this.SCH != null)
            {
                string SCH_data = this.SCH.GetER7(options);
                if (!string.IsNullOrEmpty(SCH_data))
                {
                    segmentStrings.Add(SCH_data);
                }
            }
            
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

            // Separators go only between pieces, never after the last one.
            return string.Join("\r", segmentStrings.ToArray());
        }
        
    }
}
