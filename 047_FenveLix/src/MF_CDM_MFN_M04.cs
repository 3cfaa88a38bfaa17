using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Represents the ...MFN^M04 message structure (a Group Structure). There are 9 versions of this structure.
    /// MF_CDM contains the following elements: 
    /// <ol start="0">
    /// <li>0: MFE (MASTER FILE ENTRY) </li>
    /// <li>1: CDM (charge description master) </li>
    /// <li>2: PRC (PRICING) optional repeating</li>
    /// <li>3: NTE (NOTES AND COMMENTS) optional repeating, but not in all versions</li>
    /// </ol>
    /// 
    /// </summary>
    [DataContract]
    public class MF_CDM_MFN_M04 : AbstractGroup
    {
		
        /// <summary>
        /// One map per group type, shared by every instance and filled once by the static
        /// constructor. It records whether MFE, CDM, PRC and NTE are required.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
		
        /// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - MFN_M04_MF_CDM.MFE. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:4, 2.3.1:4, 2.4:4, 2.5:5, 2.5.1:5, 2.6:6, 2.7:6, 2.8:6, 2.8.1:7
        /// -Required status: R
        /// -Repeating:No
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - MFN_M04_MF_CDM.CDM. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:5, 2.3.1:5, 2.4:5, 2.5:6, 2.5.1:6, 2.6:7, 2.7:7, 2.8:7, 2.8.1:9
        /// -Required status: R
        /// -Repeating:No
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("5 CDM", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "CDM")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "CDM")]
        public CDM CDM { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - MFN_M04_MF_CDM.PRC. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:8, 2.3.1:8, 2.4:8, 2.5:7, 2.5.1:7, 2.6:8, 2.7:8, 2.8:8, 2.8.1:11
        /// -Required status: O
        /// -Repeating:Yes
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRC", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRC")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "PRC")]
        public PRC[] PRC { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.8.1 - MFN_M04_MF_CDM.NTE. 
        /// There is 1 version of this structure 2.8.1
        /// -Position by version: 2.8.1:8
        /// -Required status: O
        /// -Repeating:Yes
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
	    
	
		/// <inheritdoc cref="AbstractGroup.MAP_OF_SEGMENT_TO_REQUIRED" />
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
	    {
		    // Returns the static map, so required checks never depend on instance state.
		    get { return SEGMENT_VERSION_REQUIRED_MAP; }
	    }

    	/// <summary>
    	/// Runs before the class is first used. The map is built from the HL7Field attributes, so
    	/// editing those attributes changes what parsing treats as required. NTE carries an
    	/// attribute only for 2.8.1.
    	/// </summary>
    	static MF_CDM_MFN_M04()
    	{
	        //////////////////////////////////////////////////////////
	        // This method fills a static dictionary with 
	        // the segments that make up the group (and if they are required). 
	        // It does this by inspecting the HL7Field attribs assigned to the properties.
	        // It only runs once (when the class is first used).
	        //////////////////////////////////////////////////////////
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CDM_MFN_M04));
    	}


        /// <summary>
        /// Pops segments in declaration order: MFE, then any NTE, then CDM, then any PRC. The top
        /// of the stack must be the next segment expected.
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

	        // HL7 segment MFE
	        this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");

	        // HL7 segment NTE
	        this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
    
	        // HL7 segment CDM
	        this.CDM = this.PopSegmentParseAndCheckRequired<CDM>(availableData, options, "CDM");
    
	        // HL7 segment PRC
	        this.PRC = this.PopSegmentParseAndCheckRequiredArray<PRC>(availableData, options, "PRC");
    }


		/// <inheritdoc cref="AbstractGroup.CanConsume" />
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The check stops at the first segment that is either required or present. MFE is
            // required in all nine versions, so the answer is settled here: the data must start
            // with MFE.
            bool startWithMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || startWithMFE) return startWithMFE;
    	    bool startWithCDM = availableData.StartsWith("CDM", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CDM", options.Version) || startWithCDM) return startWithCDM;
    	    bool startWithPRC = availableData.StartsWith("PRC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRC", options.Version) || startWithPRC) return startWithPRC;
    	    bool startWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || startWithNTE) return startWithNTE;

            // This line is reached only when every segment is optional for the version and none of
            // them starts the data.
            return false;
        }
	    
        /// <inheritdoc cref="AbstractSegment.HL7ENTITY_TYPE_NAME" />
        public override string HL7ENTITY_TYPE_NAME => "MF_CDM";

        /// <inheritdoc cref="AbstractSegment.GetER7" />
        public override string GetER7(HL7ParserOptions options)
		{
			// Segments that render as null or empty are dropped, so no blank lines are written.
			List<string> allSegments = new List<string>();
	        
	        // HL7 segment MFE
	        if (this.MFE != null)
	        {
				string segment = this.MFE.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					allSegments.Add(segment);
	        }

	        // HL7 segment NTE
			if (this.NTE != null && this.NTE.Length > 0)
	        {
				foreach(NTE item in this.NTE) 
				{
					string segment = item.GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						allSegments.Add(segment);
				}
	        }

	        // HL7 segment CDM
	        if (this.CDM != null)
	        {
				string segment = this.CDM.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					allSegments.Add(segment);
	        }

	        // HL7 segment PRC
			if (this.PRC != null && this.PRC.Length > 0)
	        {
				// Each PRC is written in array order, and any that render empty are dropped.
				foreach(PRC item in this.PRC) 
				{
					string segment = item.GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						allSegments.Add(segment);
				}
	        }

			// Segments are joined with carriage returns and no trailing separator. A group with
			// nothing set gives an empty string.
			return string.Join("\r", allSegments.ToArray());
		}
        
        
    }
}
