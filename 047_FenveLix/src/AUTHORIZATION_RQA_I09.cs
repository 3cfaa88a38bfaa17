/*
 * Reads and writes the authorization group of an AUT segment followed by repeating CTD segments.
 * The caller probes CanConsume with the next raw line and, on true, calls
 * ConsumeTextSegmentsForGroup, which takes AUT and then CTD from the shared stack. GetER7 turns
 * the objects back into carriage-return-separated text in the same order. The static constructor
 * builds the per-class map that MAP_OF_SEGMENT_TO_REQUIRED returns.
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
	/// HL7 Version 2.3 Group Class  - AUTHORIZATION_RQA_I09
    /// This group of segments is used to communicate prior authorization information. 
	///  
	/// Valid Versions[2.3]
    /// </summary>
    [DataContract]
    public class AUTHORIZATION_RQA_I09 : AbstractGroup
    {
        static AUTHORIZATION_RQA_I09()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap((SEGMENT_VERSION_REQUIRED_MAP), typeof(AUTHORIZATION_RQA_I09));
        }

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
            // The single-value helper is used because AUT does not repeat, while CTD below uses
            // the array helper.
            this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT"); 
            this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD"); 
        }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
			bool aUTPARSED = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// Trace with AUT reported optional and the line "ctd|...": the AUT test fails, nothing
			// returns here, and the CTD test below returns true.
			if ((IsRequired("AUT", options.Version)) || (aUTPARSED)) return aUTPARSED;
			bool cTDPARSED = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("CTD", options.Version)) || (cTDPARSED)) return cTDPARSED;
            // Reached for any other line, such as "PID|...", once neither segment is reported
            // required.
            return false;
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		public override string HL7ENTITY_TYPE_NAME => "AUTHORIZATION";

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> returnValue = new List<string>();

            // With AUT null, the output starts with the first non-empty CTD line instead.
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
                    // Each entry is formatted with the same options as the AUT line.
                    string segment = this.CTD[x].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        returnValue.Add(segment);
                    }
                }
            }

            // Returns an empty string when nothing was added.
            return string.Join("\r", returnValue.ToArray());
        }

	} // End Class

} // End Namespace
