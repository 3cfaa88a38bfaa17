/*
 * Pairs a monetary amount with a charge code and serializes the pair to HL7 ER7 text. Both
 * components are nested data types, so each becomes text through GetER7TextForDataPart, which lets
 * MO's own components sit inside this value. The two texts are joined with the component separator
 * in field order, and the result goes through CleanUpTrailingComponentSeps.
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
	/// Both fields carry tags only from version 2.3.1 on. ChargeCode is declared CWE and tagged CE
	/// up to 2.5.1 and CWE from 2.6, while keeping position 2 throughout.
	/// </summary>
	[DataContract]
	public class MOC : AbstractDataType
	{
		///<summary>
		///MO4.1 - Monetary Amount
		///
		///Decisions Type: MO
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "MO"),
		HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "MO"),
		HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "MO"),
		HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "MO"),
		HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "MO"),
		HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "MO"),
		HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "MO"),
		HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "MO"),
		PropertyClassification("1 Monetary Amount", 1)]
		public MO MonetaryAmount { get; set; }

		///<summary>
		///CE4.2 - Charge Code
		///
		///Decisions Type: CWE - for version 2.6 & up which should be used for CE data type
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE"),
		HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE"),
		HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE"),
		HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE"),
		HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE"),
		HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE"),
		HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE"),
		HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE"),
		PropertyClassification("2 Charge Code", 2)]
		public CWE ChargeCode { get; set; }


		public override string GetER7(HL7ParserOptions options)
		{
			List<string> partOutput = new List<string>();
			partOutput.Add(this.GetER7TextForDataPart(MonetaryAmount, options));
			partOutput.Add(this.GetER7TextForDataPart(ChargeCode, options));
			// The order of the two Adds sets the positions, so swapping them would emit the charge
			// code as component 1 and the amount as component 2.
			return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partOutput.ToArray()), options);
		}
	}
}
