/*
 * Represents the PATIENT group of just a required PID and an optional PV1, converting it between
 * ER7 segment text and objects. Version-specific HL7Field attributes are read once into a
 * class-private dictionary used through MAP_OF_SEGMENT_TO_REQUIRED. Parsing, the CanConsume test
 * and GetER7 all follow the order PID then PV1.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_BAR_P06 : AbstractGroup
    { 
        
        /// <summary>
        /// Created and filled once in the static constructor. Every instance of this class reads
        /// the same dictionary.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
 
        
        /// <summary>
        /// PID is required in all nine listed versions. Its position number is 4, 5 or 6 depending
        /// on the version.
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

        /// <summary>
        /// PV1 is optional everywhere. Its position is 6 up to v251 and 7 from v26.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("6 PV1", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PV1")]
		public PV1 PV1 { get; set; }
		
		/// <summary>
		/// PID is taken before PV1 from the same stack, so PV1 only sees what is left after PID's
		/// call.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
        }
		
        /// <param name="availableData">Top of the stack is next, beginning of the list is last.</param>
        /// <returns>True if can consume available data for this group</returns>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Either the PID starts with it, or we don't require the PID
            bool canConsumePIDResult = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            // Returns true only for text starting with "PID" in any case, or with "PV1" when PID
            // is reported not required. Example: "PV1|..." with PID required gives false.
            if(this.IsRequired("PID", options.Version) || canConsumePIDResult) {
                return canConsumePIDResult;
            }
            
            // Either the PV1 starts with it, or we don't require the PV1
            bool canConsumePV1Result = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            // Reached only if PID was reported not required and did not match. If PV1 is also not
            // required and does not match, the method falls through to false.
            if(this.IsRequired("PV1", options.Version) || canConsumePV1Result) {
                return canConsumePV1Result;
            }
            
            // We don't match
            return false;
        }
        
        /* Beginning of storage of generic data */
        
        protected override System.Collections.Generic.Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Hands the base class the dictionary built once for this class.
                return PATIENT_BAR_P06.SEGMENT_VERSION_REQUIRED_MAP;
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
        static PATIENT_BAR_P06()
        {
            // Assigned first because SetupStaticPropertyMap fills the same instance it is given.
            PATIENT_BAR_P06.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            SetupStaticPropertyMap(PATIENT_BAR_P06.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_BAR_P06));
        }
		
		/// <summary>
		/// Serializes this out to string
		/// </summary>
		/// <param name="options">The parser options.</param>
		/// <returns>The serialized HL7 Text</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Holds at most two entries here, PID then PV1.
			List<String> resultSegments = new List<String>();
			
			// A null property or empty text is left out, so the output never contains an empty
			// segment.
			if(this.PID != null) {
			    string textSegment = this.PID.GetER7(options);
			    if (!string.IsNullOrEmpty(textSegment))
			        resultSegments.Add(textSegment);
			}
			if(this.PV1 != null) {
			    string textSegment = this.PV1.GetER7(options);
			    if (!string.IsNullOrEmpty(textSegment))
			        resultSegments.Add(textSegment);
			}

		    
			// Example: both set gives "PID...\rPV1...", only PV1 set gives just PV1's text, and
			// neither gives an empty string.
			return String.Join("\r", resultSegments.ToArray());
		}
    }
}
