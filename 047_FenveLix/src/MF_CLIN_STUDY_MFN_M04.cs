using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Represents the ...MFN^M04 message structure (a Group Structure). There are 9 versions of this structure.
    /// MF_CLIN_STUDY contains the following elements: 
    /// <ol start="0">
    /// <li>0: MFE (MASTER FILE ENTRY) </li>
    /// <li>1: CM0 (clinical study master) </li>
    /// <li>2: MF_PHASE_SCHED_DETAIL optional repeating</li>
    /// </ol>
    /// 
    /// </summary>
    [DataContract]
    public class MF_CLIN_STUDY_MFN_M04 : AbstractGroup
    {
		
        /// <summary>
        /// One map per group type, shared by every instance and filled once by the static
        /// constructor. It holds the segment and subgroup names of this group and whether each is
        /// required.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
    
		
        /// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - MFN_M04_MF_CLIN_STUDY.MFE. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:4, 2.3.1:4, 2.4:4, 2.5:5, 2.5.1:5, 2.6:6, 2.7:6, 2.8:6, 2.8.1:6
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
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE { get; set; }
		/// <summary>
    	/// Corresponds to HL7 FIELD (... Version 2.7 - MFN_M04_MF_CLIN_STUDY.CM0. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:5, 2.3.1:5, 2.4:5, 2.5:6, 2.5.1:6, 2.6:7, 2.7:7, 2.8:7, 2.8.1:7
        /// -Required status: R
        /// -Repeating:No
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("5 CM0", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "CM0")]
        public CM0 CM0 { get; set; }
		/// <summary>
    	/// Corresponds to HL7 GROUP (... MFN_M04_MF_CLIN_STUDY.MF_PHASE_SCHED_DETAIL. 
        /// There are 9 versions of this structure 2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.8, 2.8.1
        /// -Position by version: 2.3:6, 2.3.1:6, 2.4:6, 2.5:7, 2.5.1:7, 2.6:8, 2.7:8, 2.8:8, 2.8.1:8
        /// -Required status: O
        /// -Repeating:Yes
        /// 
        /// </summary>
        [DataMember]
        [PropertyClassification("6 MF_PHASE_SCHED_DETAIL", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        public MF_PHASE_SCHED_DETAIL_MFN_M06[] MF_PHASE_SCHED_DETAIL { get; set; }
	    
	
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
    	static MF_CLIN_STUDY_MFN_M04()
    	{
	        //////////////////////////////////////////////////////////
	        // This method fills a static dictionary with 
	        // the segments that make up the group (and if they are required). 
	        // It does this by inspecting the HL7Field attribs assigned to the properties.
	        // It only runs once (when the class is first used).
	        //////////////////////////////////////////////////////////
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CLIN_STUDY_MFN_M04));
    	}


        /// <summary>
        /// Reads MFE and CM0 as single segments, then hands the rest to the repeating subgroup. The
        /// top of the stack must be the next expected item.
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
    
	        // HL7 segment CM0
	        this.CM0 = this.PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
    
	        // HL7 group MF_PHASE_SCHED_DETAIL
	        MF_PHASE_SCHED_DETAIL = this.ProcessGroupArray<MF_PHASE_SCHED_DETAIL_MFN_M06>(availableData, options, "MF_PHASE_SCHED_DETAIL");
    }


		/// <inheritdoc cref="AbstractGroup.CanConsume" />
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The check stops at the first entry that is either required or present. MFE is
            // required in all nine versions, so the answer is settled here.
            bool startWithMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || startWithMFE) return startWithMFE;
    	    bool startWithCM0 = availableData.StartsWith("CM0", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM0", options.Version) || startWithCM0) return startWithCM0;
    	    // A subgroup is not a single segment, so its own CanConsume decides whether the data
    	    // could start it. A throwaway instance is created just for that check.
    	    MF_PHASE_SCHED_DETAIL_MFN_M06 mF_PHASE_SCHED_DETAIL = new MF_PHASE_SCHED_DETAIL_MFN_M06();
            bool startWithMF_PHASE_SCHED_DETAIL = mF_PHASE_SCHED_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MF_PHASE_SCHED_DETAIL", options.Version) || startWithMF_PHASE_SCHED_DETAIL) return startWithMF_PHASE_SCHED_DETAIL;

            // This line is reached only when every entry is optional and none of them starts the
            // data.
            return false;
        }
	    
        /// <inheritdoc cref="AbstractSegment.HL7ENTITY_TYPE_NAME" />
        public override string HL7ENTITY_TYPE_NAME => "MF_CLIN_STUDY";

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

	        // HL7 segment CM0
	        if (this.CM0 != null)
	        {
				string segment = this.CM0.GetER7(options);
				if (!string.IsNullOrEmpty(segment))
					allSegments.Add(segment);
	        }

	        // HL7 group MF_PHASE_SCHED_DETAIL
			if (MF_PHASE_SCHED_DETAIL != null && MF_PHASE_SCHED_DETAIL.Length > 0)
	        {
				// Each subgroup renders its own carriage-return-joined text, which is added here
				// as one entry.
				foreach(MF_PHASE_SCHED_DETAIL_MFN_M06 item in MF_PHASE_SCHED_DETAIL) 
				{
					string segment = item.GetER7(options);
					if (!string.IsNullOrEmpty(segment))
						allSegments.Add(segment);
				}
	        }
			// Entries are joined with carriage returns. Since subgroup text is already joined the
			// same way, the output is one flat run of segments.
			return string.Join("\r", allSegments.ToArray());
		}
        
        
    }
}
