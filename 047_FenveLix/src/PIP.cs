/*
 * Holds a practitioner privilege with its class, expiration and activation dates and a facility,
 * and builds its ER7 text. GetER7 renders each component through GetER7TextForDataPart and joins
 * five entries with the component separator. It then passes the string to
 * CleanUpTrailingComponentSeps. Two properties, facilityEI and Facility, compete for the fifth
 * entry, and only one of them is written.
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
	/// Practitioner Privileges
	/// </summary>
	[DataContract]
	public class PIP : AbstractDataType
	{

		#region Components

		/// <summary>
		/// Privilege
		/// </summary>
		[DataMember]
		[Privilege]
		[PropertyClassification("1 Privilege", 1), HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE"), HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE"), HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE"), HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE Privilege
		{
			// The property is typed CWE. HL7Field lists CE for v231 through v251 and CWE from v26
			// on, and the Privilege attribute tags it.
			get;
			set;
		}

		/// <summary>
		/// Privilege Class
		/// </summary>
		[DataMember]
		[PrivilegeClass]
		[PropertyClassification("2 Privilege Class", 2), HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE"), HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE"), HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE"), HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE"), HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE PrivilegeClass
		{
			// This component has the same CE-to-CWE split by version as Privilege and is tagged
			// PrivilegeClass.
			get;
			set;
		}

		/// <summary>
		/// Expiration Date
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Expiration Date", 3), HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DT")]
		public DT ExpirationDate
		{
			// Expiration comes before activation, slot 3 versus slot 4. Both the
			// PropertyClassification numbers and the order of the Add calls set these positions.
			get;
			set;
		}

		/// <summary>
		/// Activation Date
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Activation Date", 4), HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DT"), HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DT")]
		public DT ActivationDate
		{
			// This is component 4, typed DT for every listed version from v231 to v281.
			get;
			set;
		}

		/// <summary>
		/// facility EI
		/// </summary>
		[DataMember]
		[PropertyClassification("5 facility EI", 5), HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "EI"), HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "EI")]
		public EI facilityEI
		{
			// This value is used for output only when Facility is null, because the fifth entry
			// takes Facility first.
			get;
			set;
		}

		/// <summary>
		/// Facility
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Facility", 5), HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "EI"), HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "EI"), HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "EI"), HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "EI"), HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "EI"), HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "EI")]
		public EI Facility
		{
			// A non-null value here hides facilityEI completely, even if facilityEI also holds
			// data.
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
			// The list always has five entries, so the join contains four separators. With '^' and
			// only Privilege rendering as "P" and the rest as empty, the text is "P^^^^" before
			// cleanup.
			var values = new List<string>();
			values.Add( GetER7TextForDataPart( Privilege, options ) );
			values.Add( GetER7TextForDataPart( PrivilegeClass, options ) );
			values.Add( GetER7TextForDataPart( ExpirationDate, options ) );
			values.Add( GetER7TextForDataPart( ActivationDate, options ) );
			// facilityEI and Facility both use display order 5. facilityEI carries HL7Field
			// metadata for v231 and v24 only, and Facility for v25 through v281. They share the
			// single fifth slot in the joined text.
			// When Facility is set, it fills that slot; otherwise facilityEI does.
			values.Add( GetER7TextForDataPart( Facility ?? facilityEI, options ) );

			// Components are written by position alone. Adding a component means adding an Add
			// call at its slot; otherwise later entries shift.
			return CleanUpTrailingComponentSeps( string.Join( options.ComponentSep.ToString(), values.ToArray() ), options );
		}


		#endregion
	}
}
