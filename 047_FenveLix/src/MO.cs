/*
 * Holds a two-component money value and writes it as HL7 ER7 text. Quantity is a nested NM, so
 * GetER7TextForDataPart renders it, while Denomination is a raw string added as it stands. Both
 * are joined with the options' component separator in the order of their PropertyClassification
 * numbers, and the joined text is passed through CleanUpTrailingComponentSeps before it is
 * returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// The HL7Field tags put Quantity at component 1 and Denomination at component 2 for every
	/// listed version from 2.3 through 2.8.1, and GetER7 fills exactly those two positions.
	/// </summary>
	[DataContract]
	public class MO : AbstractDataType
	{
		///<summary>
		///NM2.1 - Quantity
		///
		///Decisions Type: NM
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM"),
		PropertyClassification("1 Quantity", 1)]
		public NM Quantity { get; set; }

		///<summary>
		///ID3.2 - Denomination
		///
		///Decisions Type: ID
		///</summary>
		[DataMember, MonetaryDenominationCode]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID"),
		PropertyClassification("2 Denomination", 2)]
		public string Denomination { get; set; }


		public override string GetER7(HL7ParserOptions options)
		{
			List<string> partOutput = new List<string>();
			partOutput.Add(this.GetER7TextForDataPart(Quantity, options));
			// Denomination goes in unconverted; String.Join turns a null here into an empty slot
			// after the separator.
			partOutput.Add(Denomination);
			// Example with separator ^: if the quantity renders as 12.5 and Denomination is null,
			// the join yields 12.5^, which is the text handed to CleanUpTrailingComponentSeps.
			return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partOutput.ToArray()), options);
		}
	}
}
