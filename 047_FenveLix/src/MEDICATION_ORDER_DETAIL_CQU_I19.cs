using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Represents the ...CQU^I19 message structure (a Group Structure). There are 3 versions of this structure.
    /// MEDICATION_ORDER_DETAIL contains the following elements: 
    /// <ol start="0">
    /// <li>0: RXO (RX ORDER) </li>
    /// <li>1: RXR (RX ROUTE) repeating</li>
    /// <li>2: RXC (RX COMPONENT) optional repeating</li>
    /// <li>3: OBX (OBSERVATION/RESULT) optional repeating, but not in all versions</li>
    /// </ol>
    /// 
    /// </summary>
    [DataContract]
    public class MEDICATION_ORDER_DETAIL_CQU_I19 : AbstractGroup
    {
		
        /// <summary>
        /// One map per group type, shared by every instance and filled once by the static
        /// constructor. It holds the segment names of this group and whether each is required.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
		
        /// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - CQU_I19_MEDICATION_ORDER_DETAIL.RXO. 
        /// There are 3 versions of this structure 2.7, 2.8, 2.8.1
        /// -Position by version: 2.7:92, 2.8:98, 2.8.1:98
        /// -Required status: R
        /// -Repeating:No
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("92 RXO", 92)]
        [HL7Field(HL7Version.v27, 92, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 98, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 98, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - CQU_I19_MEDICATION_ORDER_DETAIL.RXR. 
        /// There are 3 versions of this structure 2.7, 2.8, 2.8.1
        /// -Position by version: 2.7:93, 2.8:99, 2.8.1:99
        /// -Required status: R
        /// -Repeating:Yes
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("93 RXR", 93)]
        [HL7Field(HL7Version.v27, 93, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 99, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 99, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - CQU_I19_MEDICATION_ORDER_DETAIL.RXC. 
        /// There are 3 versions of this structure 2.7, 2.8, 2.8.1
        /// -Position by version: 2.7:94, 2.8:100, 2.8.1:100
        /// -Required status: O
        /// -Repeating:Yes
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("94 RXC", 94)]
        [HL7Field(HL7Version.v27, 94, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v28, 100, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7Field(HL7Version.v281, 100, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - CQU_I19_MEDICATION_ORDER_DETAIL.OBX. 
        /// There are 3 versions of this structure 2.7, 2.8, 2.8.1
        /// -Position by version: 2.7:37, 2.8:38, 2.8.1:38
        /// -Required status: 2.7:O, 2.8:R, 2.8.1:R
        /// -Repeating: 2.7:Yes, 2.8:No, 2.8.1:No
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("37 OBX", 37)]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
	    
	
		/// <inheritdoc cref="AbstractGroup.MAP_OF_SEGMENT_TO_REQUIRED" />
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
		    // Returns the static map, so required checks never depend on instance state.
		    get { return SEGMENT_VERSION_REQUIRED_MAP; }
	    }

    	/// <summary>
    	/// Runs before the class is first used. The map is built from the HL7Field attributes, so
    	/// editing those attributes changes what parsing treats as required.
    	/// </summary>
    	static MEDICATION_ORDER_DETAIL_CQU_I19()
    	{
	        //////////////////////////////////////////////////////////
	        // This method fills a static dictionary with 
	        // the segments that make up the group (and if they are required). 
	        // It does this by inspecting the HL7Field attribs assigned to the properties.
	        // It only runs once (when the class is first used).
	        //////////////////////////////////////////////////////////
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The type passed here must be this class. Passing another type would fill this
            // group's map with that type's segments.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MEDICATION_ORDER_DETAIL_CQU_I19));
    	}


        /// <summary>
        /// Pops segments off the stack in declaration order, so the top of the stack must be the
        /// next segment in the message. RXR, RXC and OBX are read as arrays in every version. In
        /// 2.8 and 2.8.1 a single required OBX therefore arrives as a one-element array.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            //////////////////////////////////////////////////////////
            //
            // NOTE: THE ORDER IN WHICH THESE STATEMENT ARE EXECUTED MATTERS!!!!!
            //       THE ORDER THAT THE PROPERTIES ARE DECLARED IN THE CLASS MATTERS!!!!
            //       IT MUST MATCH THE SEGMENT ORDER IN THE MESSAGE!!!
            // The system cannot yet determine the order of the segments from the MetaData.
            //
            //////////////////////////////////////////////////////////

	        // HL7 segment RXO
	        this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
    
	        // HL7 segment RXR
	        this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
    
	        // HL7 segment RXC
	        this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
    
	        // HL7 segment OBX
	        this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
    }


		/// <inheritdoc cref="AbstractGroup.CanConsume" />
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The check stops at the first segment that is either required or present. A missing
            // required segment makes the group reject the data, and a missing optional one lets
            // the check move on. RXO is required in all three versions, so the answer is settled
            // here.
            bool startWithRXO = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXO", options.Version) || startWithRXO) return startWithRXO;
    	    bool startWithRXR = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || startWithRXR) return startWithRXR;
    	    bool startWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || startWithRXC) return startWithRXC;
    	    bool startWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || startWithOBX) return startWithOBX;

            // This line is reached only when every segment is optional and none of them starts the
            // data.
            return false;
        }
	    
        /// <inheritdoc cref="AbstractSegment.HL7ENTITY_TYPE_NAME" />
        public override string HL7ENTITY_TYPE_NAME => "MEDICATION_ORDER_DETAIL";

        /// <inheritdoc cref="AbstractSegment.GetER7" />
        public override string GetER7(HL7ParserOptions options)
		{
			// Segments that render as null or empty are dropped, so the output never holds blank
			// segment lines.
			List<string> allSegments = new List<string>();
	        
	        // HL7 segment RXO
	        if (this.RXO != null)
	        {
				string segment = this.RXO.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					allSegments.Add(segment);
	        }

	        // HL7 segment RXR
			if (this.RXR != null && this.RXR.Length > 0)
	        {
				foreach(RXR item in this.RXR) 
				{
					string segment = item.GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						allSegments.Add(segment);
				}
	        }

	        // HL7 segment RXC
			if (this.RXC != null && this.RXC.Length > 0)
	        {
				foreach(RXC item in this.RXC) 
				{
					string segment = item.GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						allSegments.Add(segment);
				}
	        }

	        // HL7 segment OBX
			if (this.OBX != null && this.OBX.Length > 0)
	        {
				foreach(OBX item in this.OBX) 
				{
					string segment = item.GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						allSegments.Add(segment);
				}
	        }

			// Segments are joined with carriage returns, the ER7 segment separator, with no
			// trailing separator. A group with nothing set gives an empty string.
			return string.Join("\r", allSegments.ToArray());
		}
        
        
    }
}
