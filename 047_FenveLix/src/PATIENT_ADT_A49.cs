/*
 * Represents the PATIENT group with PID, optional PD1, MRG and an optional repeating ARV, parsed
 * from and written back to ER7 text. Per-version HL7Field attributes on the properties are read
 * once by the static constructor into a dictionary private to this class, which the base class
 * reaches through MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegmentsForGroup fills the properties
 * from a shared stack in the order PID, PD1, MRG, ARV. CanConsume decides from a single segment
 * string whether the group can start there, and GetER7 joins the filled segments back in the same
 * order.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// As a data contract, only the members marked DataMember below take part in serialization.
    /// </summary>
    [DataContract]
    public class PATIENT_ADT_A49 : AbstractGroup
    { 
        
        /// <summary>
        /// Filled once by the static constructor and shared by all instances. Only this class's
        /// attributes go into it.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;
 
        
        /// <summary>
        /// PID is required in all nine listed versions, v23 through v281. Only its position number
        /// changes: 4, then 5 for v25 and v251, then 6.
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
        /// MRG is required in every listed version. Its position changes per version, but parsing
        /// and writing always take it after PD1 and before ARV.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 MRG", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "MRG")]
		public MRG MRG { get; set; }

        /// <summary>
        /// Only v26 carries an attribute for ARV. ConsumeTextSegmentsForGroup and GetER7 still
        /// handle it whatever the version.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 ARV", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "ARV")]
		public ARV[] ARV { get; set; }
		
		/// <summary>
		/// Each call works on the same stack that the previous call left behind. The PID, PD1, MRG,
		/// ARV order here must match the order GetER7 writes in, or a round trip would not line up.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) 
		{
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            // The array variant is used because ARV repeats; the result is assigned straight to
            // the property.
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }
		
        /// <param name="availableData">Top of the stack is next, beginning of the list is last.</param>
        /// <returns>True if can consume available data for this group</returns>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // Either the PID starts with it, or we don't require the PID
            bool canConsumePIDResult = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            // Each check stops at the first segment that is either required or present. Example:
            // "PD1|..." with PID required returns false here, and "Pid|..." returns true because
            // the comparison ignores case.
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
            // Reached only if IsRequired reported PID, PD1 and MRG all not required and none of
            // them matched the text.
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
                // Returns the static dictionary, so every instance sees the same requirement data.
                return PATIENT_ADT_A49.SEGMENT_VERSION_REQUIRED_MAP;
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
        static PATIENT_ADT_A49()
        {
            // The dictionary must be assigned before SetupStaticPropertyMap is called, because
            // that call receives this same instance to fill.
            PATIENT_ADT_A49.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            SetupStaticPropertyMap(PATIENT_ADT_A49.SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_ADT_A49));
        }
		
		/// <summary>
		/// Serializes this out to string
		/// </summary>
		/// <param name="options">The parser options.</param>
		/// <returns>The serialized HL7 Text</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Segments are collected in property order, so the output order is PID, PD1, MRG, then
			// the ARV elements.
			List<String> resultSegments = new List<String>();
			
			// Nulls and empty results are both dropped so that no empty segment lands between
			// separators.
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
			// An empty ARV array adds nothing. Otherwise each element's text is added in array
			// order.
			if(this.ARV != null && this.ARV.Length > 0) {
			    for(int arrayElementIndex = 0; arrayElementIndex < this.ARV.Length; arrayElementIndex++) {
			        string textSegment = this.ARV[arrayElementIndex].GetER7(options);
			        if (!string.IsNullOrEmpty(textSegment))
			            resultSegments.Add(textSegment);
			    }
			}

		    
			// Joined with single carriage returns and no trailing one. With only PID set the
			// result is just PID's text, and with nothing set it is an empty string.
			return String.Join("\r", resultSegments.ToArray());
		}
    }
}
