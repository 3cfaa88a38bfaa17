/*
 * Represents one SIU^S19 message and converts it between a stack of segment text lines and typed
 * fields. ConsumeTextSegments takes segments from a shared stack in a fixed order that depends on
 * the version, filling SCH, NTE, the repeating groups and TQ1, then passes any leftover lines to
 * the Z-segment handler. GetER7 walks the same fields back out into carriage-return separated
 * text. Each property's HL7Field attributes record its position, repetition, required flag and
 * group name for each version. The static constructor builds a required-segment map from this type
 * once, and MAP_OF_SEGMENT_TO_REQUIRED hands that map to the base class.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class SIU_S19 : WelriFen.DataTypes.AbstractMessage
    {
        /// <summary>
        /// Shared by every instance: it is created and filled once in the static constructor, and
        /// MAP_OF_SEGMENT_TO_REQUIRED returns this same object, so any change to it is seen by all
        /// SIU_S19 messages.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs after the base constructor, so it only sees the MSH that the base class has set up,
        /// if any.
        /// </summary>
        public SIU_S19() : base()
        {
            // If the base constructor leaves MSH null, no message type is stamped, and a
            // later-assigned MSH keeps whatever MessageType the caller gives it.
            if (this.MSH != null)
            {
                // Replaces any MessageType already on MSH with a new MSG whose code is "SIU" and
                // trigger event is "S19", so the header always names this message type.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "SIU",
                    TriggerEvent = "S19"
                };
            }
        }
        
        /// <summary>
        /// SCH is single, required and at position 2 in every version listed here, and it is the
        /// first segment parsed after the header in every version handled by ConsumeTextSegments.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("SCH", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
		public SCH SCH
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// The position moves from 5 in v23 to v24 to 4 from v25 on, while it stays repeating and
        /// optional in all listed versions.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("NTE", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// In v23 the group name given is PATIENT_SIU_S19, and from v231 on it is PATIENT_SIU_S12,
        /// while the property type stays PATIENT_SIU_S19. The position drops from 8 to 5 from v25.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("PATIENT", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S19")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
		public PATIENT_SIU_S19[] PATIENT
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// The required flag varies by version: it is False for v23, v231 and v25 and True for v24,
        /// v251 and v26 through v281. The position also shifts between 29, 32, 14 and 13.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("RESOURCES", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S19")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
		public RESOURCES_SIU_S19[] RESOURCES
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// Attributes exist only for v23, v231 and v24, and ConsumeTextSegments fills this group
        /// only in those versions. For later versions it stays null after parsing unless set by
        /// hand, yet GetER7 still writes it whenever it is non-empty.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("GENERAL_RESOURCE", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S19")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
		public GENERAL_RESOURCE_SIU_S19[] GENERAL_RESOURCE
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// Like GENERAL_RESOURCE, this group is described and parsed only for v23 to v24, at
        /// position 51 in v23 and 54 after that.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("LOCATION_RESOURCE", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S19")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
		public LOCATION_RESOURCE_SIU_S19[] LOCATION_RESOURCE
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// Also limited to v23 to v24; the repeat flag is True in v23 and v24 but False in v231.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("PERSONNEL_RESOURCE", 61)]
		[HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S19")]
		[HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
		public PERSONNEL_RESOURCE_SIU_S19[] PERSONNEL_RESOURCE
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// TQ1 has attributes only from v25 on, matching ConsumeTextSegments, which reads it only
        /// in those versions.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
		[PropertyClassification("TQ1", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
		public TQ1[] TQ1
        {
            get;
            set;
        }
        
    
        /// <summary>
        /// Every helper call gets the same stack, so the call order inside a block is the order in
        /// which segments are taken from it. Reordering the calls would change which text each
        /// helper sees. The version checks are separate ifs, not else-ifs, but at most one can
        /// match. For a version not listed, no block runs: the fields keep their previous values
        /// and only the Z-segment step below applies.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The v23, v231 and v24 blocks run the same sequence: SCH, NTE, PATIENT, RESOURCES,
            // then the general, location and personnel resource groups, with no TQ1.
            if(HL7Version.v23 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S19>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S19>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S19>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if(HL7Version.v231 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S19>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S19>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S19>(availableData, options, "PERSONNEL_RESOURCE");
            }
            if(HL7Version.v24 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.GENERAL_RESOURCE = this.ProcessGroupArray<GENERAL_RESOURCE_SIU_S19>(availableData, options, "GENERAL_RESOURCE");
                this.LOCATION_RESOURCE = this.ProcessGroupArray<LOCATION_RESOURCE_SIU_S19>(availableData, options, "LOCATION_RESOURCE");
                this.PERSONNEL_RESOURCE = this.ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S19>(availableData, options, "PERSONNEL_RESOURCE");
            }
            // From v25 on, the sequence is SCH, NTE, PATIENT, RESOURCES, then TQ1, and the three
            // separate resource groups are not read at all.
            if(HL7Version.v25 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                // TQ1 is taken after RESOURCES here, even though its PropertyClassification index
                // (3) is lower than that of RESOURCES, so parse order follows this code rather
                // than those numbers.
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if(HL7Version.v251 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if(HL7Version.v26 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if(HL7Version.v27 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if(HL7Version.v28 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
            if(HL7Version.v281 == options.Version){
                this.SCH = this.PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                this.PATIENT = this.ProcessGroupArray<PATIENT_SIU_S19>(availableData, options, "PATIENT");
                this.RESOURCES = this.ProcessGroupArray<RESOURCES_SIU_S19>(availableData, options, "RESOURCES");
                this.TQ1 = this.PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }
    
    
            // A null or empty stack skips the Z-segment step. Otherwise any lines left after the
            // standard segments are handed to ConsumeZSegmentsFromText.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object that was passed in, holding whatever the Z-segment
            // step left, or null if null was passed.
            return availableData;
        }
    
        /// <summary>
        /// Gives the base class the static map built in the static constructor; no per-instance
        /// copy is made.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SIU_S19.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
    
        /// <summary>
        /// Lists segment names per version. For v23 the list also includes the segments found
        /// inside the groups (PID through AIP), while the other versions list only MSH, SCH, NTE
        /// and, from v25, TQ1.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v23 == version){
                return new string[]{"MSH", "SCH", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP"};
            }
            else if(HL7Version.v231 == version){
                return new string[]{"MSH", "SCH", "NTE"};
            }
            else if(HL7Version.v24 == version){
                return new string[]{"MSH", "SCH", "NTE"};
            }
            else if(HL7Version.v25 == version){
                return new string[]{"MSH", "SCH", "NTE", "TQ1"};
            }
            else if(HL7Version.v251 == version){
                return new string[]{"MSH", "SCH", "NTE", "TQ1"};
            }
            else if(HL7Version.v26 == version){
                return new string[]{"MSH", "SCH", "NTE", "TQ1"};
            }
            else if(HL7Version.v27 == version){
                return new string[]{"MSH", "SCH", "NTE", "TQ1"};
            }
            else if(HL7Version.v28 == version){
                return new string[]{"MSH", "SCH", "NTE", "TQ1"};
            }
            else if(HL7Version.v281 == version){
                return new string[]{"MSH", "SCH", "NTE", "TQ1"};
            }
            else{
                // An unlisted version yields an empty array rather than null, so callers can loop
                // over the result without a null check.
                return new string[0];
            }
        }
        
        /// <summary>
        /// The same name is returned whatever version is being parsed or written.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "SIU_S19";
            }
        }
        
        
        /// <summary>
        /// Runs once, before the type is first used, so the map is fully filled before any instance
        /// can read it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static SIU_S19()
        {
    		SIU_S19.SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
    		// SetupStaticPropertyMap receives the new dictionary and typeof(SIU_S19), and fills
    		// the map for this type.
    		WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SIU_S19.SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S19));
        } 
        
		
	    /// <summary>
	    /// Builds the text in a fixed order: MSH, SCH, NTE, PATIENT, RESOURCES, the general,
	    /// location and personnel groups, TQ1, then Z segments. Each member is checked separately,
	    /// so any field that is set is written, whatever the version in options. Each group element
	    /// adds whatever string its own GetER7 returns.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> hl7Segments = new System.Collections.Generic.List<string>();
  		    // A null MSH or SCH is skipped rather than written as an empty line, so the output can
  		    // lack a header if MSH was never set.
  		    if (this.MSH != null) {
    		    hl7Segments.Add(this.MSH.GetER7(options));
    	    }
    	    if (this.SCH != null) {
    		    hl7Segments.Add(this.SCH.GetER7(options));
    	    }
    	    // A null array and an empty array are both skipped; otherwise each element adds one
    	    // entry, in array order.
    	    if (this.NTE != null && this.NTE.Length > 0) {
    		    for (int i = 0; i < this.NTE.Length; i++) {
    			    hl7Segments.Add(this.NTE[i].GetER7(options));
    		    }
    	    }
    	    if (this.PATIENT != null && this.PATIENT.Length > 0) {
    		    for (int i = 0; i < this.PATIENT.Length; i++) {
    			    hl7Segments.Add(this.PATIENT[i].GetER7(options));
    		    }
    	    }
    	    if (this.RESOURCES != null && this.RESOURCES.Length > 0) {
    		    for (int i = 0; i < this.RESOURCES.Length; i++) {
    			    hl7Segments.Add(this.RESOURCES[i].GetER7(options));
    		    }
    	    }
    	    if (this.GENERAL_RESOURCE != null && this.GENERAL_RESOURCE.Length > 0) {
    		    for (int i = 0; i < this.GENERAL_RESOURCE.Length; i++) {
    			    hl7Segments.Add(this.GENERAL_RESOURCE[i].GetER7(options));
    		    }
    	    }
    	    if (this.LOCATION_RESOURCE != null && this.LOCATION_RESOURCE.Length > 0) {
    		    for (int i = 0; i < this.LOCATION_RESOURCE.Length; i++) {
    			    hl7Segments.Add(this.LOCATION_RESOURCE[i].GetER7(options));
    		    }
    	    }
    	    if (this.PERSONNEL_RESOURCE != null && this.PERSONNEL_RESOURCE.Length > 0) {
    		    for (int i = 0; i < this.PERSONNEL_RESOURCE.Length; i++) {
    			    hl7Segments.Add(this.PERSONNEL_RESOURCE[i].GetER7(options));
    		    }
    	    }
    	    // TQ1 is written after all the resource groups, matching the v25-and-later parse
    	    // order, where TQ1 follows RESOURCES.
    	    if (this.TQ1 != null && this.TQ1.Length > 0) {
    		    for (int i = 0; i < this.TQ1.Length; i++) {
    			    hl7Segments.Add(this.TQ1[i].GetER7(options));
    		    }
    	    }
            // Z segments always come last, after every standard segment and group.
            hl7Segments.AddRange(this.GetZSegmentsER7(options));
            // Entries are joined with a carriage return and no trailing separator. For example,
            // MSH, SCH and two NTE entries give "MSH…\rSCH…\rNTE…\rNTE…", and a message with
            // nothing set gives only the Z-segment text, or an empty string if there is none.
            return string.Join("\r", hl7Segments.ToArray());
        }
    }
}
