/*
 * Holds a numeric range as two NM components, low then high, and turns it into ER7 text. GetER7
 * renders each component through GetER7TextForDataPart, joins the two results with the component
 * separator from the options, and passes that string to CleanUpTrailingComponentSeps before
 * returning it. The order of the Add calls, not the attributes, decides which value comes first in
 * the output.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Numeric Range
	/// </summary>
	[DataContract]
	public class NR : AbstractDataType
	{

		#region Components

		/// <summary>
		/// Low Value
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Low Value", 1), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
		public NM LowValue
		{
			// HL7Field marks this as component 1 of type NM, flagged required, for v231 through
			// v281. GetER7 does not read these attributes and does not check whether the value is
			// set.
			get;
			set;
		}

		/// <summary>
		/// High Value
		/// </summary>
		[DataMember]
		[PropertyClassification("2 High Value", 2), HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM"), HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public NM HighValue
		{
			// This is component 2 with the same NM metadata per version. It is always written
			// after the low value.
			get;
			set;
		}

		#endregion

		#region ER7 Encoding / Decoding
		/// <summary>
		/// Get the ER7 Encoding for this type.
		/// </summary>
		/// <param name="options">Encoding Options</param>
		/// <returns>ER7 Encoded version of the object.</returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// Example: if the two parts render as "2" and "10" and ComponentSep is '^', the join
			// gives "2^10". Two entries always give exactly one separator in the joined text.
			var values = new List<string>();
			values.Add( GetER7TextForDataPart( LowValue, options ) );
			values.Add( GetER7TextForDataPart( HighValue, options ) );

			return CleanUpTrailingComponentSeps( string.Join( options.ComponentSep.ToString(), values.ToArray() ), options );
		}


		#endregion
	}
}
