/*
 * Represents an occurrence code paired with a date and produces its ER7 text. GetER7 renders
 * OccurrenceCode and then OccurrenceDate through GetER7TextForDataPart, joins them with the
 * configured component separator, and passes the result through CleanUpTrailingComponentSeps. The
 * list position of each Add sets the component position in the output.
 */
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
	/// <summary>
	/// Occurrence Code and Date
	/// </summary>
	[DataContract]
	public class OCD : AbstractDataType
	{

		#region Components

		/// <summary>
		/// Occurrence Code
		/// </summary>
		[DataMember]
		[OccurrenceCode]
		[PropertyClassification("1 Occurrence Code", 1), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CNE")]
		public CNE OccurrenceCode
		{
			// The property is typed CNE, while the HL7Field entries name ID for v231, IS for v24,
			// and CNE from v25 onward. The declared type per version therefore differs from the
			// type held here for the two earliest versions. The OccurrenceCode attribute tags it
			// as well.
			get;
			set;
		}

		/// <summary>
		/// Occurrence Date
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Occurrence Date", 2), HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DT")]
		public DT OccurrenceDate
		{
			// This is component 2, described as DT for every listed version from v231 to v281.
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
			// Example: parts rendering as "11" and "D" with separator '^' join to "11^D". Swapping
			// the two Add calls would swap their positions in the output.
			var values = new List<string>();
			values.Add( GetER7TextForDataPart( OccurrenceCode, options ) );
			values.Add( GetER7TextForDataPart( OccurrenceDate, options ) );

			return CleanUpTrailingComponentSeps( string.Join( options.ComponentSep.ToString(), values.ToArray() ), options );
		}


		#endregion
	}
}
