/*
 * Models a RESULTS group made of one OBX segment followed by repeating NTE segments, with HL7Field
 * positions and flags listed for nine versions. There is no nested group here: parsing takes OBX
 * then NTE from a shared stack. CanConsume checks those two names in the same order. GetER7 writes
 * them back in that order as carriage-return separated text.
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
    /// RPA_I08	RESULTS	 	 
    /// </summary>
    [DataContract()]
    public class RESULTS_RPA_I08 : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance; it is filled in the static constructor and
        /// returned by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// OBX R
        /// </summary>
		[DataMember()]
        [PropertyClassification("79 OBX", 79)]
				[ HL7Field
						( HL7Version.v23, 79, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v231, 79, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v24, 79, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v25, 40, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v251, 40, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v26, 41, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v28, 37, HL7Repeat.False, HL7Required.True, "OBX")  
						,HL7Field( HL7Version.v281, 37, HL7Repeat.False, HL7Required.True, "OBX")   
				]
        public OBX OBX
				{
					// Listed as required in every version given in its attributes; when null,
					// GetER7 simply leaves it out.
					get;set;
				}
        /// <summary>
        /// NTE R []
        /// </summary>
		[DataMember()]
        [PropertyClassification("74 NTE", 74)]
				[ HL7Field
						( HL7Version.v23, 74, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v231, 74, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v24, 97, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v25, 50, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v251, 50, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v26, 51, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "NTE")  
						,HL7Field( HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "NTE")   
				]
        public NTE[] NTE
				{
					// Null or zero length both mean no NTE lines are written; elements must be
					// non-null, because GetER7 calls each one.
					get;set;
				}
        /// <summary>
        /// OBX is read before NTE from the same stack; swapping the two steps would hand the NTE
        /// step the text meant for OBX.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
		    this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");

		    this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");

		}

	    /// <summary>
	    /// If OBX is required for options.Version, the answer is just whether the line starts with
	    /// OBX, ignoring case, so "NTE|1" gives false. If OBX is not required, NTE is tested next.
	    /// </summary>
	    internal override bool CanConsume(string availableData, HL7ParserOptions options)
	    {
	        bool isOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
	        if (this.IsRequired("OBX", options.Version) || isOBX)
	        {
	            return isOBX;
	        }
	        bool isNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
	        if (this.IsRequired("NTE", options.Version) || isNTE)
	        {
	            return isNTE;
	        }
	        // Neither element is required and neither prefix matched.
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
		/// Executes once per type, before first use, building the required map from this class's
		/// attributes.
		/// </summary>
		static RESULTS_RPA_I08() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULTS_RPA_I08));
		}

        public override string GetER7(HL7ParserOptions options)
        {
	
            // Null members and empty rendered strings add no line, so an OBX with no notes
            // produces a single line.
            List<string> segments = new List<string>();

			if (OBX != null) {
			string s = this.OBX.GetER7(options);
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

				// Joined with "\r"; "OBX|1" and "NTE|1" give "OBX|1\rNTE|1", and an empty list
				// gives an empty string.
				return string.Join("\r", segments.ToArray());
		}
    }
}
