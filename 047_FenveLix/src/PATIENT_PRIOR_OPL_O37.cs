using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix {
    
    
    /// <summary>
    /// PATIENT_PRIOR (Group) - 
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_PRIOR_OPL_O37 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// One map per type, filled by the static constructor and shared across instances.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PID (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("13 PID", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID {
            get;
            set;
        }
        
        /// <summary>
        /// PD1 (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("14 PD1", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "PD1")]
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

			// PID is taken before PD1, following the order of segments on the stack.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        }

		/// <summary>
        /// This method is used to check if there is enough available segments HEAD that this class could consume.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			
			
			// If PID is required or heads the text, only PID decides; a leading PD1 is refused
			// when PID is required.
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			
			// Only reached with PID optional for this version and not at the head.
			if (IsRequired("PD1", options.Version) || availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			}
			// Text starts with neither segment.
			return false;
		}
		
		/// <summary>
        /// Map of segment name to whether that segment is required.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                // Shared static dictionary; edits here reach every instance.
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
		/// Static constructor, so attribute reflection runs once per type.
		/// </summary>
		static PATIENT_PRIOR_OPL_O37() {
			// building version based cache for the group. By cacheing it we are making sure we only reflect once per version. We wont know the version we need at time of writing this.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PRIOR_OPL_O37));
		}
		
		/// <summary>
		/// This method is to convert an instance of this class into an ER7 message (segment of a message really..)
		/// NOTE: This method is used by framework, and should only be modified carefuly.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			
            System.Collections.Generic.List<string> toReturn = new List<string>();
        
            // Unset segments are not written.
            if (PID != null)
            {
                string PIDStr = PID.GetER7(options);
                if (!string.IsNullOrEmpty(PIDStr))
                {
                    toReturn.Add(PIDStr);
                }
            }
            
            if (PD1 != null)
            {
                string PD1Str = PD1.GetER7(options);
                // Empty text for PD1 is dropped to avoid a blank line.
                if (!string.IsNullOrEmpty(PD1Str))
                {
                    toReturn.Add(PD1Str);
                }
            }
			// Carriage-return joined; an empty string when neither segment renders.
			return string.Join("\r", toReturn.ToArray());
		}
    }
}
