/*
 * Models one RESULTS group as an OBR segment, then a run of NTE segments, then a run of nested
 * OBSERVATION_REF_I12 groups, with per-version position, repeat and required flags held in
 * HL7Field attributes. CanConsume tests whether a segment line opens this group.
 * ConsumeTextSegmentsForGroup fills the three properties in fixed order from one shared stack of
 * segment text. GetER7 walks them in that same order to write the group back out. A static map,
 * built once per type, backs the required lookups.
 */
namespace FenveLix
{
    #region Using Statements

    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// REF_I12	RESULTS	 	 
    /// </summary>
    [DataContract()]
    public class RESULTS_REF_I12 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this type; written only by the static constructor and handed
        /// out through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// OBR R
        /// </summary>
		[DataMember()]
        [PropertyClassification("72 OBR", 72)]
				[ HL7Field
						( HL7Version.v23, 72, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v231, 71, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v24, 71, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v25, 37, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v251, 37, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v26, 38, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v27, 33, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v28, 33, HL7Repeat.False, HL7Required.True, "OBR")  
						,HL7Field( HL7Version.v281, 33, HL7Repeat.False, HL7Required.True, "OBR")   
				]
        public OBR OBR
				{
					get;set;
				}
        /// <summary>
        /// NTE R []
        /// </summary>
		[DataMember()]
        [PropertyClassification("75 NTE", 75)]
				[ HL7Field
						( HL7Version.v23, 75, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v231, 103, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v24, 103, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v26, 52, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "NTE")   
				]
        public NTE[] NTE
				{
					// Null and zero length both mean no NTE lines on output; every element must be
					// non-null, because GetER7 calls each one directly.
					get;set;
				}
        /// <summary>
        /// OBSERVATION R [...]
        /// </summary>
		[DataMember()]
        [PropertyClassification("78 OBSERVATION", 78)]
				[ HL7Field
						( HL7Version.v23, 78, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v231, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v26, 36, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v27, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")  
						,HL7Field( HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I12")   
				]
        public OBSERVATION_REF_I12[] OBSERVATION
				{
					// Each nested group renders itself through its own GetER7; the null and empty
					// rules are the same as for NTE.
					get;set;
				}
        /// <summary>
        /// All three steps read the same stack in declaration order, so OBR is taken first, then
        /// NTE entries, then OBSERVATION groups; swapping steps changes which text each step sees.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
		    this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");

		    this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		        OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I12>(availableData, options, "OBSERVATION");

		}

	    /// <summary>
	    /// The answer comes from the first element that is either required for options.Version or
	    /// matched by the text, so a required OBR decides alone. For example, "NTE|x" with OBR
	    /// required gives false, even though an NTE could follow. A null availableData throws on
	    /// StartsWith.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
	        // The prefix test is ordinal and ignores case, so "obr|1" counts as OBR.
	        bool isOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
	        if (this.IsRequired("OBR", options.Version) || isOBR)
	        {
	            return isOBR;
	        }
	        bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
	        if (this.IsRequired("NTE", options.Version) || isNTE)
	        {
	            return isNTE;
	        }
	            // A throwaway instance is built only to ask the nested group whether it accepts
	            // this line; nothing from it is kept.
	            OBSERVATION_REF_I12 OBSERVATION_REF_I12_data = new OBSERVATION_REF_I12();
	            bool canConsumeOBSERVATION_REF_I12 = OBSERVATION_REF_I12_data.CanConsume(availableData, options);
	            if (this.IsRequired("OBSERVATION", options.Version) || canConsumeOBSERVATION_REF_I12)
	            {
	                return canConsumeOBSERVATION_REF_I12;
	            }
	        // Reached only when none of the three elements is required and none matches.
	        return false;
	    }

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
			get {
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME {
			get {
				return "RESULTS";
			}
		}

		/// <summary>
		/// Runs once, before the type is first used, and fills the shared map from this type's own
		/// attributes.
		/// </summary>
		static RESULTS_REF_I12() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_REF_I12));
		}

        public override string GetER7(HL7ParserOptions options)
        {
	
            // Pieces are collected in OBR, NTE, OBSERVATION order; any member whose text is null
            // or empty adds nothing.
            List<string> segments = new List<string>();

			if (OBR != null) {
			string s = this.OBR.GetER7(options);
    		if(!string.IsNullOrEmpty(s))
    		{ 
    		    segments.Add(s);
    		}
}
				if (this.NTE!=null && this.NTE.Length > 0) 
	{
		 for (int i = 0; i < this.NTE.Length; i++) 
		 {
    		string s = this.NTE[i].GetER7(options);
    		if(!string.IsNullOrEmpty(s))
    		{ 
    		    segments.Add(s);
    		}
		} 
	
}

			if (OBSERVATION!=null && OBSERVATION.Length > 0) 
	{
		 for (int i = 0; i < OBSERVATION.Length; i++) 
		 {
    		string s = OBSERVATION[i].GetER7(options);
    		if(!string.IsNullOrEmpty(s))
    		{ 
    		    segments.Add(s);
    		}
		} 
	
}

				// Joins with a lone carriage return. For example, "OBR|1", "NTE|1" and "NTE|2"
				// give "OBR|1\rNTE|1\rNTE|2". With no pieces, the result is an empty string.
				return string.Join("\r", segments.ToArray());
		}
    }
}
