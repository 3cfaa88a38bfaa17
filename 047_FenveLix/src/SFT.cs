/*
 * Maps one HL7 software segment between its delimited text form and typed properties.
 * ConsumeTextSegment splits the raw text on options.FieldSep and keeps index 0 for the segment
 * name. It records a parser error when the split looks empty or has more than seven items, then
 * fills the six named fields from positions 1 to 6 through the base class's
 * ParseTextAtPositionIntoData. GetER7 runs the other way: it starts a list with the literal "SFT"
 * and appends the same six fields in the same order. XON and DTM values go through
 * GetER7TextForSegmentPart, and the list is joined with the same separator. The attributes on each
 * property give, per HL7 version, the field position, whether it repeats, whether it is required
 * and the data type name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix
{
	/// <summary>
	/// SFT - Software Segment
	/// </summary>
	[DataContract]
	public class SFT : AbstractSegment
	{
		#region 1 Software Vendor Organization
		/// <summary>
		/// 1 - Software Vendor Organization
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"1 Software Vendor Organization"}, 1)]

		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "XON")]
		public XON SoftwareVendorOrganization{get;set;}
		#endregion

		#region 2 Software Certified Version or Release Number
		/// <summary>
		/// 2 - Software Certified Version or Release Number
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"2 Software Certified Version or Release Number"}, 2)]

		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
		public string SoftwareCertifiedVersionorReleaseNumber{get;set;}
		#endregion

		#region 3 Software Product Name
		/// <summary>
		/// 3 - Software Product Name
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"3 Software Product Name"}, 3)]

		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
		public string SoftwareProductName{get;set;}
		#endregion

		#region 4 Software Binary ID
		/// <summary>
		/// 4 - Software Binary ID
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"4 Software Binary ID"}, 4)]

		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
		public string SoftwareBinaryID{get;set;}
		#endregion

		#region 5 Software Product Information
		/// <summary>
		/// 5 - Software Product Information
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"5 Software Product Information"}, 5)]

		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "TX")]
		public string SoftwareProductInformation{get;set;}
		#endregion

		#region 6 Software Install Date
		/// <summary>
		/// 6 - Software Install Date
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"6 Software Install Date"}, 6)]

		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "DTM")]
		public WelriFen.DataTypes.DTM SoftwareInstallDate{get;set;}
		#endregion

		#region AdditionalValue1
		/// <summary>
		/// The AdditionalValue properties differ from the six named fields in their attributes.
		/// They list versions v23 through v27 rather than v25 through v281, all claim position 1,
		/// and give no data type string. Their PropertyClassification order numbers run on from 7,
		/// so this one sorts directly after the install date, which has order 6.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue1"}, 7)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1{get;set;}
		#endregion

		#region AdditionalValue2
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue2"}, 8)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2{get;set;}
		#endregion

		#region AdditionalValue3
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue3"}, 9)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3{get;set;}
		#endregion

		#region AdditionalValue4
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue4"}, 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4{get;set;}
		#endregion

		#region AdditionalValue5
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue5"}, 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5{get;set;}
		#endregion

		#region AdditionalValue6
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue6"}, 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6{get;set;}
		#endregion

		#region AdditionalValue7
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue7"}, 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7{get;set;}
		#endregion

		#region AdditionalValue8
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue8"}, 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8{get;set;}
		#endregion

		#region AdditionalValue9
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue9"}, 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9{get;set;}
		#endregion

		#region AdditionalValue10
		/// <summary>
		/// As with its neighbours, the PropertyClassification number here is the field's sort
		/// order, 16 for the tenth extra value, and the first string is its display label. The
		/// HL7Field position stays at 1 for every version, matching the other extra values rather
		/// than following the order number.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue10"}, 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10{get;set;}
		#endregion

		#region AdditionalValue11
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue11"}, 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11{get;set;}
		#endregion

		#region AdditionalValue12
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue12"}, 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12{get;set;}
		#endregion

		#region AdditionalValue13
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue13"}, 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13{get;set;}
		#endregion

		#region AdditionalValue14
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue14"}, 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14{get;set;}
		#endregion

		#region AdditionalValue15
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue15"}, 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15{get;set;}
		#endregion

		#region AdditionalValue16
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue16"}, 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16{get;set;}
		#endregion

		#region AdditionalValue17
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue17"}, 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17{get;set;}
		#endregion

		#region AdditionalValue18
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue18"}, 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18{get;set;}
		#endregion

		#region AdditionalValue19
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue19"}, 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19{get;set;}
		#endregion

		#region AdditionalValue20
		/// <summary>
		/// This is the last extra value, with sort order 26, the highest in the class. Neither
		/// ConsumeTextSegment nor GetER7 below refers to any AdditionalValue property, so the
		/// segment text parsed and produced by those methods covers only the six named fields.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[]{"AdditionalValue20"}, 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20{get;set;}
		#endregion

		#region Consume
		/// <summary>
		/// Used during parsing of the HL7 string to consume it and fill this instance.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// StringSplitOptions.None keeps empty entries, so field positions stay aligned even
			// when fields are blank. For example "SFT|A||C" with '|' as FieldSep splits into
			// ["SFT","A","","C"]. Index 0 holds the segment name, field 1 sits at index 1, and the
			// empty third item keeps "C" at index 3.
			string[] dataItemsInSegment = segmentTextData.Split(new char[]{options.FieldSep}, StringSplitOptions.None);
			// This first check sets an error message for a missing or empty split. It does not
			// return early, so the six ParseTextAtPositionIntoData calls below still run with
			// whatever array was produced.
			if (dataItemsInSegment == null || dataItemsInSegment.Length == 0)
			{
				// Assigning a new array replaces any parserErrors value the instance already held
				// rather than adding to it. At most one message comes out of this method, because
				// the two checks form an if/else-if pair.
				this.parserErrors = new string[]{"SFT segment data missing."};
			}
			else if (dataItemsInSegment.Length > 7)
			{
				// More than seven items means text beyond field 6. For example "SFT|a|b|c|d|e|f|g"
				// splits into eight items, and index 7 ("g") is never read by the calls below. The
				// message is recorded, but parsing of indexes 1 to 6 still goes ahead.
				this.parserErrors = new string[]{"Data is being LOST: SFT has too much data."};
			}

			// Each call passes the split array, the field index, the parser options, the target
			// type and a label naming the segment field. The label "SFT.1" follows the same
			// numbering as the index. The result is cast to the same type that was passed in, so
			// the typeof argument and the cast must be changed together. A returned object of
			// another type would make the cast throw InvalidCastException.
			SoftwareVendorOrganization = (XON)ParseTextAtPositionIntoData(dataItemsInSegment, 1, options, typeof(XON), "SFT.1");
			// Fields 2, 3 and 4 are plain strings, so typeof(string) is passed and the result is
			// cast straight to string. The index, the label suffix and the property must agree: 2
			// with "SFT.2", 3 with "SFT.3", 4 with "SFT.4".
			SoftwareCertifiedVersionorReleaseNumber = (string)ParseTextAtPositionIntoData(dataItemsInSegment, 2, options, typeof(string), "SFT.2");
			SoftwareProductName = (string)ParseTextAtPositionIntoData(dataItemsInSegment, 3, options, typeof(string), "SFT.3");
			SoftwareBinaryID = (string)ParseTextAtPositionIntoData(dataItemsInSegment, 4, options, typeof(string), "SFT.4");
			// Field 5 is parsed as a string like the others, even though its HL7Field attributes
			// name the TX type rather than ST. The attributes also mark it as not required, unlike
			// fields 1 to 4.
			SoftwareProductInformation = (string)ParseTextAtPositionIntoData(dataItemsInSegment, 5, options, typeof(string), "SFT.5");
			// The attributes name TS for v25 and v251 and DTM for v26 onward, but the property and
			// this parse always use WelriFen.DataTypes.DTM whatever version the options describe.
			// The fully qualified name matches the property declaration.
			SoftwareInstallDate = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(dataItemsInSegment, 6, options, typeof(WelriFen.DataTypes.DTM), "SFT.6");
		}
		#endregion

		#region GetER7
		/// <summary>
		/// Serialize the data contained in this class to an HL7 segment formatted string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The order in which items are added to this list is the order of fields in the
			// output. It must match the indexes used in ConsumeTextSegment for a parsed segment to
			// come back out with its fields in the same places.
			List<string> bits = new List<string>();
			// Putting the segment name first places field n at list index n, mirroring the split
			// in ConsumeTextSegment where index 0 held the name.
			bits.Add("SFT");
			// The composite organization value is turned into text by GetER7TextForSegmentPart
			// with the same options, instead of being added directly like the string fields that
			// follow.
			bits.Add(GetER7TextForSegmentPart(SoftwareVendorOrganization, options));
			// String fields are appended exactly as stored, with no conversion step here. A null
			// value becomes an empty field, because String.Join treats null elements as empty
			// strings.
			bits.Add(SoftwareCertifiedVersionorReleaseNumber);
			bits.Add(SoftwareProductName);
			bits.Add(SoftwareBinaryID);
			// Field 5 is added at list index 5, directly before the install date. This keeps the
			// product information between the binary ID and the date, as in the parse order.
			bits.Add(SoftwareProductInformation);
			// The install date is formatted through the same helper as the organization value. It
			// stays the last item, so it lands at field 6.
			bits.Add(GetER7TextForSegmentPart(SoftwareInstallDate, options));
			// Every list item is joined with the field separator, and blank fields keep their
			// separators. For example, with '|' as FieldSep, the three middle strings null and
			// "abc" as product information, the output reads "SFT|<vendor text>||||abc|<date
			// text>". The total is always seven items and six separators, whatever the field
			// values.
			return String.Join(options.FieldSep.ToString(), bits.ToArray());
		}
		#endregion

	}
}
