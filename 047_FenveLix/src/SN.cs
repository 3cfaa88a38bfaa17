/*
 * Defines the HL7 SN composite: a comparator, two NM numbers and a separator between them, written
 * as four components for HL7 v2.3 through v2.8.1. Position 3 has two properties: SeparatorOrSuffix
 * is attributed only for v2.3 and v2.3.1, and SeparatorSuffix for v2.4 onward. GetER7 merges them
 * into the third slot, joins the four parts with the component separator and passes the result to
 * CleanUpTrailingComponentSeps.
 */
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
	[DataContract]
	public class SN : AbstractDataType
	{
		/// <summary>
		/// A plain string, added as stored at the front of the output.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          1, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("1 Comparator", 1)]
		public string Comparator { get; set; }

		/// <summary>
		/// NM at position 2 in every listed version; rendered through GetER7TextForDataPart.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23,           2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v231,          2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24,           2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25,           2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251,          2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26,           2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27,           2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28,           2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281,          2, HL7Repeat.False, HL7Required.True, "NM")]
		[PropertyClassification("2 Num1", 2)]
		public NM Num1 { get; set; }

		/// <summary>
		/// Attributed only for v2.3 and v2.3.1; because GetER7 prefers it, a non-null value here is
		/// written even when SeparatorSuffix also holds a value.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231,          3, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("3 Separator Or Suffix", 3)]
		public string SeparatorOrSuffix { get; set; }

		/// <summary>
		/// Position 4 in every version, but the fourth Add in GetER7, so it comes after whichever
		/// separator property was chosen.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v23,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v231,          4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251,          4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28,           4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281,          4, HL7Repeat.False, HL7Required.True, "NM")]
		[PropertyClassification("4 Num2", 4)]
		public NM Num2 { get; set; }

		/// <summary>
		/// The v2.4+ form of component 3, kept as its own property; its attributes give position 3,
		/// and GetER7 writes it third when SeparatorOrSuffix is null.
		/// </summary>
		[DataMember]
		[HL7Field(HL7Version.v24,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251,          3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28,           3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281,          3, HL7Repeat.False, HL7Required.True, "ST")]
		[PropertyClassification("3 SeparatorSuffix", 3)]
		public string SeparatorSuffix { get; set; }

        /// <summary>
        /// Writes the four components in Add order; SeparatorOrSuffix, or else
        /// SeparatorSuffix, lands third, before Num2.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Four entries are always added, so Num2 stays fourth even when the comparator or
            // separator is null.
            var parts = new List<string>();
            parts.Add(Comparator);
            parts.Add(GetER7TextForDataPart(Num1, options));
            // If only SeparatorSuffix is set and SeparatorOrSuffix is null, the separator goes out
            // as third component, before Num2, because output position is fixed by Add order.
            parts.Add(SeparatorOrSuffix ?? SeparatorSuffix);
            parts.Add(GetER7TextForDataPart(Num2, options));

            // With separator '^', Comparator null, Num1 "1", SeparatorOrSuffix null,
            // SeparatorSuffix ":" and Num2 "2", the joined text is "^1^:^2".
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
	} // end SN
} // end FenveLix
