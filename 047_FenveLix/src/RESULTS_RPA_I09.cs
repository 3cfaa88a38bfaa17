/*
 * Holds a RESULTS group of one OBR segment, repeating NTE segments and a single, non-repeating
 * OBSERVATION_RPA_I09 group, with HL7Field data for v23. Parsing takes the three in order from a
 * shared stack. The nested group is read once via ProcessGroup, not as an array. GetER7 writes
 * back whichever parts are present.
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
    /// RPA_I09	RESULTS	 	 
    /// </summary>
    [DataContract()]
    public class RESULTS_RPA_I09 : AbstractGroup
    {
        /// <summary>
        /// One static map per type, set up in the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// OBR R
        /// </summary>
		[DataMember()]
        [PropertyClassification("71 OBR", 71)]
				[ HL7Field
						( HL7Version.v23, 71, HL7Repeat.False, HL7Required.True, "OBR") 
				]
        public OBR OBR
				{
					get;set;
				}
        /// <summary>
        /// NTE R []
        /// </summary>
		[DataMember()]
        [PropertyClassification("74 NTE", 74)]
				[ HL7Field
						( HL7Version.v23, 74, HL7Repeat.True, HL7Required.False, "NTE") 
				]
        public NTE[] NTE
				{
					get;set;
				}
        /// <summary>
        /// OBSERVATION R
        /// </summary>
		[DataMember()]
        [PropertyClassification("77 OBSERVATION", 77)]
				[ HL7Field
						( HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "OBSERVATION_RPA_I09") 
				]
        public OBSERVATION_RPA_I09 OBSERVATION
				{
					// A single nested group, not an array; null means GetER7 writes nothing for
					// it.
					get;set;
				}
        /// <summary>
        /// The three steps share the stack in OBR, NTE, OBSERVATION order; later steps see only
        /// what earlier ones left.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
		    this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");

		    this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		        // ProcessGroup yields one group here, unlike the array-returning ProcessGroupArray
		        // used for repeating groups.
		        OBSERVATION = this.ProcessGroup<OBSERVATION_RPA_I09>(availableData, options, "OBSERVATION");

		}

	    /// <summary>
	    /// The first element that is required for options.Version, or that the line starts with,
	    /// decides the result. A required OBR thus makes "NTE|1" return false.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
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
	            // Created only so its CanConsume can judge the line; it is not stored.
	            OBSERVATION_RPA_I09 OBSERVATION_RPA_I09_data = new OBSERVATION_RPA_I09();
	            bool canConsumeOBSERVATION_RPA_I09 = OBSERVATION_RPA_I09_data.CanConsume(availableData, options);
	            if (this.IsRequired("OBSERVATION", options.Version) || canConsumeOBSERVATION_RPA_I09)
	            {
	                return canConsumeOBSERVATION_RPA_I09;
	            }
	        // No element is required and none accepted the line.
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
		/// Runs once before first use, filling the shared map from this type's attributes.
		/// </summary>
		static RESULTS_RPA_I09() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RPA_I09));
		}

        public override string GetER7(HL7ParserOptions options)
        {
	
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

			// Only the one nested group is rendered; its text can hold several lines.
			if (OBSERVATION!=null) {
			string s = OBSERVATION.GetER7(options);
    		if(!string.IsNullOrEmpty(s))
    		{ 
    		    segments.Add(s);
    		}
}

				// Joins the pieces with "\r"; with nothing present, the result is an empty string.
				return string.Join("\r", segments.ToArray());
		}
    }
}
