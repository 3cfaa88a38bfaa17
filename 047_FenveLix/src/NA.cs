/*
 * Holds four numeric components and writes them as one HL7 ER7 value. Each component is a nested
 * NM, so GetER7 turns each into text with GetER7TextForDataPart and keeps them in positions 1 to
 * 4. It joins them with the component separator and passes the joined text, with the options,
 * through CleanUpTrailingComponentSeps.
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
	/// All four NM properties are tagged as required, non-repeating components 1 to 4 for every
	/// listed version from 2.3 through 2.8.1. Their PropertyClassification numbers match those
	/// positions.
	/// </summary>
	[DataContract]
	public class NA : AbstractDataType
	{
		///<summary>
		///NM2.1 - Value1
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
		PropertyClassification("1 Value1", 1)]
		public NM Value1 { get; set; }

		///<summary>
		///NM2.2 - Value2
		///
		///Decisions Type: NM
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM"),
		PropertyClassification("2 Value2", 2)]
		public NM Value2 { get; set; }

		///<summary>
		///NM2.3 - Value3
		///
		///Decisions Type: NM
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM"),
		PropertyClassification("3 Value3", 3)]
		public NM Value3 { get; set; }

		///<summary>
		///NM2.4 - Value4
		///
		///Decisions Type: NM
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NM"),
		HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM"),
		PropertyClassification("4 Value4", 4)]
		public NM Value4 { get; set; }


		public override string GetER7(HL7ParserOptions options)
		{
			// The list always receives exactly four entries, one per property, so the joined text
			// always contains three separators before cleanup, however many values are unset.
			List<string> partOutput = new List<string>();
			// Adding Value1 through Value4 in this order is what maps each property to its
			// component number. Reordering the Adds would shift values between positions.
			partOutput.Add(this.GetER7TextForDataPart(Value1, options));
			partOutput.Add(this.GetER7TextForDataPart(Value2, options));
			partOutput.Add(this.GetER7TextForDataPart(Value3, options));
			partOutput.Add(this.GetER7TextForDataPart(Value4, options));
			// Example with separator ^: if Value1 renders as 1, Value2 as 2 and the rest give
			// empty text, the join yields 1^2^^. The two empty trailing slots are left for
			// CleanUpTrailingComponentSeps to handle.
			return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partOutput.ToArray()), options);
		}
	}
}
