using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix {
    
    
    /// <summary>
    /// PATIENT_PRIOR (Group) - 
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class PATIENT_PRIOR_OMQ_O42 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Shared by all instances and filled only by the static constructor.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// PID (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("6 PID", 6)]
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
        [TorveNor.Design.Properties.PropertyClassificationAttribute("7 PD1", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 {
            get;
            set;
        }
        
        /// <summary>
        /// PRT (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 PRT", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT {
            // Repeating segment, held as an array; null or empty means none were present.
            get;
            set;
        }
        
        /// <summary>
        /// ARV (Segment) - 
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("11 ARV", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV {
            get;
            set;
        }
        
        /// <summary>
        /// This method will parse out the text that needs to be read for this group and will do so 
        /// accordingly using the HL7ParserOptions.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {

			// Order is fixed: PID, PD1, then the repeating PRT and ARV, matching the segment order
			// on the stack.
			this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
			// The array variant is used because PRT repeats; it takes every consecutive PRT at the
			// head.
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			// ARV repeats as well and is read only after all PRT segments are taken.
			this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

		/// <summary>
        /// This method is used to check if there is enough available segments HEAD that this class could consume.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options) {
			
			
			// A required PID, or one at the head, decides the result alone; later checks run only
			// when PID is optional and missing.
			if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
			}
			
			
			// Reached only with PID optional and absent; PD1 here can open the group.
			if (IsRequired("PD1", options.Version) || availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
			}
			
			
			// Checked only when neither PID nor PD1 settled the answer.
			if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			}
			
			
			// Last chance: ARV at the head can start the group when everything before it is
			// optional and absent.
			if (IsRequired("ARV", options.Version) || availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase))
			{
				return availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
			}
			// None of the four segment names starts the text.
			return false;
		}
		
		/// <summary>
        /// Map of segment name to whether that segment is required.
        /// NOTE: This method is used by framework, and should only be modified carefuly.
        /// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                // The static map itself is returned; writing to it changes every instance.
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
		/// Runs once per type so the attribute reflection happens a single time.
		/// </summary>
		static PATIENT_PRIOR_OMQ_O42() {
			// building version based cache for the group. By cacheing it we are making sure we only reflect once per version. We wont know the version we need at time of writing this.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_PRIOR_OMQ_O42));
		}
		
		/// <summary>
		/// This method is to convert an instance of this class into an ER7 message (segment of a message really..)
		/// NOTE: This method is used by framework, and should only be modified carefuly.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			
            System.Collections.Generic.List<string> toReturn = new List<string>();
        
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
                if (!string.IsNullOrEmpty(PD1Str))
                {
                    toReturn.Add(PD1Str);
                }
            }
            
            // Null and zero-length arrays both write nothing.
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    // Each element is rendered in array order, which keeps repeated segments in
                    // their original order.
                    string PRTStr = PRT[i].GetER7(options);
                    // Empty renderings are dropped so the output has no blank segments.
                    if (!string.IsNullOrEmpty(PRTStr))
                    {
                        toReturn.Add(PRTStr);
                    }
                }
            }
            
            if (ARV != null && ARV.Length > 0)
            {
                for (int i = 0; i < ARV.Length; i++)
                {
                    string ARVStr = ARV[i].GetER7(options);
                    if (!string.IsNullOrEmpty(ARVStr))
                    {
                        toReturn.Add(ARVStr);
                    }
                }
            }
			// All segments joined by carriage returns in PID, PD1, PRT, ARV order; empty string
			// when nothing renders.
			return string.Join("\r", toReturn.ToArray());
		}
    }
}
