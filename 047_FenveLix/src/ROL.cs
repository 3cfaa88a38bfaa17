/*
 * Models one ROL segment: fourteen typed properties that are read from and written back to
 * field-separated text. The attributes on each property give, for every listed HL7 version, the
 * field position, whether the field repeats, whether it is required, and the data type name for
 * that version. ConsumeTextSegment splits the raw text on options.FieldSep and fills positions 1
 * to 14 through the inherited parse helpers. GetER7 runs the other way: it puts "ROL" first, adds
 * the same fourteen fields in the same order, and joins them with the same separator. The two
 * methods rely on matching positions, so reading text and writing it back keeps the field layout.
 * The AdditionalValue properties carry attributes and data-contract membership, but neither method
 * reads or writes them.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Marked as a data contract, so only the members tagged DataMember below take part in
	/// DataContractSerializer output. The ER7 text form is handled separately by the two overrides
	/// at the end.
	/// </summary>
	[DataContract]
	public class ROL : AbstractSegment
	{
		/// <summary>
		/// Field 1 is required only in v2.3 and v2.3.1 and optional from v2.4 on. The EI type name
		/// is the same in every version, so one property type covers them all.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Role Instance ID", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "EI")]
		public FenveLix.EI RoleInstanceID { get; set; }

		/// <summary>
		/// A plain string rather than a composite type, required in every listed version. GetER7
		/// adds it to the output as is, with no conversion helper, so whatever text is stored here
		/// is written out unchanged.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Action Code", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[SegmentActionCode]
		public string ActionCode { get; set; }

		/// <summary>
		/// The declared type name changes by version: CE in v2.3 to v2.5.1, CE_0443 in v2.4, and
		/// CWE from v2.6. The property is always held as CWE. The field is optional only in v2.3.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Role", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE_0443")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[ProviderRole]
		public FenveLix.CWE Role { get; set; }

		/// <summary>
		/// Repeats in every listed version except v2.3, yet it is always held as an array and
		/// parsed with the array helper. A v2.3 message therefore gives an array here too.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Role Person", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "XCN")]
		public FenveLix.XCN[] RolePerson { get; set; }

		/// <summary>
		/// The type is named TS up to v2.5.1 and DTM from v2.6, but the property always uses the
		/// DTM type for every version.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Role Begin Date/Time", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		public WelriFen.DataTypes.DTM RoleBeginDateTime { get; set; }

		/// <summary>
		/// Follows the same TS-to-DTM naming as the begin time and is optional in all versions. No
		/// check here ties it to RoleBeginDateTime, such as requiring the end to come after the
		/// begin.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Role End Date/Time", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		public WelriFen.DataTypes.DTM RoleEndDateTime { get; set; }

		/// <summary>
		/// Optional in every version; the type is named CE up to v2.5.1 and CWE from v2.6, and is
		/// held as CWE throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Role Duration", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		public FenveLix.CWE RoleDuration { get; set; }

		/// <summary>
		/// Uses the same version pattern as RoleDuration: optional everywhere, CE before v2.6, CWE
		/// after.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Role Action Reason", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		public FenveLix.CWE RoleActionReason { get; set; }

		/// <summary>
		/// Listed only from v2.4, so v2.3 and v2.3.1 have no attribute for position 9. It repeats
		/// in every version where it appears, which is why it is an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Provider Type", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		public FenveLix.CWE[] ProviderType { get; set; }

		/// <summary>
		/// Appears from v2.4, where its type is named CE_0406; later versions use CE and then CWE.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Organization Unit Type", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE_0406")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[OrganizationUnitType]
		public FenveLix.CWE OrganizationUnitType { get; set; }

		/// <summary>
		/// A repeating field from v2.4 on, held as an array and read with the array helper at
		/// position 11.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Office/Home Address/Birthplace", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XAD")]
		public FenveLix.XAD[] OfficeHomeAddressBirthplace { get; set; }

		/// <summary>
		/// A repeating field from v2.4 on. It is read and written through the array helpers in the
		/// same way as the addresses.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Phone", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		public FenveLix.XTN[] Phone { get; set; }

		/// <summary>
		/// Listed only from v2.6. Position 13 is still parsed and written for every message,
		/// whatever its version.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Person's Location", 13)]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PL")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PL")]
		public FenveLix.PL PersonsLocation { get; set; }

		/// <summary>
		/// Listed only from v2.7, the last of the fourteen positions that the two text methods
		/// handle.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Organization", 14)]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "XON")]
		public FenveLix.XON Organization { get; set; }

		/// <summary>
		/// The classification order 15 follows the fourteen numbered fields. The attributes give
		/// position 1 and no data type name, and list v2.3 through v2.7 but not v2.8 or v2.8.1. The
		/// other AdditionalValue properties have the same attributes, with orders 16 to 34.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue2", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue10", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// The last entry in the classification order, 34; it has the same attribute set as
		/// AdditionalValue1.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }


		/// <summary>
		/// Fills the properties from one segment's text. Index 0 of the split holds the segment
		/// name, and indexes 1 to 14 map to ROL.1 to ROL.14, matching the order that GetER7 writes.
		/// A recorded error does not stop parsing; every field is still assigned.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries, so an empty field between two
			// separators still takes up its index. For example, "ROL||AD" gives ["ROL", "", "AD"],
			// and ActionCode is then read from index 2.
			string[] segmentData = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);

			if (segmentData == null || segmentData.Length == 0)
			{
				// Assigning a new one-element array replaces any earlier contents of parserErrors,
				// so only this message is kept.
				this.parserErrors = new string[] { "ROL segment data missing." };
			}
			else if (segmentData.Length > 15)
			{
				this.parserErrors = new string[] { "Data is being LOST: ROL has too much data." };
			}
			// Each call gets the split array, a position, the target type and a "ROL.n" label for
			// that field. The result is cast back to the property type, so the helper must return
			// an object of that exact type or null.
			RoleInstanceID = (FenveLix.EI)ParseTextAtPositionIntoData(segmentData, 1, options, typeof(FenveLix.EI), "ROL.1");
			ActionCode = (string)ParseTextAtPositionIntoData(segmentData, 2, options, typeof(string), "ROL.2");
			Role = (FenveLix.CWE)ParseTextAtPositionIntoData(segmentData, 3, options, typeof(FenveLix.CWE), "ROL.3");
			// Repeating fields go through the generic array helper, typed by the element type,
			// instead of the single-value helper. Its result is cast to the matching array
			// property.
			RolePerson = (FenveLix.XCN[])ParseTextAtPositionIntoDataArray<XCN>(segmentData, 4, options, "ROL.4");
			RoleBeginDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(segmentData, 5, options, typeof(WelriFen.DataTypes.DTM), "ROL.5");
			RoleEndDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(segmentData, 6, options, typeof(WelriFen.DataTypes.DTM), "ROL.6");
			RoleDuration = (FenveLix.CWE)ParseTextAtPositionIntoData(segmentData, 7, options, typeof(FenveLix.CWE), "ROL.7");
			RoleActionReason = (FenveLix.CWE)ParseTextAtPositionIntoData(segmentData, 8, options, typeof(FenveLix.CWE), "ROL.8");
			// ProviderType is read as an array of CWE, in the same way for every version. This
			// includes versions whose attributes do not list position 9.
			ProviderType = (FenveLix.CWE[])ParseTextAtPositionIntoDataArray<CWE>(segmentData, 9, options, "ROL.9");
			OrganizationUnitType = (FenveLix.CWE)ParseTextAtPositionIntoData(segmentData, 10, options, typeof(FenveLix.CWE), "ROL.10");
			// The addresses and phones that follow are also repeating fields, so they use the
			// array helper at positions 11 and 12.
			OfficeHomeAddressBirthplace = (FenveLix.XAD[])ParseTextAtPositionIntoDataArray<XAD>(segmentData, 11, options, "ROL.11");
			Phone = (FenveLix.XTN[])ParseTextAtPositionIntoDataArray<XTN>(segmentData, 12, options, "ROL.12");
			// The last two fields are single values at positions 13 and 14. Index 14 is the
			// highest one read, which matches the fifteen-entry limit checked above.
			PersonsLocation = (FenveLix.PL)ParseTextAtPositionIntoData(segmentData, 13, options, typeof(FenveLix.PL), "ROL.13");
			Organization = (FenveLix.XON)ParseTextAtPositionIntoData(segmentData, 14, options, typeof(FenveLix.XON), "ROL.14");
		}

		/// <summary>
		/// Builds the segment text back from the properties. The list index of each entry matches
		/// the split index that ConsumeTextSegment reads from, so moving or dropping an Add would
		/// shift every later field.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> parts = new List<string>();
			// Index 0 is the segment name, matching segmentData[0] from the parse side, which is
			// never assigned to a property.
			parts.Add("ROL");
			// Single values go through GetER7TextForSegmentPart, and repeating fields go through
			// GetER7TextForSegmentArrayPart, using the same options as the join below.
			parts.Add(GetER7TextForSegmentPart(RoleInstanceID, options));
			// Added straight from the property, with no helper call. If it is null, String.Join
			// writes it as an empty field.
			parts.Add(ActionCode);
			parts.Add(GetER7TextForSegmentPart(Role, options));
			// RolePerson is an array, so the array helper turns all its repetitions into the text
			// for the single field at position 4.
			parts.Add(GetER7TextForSegmentArrayPart(RolePerson, options));
			parts.Add(GetER7TextForSegmentPart(RoleBeginDateTime, options));
			parts.Add(GetER7TextForSegmentPart(RoleEndDateTime, options));
			parts.Add(GetER7TextForSegmentPart(RoleDuration, options));
			parts.Add(GetER7TextForSegmentPart(RoleActionReason, options));
			// ProviderType, OfficeHomeAddressBirthplace and Phone all use the array helper, in the
			// same way as RolePerson.
			parts.Add(GetER7TextForSegmentArrayPart(ProviderType, options));
			parts.Add(GetER7TextForSegmentPart(OrganizationUnitType, options));
			parts.Add(GetER7TextForSegmentArrayPart(OfficeHomeAddressBirthplace, options));
			parts.Add(GetER7TextForSegmentArrayPart(Phone, options));
			parts.Add(GetER7TextForSegmentPart(PersonsLocation, options));
			// Organization is the last of the fourteen fields, which makes fifteen list entries in
			// all. No AdditionalValue property is added.
			parts.Add(GetER7TextForSegmentPart(Organization, options));
			// String.Join puts a separator between every pair of entries, so fifteen entries
			// always give fourteen separators, even when trailing fields are empty. For example,
			// with only ActionCode set and the helpers returning empty text, the result is "ROL|"
			// followed by "AD" and twelve more "|" characters, when FieldSep is '|'.
			string segmentText = String.Join(options.FieldSep.ToString(), parts.ToArray());

			return segmentText;
		}
	}
}
