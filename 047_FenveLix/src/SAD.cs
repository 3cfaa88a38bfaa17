/*
 * Defines the HL7 SAD composite, three string components mapped by attributes to positions 1 to 3
 * for HL7 v2.4 through v2.8.1. GetER7 adds the three strings in that order, joins them with the
 * options' component separator and hands the result to CleanUpTrailingComponentSeps.
 */
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class SAD : AbstractDataType
	{
		/// <summary>
		/// All three components are ST, non-repeating and required in every listed version, so none
		/// needs version-specific handling.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("1 Street or Mailing Address", 1)]
		public string StreetorMailingAddress { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v24,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          2, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("2 Street Name", 2)]
		public string StreetName { get; set; }

		[DataMember]
		[HL7Field(HL7Version.v24,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          3, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("3 Dwelling Number", 3)]
		public string DwellingNumber { get; set; }

        /// <summary>
        /// None of the components goes through GetER7TextForDataPart; each string is placed as
        /// stored.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            parts.Add(StreetorMailingAddress);
            parts.Add(StreetName);
            parts.Add(DwellingNumber);

            // With separator '^', StreetorMailingAddress "A", StreetName null and DwellingNumber
            // "3", string.Join gives "A^^3", the empty middle slot keeping DwellingNumber third.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
	} // end SAD
} // end FenveLix
