/*
 * Holds one PATIENT group made of PID, PD1, MRG and a repeating ARV, and converts it between ER7
 * segment text and objects. The HL7Field attributes on each property give, per HL7 version, a
 * position, whether the segment repeats and whether it is required. The static constructor feeds
 * those attributes into a per-class dictionary that MAP_OF_SEGMENT_TO_REQUIRED hands to the base
 * class. Parsing fills the properties from a shared stack in a fixed order, CanConsume tests one
 * segment string, and GetER7 writes the properties back in that same order.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_ADT_A47 : AbstractGroup
    { 
        
        /// <summary>
        /// Per-class requirement map, filled once by the static constructor. Keeping a separate
        /// static field in each group class keeps this group's entries apart from the other PATIENT
        /// groups.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
 
        
        /// <summary>
        /// Required in every version listed. Its position is 4 for v23 and v231 and 6 from v27 on,
        /// and this group has no attributes for v24 to v26.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 PID", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("6 PD1", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 MRG", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

        /// <summary>
        /// Only v27, v28 and v281 declare ARV. It repeats, so it is held as an array and GetER7
        /// writes one segment per element.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 ARV", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }
		
		/// <summary>
		/// All four calls share one stack, and each sees what the previous call left. Reordering
		/// these lines changes which segment text each property is tried against.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            // ARV uses the array variant because it repeats. It is read last, after MRG, whatever
            // positions the attributes give.
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }
		
        /// <param name="availableData">Top of the stack is next, beginning of the list is last.</param>
        /// <returns>True if can consume available data for this group</returns>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Either the PID starts with it, or we don't require the PID
            bool canConsumePIDResult = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            // A required segment ends the check here, and the answer is just whether the text
            // starts with its name. Example: with PID required, "pid|1" gives true because case is
            // ignored, while "MRG|x" gives false without MRG ever being tested.
            if(this.IsRequired("PID", options.Version) || canConsumePIDResult) {
                return canConsumePIDResult;
            }
            
            // Either the PD1 starts with it, or we don't require the PD1
            bool canConsumePD1Result = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("PD1", options.Version) || canConsumePD1Result) {
                return canConsumePD1Result;
            }
            
            // Either the MRG starts with it, or we don't require the MRG
            bool canConsumeMRGResult = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
            if(this.IsRequired("MRG", options.Version) || canConsumeMRGResult) {
                return canConsumeMRGResult;
            }
            
            // Either the ARV starts with it, or we don't require the ARV
            bool canConsumeARVResult = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            // Reached only when PID, PD1 and MRG all failed to match and IsRequired reported none
            // of them required.
            if(this.IsRequired("ARV", options.Version) || canConsumeARVResult) {
                return canConsumeARVResult;
            }
            
            // We don't match
            return false;
        }
        
        /* Beginning of storage of generic data */
        
        protected override System.Collections.Generic.Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return PATIENT_ADT_A47.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT";
            }
        }
        
        /// <summary>
        /// Uses reflection to dynamically setup what segments are required based on version
        /// </summary>
        static PATIENT_ADT_A47()
        {
            // A static constructor runs once, before first use of the class, so the map exists
            // before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
            PATIENT_ADT_A47.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            SetupStaticPropertyMap(PATIENT_ADT_A47.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ADT_A47));
        }
		
		/// <summary>
		/// Serializes this out to string
		/// </summary>
		/// <param name="options">The parser options.</param>
		/// <returns>The serialized HL7 Text</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			List<String> resultSegments = new List<String>();
			
			// A null property is skipped, and so is null or empty text, so no blank segment
			// appears in the output.
			if(this.PID != null) {
			    string textSegment = this.PID.GetER7(options);
			    if (!string.IsNullOrEmpty(textSegment))
			        resultSegments.Add(textSegment);
			}
			if(this.PD1 != null) {
			    string textSegment = this.PD1.GetER7(options);
			    if (!string.IsNullOrEmpty(textSegment))
			        resultSegments.Add(textSegment);
			}
			if(this.MRG != null) {
			    string textSegment = this.MRG.GetER7(options);
			    if (!string.IsNullOrEmpty(textSegment))
			        resultSegments.Add(textSegment);
			}
			if(this.ARV != null && this.ARV.Length > 0) {
			    for(int arrayElementIndex = 0; arrayElementIndex < this.ARV.Length; arrayElementIndex++) {
			        string textSegment = this.ARV[arrayElementIndex].GetER7(options);
			        if (!string.IsNullOrEmpty(textSegment))
			            resultSegments.Add(textSegment);
			    }
			}

		    
			// Carriage returns go only between segments, never at the end. For example, PID and
			// MRG text with PD1 null and no ARV gives "PID...\rMRG...", and with nothing set the
			// result is an empty string.
			return String.Join("\r", resultSegments.ToArray());
		}
    }
}
