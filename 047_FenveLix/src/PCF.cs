/*
 * Holds three pre-certification components, described by HL7Field for v231 and v24 only, and
 * builds their ER7 text. GetER7 adds the two String components unchanged and renders the TS window
 * through GetER7TextForDataPart. It then joins all three with the component separator and runs the
 * result through CleanUpTrailingComponentSeps.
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
	/// Pre-Certification (PCF)
	/// </summary>
	[DataContract]
	public class PCF : AbstractDataType
	{

		#region Components

		/// <summary>
		/// pre-certification patient type
		/// </summary>
		[DataMember]
		[PropertyClassification("1 precertification patient type", 1), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
		public String precertificationpatienttype
		{
			// The lower-case property names are used as they stand. The PropertyClassification
			// labels drop the hyphen that appears in the summaries.
			get;
			set;
		}

		/// <summary>
		/// pre-certification required
		/// </summary>
		[DataMember]
		[PropertyClassification("2 precertification required", 2), HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
		public String precertificationrequired
		{
			get;
			set;
		}

		/// <summary>
		/// pre-certification window
		/// </summary>
		[DataMember]
		[PropertyClassification("3 precertification window", 3), HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TS"), HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TS")]
		public TS precertificationwindow
		{
			// This is the only component here that is not a String, so it alone goes through
			// GetER7TextForDataPart.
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
			// Example: with '^', type "I", required "Y" and a window rendering as empty, the join
			// gives "I^Y^" before cleanup.
			var values = new List<string>();
			values.Add( precertificationpatienttype );;
			values.Add( precertificationrequired );;
			values.Add( GetER7TextForDataPart( precertificationwindow, options ) );

			return CleanUpTrailingComponentSeps( string.Join( options.ComponentSep.ToString(), values.ToArray() ), options );
		}


		#endregion
	}
}
