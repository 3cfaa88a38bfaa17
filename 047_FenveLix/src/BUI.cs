/*
 * Maps one BUI segment between its pipe-delimited ER7 text and a set of typed properties. Fields 1
 * to 12 each carry HL7Field attributes for v2.8 and v2.8.1 that give the position, repeat flag,
 * required flag and data type code. The twenty AdditionalValue string properties carry attributes
 * for versions 2.3 through 2.7, all at position 1 with no data type code. ConsumeTextSegment
 * splits raw text on the field separator and fills fields 1 to 12 by index, and GetER7 writes the
 * same twelve fields back in the same order behind the segment name. The two methods depend on
 * matching field order, so a change to one must be mirrored in the other, and the AdditionalValue
 * properties take part in neither.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;
using System.ComponentModel;

namespace FenveLix
{
	/// <summary>
	/// The class is exposed to DataContract serialization, and each property below is marked
	/// DataMember. PropertyClassification gives each property a label and an ordinal: 1 to 12 for
	/// the segment fields and 13 to 32 for the AdditionalValue slots. The HL7Field attributes are
	/// the only place that ties a property to a position for a given version. Editing a position or
	/// data type code there does not change the hard-coded indices used in ConsumeTextSegment or
	/// GetER7.
	/// </summary>
	[DataContract]
	public class BUI : AbstractSegment
	{
		/// <summary>
		/// Set ID - BUI (Sequence Number)
		/// </summary>
		[PropertyClassification("1 Set ID - BUI", 1)]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "SI")]
		[DataMember]
		public string SetIDBUI { get; set; }

		/// <summary>
		/// Blood Unit Identifier
		/// </summary>
		[PropertyClassification("2 Blood Unit Identifier", 2)]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[DataMember]
		public EI BloodUnitIdentifier { get; set; }

		/// <summary>
		/// Blood Unit Type
		/// </summary>
		[PropertyClassification("3 Blood Unit Type", 3)]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[DataMember][BloodUnitType()]
		public CWE BloodUnitType { get; set; }

		/// <summary>
		/// Blood Unit Weight
		/// </summary>
		[PropertyClassification("4 Blood Unit Weight", 4)]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[DataMember]
		public NM BloodUnitWeight { get; set; }

		/// <summary>
		/// Weight Units
		/// </summary>
		[PropertyClassification("5 Weight Units", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "CNE")]
		[DataMember][WeightUnits()]
		public CNE WeightUnits { get; set; }

		/// <summary>
		/// Blood Unit Volume
		/// </summary>
		[PropertyClassification("6 Blood Unit Volume", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "NM")]
		[DataMember]
		public NM BloodUnitVolume { get; set; }

		/// <summary>
		/// Volume Units
		/// </summary>
		[PropertyClassification("7 Volume Units", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "CNE")]
		[DataMember][VolumeUnits()]
		public CNE VolumeUnits { get; set; }

		/// <summary>
		/// Container Catalog Number
		/// </summary>
		[PropertyClassification("8 Container Catalog Number", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ST")]
		[DataMember]
		public string ContainerCatalogNumber { get; set; }

		/// <summary>
		/// Container Lot Number
		/// </summary>
		[PropertyClassification("9 Container Lot Number", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ST")]
		[DataMember]
		public string ContainerLotNumber { get; set; }

		/// <summary>
		/// Container Manufacturer
		/// </summary>
		[PropertyClassification("10 Container Manufacturer", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "XON")]
		[DataMember]
		public XON ContainerManufacturer { get; set; }

		/// <summary>
		/// Transport Temperature
		/// </summary>
		[PropertyClassification("11 Transport Temperature", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "NR")]
		[DataMember]
		public NR TransportTemperature { get; set; }

		/// <summary>
		/// Transport Temperature Units
		/// </summary>
		[PropertyClassification("12 Transport Temperature Units", 12)]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.True, "CNE")]
		[DataMember][TemperatureUnits()]
		public CNE[] TransportTemperatureUnits { get; set; }

		#region Additional values for versions 2.3 to 2.7

		/// <summary>
		/// AdditionalValue1
		/// </summary>
		[PropertyClassification("AdditionalValue1", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue1 { get; set; }


		/// <summary>
		/// AdditionalValue2
		/// </summary>
		[PropertyClassification("AdditionalValue2", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue2 { get; set; }


		/// <summary>
		/// AdditionalValue3
		/// </summary>
		[PropertyClassification("AdditionalValue3", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue3 { get; set; }


		/// <summary>
		/// AdditionalValue4
		/// </summary>
		[PropertyClassification("AdditionalValue4", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue4 { get; set; }


		/// <summary>
		/// AdditionalValue5
		/// </summary>
		[PropertyClassification("AdditionalValue5", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue5 { get; set; }


		/// <summary>
		/// AdditionalValue6
		/// </summary>
		[PropertyClassification("AdditionalValue6", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue6 { get; set; }


		/// <summary>
		/// AdditionalValue7
		/// </summary>
		[PropertyClassification("AdditionalValue7", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue7 { get; set; }


		/// <summary>
		/// AdditionalValue8
		/// </summary>
		[PropertyClassification("AdditionalValue8", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue8 { get; set; }


		/// <summary>
		/// AdditionalValue9
		/// </summary>
		[PropertyClassification("AdditionalValue9", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue9 { get; set; }


		/// <summary>
		/// AdditionalValue10
		/// </summary>
		[PropertyClassification("AdditionalValue10", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue10 { get; set; }


		/// <summary>
		/// AdditionalValue11
		/// </summary>
		[PropertyClassification("AdditionalValue11", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue11 { get; set; }


		/// <summary>
		/// AdditionalValue12
		/// </summary>
		[PropertyClassification("AdditionalValue12", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue12 { get; set; }


		/// <summary>
		/// AdditionalValue13
		/// </summary>
		[PropertyClassification("AdditionalValue13", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue13 { get; set; }


		/// <summary>
		/// AdditionalValue14
		/// </summary>
		[PropertyClassification("AdditionalValue14", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue14 { get; set; }


		/// <summary>
		/// AdditionalValue15
		/// </summary>
		[PropertyClassification("AdditionalValue15", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue15 { get; set; }


		/// <summary>
		/// AdditionalValue16
		/// </summary>
		[PropertyClassification("AdditionalValue16", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue16 { get; set; }


		/// <summary>
		/// AdditionalValue17
		/// </summary>
		[PropertyClassification("AdditionalValue17", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue17 { get; set; }


		/// <summary>
		/// AdditionalValue18
		/// </summary>
		[PropertyClassification("AdditionalValue18", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue18 { get; set; }


		/// <summary>
		/// AdditionalValue19
		/// </summary>
		[PropertyClassification("AdditionalValue19", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue19 { get; set; }


		/// <summary>
		/// AdditionalValue20
		/// </summary>
		[PropertyClassification("AdditionalValue20", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		[DataMember]
		public string AdditionalValue20 { get; set; }

		#endregion

		#region Consume/Generate ER7

		/// <summary>
		/// Fills the twelve field properties from one segment's text. Splitting leaves the segment
		/// name at index 0, so field n is read from index n. For example, "BUI|1|X" splits into
		/// three pieces: "BUI", "1" and "X". SetIDBUI is read from index 1 and BloodUnitIdentifier
		/// from index 2, and every later index is beyond the array. Each property is overwritten
		/// whatever the input holds, so calling this on an already populated instance replaces its
		/// earlier field values.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Only the field separator is used here. Component and repetition delimiters inside a
			// field stay in each piece and are left to the typed parse below, which also receives
			// options.
			string[] segmentPieces = segmentTextData.Split(new char[] { options.FieldSep });

			// Only one of the two messages can be set because of the else-if, and either one
			// replaces any earlier parserErrors array. The limit of 13 pieces is the segment name
			// plus twelve fields. Input with a thirteenth field, 14 pieces in all, gets the
			// data-loss message because nothing below reads index 13. Recording an error does not
			// stop parsing; the assignments below still run.
			if (segmentPieces == null || segmentPieces.Length == 0)
				parserErrors = new string[] { "BUI segment data missing." };
			else if (segmentPieces.Length > 13)
				parserErrors = new string[] { "Data is being LOST: BUI has too much data." };

			// The set ID is kept as a plain string rather than a typed SI value. The last argument
			// is a label that names the field position and is passed along with the request.
			SetIDBUI = (string)ParseTextAtPositionIntoData(segmentPieces, 1, options, typeof(string), "BUI.1");
			// Each cast must match the typeof argument. The object returned for that type has to
			// be of that exact class or null; otherwise the direct cast throws
			// InvalidCastException.
			BloodUnitIdentifier = (EI)ParseTextAtPositionIntoData(segmentPieces, 2, options, typeof(EI), "BUI.2");
			// Field 3 is parsed as CWE, while the unit fields at 5 and 7 use CNE. Their types here
			// must agree with the data type codes declared on their HL7Field attributes.
			BloodUnitType = (CWE)ParseTextAtPositionIntoData(segmentPieces, 3, options, typeof(CWE), "BUI.3");
			// Weight and volume are both NM, and their matching units sit in the next index each
			// time. The value and unit pairs occupy positions 4/5 and 6/7.
			BloodUnitWeight = (NM)ParseTextAtPositionIntoData(segmentPieces, 4, options, typeof(NM), "BUI.4");
			WeightUnits = (CNE)ParseTextAtPositionIntoData(segmentPieces, 5, options, typeof(CNE), "BUI.5");
			BloodUnitVolume = (NM)ParseTextAtPositionIntoData(segmentPieces, 6, options, typeof(NM), "BUI.6");
			VolumeUnits = (CNE)ParseTextAtPositionIntoData(segmentPieces, 7, options, typeof(CNE), "BUI.7");
			// Catalog and lot numbers are read as plain strings, like the set ID. GetER7 also
			// writes them back without a type-specific helper.
			ContainerCatalogNumber = (string)ParseTextAtPositionIntoData(segmentPieces, 8, options, typeof(string), "BUI.8");
			ContainerLotNumber = (string)ParseTextAtPositionIntoData(segmentPieces, 9, options, typeof(string), "BUI.9");
			// ContainerManufacturer is an XON composite. Its component structure is handled inside
			// the parse for that type, not here.
			ContainerManufacturer = (XON)ParseTextAtPositionIntoData(segmentPieces, 10, options, typeof(XON), "BUI.10");
			// Transport temperature uses the NR type, and its units follow at index 12 as a
			// repeating field.
			TransportTemperature = (NR)ParseTextAtPositionIntoData(segmentPieces, 11, options, typeof(NR), "BUI.11");
			// Field 12 is the only one flagged HL7Repeat.True, so it goes through the generic
			// array parser and yields a CNE[] instead of a single value. Any repetitions in piece
			// 12 are split by that call, not by the field split above.
			TransportTemperatureUnits = ParseTextAtPositionIntoDataArray<CNE>(segmentPieces, 12, options, "BUI.12");
		}

		/// <summary>
		/// Builds the segment text by placing the name first and then the twelve fields in position
		/// order, the same layout ConsumeTextSegment reads. Plain string properties are added
		/// directly. Typed ones go through GetER7TextForSegmentPart, and the repeating units field
		/// goes through GetER7TextForSegmentArrayPart. All three helpers are given the same options
		/// used for joining.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// A list is used so that each field keeps its slot even when its value is null or
			// empty, which preserves positional alignment in the output.
			List<string> segmentPieces = new List<string>();

			// The literal name takes index 0, so every field's index in the list equals its field
			// number, as on the parsing side.
			segmentPieces.Add("BUI");
			// SetIDBUI is written as it is, without passing through GetER7TextForSegmentPart. A
			// null value becomes an empty slot when the list is joined.
			segmentPieces.Add(this.SetIDBUI);
			// Field 2 and the composite fields after it are rendered through the base helper with
			// the current options. Their inner components are therefore turned into text there,
			// not in this method.
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.BloodUnitIdentifier, options));
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.BloodUnitType, options));
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.BloodUnitWeight, options));
			// The unit fields are rendered right after their values, keeping the value and unit
			// pairs at positions 4/5 and 6/7 as declared on the attributes.
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.WeightUnits, options));
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.BloodUnitVolume, options));
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.VolumeUnits, options));
			// The catalog and lot numbers are added as raw strings, like the set ID. Any
			// characters in them go into the output unchanged by this method.
			segmentPieces.Add(this.ContainerCatalogNumber);
			segmentPieces.Add(this.ContainerLotNumber);
			// The manufacturer composite goes through the same helper as the other typed fields.
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.ContainerManufacturer, options));
			segmentPieces.Add(base.GetER7TextForSegmentPart(this.TransportTemperature, options));
			// The repeating units array takes the last slot, position 12. Unlike the other typed
			// fields it uses the array form of the helper, which receives the whole CNE[].
			segmentPieces.Add(base.GetER7TextForSegmentArrayPart(TransportTemperatureUnits, options));

			// string.Join writes null list entries as empty text and keeps trailing empty entries.
			// Thirteen entries therefore always produce exactly twelve separators. For example, a
			// segment with only SetIDBUI set to "1" yields "BUI" and "1" followed by the text for
			// each remaining field, with every slot still separated. The separator is the same
			// FieldSep that ConsumeTextSegment splits on, so output written with given options
			// splits back into the same thirteen pieces when it is parsed with those options.
			return string.Join(options.FieldSep.ToString(), segmentPieces.ToArray());
		}

		#endregion
	}
}
