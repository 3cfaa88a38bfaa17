using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix {
    
    
    /// <summary>
    /// PATIENT_PRIOR (Group) - 
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_PRIOR_OMG_O19 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Filled once per type by the static constructor and shared by every instance, so it holds
        /// no per-message state.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PID (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 PID", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "PID")]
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
        [TorveNor.Design.Properties.PropertyClassificationAttribute("10 PD1", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "PD1")]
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

			// PID is popped before PD1 because segments come off the stack in message order;
			// swapping these lines would try to read PD1 text as PID.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        }

		/// <summary>
        /// This method is used to check if there is enough available segments HEAD that this class could consume.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			
			
			// A required PID, or a PID at the head, decides the answer outright, so when PID is
			// required and the head is anything else the group refuses the text without looking at
			// PD1.
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			
			// Reached only when PID is optional for this version and absent from the head, so an
			// optional PD1 alone can still start the group.
			if (IsRequired("PD1", options.Version) || availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			}
			// Nothing this group knows starts the text, so the caller must offer it elsewhere.
			return false;
		}
		
		/// <summary>
        /// Map of segment name to whether that segment is required.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                // Returns the shared static map, not a copy; anything written into it changes the
                // rules for every instance of this group.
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
		/// Runs once per type, before first use, so reflection over the field attributes happens a
		/// single time however many messages are parsed.
		/// </summary>
		static PATIENT_PRIOR_OMG_O19() {
			// building version based cache for the group. By cacheing it we are making sure we only reflect once per version. We wont know the version we need at time of writing this.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PRIOR_OMG_O19));
		}
		
		/// <summary>
		/// This method is to convert an instance of this class into an ER7 message (segment of a message really..)
		/// NOTE: This method is used by framework, and should only be modified carefuly.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			
            System.Collections.Generic.List<string> toReturn = new List<string>();
        
            // An unset segment is skipped rather than written as an empty line.
            if (PID != null)
            {
                string PIDStr = PID.GetER7(options);
                // Empty segment text is dropped too, so no blank line appears between segments.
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
			// Segments are joined with a carriage return, the ER7 segment separator; with nothing
			// set the result is an empty string, not null.
			return string.Join("\r", toReturn.ToArray());
		}
    }
}
