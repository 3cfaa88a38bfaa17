/*
 * Parses and formats the authorization group of one AUT segment and optional repeating CTD
 * segments for a range of HL7 versions. Each HL7Field attribute marks AUT required and CTD
 * optional and repeating, while the ordinal moves: AUT 6 and CTD 8 under v23, v231 and v24; 5 and
 * 6 under v25 and v251; 6 and 7 under v26 through v281. CanConsume checks the next raw line
 * against options.Version, ConsumeTextSegmentsForGroup then takes AUT and CTD from the stack, and
 * GetER7 writes them back in that order.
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
	/// HL7 Group Class  - AUTHORIZATION_RQA_I08
    /// This group of segments is used to communicate prior authorization information. 
	///  
	/// Valid Versions[2.3, 2.3.1, 2.4, 2.5, 2.5.1, 2.6, 2.7, 2.7.1, 2.8, 2.8.1]
    /// </summary>
    [DataContract]
    public class AUTHORIZATION_RQA_I08 : AbstractGroup
    {
        /// <summary>
        /// Runs once for the type before its first use, so all instances share the one map it
        /// creates.
        /// </summary>
        static AUTHORIZATION_RQA_I08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The type handed over is this class, whose AUT and CTD properties carry per-version
            // HL7Field attributes.
            SetupStaticPropertyMap((SEGMENT_VERSION_REQUIRED_MAP), typeof(AUTHORIZATION_RQA_I08));
        }

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Authorization Information
        /// Validation Rule [2.3][R] [2.3.1][R] [2.4][R] [2.5][R] [2.5.1][R] [2.6][R] [2.7][R] [2.7.1][R] [2.8][R] [2.8.1][R]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("6 AUT", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }

        /// <summary>
        /// Authorization Contact
        /// Validation Rule [2.3][O] [2.3.1][O] [2.4][O] [2.5][O] [2.5.1][O] [2.6][O] [2.7][O] [2.7.1][O] [2.8][O] [2.8.1][O]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 CTD", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT"); 
            // Called after AUT, from the same stack, so contacts are looked for only once the
            // authorization segment has been handled.
            this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD"); 
        }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
			bool aUTPARSED = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// Example: "AUT|..." returns true under every version, while "CTD|..." returns false
			// at this point whenever IsRequired reports AUT as required for options.Version.
			if ((IsRequired("AUT", options.Version)) || (aUTPARSED)) return aUTPARSED;
			bool cTDPARSED = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			// Reached only when AUT is absent and reported optional; a CTD line then returns true.
			if ((IsRequired("CTD", options.Version)) || (cTDPARSED)) return cTDPARSED;
            return false;
		}

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Fixed name shared with the other authorization groups, so it does not reveal version or
		/// message type.
		/// </summary>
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

            // Null and empty arrays both leave only the AUT line, if any.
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

            // Example: AUT yields "AUT|A" and CTD yields "CTD|1" and "CTD|2"; the result is the
            // three lines joined by two carriage returns.
            return string.Join("\r", returnValue.ToArray());
        }

	} // End Class

} // End Namespace
