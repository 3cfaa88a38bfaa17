/*
 * Represents one authorization group of a required AUT segment and optional repeating CTD
 * segments, read from and written to segment text. CanConsume inspects the next raw line.
 * ConsumeTextSegmentsForGroup then takes AUT and CTD from the shared stack in that fixed order,
 * and GetER7 writes the segments back in the same order. A static map per class, created in the
 * static constructor, is what MAP_OF_SEGMENT_TO_REQUIRED returns.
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
	/// HL7 Version 2.3 Group Class  - AUTHORIZATION_RPA_I11
    /// This group of segments is used to communicate prior authorization information. 
	///  
	/// Valid Versions[2.3]
    /// </summary>
    [DataContract]
    public class AUTHORIZATION_RPA_I11 : AbstractGroup
    {
        static AUTHORIZATION_RPA_I11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap((SEGMENT_VERSION_REQUIRED_MAP), typeof(AUTHORIZATION_RPA_I11));
        }

		/// <summary>
		/// One map per class type, created in the static constructor and returned by reference to
		/// the base class.
		/// </summary>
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
            // Replaces any earlier AUT value with what the helper returns.
            this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT"); 
            this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD"); 
        }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
			// Ordinal, case-insensitive prefix match, so culture settings do not change the
			// result.
			bool aUTPARSED = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// The early exit keeps AUT as the group's opener whenever IsRequired reports it
			// required for options.Version.
			if ((IsRequired("AUT", options.Version)) || (aUTPARSED)) return aUTPARSED;
			bool cTDPARSED = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			if ((IsRequired("CTD", options.Version)) || (cTDPARSED)) return cTDPARSED;
            // Both segments are unmatched and neither is reported required.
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

            // Skips the loop for a null or empty array.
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

            // Segments appear AUT first, then CTD entries in array order, separated by carriage
            // returns.
            return string.Join("\r", returnValue.ToArray());
        }

	} // End Class

} // End Namespace
