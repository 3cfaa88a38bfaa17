/*
 * Converts one SAC segment between its delimited text form and typed properties. The HL7Field
 * attributes place 44 properties at field positions 1 to 44, each with a data type name per
 * version. Twenty string properties, AdditionalValue1 to AdditionalValue20, follow them.
 * ConsumeTextSegment splits a segment line on the options' field separator and fills fields 1 to
 * 44 by array index, with the segment name at index 0. GetER7 walks the same 44 properties in the
 * same order to rebuild the line, so the two methods must keep identical field order. Neither
 * method reads or writes the AdditionalValue properties, and parse problems are stored in
 * parserErrors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	/// <summary>
	/// HL7 SAC - Specimen Container Detail
	/// </summary>
	[DataContract]
	public class SAC : WelriFen.DataTypes.AbstractSegment
	{
		
		/// <summary>
		/// external_accession_identifier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("1 External Accession Identifier", 1)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "EI")]
		public EI ExternalAccessionIdentifier { get; set; }
		
		/// <summary>
		/// accession_identifier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("2 Accession Identifier", 2)]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
		public EI AccessionIdentifier { get; set; }
		
		/// <summary>
		/// container_identifier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("3 Container Identifier", 3)]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "EI")]
		public EI ContainerIdentifier { get; set; }
		
		/// <summary>
		/// primary_parent_container_identifier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("4 Primary (Parent) Container Identifier", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "EI")]
		public EI PrimaryParentContainerIdentifier { get; set; }
		
		/// <summary>
		/// equipment_container_identifier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("5 Equipment Container Identifier", 5)]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "EI")]
		public EI EquipmentContainerIdentifier { get; set; }
		
		/// <summary>
		/// specimen_source
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("6 Specimen Source", 6)]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "SPS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "SPS")]
		public SPS SpecimenSource { get; set; }
		
		/// <summary>
		/// registration_date_time
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("7 Registration Date/Time", 7)]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "DTM")]
		public WelriFen.DataTypes.DTM RegistrationDateTime { get; set; }
		
		/// <summary>
		/// container_status
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("8 Container Status", 8)]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "CE_0370")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CWE")]
		[ContainerStatus]
		public CWE ContainerStatus { get; set; }
		
		/// <summary>
		/// carrier_type
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("9 Carrier Type", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "CE_0378")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
		[CarrierType]
		public CWE CarrierType { get; set; }
		
		/// <summary>
		/// carrier_identifier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 Carrier Identifier", 10)]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "EI")]
		public EI CarrierIdentifier { get; set; }
		
		/// <summary>
		/// position_in_carrier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("11 Position in Carrier", 11)]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "NA")]
		public NA PositioninCarrier { get; set; }
		
		/// <summary>
		/// tray_type_-_sac
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("12 Tray Type - SAC", 12)]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "CE_0379")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "CWE")]
		[TrayType]
		public CWE TrayTypeSAC { get; set; }
		
		/// <summary>
		/// tray_identifier
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("13 Tray Identifier", 13)]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "EI")]
		public EI TrayIdentifier { get; set; }
		
		/// <summary>
		/// position_in_tray
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("14 Position in Tray", 14)]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NA")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NA")]
		public NA PositioninTray { get; set; }
		
		/// <summary>
		/// location
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("15 Location", 15)]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE[] Location { get; set; }
		
		/// <summary>
		/// container_height
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("16 Container Height", 16)]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM ContainerHeight { get; set; }
		
		/// <summary>
		/// container_diameter
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("17 Container Diameter", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM ContainerDiameter { get; set; }
		
		/// <summary>
		/// barrier_delta
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("18 Barrier Delta", 18)]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM BarrierDelta { get; set; }
		
		/// <summary>
		/// bottom_delta
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("19 Bottom Delta", 19)]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM BottomDelta { get; set; }
		
		/// <summary>
		/// container_height/diameter/delta_units
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("20 Container Height/Diameter/Delta Units", 20)]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE ContainerHeightDiameterDeltaUnits { get; set; }
		
		/// <summary>
		/// container_volume
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("21 Container Volume", 21)]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM ContainerVolume { get; set; }
		
		/// <summary>
		/// available_specimen_volume
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("22 Available Specimen Volume", 22)]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM AvailableSpecimenVolume { get; set; }
		
		/// <summary>
		/// initial_specimen_volume
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("23 Initial Specimen Volume", 23)]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM InitialSpecimenVolume { get; set; }
		
		/// <summary>
		/// volume_units
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("24 Volume Units", 24)]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE VolumeUnits { get; set; }
		
		/// <summary>
		/// separator_type
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("25 Separator Type", 25)]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "CE_0380")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "CWE")]
		[SeparatorType]
		public CWE SeparatorType { get; set; }
		
		/// <summary>
		/// cap_type
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("26 Cap Type", 26)]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.False, "CE_0381")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE")]
		[CapType]
		public CWE CapType { get; set; }
		
		/// <summary>
		/// additive
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("27 Additive", 27)]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "CE_0371")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "CWE")]
		[AdditivePreservative]
		public CWE[] Additive { get; set; }
		
		/// <summary>
		/// specimen_component
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("28 Specimen Component", 28)]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "CWE")]
		[SpecimenComponent]
		public CWE SpecimenComponent { get; set; }
		
		/// <summary>
		/// dilution_factor
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("29 Dilution Factor", 29)]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "SN")]
		public SN DilutionFactor { get; set; }
		
		/// <summary>
		/// treatment
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("30 Treatment", 30)]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "CE_0373")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CWE")]
		[Treatment]
		public CWE Treatment { get; set; }
		
		/// <summary>
		/// temperature
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("31 Temperature", 31)]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "SN")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "SN")]
		public SN Temperature { get; set; }
		
		/// <summary>
		/// hemolysis_index
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("32 Hemolysis Index", 32)]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM HemolysisIndex { get; set; }
		
		/// <summary>
		/// hemolysis_index_units
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("33 Hemolysis Index Units", 33)]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE HemolysisIndexUnits { get; set; }
		
		/// <summary>
		/// lipemia_index
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("34 Lipemia Index", 34)]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM LipemiaIndex { get; set; }
		
		/// <summary>
		/// lipemia_index_units
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("35 Lipemia Index Units", 35)]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE LipemiaIndexUnits { get; set; }
		
		/// <summary>
		/// icterus_index
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("36 Icterus Index", 36)]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM IcterusIndex { get; set; }
		
		/// <summary>
		/// icterus_index_units
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("37 Icterus Index Units", 37)]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE IcterusIndexUnits { get; set; }
		
		/// <summary>
		/// fibrin_index
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("38 Fibrin Index", 38)]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "NM")]
		public WelriFen.DataTypes.NM FibrinIndex { get; set; }
		
		/// <summary>
		/// fibrin_index_units
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("39 Fibrin Index Units", 39)]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE FibrinIndexUnits { get; set; }
		
		/// <summary>
		/// system_induced_contaminants
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("40 System Induced Contaminants", 40)]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.False, "CE_0374")]
		[HL7Field(HL7Version.v25, 40, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 40, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 40, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 40, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "CWE")]
		[SystemInducedContaminants]
		public CWE[] SystemInducedContaminants { get; set; }
		
		/// <summary>
		/// drug_interference
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("41 Drug Interference", 41)]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.False, "CE_0382")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 41, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 41, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 41, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 41, HL7Repeat.True, HL7Required.False, "CWE")]
		[DrugInterference]
		public CWE[] DrugInterference { get; set; }
		
		/// <summary>
		/// artificial_blood
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("42 Artificial Blood", 42)]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "CE_0375")]
		[HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[ArtificialBlood]
		public CWE ArtificialBlood { get; set; }
		
		/// <summary>
		/// special_handling_code
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("43 Special Handling Code", 43)]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "CE_0376")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.True, HL7Required.False, "CWE")]
		[SpecialHandlingCode]
		public CWE[] SpecialHandlingCode { get; set; }
		
		/// <summary>
		/// other_environmental_factors
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("44 Other Environmental Factors", 44)]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.True, HL7Required.False, "CE_0377")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "CWE")]
		[OtherEnvironmentalFactors]
		public CWE[] OtherEnvironmentalFactors { get; set; }
		
		/// <summary>
		/// AdditionalValue1
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		
		/// <summary>
		/// AdditionalValue2
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		
		/// <summary>
		/// AdditionalValue3
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		
		/// <summary>
		/// AdditionalValue4
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 48)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		
		/// <summary>
		/// AdditionalValue5
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 49)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		
		/// <summary>
		/// AdditionalValue6
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 50)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		
		/// <summary>
		/// AdditionalValue7
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 51)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		
		/// <summary>
		/// AdditionalValue8
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 52)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		
		/// <summary>
		/// AdditionalValue9
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 53)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		
		/// <summary>
		/// AdditionalValue10
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 54)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		
		/// <summary>
		/// AdditionalValue11
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 55)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// AdditionalValue12
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 56)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		
		/// <summary>
		/// AdditionalValue13
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 57)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		
		/// <summary>
		/// AdditionalValue14
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 58)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		
		/// <summary>
		/// AdditionalValue15
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 59)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		
		/// <summary>
		/// AdditionalValue16
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 60)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		
		/// <summary>
		/// AdditionalValue17
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 61)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		
		/// <summary>
		/// AdditionalValue18
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 62)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		
		/// <summary>
		/// AdditionalValue19
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 63)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		
		/// <summary>
		/// AdditionalValue20
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 64)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the 44 positional properties from one segment line. Index n of the split array
        /// feeds field n, so the segment name at index 0 is never parsed as a field. No HL7 version
        /// is consulted here. Each field is read as the single type its property declares, whatever
        /// older type names the HL7Field attributes list for that position. Parsing runs through
        /// all 44 fields even after an error message has been recorded, and the AdditionalValue
        /// properties are left untouched.
        /// </summary>
        internal override void ConsumeTextSegment(
			string segmentTextData, HL7ParserOptions options)
        {   
            // StringSplitOptions.None keeps empty pieces, and that is what holds every field at
            // its position. With '|' as the separator, 'SAC||X' splits into 'SAC', '' and 'X', so
            // X lands in field 2 and field 1 receives the empty string. Removing empty entries
            // would shift every later field one place left. Only the field separator is split
            // here, so any deeper separators stay inside each piece handed to the per-field reads
            // below.
            string[] data = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
            // Records a message when the split yields nothing usable. Neither branch returns, so
            // all the assignments below run whichever message, if any, was stored.
            if (data == null || data.Length == 0)
            {
                // Assigning a new one-element array replaces anything parserErrors held before
                // rather than appending to it.
                parserErrors = new string[] { "SAC segment data missing." };
            }
            else if (data.Length > 45) { 
                // Forty-five elements is the largest count the reads below consume: index 0 for
                // the name plus fields 1 to 44. A line with 45 separators splits into 46 elements,
                // which triggers this message, and its last element is not assigned anywhere.
                // Because this is an else-if, at most one of the two messages is set per call.
                parserErrors = new string[] { "Data is being LOST: SAC has too much data." };
            }
			// Reads field 1 from index 1 as an EI; the HL7Field attributes give EI for every
			// listed version from v24 to v281. The label 'SAC.1' joins segment name and position
			// and goes into the call alongside the array, the index and the target type. The
			// requested type and the cast name the same class, so the cast relies on the helper
			// returning an object of the type it was asked for.
			this.ExternalAccessionIdentifier = (FenveLix.EI)AbstractSegment.ParseTextAtPositionIntoData(data, 1, options, typeof(FenveLix.EI),"SAC.1");
			// Reads field 2 at index 2, again an EI in every listed version. If fields are ever
			// reordered, the index and the number inside the label 'SAC.2' must move together.
			this.AccessionIdentifier = (FenveLix.EI)AbstractSegment.ParseTextAtPositionIntoData(data, 2, options, typeof(FenveLix.EI),"SAC.2");
			// Reads field 3 at index 3 as an EI. The index, label and property here must match the
			// third field written by GetER7, or a parse followed by a write would move this value
			// to another position.
			this.ContainerIdentifier = (FenveLix.EI)AbstractSegment.ParseTextAtPositionIntoData(data, 3, options, typeof(FenveLix.EI),"SAC.3");
			// Reads field 4 at index 4, parsed as an EI like fields 1 to 3 and 5.
			this.PrimaryParentContainerIdentifier = (FenveLix.EI)AbstractSegment.ParseTextAtPositionIntoData(data, 4, options, typeof(FenveLix.EI),"SAC.4");
			// Reads field 5 at index 5 as an EI, closing the run of leading identifier fields that
			// share one type in every listed version.
			this.EquipmentContainerIdentifier = (FenveLix.EI)AbstractSegment.ParseTextAtPositionIntoData(data, 5, options, typeof(FenveLix.EI),"SAC.5");
			// Reads field 6 as SPS. The property's HL7Field attributes list this position only for
			// v24 through v26. This method still reads it for every input, because it checks no
			// version.
			this.SpecimenSource = (FenveLix.SPS)AbstractSegment.ParseTextAtPositionIntoData(data, 6, options, typeof(FenveLix.SPS),"SAC.6");
			// Always parses field 7 as DTM, though the attributes name TS for v24, v25 and v251
			// and DTM from v26 on. Property, requested type and cast are all DTM, so the older
			// name in the attributes plays no part in this read.
			this.RegistrationDateTime = (WelriFen.DataTypes.DTM)AbstractSegment.ParseTextAtPositionIntoData(data, 7, options, typeof(WelriFen.DataTypes.DTM),"SAC.7");
			// Always parses field 8 as CWE. The attributes list CE-based type names up to v251 and
			// CWE from v26, but this line requests the CWE type directly for any input.
			this.ContainerStatus = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 8, options, typeof(FenveLix.CWE),"SAC.8");
			// Field 9 follows the same pattern as field 8: CE-based names through v251 in the
			// attributes, CWE requested here.
			this.CarrierType = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 9, options, typeof(FenveLix.CWE),"SAC.9");
			// Reads field 10 at index 10 as an EI, the same type in every listed version.
			this.CarrierIdentifier = (FenveLix.EI)AbstractSegment.ParseTextAtPositionIntoData(data, 10, options, typeof(FenveLix.EI),"SAC.10");
			// Parses field 11 as NA, the type every listed version gives this position.
			this.PositioninCarrier = (FenveLix.NA)AbstractSegment.ParseTextAtPositionIntoData(data, 11, options, typeof(FenveLix.NA),"SAC.11");
			// Parses field 12 as a single CWE. As with fields 8 and 9, its attributes carry a
			// CE-based name up to v251.
			this.TrayTypeSAC = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 12, options, typeof(FenveLix.CWE),"SAC.12");
			// Reads field 13 as an EI in all listed versions. A wrong index would not be caught by
			// the cast, since the requested type and the cast always agree. The text of the
			// neighbouring field would simply be parsed as an EI.
			this.TrayIdentifier = (FenveLix.EI)AbstractSegment.ParseTextAtPositionIntoData(data, 13, options, typeof(FenveLix.EI),"SAC.13");
			// Parses field 14 as NA, like field 11.
			this.PositioninTray = (FenveLix.NA)AbstractSegment.ParseTextAtPositionIntoData(data, 14, options, typeof(FenveLix.NA),"SAC.14");
			// Field 15 is the first repeating field: its attributes set HL7Repeat.True, so the
			// generic array method reads it into CWE[] rather than into a single value. Any
			// splitting of repetitions inside the piece at index 15 is left to that method,
			// because this method split only on the field separator.
			this.Location = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(data, 15, options, "SAC.15");
			// Parses field 16 as NM. Fields 16 to 19 share this type in every listed version, and
			// so do fields 21 to 23.
			this.ContainerHeight = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 16, options, typeof(WelriFen.DataTypes.NM),"SAC.16");
			// Reads field 17 as NM at index 17. The NM cast names the WelriFen.DataTypes class,
			// while the EI and CWE casts above name FenveLix classes, so both namespaces take part
			// in these reads.
			this.ContainerDiameter = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 17, options, typeof(WelriFen.DataTypes.NM),"SAC.17");
			// Reads field 18 as NM at index 18. Each read stands alone. A short line affects only
			// the fields whose index lies past the end of the array, and the shared helper decides
			// what those properties receive.
			this.BarrierDelta = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 18, options, typeof(WelriFen.DataTypes.NM),"SAC.18");
			// Reads field 19 as NM, the last of the four numeric fields before the coded field 20.
			this.BottomDelta = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 19, options, typeof(WelriFen.DataTypes.NM),"SAC.19");
			// Reads field 20 as a single CWE, not an array. Unlike field 15, its attributes mark
			// it non-repeating, so the single-value method is used.
			this.ContainerHeightDiameterDeltaUnits = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 20, options, typeof(FenveLix.CWE),"SAC.20");
			// Reads field 21 as NM, starting the second run of numeric fields, 21 to 23.
			this.ContainerVolume = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 21, options, typeof(WelriFen.DataTypes.NM),"SAC.21");
			// Reads field 22 as NM at index 22, the same type in all listed versions.
			this.AvailableSpecimenVolume = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 22, options, typeof(WelriFen.DataTypes.NM),"SAC.22");
			// Reads field 23 as NM, ending the numeric run before the coded field 24.
			this.InitialSpecimenVolume = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 23, options, typeof(WelriFen.DataTypes.NM),"SAC.23");
			// Reads field 24 as a single CWE, though its attributes give CE through v251.
			this.VolumeUnits = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 24, options, typeof(FenveLix.CWE),"SAC.24");
			// Reads field 25 as a single CWE. Its v24 attribute names a CE-based type and later
			// ones switch to CWE from v26, but this read does not vary.
			this.SeparatorType = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 25, options, typeof(FenveLix.CWE),"SAC.25");
			// Reads field 26 as a single CWE, following the same version pattern in its attributes
			// as field 25.
			this.CapType = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 26, options, typeof(FenveLix.CWE),"SAC.26");
			// Field 27 repeats, so it is read as CWE[]. Its attributes switch to CWE already at
			// v25, where most coded fields here keep CE until v251, but the read is the same for
			// every version.
			this.Additive = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(data, 27, options, "SAC.27");
			// Reads field 28 as a single CWE at index 28.
			this.SpecimenComponent = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 28, options, typeof(FenveLix.CWE),"SAC.28");
			// Parses field 29 as SN, the same type in every listed version. Here SN is cast as a
			// FenveLix type.
			this.DilutionFactor = (FenveLix.SN)AbstractSegment.ParseTextAtPositionIntoData(data, 29, options, typeof(FenveLix.SN),"SAC.29");
			// Reads field 30 as a single CWE.
			this.Treatment = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 30, options, typeof(FenveLix.CWE),"SAC.30");
			// Parses field 31 as SN, like field 29.
			this.Temperature = (FenveLix.SN)AbstractSegment.ParseTextAtPositionIntoData(data, 31, options, typeof(FenveLix.SN),"SAC.31");
			// Parses field 32 as NM. Fields 32 to 39 form four pairs of an NM value followed by a
			// CWE, so across that span even indices read NM and odd indices read CWE.
			this.HemolysisIndex = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 32, options, typeof(WelriFen.DataTypes.NM),"SAC.32");
			// Field 33 is the CWE half of the first pair.
			this.HemolysisIndexUnits = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 33, options, typeof(FenveLix.CWE),"SAC.33");
			// Field 34 is NM, opening the second pair.
			this.LipemiaIndex = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 34, options, typeof(WelriFen.DataTypes.NM),"SAC.34");
			// Field 35 is the CWE closing the second pair.
			this.LipemiaIndexUnits = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 35, options, typeof(FenveLix.CWE),"SAC.35");
			// Field 36 is NM, opening the third pair.
			this.IcterusIndex = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 36, options, typeof(WelriFen.DataTypes.NM),"SAC.36");
			// Field 37 is the CWE closing the third pair.
			this.IcterusIndexUnits = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 37, options, typeof(FenveLix.CWE),"SAC.37");
			// Field 38 is NM, opening the last pair.
			this.FibrinIndex = (WelriFen.DataTypes.NM)AbstractSegment.ParseTextAtPositionIntoData(data, 38, options, typeof(WelriFen.DataTypes.NM),"SAC.38");
			// Field 39 is the CWE closing the last pair; the repeating fields begin right after
			// it.
			this.FibrinIndexUnits = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 39, options, typeof(FenveLix.CWE),"SAC.39");
			// Field 40 repeats in every listed version, so it is read into CWE[] with the array
			// method.
			this.SystemInducedContaminants = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(data, 40, options, "SAC.40");
			// Field 41 also repeats and is read into CWE[].
			this.DrugInterference = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(data, 41, options, "SAC.41");
			// Field 42 is a single CWE between the repeating fields 41 and 43, so it uses the
			// single-value method. The two methods differ in what they give back: one result is
			// cast to a single CWE, and the other is assigned straight to an array property.
			this.ArtificialBlood = (FenveLix.CWE)AbstractSegment.ParseTextAtPositionIntoData(data, 42, options, typeof(FenveLix.CWE),"SAC.42");
			// Field 43 repeats. Like field 27, its attributes move to CWE from v25.
			this.SpecialHandlingCode = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(data, 43, options, "SAC.43");
			// Field 44 is the last read. Index 44 is the highest this method uses, which is why
			// more than 45 split elements triggers the message above.
			this.OtherEnvironmentalFactors = AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(data, 44, options, "SAC.44");
        }

        /// <summary>
        /// Rebuilds the segment line from the 44 positional properties. The list always gets the
        /// name plus one entry per field, 45 entries in all, whether or not a property is set, so
        /// joining them yields 44 separators. Each field therefore keeps its position: with only
        /// field 3 set, its text still lands third. Single values go through
        /// GetER7TextForSegmentPart and repeating ones through GetER7TextForSegmentArrayPart. The
        /// AdditionalValue properties are not written.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            //this will not catch required/minimum injections and throw execptions.
            List<string> items = new List<string>();
            // The name comes first so that, when ConsumeTextSegment splits the result again, it
            // sits at index 0 and field n sits at index n.
            items.Add("SAC");
			// Field 1 is written first after the name, mirroring the read from index 1. The same
			// options object goes to every part, so all parts format with one set of settings.
			items.Add(this.GetER7TextForSegmentPart(this.ExternalAccessionIdentifier, options));
			// Field 2. The order of this list alone places each value at its position, because no
			// index is passed to the helper.
			items.Add(this.GetER7TextForSegmentPart(this.AccessionIdentifier, options));
			// Field 3. Swapping two of these lines would swap the two fields in the output without
			// any error, because the helper sees only values.
			items.Add(this.GetER7TextForSegmentPart(this.ContainerIdentifier, options));
			// Field 4, written as an EI part in the same order as it is read.
			items.Add(this.GetER7TextForSegmentPart(this.PrimaryParentContainerIdentifier, options));
			// Field 5, the last of the leading EI fields.
			items.Add(this.GetER7TextForSegmentPart(this.EquipmentContainerIdentifier, options));
			// Field 6 is written for any version, matching the read, which ignores the version
			// range listed in its attributes.
			items.Add(this.GetER7TextForSegmentPart(this.SpecimenSource, options));
			// Field 7 is written from the DTM property. The helper receives the DTM whatever older
			// type name some attributes list.
			items.Add(this.GetER7TextForSegmentPart(this.RegistrationDateTime, options));
			// Field 8, a single CWE, written through the single-value helper.
			items.Add(this.GetER7TextForSegmentPart(this.ContainerStatus, options));
			// Field 9, a single CWE like field 8.
			items.Add(this.GetER7TextForSegmentPart(this.CarrierType, options));
			// Field 10, an EI.
			items.Add(this.GetER7TextForSegmentPart(this.CarrierIdentifier, options));
			// Field 11, an NA value.
			items.Add(this.GetER7TextForSegmentPart(this.PositioninCarrier, options));
			// Field 12, a single CWE.
			items.Add(this.GetER7TextForSegmentPart(this.TrayTypeSAC, options));
			// Field 13, an EI.
			items.Add(this.GetER7TextForSegmentPart(this.TrayIdentifier, options));
			// Field 14, an NA value, the last field before the first repeating one.
			items.Add(this.GetER7TextForSegmentPart(this.PositioninTray, options));
			// Field 15 goes through the array variant, the counterpart of the array read. Its
			// result is one string, so it still adds exactly one entry and later fields stay
			// aligned.
			items.Add(this.GetER7TextForSegmentArrayPart(this.Location, options));
			// Field 16 opens the first numeric run, written in the same order it was read.
			items.Add(this.GetER7TextForSegmentPart(this.ContainerHeight, options));
			// Field 17, numeric.
			items.Add(this.GetER7TextForSegmentPart(this.ContainerDiameter, options));
			// Field 18, numeric.
			items.Add(this.GetER7TextForSegmentPart(this.BarrierDelta, options));
			// Field 19, closing the first numeric run.
			items.Add(this.GetER7TextForSegmentPart(this.BottomDelta, options));
			// Field 20, a single CWE written through the single-value helper, matching its
			// non-repeating read.
			items.Add(this.GetER7TextForSegmentPart(this.ContainerHeightDiameterDeltaUnits, options));
			// Field 21 opens the second numeric run.
			items.Add(this.GetER7TextForSegmentPart(this.ContainerVolume, options));
			// Field 22, numeric.
			items.Add(this.GetER7TextForSegmentPart(this.AvailableSpecimenVolume, options));
			// Field 23, closing the second numeric run.
			items.Add(this.GetER7TextForSegmentPart(this.InitialSpecimenVolume, options));
			// Field 24, a single CWE.
			items.Add(this.GetER7TextForSegmentPart(this.VolumeUnits, options));
			// Field 25, a single CWE.
			items.Add(this.GetER7TextForSegmentPart(this.SeparatorType, options));
			// Field 26, a single CWE.
			items.Add(this.GetER7TextForSegmentPart(this.CapType, options));
			// Field 27 repeats, so its CWE[] goes through the array helper. It adds a single entry
			// like every other field.
			items.Add(this.GetER7TextForSegmentArrayPart(this.Additive, options));
			// Field 28, a single CWE.
			items.Add(this.GetER7TextForSegmentPart(this.SpecimenComponent, options));
			// Field 29, an SN value.
			items.Add(this.GetER7TextForSegmentPart(this.DilutionFactor, options));
			// Field 30, a single CWE.
			items.Add(this.GetER7TextForSegmentPart(this.Treatment, options));
			// Field 31, an SN value.
			items.Add(this.GetER7TextForSegmentPart(this.Temperature, options));
			// Field 32 starts the four NM and CWE pairs that run to field 39.
			items.Add(this.GetER7TextForSegmentPart(this.HemolysisIndex, options));
			// Field 33, the CWE of the first pair.
			items.Add(this.GetER7TextForSegmentPart(this.HemolysisIndexUnits, options));
			// Field 34, the NM of the second pair.
			items.Add(this.GetER7TextForSegmentPart(this.LipemiaIndex, options));
			// Field 35, the CWE of the second pair.
			items.Add(this.GetER7TextForSegmentPart(this.LipemiaIndexUnits, options));
			// Field 36, the NM of the third pair.
			items.Add(this.GetER7TextForSegmentPart(this.IcterusIndex, options));
			// Field 37, the CWE of the third pair.
			items.Add(this.GetER7TextForSegmentPart(this.IcterusIndexUnits, options));
			// Field 38, the NM of the last pair.
			items.Add(this.GetER7TextForSegmentPart(this.FibrinIndex, options));
			// Field 39, the CWE closing the last pair.
			items.Add(this.GetER7TextForSegmentPart(this.FibrinIndexUnits, options));
			// Field 40 repeats and goes through the array helper.
			items.Add(this.GetER7TextForSegmentArrayPart(this.SystemInducedContaminants, options));
			// Field 41 repeats and goes through the array helper.
			items.Add(this.GetER7TextForSegmentArrayPart(this.DrugInterference, options));
			// Field 42 is a single CWE, so it uses the single-value helper even between two
			// repeating fields.
			items.Add(this.GetER7TextForSegmentPart(this.ArtificialBlood, options));
			// Field 43 repeats and goes through the array helper.
			items.Add(this.GetER7TextForSegmentArrayPart(this.SpecialHandlingCode, options));
			// Field 44 is the last entry, giving 45 items in all.
			items.Add(this.GetER7TextForSegmentArrayPart(this.OtherEnvironmentalFactors, options));
            // Joins with the field separator turned from a char into a string. Suppose the
            // separator is '|', field 1 yields 'A' and every other part yields empty text. The
            // result is then 'SAC|A' followed by 43 more '|' characters, 44 separators in all.
            return string.Join(options.FieldSep.ToString(), items.ToArray());
        }
    }
}
