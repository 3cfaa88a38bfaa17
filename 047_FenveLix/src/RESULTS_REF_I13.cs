/*
 * Holds a RESULTS group of an OBR segment, repeating NTE segments and repeating
 * OBSERVATION_REF_I13 groups, with HL7Field data given only for v23. The parse fills OBR, NTE and
 * OBSERVATION in that order from one shared stack. CanConsume decides from the first element that
 * is required or matched. GetER7 writes the filled members back in the same order.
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
    /// REF_I13	RESULTS	 	 
    /// </summary>
    [DataContract()]
    public class RESULTS_REF_I13 : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and shared by all instances through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// OBR R
        /// </summary>
		[DataMember()]
        [PropertyClassification("72 OBR", 72)]
				[ HL7Field
						( HL7Version.v23, 72, HL7Repeat.False, HL7Required.True, "OBR") 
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
				]
        public NTE[] NTE
				{
					get;set;
				}
        /// <summary>
        /// OBSERVATION R [...]
        /// </summary>
		[DataMember()]
        [PropertyClassification("78 OBSERVATION", 78)]
				[ HL7Field
						( HL7Version.v23, 78, HL7Repeat.True, HL7Required.False, "OBSERVATION_REF_I13") 
				]
        public OBSERVATION_REF_I13[] OBSERVATION
				{
					get;set;
				}
        /// <summary>
        /// The order matters: each step reads the stack left by the one before, so OBR comes off
        /// before any NTE, and both before the nested groups.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
		    this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");

		    this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		        OBSERVATION = this.ProcessGroupArray<OBSERVATION_REF_I13>(availableData, options, "OBSERVATION");

		}

	    /// <summary>
	    /// If OBR is required for options.Version, only a line starting with OBR, in any case,
	    /// returns true and the later checks never run. Otherwise NTE is tried next, then the
	    /// nested group.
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
	            // A fresh instance exists only to ask the nested group's CanConsume; it is
	            // discarded afterwards.
	            OBSERVATION_REF_I13 OBSERVATION_REF_I13_data = new OBSERVATION_REF_I13();
	            bool canConsumeOBSERVATION_REF_I13 = OBSERVATION_REF_I13_data.CanConsume(availableData, options);
	            if (this.IsRequired("OBSERVATION", options.Version) || canConsumeOBSERVATION_REF_I13)
	            {
	                return canConsumeOBSERVATION_REF_I13;
	            }
	        // Only reached when nothing is required and no element accepts the line.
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
		/// Static constructor: runs once before the type is first used, so the map is ready before
		/// any required lookup.
		/// </summary>
		static RESULTS_REF_I13() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_REF_I13));
		}

        public override string GetER7(HL7ParserOptions options)
        {
	
            // Null members and empty strings are skipped, so a group holding only an OBR renders
            // as that single line.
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
    		// Array elements must be non-null, because each is called without a check.
    		string s = OBSERVATION[i].GetER7(options);
    		if(!string.IsNullOrEmpty(s))
    		{ 
    		    segments.Add(s);
    		}
		} 
	
}

				// Carriage-return join; two pieces "A" and "B" give "A\rB", and no pieces give an
				// empty string.
				return string.Join("\r", segments.ToArray());
		}
    }
}
