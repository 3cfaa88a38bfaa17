using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix {
    
    
    /// <summary>
    /// PATIENT_PRIOR (Group) - 
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_PRIOR_OML_O35 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// One dictionary per type, filled in the static constructor and shared by all instances.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PID (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 PID", 5)]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID {
            get;
            set;
        }
        
        /// <summary>
        /// PD1 (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("6 PD1", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 {
            get;
            set;
        }
        
        /// <summary>
        /// This method will parse out the text that needs to be read for this group and will do so 
        /// accordingly using the HL7ParserOptions.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {

			// PID must be popped before PD1 to follow the segment order of the message.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        }

		/// <summary>
        /// This method is used to check if there is enough available segments HEAD that this class could consume.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			
			
			// Once PID is required or at the head, the answer depends on PID alone and later
			// segments are not tried.
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			
			// Only reached when PID is optional here and absent, so PD1 can start the group by
			// itself.
			if (IsRequired("PD1", options.Version) || availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			}
			// No segment of this group heads the text.
			return false;
		}
		
		/// <summary>
        /// Map of segment name to whether that segment is required.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                // Returns the shared static map itself; changes affect every instance.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
		
		/// <summary>
		/// Name of the HL7 entity type.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME {
            get {
                return "PATIENT_PRIOR";
            }
        }
		
		/// <summary>
		/// Executes once per type, so reflection over the attributes is not repeated per message.
		/// </summary>
		static PATIENT_PRIOR_OML_O35() {
			// building version based cache for the group. By cacheing it we are making sure we only reflect once per version. We wont know the version we need at time of writing this.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PRIOR_OML_O35));
		}
		
		/// <summary>
		/// This method is to convert an instance of this class into an ER7 message (segment of a message really..)
		/// NOTE: This method is used by framework, and should only be modified carefuly.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			
            System.Collections.Generic.List<string> toReturn = new List<string>();
        
            // Null segments produce no output line.
            if (PID != null)
            {
                string PIDStr = PID.GetER7(options);
                // Empty segment text is dropped so no blank line is written.
                if (!string.IsNullOrEmpty(PIDStr))
                {
                    toReturn.Add(PIDStr);
                }
            }
            
            if (PD1 != null)
            {
                string PD1Str = PD1.GetER7(options);
                if (!string.IsNullOrEmpty(PD1Str))
                {
                    toReturn.Add(PD1Str);
                }
            }
			// Carriage-return separated; empty string when no segment produced text.
			return string.Join("\r", toReturn.ToArray());
		}
    }
}
