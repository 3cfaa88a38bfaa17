/*
 * Handles the authorization group of an AUT segment followed by optional repeating CTD segments
 * across many HL7 versions. Each HL7Field attribute marks AUT required and CTD optional and
 * repeating, and only the ordinal shifts: AUT 7 and CTD 9 under v23, v231 and v24; 6 and 7 under
 * v25 and v251; 7 and 8 under v26 through v281. CanConsume tests the next raw line using
 * options.Version, ConsumeTextSegmentsForGroup takes AUT and then CTD from the stack, and GetER7
 * writes them back in that order.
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
	/// HL7 Group Class  - AUTHORIZATION_RPA_I08
    /// This group of segments is used to communicate prior authorization information. 
	///  
	/// Valid Versions[2.3, 2.3.1, 2.4, 2.5.1, 2.6, 2.7, 2.7.1, 2.8, 2.8.1, 2.5]
    /// </summary>
    [DataContract]
    public class AUTHORIZATION_RPA_I08 : AbstractGroup
    {
        /// <summary>
        /// The static constructor runs once per type before first use, so the map exists before any
        /// instance does.
        /// </summary>
        static AUTHORIZATION_RPA_I08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap((SEGMENT_VERSION_REQUIRED_MAP), typeof(AUTHORIZATION_RPA_I08));
        }

		/// <summary>
		/// Holds this class's requirement data apart from every other group class, since each class
		/// declares its own static field.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Authorization Information
        /// Validation Rule [2.3][R] [2.3.1][R] [2.4][R] [2.5.1][R] [2.6][R] [2.7][R] [2.7.1][R] [2.8][R] [2.8.1][R] [2.5][R]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("7 AUT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "AUT")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "AUT")]
        public AUT AUT { get; set; }

        /// <summary>
        /// Authorization Contact
        /// Validation Rule [2.3][O] [2.3.1][O] [2.4][O] [2.5.1][O] [2.6][O] [2.7][O] [2.7.1][O] [2.8][O] [2.8.1][O] [2.5][O]
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("9 CTD", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        public CTD[] CTD { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            // AUT comes first on purpose: the helpers share one stack, so the order of these calls
            // sets the order in which segments are looked for.
            this.AUT = this.PopSegmentParseAndCheckRequired<AUT>(availableData, options, "AUT"); 
            this.CTD = this.PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD"); 
        }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
			bool aUTPARSED = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
			// Because the version comes from options.Version, the same line may be judged
			// differently per version; with AUT reported required, a leading "CTD|" line returns
			// false and the group is not entered.
			if ((IsRequired("AUT", options.Version)) || (aUTPARSED)) return aUTPARSED;
			bool cTDPARSED = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
			// Reached only if AUT is neither matched nor reported required.
			if ((IsRequired("CTD", options.Version)) || (cTDPARSED)) return cTDPARSED;
            return false;
		}

        /// <summary>
        /// Exposes the static map to the base class by reference; the instance does not own or copy
        /// it.
        /// </summary>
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
                // Each CTD entry becomes its own line, in array order, after the AUT line.
                for (int x = 0; x < this.CTD.Length; x++)
                {
                    string segment = this.CTD[x].GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        returnValue.Add(segment);
                    }
                }
            }

            // Carriage return is the only separator, and no trailing separator is added after the
            // last segment.
            return string.Join("\r", returnValue.ToArray());
        }

	} // End Class

} // End Namespace
