/*
 * Turns an authorization group, one AUT segment then repeating CTD segments, from raw lines into
 * objects and back. The caller asks CanConsume with the next line. A true answer leads to
 * ConsumeTextSegmentsForGroup, which fills AUT and CTD in that order from the shared stack. GetER7
 * reverses this, joining the present segments with carriage returns. Requirement lookups rely on
 * the static map exposed through MAP_OF_SEGMENT_TO_REQUIRED.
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
	/// HL7 Version 2.3 Group Class  - AUTHORIZATION_RPA_I10
    /// This group of segments is used to communicate prior authorization information. 
	///  
	/// Valid Versions[2.3]
    /// </summary>
    [DataContract]
    public class AUTHORIZATION_RPA_I10 : AbstractGroup
    {
        /// <summary>
        /// Creates the map once for the class; instances never rebuild it.
        /// </summary>
        static AUTHORIZATION_RPA_I10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap((SEGMENT_VERSION_REQUIRED_MAP), typeof(AUTHORIZATION_RPA_I10));
        }

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Authorization Information
        /// Validation Rule [2.3][R]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("7 AUT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }

        /// <summary>
        /// Authorization Contact
        /// Validation Rule [2.3][O]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("9 CTD", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT"); 
            this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD"); 
        }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
			bool aUTPARSED = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// Example: with AUT reported required, "MSH|..." returns false at once and CTD is
			// never examined.
			if ((IsRequired("AUT", options.Version)) || (aUTPARSED)) return aUTPARSED;
			bool cTDPARSED = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			// A CTD match opens the group only when AUT was absent and not reported required.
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
                // Each segment formats itself with the same options passed to this method.
                string segment = this.AUT.GetER7(options);
                if (!string.IsNullOrEmpty(segment))
                {
                    returnValue.Add(segment);   
                }
            }

            // A null array adds nothing, and an empty array also adds nothing.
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

            // Example: AUT gives "AUT|X" and CTD is null; the result is just "AUT|X" with no
            // trailing carriage return.
            return string.Join("\r", returnValue.ToArray());
        }

	} // End Class

} // End Namespace
