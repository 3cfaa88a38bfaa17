/*
 * Holds an amount that may be money or a percentage as three ordered components and emits them as
 * HL7 ER7 text. The indicator and the denomination are plain strings added directly. Only the
 * quantity, a nested NM, goes through GetER7TextForDataPart. The three entries are joined with the
 * component separator and then passed to CleanUpTrailingComponentSeps along with the options.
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
	/// MoneyorPercentageIndicator is tagged IS for 2.3.1 and 2.4 and ID from 2.5 on, and
	/// MonetaryDenomination carries tags only from 2.5 on. Each property's PropertyClassification
	/// number matches its component position.
	/// </summary>
	[DataContract]
	public class MOP : AbstractDataType
	{
		///<summary>
		///IS1.1 - Money or Percentage Indicator
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, MoneyorPercentageIndicator]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID"),
		PropertyClassification("1 Money or Percentage Indicator", 1)]
		public string MoneyorPercentageIndicator { get; set; }

		///<summary>
		///NM2.2 - Money or Percentage Quantity
		///
		///Decisions Type: NM
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM"),
		PropertyClassification("2 Money or Percentage Quantity", 2)]
		public NM MoneyorPercentageQuantity { get; set; }

		///<summary>
		///ID3.3 - Monetary  Denomination
		///
		///Decisions Type: ID
		///</summary>
		[DataMember, MonetaryDenominationCode]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID"),
		HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID"),
		PropertyClassification("3 Monetary  Denomination", 3)]
		public string MonetaryDenomination { get; set; }


		public override string GetER7(HL7ParserOptions options)
		{
			List<string> partOutput = new List<string>();
			// The indicator string fills position 1 unchanged, and a null value becomes an empty
			// slot when joined.
			partOutput.Add(this.MoneyorPercentageIndicator);
			partOutput.Add(this.GetER7TextForDataPart(MoneyorPercentageQuantity, options));
			// GetER7 does not consult the version in the options, so MonetaryDenomination fills
			// the third slot whenever it is set, including for the versions where it carries no
			// tag.
			partOutput.Add(this.MonetaryDenomination);
			// Example with separator ^: with indicator P, a quantity rendering as 10 and no
			// denomination, the join gives P^10^ before cleanup.
			return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partOutput.ToArray()), options);
		}
	}
}
