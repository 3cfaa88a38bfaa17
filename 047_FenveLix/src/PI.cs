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
	/// Patient Internal Identifier
	/// </summary>
	[DataContract]
	public class PI : AbstractDataType
	{

		#region Components

		/// <summary>
		/// ID number
		/// </summary>
		[DataMember]
		[PropertyClassification("1 ID number", 1), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public String IDnumber
		{
			get;
			set;
		}

		/// <summary>
		/// type of ID number
		/// </summary>
		[DataMember]
		[PropertyClassification("2 type of ID number", 2), HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
		public String typeofIDnumber
		{
			get;
			set;
		}

		/// <summary>
		/// other qualifying info
		/// </summary>
		[DataMember]
		[PropertyClassification("3 other qualifying info", 3), HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST"), HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public String otherqualifyinginfo
		{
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
			// All three components are plain strings, added in field order 1 to 3. HL7Field
			// metadata is declared only for v231 and v24.
			var values = new List<string>();
			// A null ID number still produces an empty leading slot. That way the type and
			// qualifying info keep positions 2 and 3.
			values.Add( IDnumber );;
			values.Add( typeofIDnumber );;
			values.Add( otherqualifyinginfo );;

			// With only an ID number set, the result is that number alone, because both trailing
			// empty slots are dropped.
			return CleanUpTrailingComponentSeps( string.Join( options.ComponentSep.ToString(), values.ToArray() ), options );
		}


		#endregion
	}
}
