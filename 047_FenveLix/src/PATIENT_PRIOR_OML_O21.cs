using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix {
    
    
    /// <summary>
    /// PATIENT_PRIOR (Group) - 
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_PRIOR_OML_O21 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Built once in the static constructor and shared by all instances of this group.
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

			// Order matters: PID must come off the stack before PD1, matching the segment order in
			// the message text.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
        }

		/// <summary>
        /// This method is used to check if there is enough available segments HEAD that this class could consume.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			
			
			// When PID is required, or is what starts the text, the result rests only on PID; PD1
			// alone never satisfies the group in that case.
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			
			// Checked only when PID is optional for this version and missing, letting a lone PD1
			// open the group.
			if (IsRequired("PD1", options.Version) || availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			}
			// Neither segment name starts the text.
			return false;
		}
		
		/// <summary>
        /// Map of segment name to whether that segment is required.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                // The same static dictionary is handed to every instance, so changing it affects
                // all of them.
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
		/// Runs once per type so the attribute reflection is paid a single time, whatever version
		/// is parsed later.
		/// </summary>
		static PATIENT_PRIOR_OML_O21() {
			// building version based cache for the group. By cacheing it we are making sure we only reflect once per version. We wont know the version we need at time of writing this.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			// Reads the HL7Field attributes on this type to fill the shared map.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PRIOR_OML_O21));
		}
		
		/// <summary>
		/// This method is to convert an instance of this class into an ER7 message (segment of a message really..)
		/// NOTE: This method is used by framework, and should only be modified carefuly.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			
            System.Collections.Generic.List<string> toReturn = new List<string>();
        
            // A null segment is left out of the output entirely.
            if (PID != null)
            {
                string PIDStr = PID.GetER7(options);
                // An empty rendering is left out as well, so the join never produces a blank
                // segment.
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
			// Carriage-return joined; one set segment yields its text with no separator, none
			// yields an empty string.
			return string.Join("\r", toReturn.ToArray());
		}
    }
}
