/*
 * Converts one authorization group, a single AUT segment followed by repeating CTD segments,
 * between raw segment lines and objects. A parent parser first asks CanConsume about the next
 * line, then lets ConsumeTextSegmentsForGroup take AUT and then CTD from the shared stack. GetER7
 * walks the same order back to text. The static map built once in the static constructor is handed
 * to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{       
    /// <summary>
	/// HL7 Version 2.3 Group Class  - AUTHORIZATION_REF_I13
    /// This group of segments is used to communicate prior authorization information. 
	///  
	/// Valid Versions[2.3]
    /// </summary>
    [DataContract]
    public class AUTHORIZATION_REF_I13 : AbstractGroup
    {
        /// <summary>
        /// Runs once before the class is first used, so every instance sees one map for the whole
        /// type.
        /// </summary>
        static AUTHORIZATION_REF_I13()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap((SEGMENT_VERSION_REQUIRED_MAP), typeof(AUTHORIZATION_REF_I13));
        }

		/// <summary>
		/// Static per class, so this map is not shared with the other group classes that derive
		/// from the same base.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Authorization Information
        /// Validation Rule [2.3][R]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("6 AUT", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }

        /// <summary>
        /// Authorization Contact
        /// Validation Rule [2.3][O]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 CTD", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            // AUT must be taken before CTD: both helpers read the same stack, so swapping the
            // calls would look for contacts ahead of the authorization segment.
            this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT"); 
            this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD"); 
        }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
			bool aUTPARSED = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// Example: a line "aut|..." returns true because case is ignored; a line "CTD|..."
			// returns false here whenever IsRequired reports AUT as required for options.Version.
			if ((IsRequired("AUT", options.Version)) || (aUTPARSED)) return aUTPARSED;
			bool cTDPARSED = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("CTD", options.Version)) || (cTDPARSED)) return cTDPARSED;
            return false;
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "AUTHORIZATION";

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnValue = new List<string>();

            if (this.AUT != null)
            {
                string segment = this.AUT.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    returnValue.Add(segment);   
                }
            }

            if (this.CTD != null && this.CTD.Length > 0)
            {
                for (int x = 0; x < this.CTD.Length; x++)
                {
                    string segment = this.CTD[x].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        returnValue.Add(segment);
                    }
                }
            }

            return string.Join("\r", returnValue.ToArray());
        }

	} // End Class

} // End Namespace
