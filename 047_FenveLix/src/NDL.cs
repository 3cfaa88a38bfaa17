/*
 * Holds eleven output components labelled name, start and end datetimes, point of care, room, bed,
 * facility, location status, patient location type, building and floor, and serializes them as one
 * HL7 ER7 value. Nested types (CNN, DTM, HD) are rendered through GetER7TextForDataPart, while the
 * string codes are added as they stand. The entries are joined with the component separator and
 * passed through CleanUpTrailingComponentSeps. Two HD properties share component 7: facilityHD is
 * tagged for 2.3.1 and 2.4 and Facility for 2.5 onward, and GetER7 merges them into one slot.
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
	/// Name is declared CNN but tagged CN for 2.3.1, and StartDatetime and EndDatetime are declared
	/// DTM though tagged TS up to 2.5.1. PropertyClassification number 7 appears on both facilityHD
	/// and Facility, so twelve properties map onto eleven output positions.
	/// </summary>
	[DataContract]
	public class NDL : AbstractDataType
	{
		///<summary>
		///CN1.1 - Name
		///
		///Decisions Type: CNN - Changed in version 2.4
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CN"),
		HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CNN"),
		HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CNN"),
		HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CNN"),
		HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CNN"),
		HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CNN"),
		HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CNN"),
		HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CNN"),
		PropertyClassification("1 Name", 1)]
		public CNN Name { get; set; }

		///<summary>
		///TS2.1 - Start Datetime
		///
		///Decisions Type: DTM - Changed from TS to DTM in version 2.6
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM"),
		HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM"),
		HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM"),
		HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM"),
		PropertyClassification("2 Start Datetime", 2)]
		public DTM StartDatetime { get; set; }

		///<summary>
		///TS2.1 - End Datetime
		///
		///Decisions Type: DTM - Changed from TS to DTM in version 2.6
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TS"),
		HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DTM"),
		HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DTM"),
		HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM"),
		HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM"),
		PropertyClassification("3 End Datetime", 3)]
		public DTM EndDatetime { get; set; }

		///<summary>
		///IS4.1 - Point of Care
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, PointofCare]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "IS"),
		PropertyClassification("4 Point of Care", 4)]
		public string PointofCare { get; set; }

		///<summary>
		///IS5.1 - Room
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, Room]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "IS"),
		PropertyClassification("5 Room", 5)]
		public string Room { get; set; }

		///<summary>
		///IS6.1 - Bed
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, Bed]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "IS"),
		PropertyClassification("6 Bed", 6)]
		public string Bed { get; set; }

		///<summary>
		///HD7.1 - facility HD
		///
		///Decisions Type: HD
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "HD"),
		HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "HD"),
		PropertyClassification("7 facility HD", 7)]
		public HD facilityHD { get; set; }

		///<summary>
		///IS8.1 - Location Status
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, LocationStatus]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "IS"),
		PropertyClassification("8 Location Status", 8)]
		public string LocationStatus { get; set; }

		///<summary>
		///IS9.1 - Patient Location Type
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, PersonLocationType]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "IS"),
		PropertyClassification("9 Patient Location Type", 9)]
		public string PatientLocationType { get; set; }

		///<summary>
		///IS10.1 - Building
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, Building]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "IS"),
		PropertyClassification("10 Building", 10)]
		public string Building { get; set; }

		///<summary>
		///IS11.1 - Floor
		///
		///Decisions Type: IS
		///</summary>
		[DataMember, Floor]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "IS"),
		HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "IS"),
		PropertyClassification("11 Floor", 11)]
		public string Floor { get; set; }

		///<summary>
		///HD7.1 - Facility
		///
		///Decisions Type: HD
		///</summary>
		[DataMember]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "HD"),
		HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "HD"),
		HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "HD"),
		HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "HD"),
		HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "HD"),
		HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "HD"),
		PropertyClassification("7 Facility", 7)]
		public HD Facility { get; set; }


		/// <summary>
		/// The components are added in the sequence Name, StartDatetime, EndDatetime, PointofCare,
		/// Room, Bed, facilityHD or Facility, LocationStatus, PatientLocationType, Building, Floor.
		/// The output holds eleven entries before cleanup.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Each Add fills the next position, so an entry's index in this list plus one equals
			// the component number tagged on its property.
			List<string> partOutput = new List<string>();
			// Name, StartDatetime and EndDatetime are nested types, so they go through
			// GetER7TextForDataPart rather than being added as strings.
			partOutput.Add(this.GetER7TextForDataPart(Name, options));
			partOutput.Add(this.GetER7TextForDataPart(StartDatetime, options));
			// Start and end are written independently, and GetER7 never checks one against the
			// other, so an end without a start still occupies position 3.
			partOutput.Add(this.GetER7TextForDataPart(EndDatetime, options));
			// PointofCare, Room and Bed are strings added directly. A null one becomes an empty
			// slot when joined, which keeps later components in place.
			partOutput.Add(this.PointofCare);
			partOutput.Add(this.Room);
			// Bed fills position 6, so the facility entry that follows lands at position 7,
			// matching the HL7Field tag on both facilityHD and Facility. With separator ^, if only
			// Bed is set to B2 and the nested parts render empty, the join gives ^^^^^B2^^^^^
			// before cleanup.
			partOutput.Add(this.Bed);
			// facilityHD goes into the seventh entry; when it is not set, Facility, which later
			// versions tag as component 7, goes there instead.
			partOutput.Add(this.GetER7TextForDataPart(facilityHD ?? Facility, options));
			// If both facilityHD and Facility are set, only facilityHD is written and Facility's
			// value appears nowhere in the output. LocationStatus then takes position 8.
			partOutput.Add(this.LocationStatus);
			// PatientLocationType takes position 9, matching its tag, and like the other string
			// codes it is added without conversion.
			partOutput.Add(this.PatientLocationType);
			// Building and Floor, at positions 10 and 11, are the last entries. When both are
			// unset, the joined text ends with separators that CleanUpTrailingComponentSeps
			// receives.
			partOutput.Add(this.Building);
			// Floor is the eleventh and final Add. A twelfth component would need its own Add
			// after this line, since no other step in GetER7 reads the properties.
			partOutput.Add(this.Floor);
			// If only Name and Room are set, the join keeps the empty slots between them. With a
			// separator of ^, that gives "name^^^^room" followed by six more separators before
			// cleanup.
			return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), partOutput.ToArray()), options);
		}
	}
}
