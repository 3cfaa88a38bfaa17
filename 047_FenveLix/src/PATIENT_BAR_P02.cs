/*
 * Represents the PATIENT group with PID, optional PD1, optional PV1 and an optional repeating DB1,
 * parsed from and written back to ER7 text. Each property carries HL7Field attributes per version,
 * giving a position, repeat flag and required flag. The static constructor gathers these once into
 * a class-private dictionary that MAP_OF_SEGMENT_TO_REQUIRED exposes to the base class.
 * ConsumeTextSegmentsForGroup takes segments from a shared stack in the order PID, PD1, PV1, DB1,
 * and CanConsume checks one segment string against that order. GetER7 emits the filled properties
 * in that same order, separated by carriage returns.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Data contract serialization covers only the four DataMember properties, not the static map.
    /// </summary>
    [DataContract]
    public class PATIENT_BAR_P02 : AbstractGroup
    { 
        
        /// <summary>
        /// Static, so it is built once and shared by all instances. Each group class has its own
        /// such field.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
 
        
        /// <summary>
        /// PID is required in every listed version from v23 to v281, so CanConsume always tests PID
        /// first and stops there when IsRequired reports it required.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 PID", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
		public PID PID { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("6 PD1", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
		public PD1 PD1 { get; set; }

        /// <summary>
        /// PV1 is optional in every listed version. Its position is 9 in v23 to v24, 7 in v25 and
        /// v251, and 8 from v26.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("9 PV1", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; }

        /// <summary>
        /// DB1 repeats in every listed version and is never required. Its position is 13 in v23 to
        /// v24, 8 in v25 and v251, and 9 from v26.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("13 DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "DB1")]
		public DB1[] DB1 { get; set; }
		
		/// <summary>
		/// Segments are taken in a fixed order from one shared stack, each call seeing only what
		/// the previous one left. Swapping lines would try a property against another segment's
		/// text.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            // PV1 goes through the single-segment variant because it does not repeat.
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            // DB1 uses the array variant, matching its repeat flag. It comes last, as in GetER7.
            this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
        }
		
        /// <param name="availableData">Top of the stack is next, beginning of the list is last.</param>
        /// <returns>True if can consume available data for this group</returns>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Either the PID starts with it, or we don't require the PID
            bool canConsumePIDResult = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            // A required segment ends the test, and the result is just whether the text starts
            // with its name. Example: with PID required, "PV1|..." gives false here even though
            // PV1 belongs to this group.
            if(this.IsRequired("PID", options.Version) || canConsumePIDResult) {
                return canConsumePIDResult;
            }
            
            // Either the PD1 starts with it, or we don't require the PD1
            bool canConsumePD1Result = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            // Reached only if PID was reported not required and the text did not start with "PID".
            if(this.IsRequired("PD1", options.Version) || canConsumePD1Result) {
                return canConsumePD1Result;
            }
            
            // Either the PV1 starts with it, or we don't require the PV1
            bool canConsumePV1Result = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            // For "pv1|..." with PID and PD1 reported not required, this returns true because
            // StartsWith ignores case here.
            if(this.IsRequired("PV1", options.Version) || canConsumePV1Result) {
                return canConsumePV1Result;
            }
            
            // Either the DB1 starts with it, or we don't require the DB1
            bool canConsumeDB1Result = availableData.StartsWith("DB1", StringComparison.OrdinalIgnoreCase);
            // Reached only if IsRequired reported PID, PD1 and PV1 all not required and none
            // matched. DB1 then decides between its match and the final false.
            if(this.IsRequired("DB1", options.Version) || canConsumeDB1Result) {
                return canConsumeDB1Result;
            }
            
            // We don't match
            return false;
        }
        
        /* Beginning of storage of generic data */
        
        protected override System.Collections.Generic.Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Gives the base class this class's static map rather than one shared across
                // groups.
                return PATIENT_BAR_P02.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // All PATIENT groups return this same name, so the name alone does not tell them
                // apart.
                return "PATIENT";
            }
        }
        
        /// <summary>
        /// Uses reflection to dynamically setup what segments are required based on version
        /// </summary>
        static PATIENT_BAR_P02()
        {
            // The static constructor runs once before first use, so the dictionary is created and
            // filled before MAP_OF_SEGMENT_TO_REQUIRED can be read.
            PATIENT_BAR_P02.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            SetupStaticPropertyMap(PATIENT_BAR_P02.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_BAR_P02));
        }
		
		/// <summary>
		/// Serializes this out to string
		/// </summary>
		/// <param name="options">The parser options.</param>
		/// <returns>The serialized HL7 Text</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Collects segment strings in property order: PID, PD1, PV1, then each DB1.
			List<String> resultSegments = new List<String>();
			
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
			// As with PID and PD1, a null PV1 or an empty result adds no entry, so no empty
			// segment is produced.
			if(this.PV1 != null) {
			    string textSegment = this.PV1.GetER7(options);
			    if (!string.IsNullOrEmpty(textSegment))
			        resultSegments.Add(textSegment);
			}
			// A null or empty DB1 array adds nothing. Otherwise each element's non-empty text is
			// added in array order.
			if(this.DB1 != null && this.DB1.Length > 0) {
			    for(int arrayElementIndex = 0; arrayElementIndex < this.DB1.Length; arrayElementIndex++) {
			        string textSegment = this.DB1[arrayElementIndex].GetER7(options);
			        if (!string.IsNullOrEmpty(textSegment))
			            resultSegments.Add(textSegment);
			    }
			}

		    
			// Example: PID and two DB1 segments with PD1 and PV1 null give
			// "PID...\rDB1...\rDB1...", with no trailing carriage return. With nothing set the
			// result is an empty string.
			return String.Join("\r", resultSegments.ToArray());
		}
    }
}
