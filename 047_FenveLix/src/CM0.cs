/*
 * Represents one CM0 segment of an HL7 v2 message as an object with eleven standard fields and
 * twenty extra string slots, and converts between that object and ER7 text. ConsumeTextSegment
 * splits one segment line on the field separator from the parser options. It then hands positions
 * 1 through 11 to inherited helpers, which return strings, single data-type objects, or arrays for
 * repeating fields. GetER7 walks the same eleven properties in the same order, renders each
 * through the matching inherited helper, and joins the results behind the segment name with the
 * same separator. The HL7Field attributes record each property's position, repeat flag, required
 * flag and data type code for each listed HL7 version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Properties;
namespace FenveLix
{
	/// <summary>
	/// Marked for DataContractSerializer, so every property with DataMember is part of the
	/// serialized object, including the twenty AdditionalValue slots. That serialized form is
	/// separate from the ER7 text built by GetER7.
	/// </summary>
	[DataContract]
	public class CM0 : WelriFen.DataTypes.AbstractSegment
	{
		#region HL7Fields
		/// <summary>
		/// Kept as a plain string for the SI type code. The parser reads it with typeof(string),
		/// and GetER7 adds the string to the output as it is. PropertyClassification here and
		/// PropertyClassificationAttribute elsewhere name the same attribute, because C# lets the
		/// Attribute suffix be dropped.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 CM0 - Set ID", 1)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v28,1,HL7Repeat.False,HL7Required.False,"SI")]
		[HL7Field(HL7Version.v281,1,HL7Repeat.False,HL7Required.False,"SI")]
		public string CM0SetID { get; set; }
		
		/// <summary>
		/// Marked required in every listed version. That flag lives only in the attribute:
		/// ConsumeTextSegment parses position 2 with the same call it uses for optional single
		/// fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Sponsor Study ID", 2)]
		[HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v25,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.False,HL7Required.True,"EI")]
		public FenveLix.EI SponsorStudyID { get; set; }
		
		/// <summary>
		/// Repeating in every listed version, so it is an array. It is filled by the generic array
		/// helper and written back by the array render helper rather than the single-part one.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Alternate Study ID", 3)]
		[HL7Field(HL7Version.v23,3,HL7Repeat.True,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v231,3,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v24,3,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v26,3,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.True,HL7Required.False,"EI")]
		public FenveLix.EI[] AlternateStudyID { get; set; }
		
		/// <summary>
		/// Required ST text stored as a plain string like the Set ID. A null value becomes an empty
		/// field when GetER7 joins the elements.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Title of Study", 4)]
		[HL7Field(HL7Version.v23,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v231,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v24,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.False,HL7Required.True,"ST")]
		public string TitleofStudy { get; set; }
		
		/// <summary>
		/// The attributes mark this field as non-repeating for 2.3 but repeating from 2.3.1 on. The
		/// property is an array so that one shape covers every listed version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Chairman of Study", 5)]
		[HL7Field(HL7Version.v23,5,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v231,5,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v24,5,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v25,5,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v251,5,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.True,HL7Required.False,"XCN")]
		public FenveLix.XCN[] ChairmanofStudy { get; set; }
		
		/// <summary>
		/// Dates use the DT type from WelriFen.DataTypes rather than a type from this namespace.
		/// The typeof passed at parse time must match the cast applied to the helper's result, or
		/// the cast throws.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Last IRB Approval Date", 6)]
		[HL7Field(HL7Version.v23,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v231,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v24,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v25,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v251,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v27,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v28,6,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v281,6,HL7Repeat.False,HL7Required.False,"DT")]
		public WelriFen.DataTypes.DT LastIRBApprovalDate { get; set; }
		
		/// <summary>
		/// NM value object, parsed and rendered through the single-part helpers like the date
		/// fields around it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Total Accrual to Date", 7)]
		[HL7Field(HL7Version.v23,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v231,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v24,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v25,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v251,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v26,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v27,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v28,7,HL7Repeat.False,HL7Required.False,"NM")]
		[HL7Field(HL7Version.v281,7,HL7Repeat.False,HL7Required.False,"NM")]
		public WelriFen.DataTypes.NM TotalAccrualtoDate { get; set; }
		
		/// <summary>
		/// Same DT handling as LastIRBApprovalDate, at position 8.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 Last Accrual Date", 8)]
		[HL7Field(HL7Version.v23,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v231,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v24,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v25,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v251,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v26,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v27,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v28,8,HL7Repeat.False,HL7Required.False,"DT")]
		[HL7Field(HL7Version.v281,8,HL7Repeat.False,HL7Required.False,"DT")]
		public WelriFen.DataTypes.DT LastAccrualDate { get; set; }
		
		/// <summary>
		/// Same version pattern as ChairmanofStudy: single in 2.3, repeating from 2.3.1 on, and
		/// stored as an array for all versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 Contact for Study", 9)]
		[HL7Field(HL7Version.v23,9,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v231,9,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v24,9,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v25,9,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v251,9,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v26,9,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v27,9,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v28,9,HL7Repeat.True,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v281,9,HL7Repeat.True,HL7Required.False,"XCN")]
		public FenveLix.XCN[] ContactforStudy { get; set; }
		
		/// <summary>
		/// Non-repeating in every listed version, so unlike the contact's address it holds a single
		/// XTN, parsed with a cast rather than the array helper.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 Contact's Telephone Number", 10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v231,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v24,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v25,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v251,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v26,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v27,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v28,10,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v281,10,HL7Repeat.False,HL7Required.False,"XTN")]
		public FenveLix.XTN ContactsTelephoneNumber { get; set; }
		
		/// <summary>
		/// Repeating from 2.3.1 on and stored as an array. It is the last standard field, so it
		/// fills index 11 of the split and the final element of GetER7's output.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 Contact's Address", 11)]
		[HL7Field(HL7Version.v23,11,HL7Repeat.False,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v231,11,HL7Repeat.True,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v24,11,HL7Repeat.True,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v25,11,HL7Repeat.True,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v251,11,HL7Repeat.True,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v26,11,HL7Repeat.True,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v27,11,HL7Repeat.True,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v28,11,HL7Repeat.True,HL7Required.False,"XAD")]
		[HL7Field(HL7Version.v281,11,HL7Repeat.True,HL7Required.False,"XAD")]
		public FenveLix.XAD[] ContactsAddress { get; set; }
		
		/// <summary>
		/// Neither ConsumeTextSegment nor GetER7 reads or writes any of the twenty AdditionalValue
		/// properties, so they never appear in the segment text and carry values only through
		/// DataMember serialization. Their attributes all give position 1, no type code, and
		/// versions 2.3 through 2.7 only. Their classification order numbers continue from 12,
		/// after the eleven standard fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue1 { get; set; }
		
		/// <summary>
		/// Same attribute pattern as AdditionalValue1. Only the classification name and order
		/// number change, rising by one per slot up to 31 on AdditionalValue20.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue2 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue3 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue4 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue5 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue6 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue7 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue8 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue9 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue10 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue11 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue12 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue13 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue14 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue15 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue16 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue17 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue18 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue19 { get; set; }
		
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, null)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,null)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,null)]
		public string AdditionalValue20 { get; set; }
		#endregion
		
		#region Parser
		/// <summary>
		/// Fills the eleven standard properties from one segment line and assigns all of them on
		/// each call, so a reused instance keeps none of those eleven values from an earlier parse.
		/// Problems are recorded in the inherited parserErrors instead of being thrown. Parsing
		/// continues through every field after an error is recorded.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, WelriFen.HL7ParserOptions options)
		{
			// The line is expected to begin with the segment name, so index 0 holds the name and
			// index n holds field CM0.n. A null segmentTextData throws here, since Split is called
			// on it directly.
			string[] dataFields = segmentTextData.Split(options.FieldSep);
			if(dataFields == null || dataFields.Length == 0)
			{
				// Assigns a new one-element array, which replaces anything already in parserErrors
				// instead of adding to it. The too-much-data branch below does the same.
				this.parserErrors = new string[] {"CM0 segment data missing."};
			}
			else if(dataFields.Length > 12)
			{
				// The count includes the segment name at index 0. For example, a segment with all
				// eleven fields splits into 12 parts, which is the most that fits.
				this.parserErrors = new string[] {"Data is being LOST: CM0 has too much data."};
			}
			
			// Indexes map one to one onto field numbers. With 13 parts, for example, index 12 is
			// never read, so that text survives only as the reason for the error entry. A short
			// line still reaches every call below, so positions past the end of dataFields are
			// passed to the helpers too.
			CM0SetID = (string) ParseTextAtPositionIntoData(dataFields, 1, options, typeof(string), "CM0.1");
			SponsorStudyID = (FenveLix.EI) ParseTextAtPositionIntoData(dataFields, 2, options, typeof(FenveLix.EI), "CM0.2");
			// Repeating fields go through the generic array helper, which returns a typed array
			// and needs no cast. The single fields use the object-returning helper followed by a
			// cast that must match the typeof argument.
			AlternateStudyID = ParseTextAtPositionIntoDataArray<FenveLix.EI>(dataFields, 3, options, "CM0.3");
			TitleofStudy = (string) ParseTextAtPositionIntoData(dataFields, 4, options, typeof(string), "CM0.4");
			ChairmanofStudy = ParseTextAtPositionIntoDataArray<FenveLix.XCN>(dataFields, 5, options, "CM0.5");
			LastIRBApprovalDate = (WelriFen.DataTypes.DT) ParseTextAtPositionIntoData(dataFields, 6, options, typeof(WelriFen.DataTypes.DT), "CM0.6");
			TotalAccrualtoDate = (WelriFen.DataTypes.NM) ParseTextAtPositionIntoData(dataFields, 7, options, typeof(WelriFen.DataTypes.NM), "CM0.7");
			LastAccrualDate = (WelriFen.DataTypes.DT) ParseTextAtPositionIntoData(dataFields, 8, options, typeof(WelriFen.DataTypes.DT), "CM0.8");
			ContactforStudy = ParseTextAtPositionIntoDataArray<FenveLix.XCN>(dataFields, 9, options, "CM0.9");
			// Position 10 is read as one XTN even though the neighbouring contact fields at 9 and
			// 11 are arrays.
			ContactsTelephoneNumber = (FenveLix.XTN) ParseTextAtPositionIntoData(dataFields, 10, options, typeof(FenveLix.XTN), "CM0.10");
			ContactsAddress = ParseTextAtPositionIntoDataArray<FenveLix.XAD>(dataFields, 11, options, "CM0.11");
		}
		#endregion
		#region GetER7 
		/// <summary>
		/// Builds the ER7 text of the segment from the current property values without changing
		/// them. The output always holds the segment name followed by exactly eleven field slots,
		/// even when the trailing ones are empty.
		/// </summary>
		public override string GetER7(WelriFen.HL7ParserOptions options)
		{
			// Collects the texts in output order, so the list index equals the field number that
			// ConsumeTextSegment will later read from the split.
			List<string> elements = new List<string>();
			// Element 0 is the segment name, which lines up element n with index n of the split in
			// ConsumeTextSegment. The Add calls below must stay in CM0.1 to CM0.11 order, or
			// parsing this output would put values into the wrong properties.
			elements.Add("CM0");
		
			//CM0.1 CM0 - Set ID CM0.1
			elements.Add(CM0SetID);
		
			//CM0.2 Sponsor Study ID CM0.2
			elements.Add(GetER7TextForSegmentPart(SponsorStudyID, options));
		
			//CM0.3 Alternate Study ID CM0.3
			elements.Add(GetER7TextForSegmentArrayPart(AlternateStudyID, options));
		
			//CM0.4 Title of Study CM0.4
			elements.Add(TitleofStudy);
		
			//CM0.5 Chairman of Study CM0.5
			elements.Add(GetER7TextForSegmentArrayPart(ChairmanofStudy, options));
		
			//CM0.6 Last IRB Approval Date CM0.6
			elements.Add(GetER7TextForSegmentPart(LastIRBApprovalDate, options));
		
			//CM0.7 Total Accrual to Date CM0.7
			elements.Add(GetER7TextForSegmentPart(TotalAccrualtoDate, options));
		
			//CM0.8 Last Accrual Date CM0.8
			elements.Add(GetER7TextForSegmentPart(LastAccrualDate, options));
		
			//CM0.9 Contact for Study CM0.9
			elements.Add(GetER7TextForSegmentArrayPart(ContactforStudy, options));
		
			//CM0.10 Contact's Telephone Number CM0.10
			elements.Add(GetER7TextForSegmentPart(ContactsTelephoneNumber, options));
		
			//CM0.11 Contact's Address CM0.11
			elements.Add(GetER7TextForSegmentArrayPart(ContactsAddress, options));
		
			// string.Join turns null elements, such as an unset CM0SetID or TitleofStudy, into
			// empty text. It puts options.FieldSep between the twelve elements, giving eleven
			// separators from the join itself. For example, with | as separator, only CM0SetID set
			// to 1, and empty text returned for the other parts, the result is CM0|1 followed by
			// ten more | characters.
			return string.Join(options.FieldSep.ToString(), elements.ToArray());
		}
		#endregion
	}
}
