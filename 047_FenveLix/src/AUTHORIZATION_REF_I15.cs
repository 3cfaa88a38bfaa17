/*
 * Maps an authorization group, one AUT segment plus zero or more CTD segments, to objects and back
 * to text. Parsing runs in two steps. First CanConsume tests the next segment line, then
 * ConsumeTextSegmentsForGroup takes AUT and then CTD from the shared stack. GetER7 writes the
 * present segments in the same order, separated by carriage returns.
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
	/// HL7 Version 2.3 Group Class  - AUTHORIZATION_REF_I15
    /// This group of segments is used to communicate prior authorization information. 
	///  
	/// Valid Versions[2.3]
    /// </summary>
    [DataContract]
    public class AUTHORIZATION_REF_I15 : AbstractGroup
    {
        static AUTHORIZATION_REF_I15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap((SEGMENT_VERSION_REQUIRED_MAP), typeof(AUTHORIZATION_REF_I15));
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
            // Assigns both properties outright, so values set before parsing are replaced by
            // whatever the helpers return.
            this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT"); 
            this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD"); 
        }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
			bool aUTPARSED = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("AUT", options.Version)) || (aUTPARSED)) return aUTPARSED;
			bool cTDPARSED = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			// Trace when IsRequired reports AUT as not required: "CTD|..." fails the AUT test and
			// skips that return, then matches here and returns true.
			if ((IsRequired("CTD", options.Version)) || (cTDPARSED)) return cTDPARSED;
            return false;
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Same fixed name as the other authorization groups, so it does not tell this class apart
		/// from them.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME => "AUTHORIZATION";

        /// <summary>
        /// Example: AUT yields "AUT|A", and CTD holds two entries yielding "CTD|1" and an empty
        /// string; the result is "AUT|A" and "CTD|1" joined by one carriage return.
        /// </summary>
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

            // With nothing added, the join returns an empty string, not null.
            return string.Join("\r", returnValue.ToArray());
        }

	} // End Class

} // End Namespace
