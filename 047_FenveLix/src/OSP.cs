/*
 * Represents an occurrence span as a code with a start and a stop date and renders it as ER7.
 * GetER7 sends all three components through GetER7TextForDataPart in the order code, start, stop.
 * It joins them with the options' component separator and passes the string to
 * CleanUpTrailingComponentSeps. Nothing in this code compares the start date with the stop date.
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
	/// Occurrence Span Code and Dates
	/// </summary>
	[DataContract]
	public class OSP : AbstractDataType
	{

		#region Components

		/// <summary>
		/// Occurrence Span Code
		/// </summary>
		[DataMember]
		[OccurrenceSpan]
		[PropertyClassification("1 Occurrence Span Code", 1), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CNE"), HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CNE")]
		public CNE OccurrenceSpanCode
		{
			// The property is held as CNE. HL7Field lists CE for v231 and v24 and CNE from v25
			// through v281, and the OccurrenceSpan attribute tags it alongside.
			get;
			set;
		}

		/// <summary>
		/// Occurrence Span Start Date
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Occurrence Span Start Date", 2), HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DT")]
		public DT OccurrenceSpanStartDate
		{
			// The start date is slot 2 and the stop date slot 3. The PropertyClassification
			// numbers and the Add order agree, and both must change together if one does.
			get;
			set;
		}

		/// <summary>
		/// Occurrence Span Stop Date
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Occurrence Span Stop Date", 3), HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DT")]
		public DT OccurrenceSpanStopDate
		{
			// Like the start date, this component is typed DT for every listed version.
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
			// Three entries always yield two separators in the join. For example, with '^' and
			// parts rendering as "C", empty and "E", the joined text is "C^^E".
			var values = new List<string>();
			values.Add( GetER7TextForDataPart( OccurrenceSpanCode, options ) );
			values.Add( GetER7TextForDataPart( OccurrenceSpanStartDate, options ) );
			values.Add( GetER7TextForDataPart( OccurrenceSpanStopDate, options ) );

			return CleanUpTrailingComponentSeps( string.Join( options.ComponentSep.ToString(), values.ToArray() ), options );
		}


		#endregion
	}
}
