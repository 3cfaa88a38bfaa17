using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Represents the ...ADT^A45 message structure (a Group Structure). There are 9 versions of this structure.
    /// MERGE_INFO contains the following elements: 
    /// <ol start="0">
    /// <li>0: MRG (MERGE INFORMATION) </li>
    /// <li>1: PV1 (PATIENT VISIT) </li>
    /// </ol>
    /// 
    /// </summary>
    [DataContract]
    public class MERGE_INFO_ADT_A45 : AbstractGroup
    {
		
        /// <summary>
        /// One map per group type, shared by every instance and filled once by the static
        /// constructor. It records whether MRG and PV1 are required.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
		
        /// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - ADT_A45_MERGE_INFO.MRG. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:8, 2.3.1:8, 2.4:8, 2.5:7, 2.5.1:7, 2.6:8, 2.7:8, 2.8:8, 2.8.1:8
        /// -Required status: R
        /// -Repeating:No
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("8 MRG", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        public MRG MRG { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - ADT_A45_MERGE_INFO.PV1. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:9, 2.3.1:9, 2.4:9, 2.5:8, 2.5.1:8, 2.6:9, 2.7:9, 2.8:9, 2.8.1:9
        /// -Required status: R
        /// -Repeating:No
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("9 PV1", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
	    
	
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
    	static MERGE_INFO_ADT_A45()
    	{
	        //////////////////////////////////////////////////////////
	        // This method fills a static dictionary with 
	        // the segments that make up the group (and if they are required). 
	        // It does this by inspecting the HL7Field attribs assigned to the properties.
	        // It only runs once (when the class is first used).
	        //////////////////////////////////////////////////////////
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MERGE_INFO_ADT_A45));
    	}


        /// <summary>
        /// MRG must be on top of the stack, followed by PV1. Both are single segments and are
        /// required in all nine versions.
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

	        // HL7 segment MRG
	        this.MRG = this.PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
    
	        // HL7 segment PV1
	        this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
    }


		/// <inheritdoc cref="AbstractGroup.CanConsume" />
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // MRG is required in every listed version, so the group accepts the data only when it
            // starts with MRG.
            bool startWithMRG = availableData.StartsWith("MRG", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MRG", options.Version) || startWithMRG) return startWithMRG;
    	    bool startWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || startWithPV1) return startWithPV1;

            // This line is reached only if neither segment is required for the given version and
            // neither starts the data.
            return false;
        }
	    
        /// <inheritdoc cref="AbstractSegment.HL7ENTITY_TYPE_NAME" />
        public override string HL7ENTITY_TYPE_NAME => "MERGE_INFO";

        /// <inheritdoc cref="AbstractSegment.GetER7" />
        public override string GetER7(HL7ParserOptions options)
		{
			// Segments that render as null or empty are dropped, so no blank lines are written.
			List<string> allSegments = new List<string>();
	        
	        // HL7 segment MRG
	        if (this.MRG != null)
	        {
				string segment = this.MRG.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					allSegments.Add(segment);
	        }

	        // HL7 segment PV1
	        if (this.PV1 != null)
	        {
				string segment = this.PV1.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					allSegments.Add(segment);
	        }

			// Segments are joined with carriage returns and no trailing separator. With both
			// segments null the result is an empty string.
			return string.Join("\r", allSegments.ToArray());
		}
        
        
    }
}
