/*
 * Maps one insurance segment between delimited text and typed properties. Each property carries
 * HL7Field attributes giving, per version, its sequence number, whether it repeats, whether it is
 * required and its data type name, plus a PropertyClassification label and order and a DataMember
 * mark for data-contract serialization. ConsumeTextSegment splits the raw segment on the field
 * separator and fills the properties for sequence numbers 1 through 55 by position. GetER7 writes
 * the same 55 properties back in the same order, after the literal segment name, and joins them
 * with that separator. The two methods share only these properties, and of the two only
 * ConsumeTextSegment sets the inherited parserErrors.
 */
namespace FenveLix {
using WelriFen.DataTypes;
using WelriFen;
using FenveLix;
using TorveNor;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using System.Collections.Generic;
        /// <summary>
/// An HL7 version 2.8.1 IN1 segment. Information on the IN1 segment and HL7 v2.8.1 message format
/// for the defining table can be found <a href='http://www.hl7.eu/refactored/segIN1.html'>here</a>. <br />
/// </summary>
[System.Runtime.Serialization.DataContract()]
	public class IN1 : AbstractSegment
	{
		/// <summary>
		/// Gets or sets the SetIDInsurance
		/// </summary>
		[DataMember()]
		[PropertyClassification("1 Set ID - Insurance", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
		public string SetIDInsurance { get; set; }

		/// <summary>
		/// Gets or sets the InsurancePlanID
		/// </summary>
		[DataMember()]
		[PropertyClassification("2 Insurance Plan ID", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "CE_0072")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE_0072")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE_0072")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[InsurancePlanID()]
		public CWE InsurancePlanID { get; set; }

		/// <summary>
		/// Gets or sets the InsuranceCompanyID
		/// </summary>
		[DataMember()]
		[PropertyClassification("3 Insurance Company ID", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.True, "CX")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.True, "CX")]
		public CX[] InsuranceCompanyID { get; set; }

		/// <summary>
		/// Gets or sets the InsuranceCompanyName
		/// </summary>
		[DataMember()]
		[PropertyClassification("4 Insurance Company Name", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "XON")]
		public XON[] InsuranceCompanyName { get; set; }

		/// <summary>
		/// Gets or sets the InsuranceCompanyAddress
		/// </summary>
		[DataMember()]
		[PropertyClassification("5 Insurance Company Address", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XAD")]
		public XAD[] InsuranceCompanyAddress { get; set; }

		/// <summary>
		/// Gets or sets the InsuranceCoContactPerson
		/// </summary>
		[DataMember()]
		[PropertyClassification("6 Insurance Co Contact Person", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] InsuranceCoContactPerson { get; set; }

		/// <summary>
		/// Gets or sets the InsuranceCoPhoneNumber
		/// </summary>
		[DataMember()]
		[PropertyClassification("7 Insurance Co Phone Number", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] InsuranceCoPhoneNumber { get; set; }

		/// <summary>
		/// Gets or sets the GroupNumber
		/// </summary>
		[DataMember()]
		[PropertyClassification("8 Group Number", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "ST")]
		public string GroupNumber { get; set; }

		/// <summary>
		/// Gets or sets the GroupName
		/// </summary>
		[DataMember()]
		[PropertyClassification("9 Group Name", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "XON")]
		public XON[] GroupName { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsgroupemployerID
		/// </summary>
		[DataMember()]
		[PropertyClassification("10 Insured\'s group employer ID", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] InsuredsgroupemployerID { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsGroupEmpName
		/// </summary>
		[DataMember()]
		[PropertyClassification("11 Insured\'s Group Emp Name", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "XON")]
		public XON[] InsuredsGroupEmpName { get; set; }

		/// <summary>
		/// Gets or sets the PlanEffectiveDate
		/// </summary>
		[DataMember()]
		[PropertyClassification("12 Plan Effective Date", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DT")]
		public DT PlanEffectiveDate { get; set; }

		/// <summary>
		/// Gets or sets the PlanExpirationDate
		/// </summary>
		[DataMember()]
		[PropertyClassification("13 Plan Expiration Date", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DT")]
		public DT PlanExpirationDate { get; set; }

		/// <summary>
		/// Gets or sets the AuthorizationInformation
		/// </summary>
		[DataMember()]
		[PropertyClassification("14 Authorization Information", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CM_AUI")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "AUI")]
		public AUI AuthorizationInformation { get; set; }

		/// <summary>
		/// Gets or sets the PlanType
		/// </summary>
		[DataMember()]
		[PropertyClassification("15 Plan Type", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
		[PlanID()]
		public CWE PlanType { get; set; }

		/// <summary>
		/// Gets or sets the NameOfInsured
		/// </summary>
		[DataMember()]
		[PropertyClassification("16 Name Of Insured", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "XPN")]
		public XPN[] NameOfInsured { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsRelationshipToPatient
		/// </summary>
		[DataMember()]
		[PropertyClassification("17 Insured\'s Relationship To Patient", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "CE_0063")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "CE_0063")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
		[Relationship()]
		public CWE InsuredsRelationshipToPatient { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsDateOfBirth
		/// </summary>
		[DataMember()]
		[PropertyClassification("18 Insured\'s Date Of Birth", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM InsuredsDateOfBirth { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsAddress
		/// </summary>
		[DataMember()]
		[PropertyClassification("19 Insured\'s Address", 19)]
		[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "XAD")]
		public XAD[] InsuredsAddress { get; set; }

		/// <summary>
		/// Gets or sets the AssignmentOfBenefits
		/// </summary>
		[DataMember()]
		[PropertyClassification("20 Assignment Of Benefits", 20)]
		[HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
		[AssignmentofBenefits()]
		public CWE AssignmentOfBenefits { get; set; }

		/// <summary>
		/// Gets or sets the CoordinationOfBenefits
		/// </summary>
		[DataMember()]
		[PropertyClassification("21 Coordination Of Benefits", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		[CoordinationofBenefits()]
		public CWE CoordinationOfBenefits { get; set; }

		/// <summary>
		/// Gets or sets the CoordOfBenPriority
		/// </summary>
		[DataMember()]
		[PropertyClassification("22 Coord Of Ben. Priority", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "ST")]
		public string CoordOfBenPriority { get; set; }

		/// <summary>
		/// Gets or sets the NoticeofAdmissionCode
		/// </summary>
		[DataMember()]
		[PropertyClassification("23 Notice of Admission Code", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator()]
		public string NoticeofAdmissionCode { get; set; }

		/// <summary>
		/// Gets or sets the NoticeOfAdmissionDate
		/// </summary>
		[DataMember()]
		[PropertyClassification("24 Notice Of Admission Date", 24)]
		[HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "DT")]
		public DT NoticeOfAdmissionDate { get; set; }

		/// <summary>
		/// Gets or sets the ReportOfEligibilityFlag
		/// </summary>
		[DataMember()]
		[PropertyClassification("25 Report Of Eligibility Flag", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator()]
		public string ReportOfEligibilityFlag { get; set; }

		/// <summary>
		/// Gets or sets the ReportOfEligibilityDate
		/// </summary>
		[DataMember()]
		[PropertyClassification("26 Report Of Eligibility Date", 26)]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "DT")]
		public DT ReportOfEligibilityDate { get; set; }

		/// <summary>
		/// Gets or sets the ReleaseInformationCode
		/// </summary>
		[DataMember()]
		[PropertyClassification("27 Release Information Code", 27)]
		[HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CWE")]
		[ReleaseInformation()]
		public CWE ReleaseInformationCode { get; set; }

		/// <summary>
		/// Gets or sets the PreAdmitCertPAC
		/// </summary>
		[DataMember()]
		[PropertyClassification("28 Pre-Admit Cert (PAC)", 28)]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "ST")]
		public string PreAdmitCertPAC { get; set; }

		/// <summary>
		/// Gets or sets the VerificationDateTime
		/// </summary>
		[DataMember()]
		[PropertyClassification("29 Verification Date/Time", 29)]
		[HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 29, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM VerificationDateTime { get; set; }

		/// <summary>
		/// Gets or sets the VerificationBy
		/// </summary>
		[DataMember()]
		[PropertyClassification("30 Verification By", 30)]
		[HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "XPN")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] VerificationBy { get; set; }

		/// <summary>
		/// Gets or sets the TypeOfAgreementCode
		/// </summary>
		[DataMember()]
		[PropertyClassification("31 Type Of Agreement Code", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "CWE")]
		[TypeofAgreement()]
		public CWE TypeOfAgreementCode { get; set; }

		/// <summary>
		/// Gets or sets the BillingStatus
		/// </summary>
		[DataMember()]
		[PropertyClassification("32 Billing Status", 32)]
		[HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "CWE")]
		[BillingStatus()]
		public CWE BillingStatus { get; set; }

		/// <summary>
		/// Gets or sets the LifetimeReserveDays
		/// </summary>
		[DataMember()]
		[PropertyClassification("33 Lifetime Reserve Days", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "NM")]
		public NM LifetimeReserveDays { get; set; }

		/// <summary>
		/// Gets or sets the Delaybeforelifetimereservedays
		/// </summary>
		[DataMember()]
		[PropertyClassification("34 Delay before lifetime reserve days", 34)]
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 34, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.False, "NM")]
		public NM Delaybeforelifetimereservedays { get; set; }

		/// <summary>
		/// Gets or sets the CompanyPlanCode
		/// </summary>
		[DataMember()]
		[PropertyClassification("35 Company Plan Code", 35)]
		[HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.False, "CWE")]
		[CompanyPlanCode()]
		public CWE CompanyPlanCode { get; set; }

		/// <summary>
		/// Gets or sets the PolicyNumber
		/// </summary>
		[DataMember()]
		[PropertyClassification("36 Policy Number", 36)]
		[HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "ST")]
		public string PolicyNumber { get; set; }

		/// <summary>
		/// Gets or sets the PolicyDeductible
		/// </summary>
		[DataMember()]
		[PropertyClassification("37 Policy Deductible", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "CP")]
		public CP PolicyDeductible { get; set; }

		/// <summary>
		/// Gets or sets the PolicyLimitAmount
		/// </summary>
		[DataMember()]
		[PropertyClassification("38 Policy Limit - Amount", 38)]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "CP")]
		public CP PolicyLimitAmount { get; set; }

		/// <summary>
		/// Gets or sets the PolicyLimitDays
		/// </summary>
		[DataMember()]
		[PropertyClassification("39 Policy Limit - Days", 39)]
		[HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "NM")]
		public NM PolicyLimitDays { get; set; }

		/// <summary>
		/// Gets or sets the RoomRateSemiPrivate
		/// </summary>
		[DataMember()]
		[PropertyClassification("40 Room Rate - Semi-Private", 40)]
		[HL7Field(HL7Version.v23, 40, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.False, "CP")]
		public CP RoomRateSemiPrivate { get; set; }

		/// <summary>
		/// Gets or sets the RoomRatePrivate
		/// </summary>
		[DataMember()]
		[PropertyClassification("41 Room Rate - Private", 41)]
		[HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "CP")]
		public CP RoomRatePrivate { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsEmploymentStatus
		/// </summary>
		[DataMember()]
		[PropertyClassification("42 Insured\'s Employment Status", 42)]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "CE_0066")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "CE_0066")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "CE_0066")]
		[HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 42, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "CWE")]
		[EmploymentStatus()]
		public CWE InsuredsEmploymentStatus { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsSex
		/// </summary>
		[DataMember()]
		[PropertyClassification("43 Insured\'s Sex", 43)]
		[HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 43, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "CWE")]
		[AdministrativeSex()]
		public CWE InsuredsSex { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsEmployerAddress
		/// </summary>
		[DataMember()]
		[PropertyClassification("44 Insured\'s Employer Address", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "XAD")]
		public XAD[] InsuredsEmployerAddress { get; set; }

		/// <summary>
		/// Gets or sets the VerificationStatus
		/// </summary>
		[DataMember()]
		[PropertyClassification("45 Verification Status", 45)]
		[HL7Field(HL7Version.v23, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 45, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 45, HL7Repeat.False, HL7Required.False, "ST")]
		public string VerificationStatus { get; set; }

		/// <summary>
		/// Gets or sets the PriorInsurancePlanID
		/// </summary>
		[DataMember()]
		[PropertyClassification("46 Prior Insurance Plan ID", 46)]
		[HL7Field(HL7Version.v23, 46, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 46, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 46, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 46, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 46, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 46, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 46, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 46, HL7Repeat.False, HL7Required.False, "CWE")]
		[InsurancePlanID()]
		public CWE PriorInsurancePlanID { get; set; }

		/// <summary>
		/// Gets or sets the CoverageType
		/// </summary>
		[DataMember()]
		[PropertyClassification("47 Coverage Type", 47)]
		[HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.False, "CWE")]
		[CoverageType()]
		public CWE CoverageType { get; set; }

		/// <summary>
		/// Gets or sets the Handicap
		/// </summary>
		[DataMember()]
		[PropertyClassification("48 Handicap", 48)]
		[HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v231, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "CWE")]
		[Handicap()]
		public CWE Handicap { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsIDNumber
		/// </summary>
		[DataMember()]
		[PropertyClassification("49 Insured\'s ID Number", 49)]
		[HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v231, 49, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v24, 49, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 49, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 49, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] InsuredsIDNumber { get; set; }

		/// <summary>
		/// Gets or sets the SignatureCode
		/// </summary>
		[DataMember()]
		[PropertyClassification("50 Signature Code", 50)]
		[HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 50, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.False, "CWE")]
		[SignatureCode()]
		public CWE SignatureCode { get; set; }

		/// <summary>
		/// Gets or sets the SignatureCodeDate
		/// </summary>
		[DataMember()]
		[PropertyClassification("51 Signature Code Date", 51)]
		[HL7Field(HL7Version.v25, 51, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v251, 51, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v26, 51, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v27, 51, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.False, "DT")]
		[HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.False, "DT")]
		public DT SignatureCodeDate { get; set; }

		/// <summary>
		/// Gets or sets the InsuredsBirthPlace
		/// </summary>
		[DataMember()]
		[PropertyClassification("52 Insured\'s Birth Place", 52)]
		[HL7Field(HL7Version.v25, 52, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 52, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 52, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 52, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.False, "ST")]
		public string InsuredsBirthPlace { get; set; }

		/// <summary>
		/// Gets or sets the VIPIndicator
		/// </summary>
		[DataMember()]
		[PropertyClassification("53 VIP Indicator", 53)]
		[HL7Field(HL7Version.v25, 53, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 53, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 53, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 53, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.False, "CWE")]
		[VIPIndicator()]
		public CWE VIPIndicator { get; set; }

		/// <summary>
		/// Gets or sets the ExternalHealthPlanIdentifiers
		/// </summary>
		[DataMember()]
		[PropertyClassification("54 External Health Plan Identifiers", 54)]
		[HL7Field(HL7Version.v27, 54, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v28, 54, HL7Repeat.True, HL7Required.False, "CX")]
		[HL7Field(HL7Version.v281, 54, HL7Repeat.True, HL7Required.False, "CX")]
		public CX[] ExternalHealthPlanIdentifiers { get; set; }

		/// <summary>
		/// Gets or sets the InsuranceActionCode
		/// </summary>
		[DataMember()]
		[PropertyClassification("55 Insurance Action Code", 55)]
		[HL7Field(HL7Version.v28, 55, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 55, HL7Repeat.False, HL7Required.False, "ID")]
		[SegmentActionCode()]
		public string InsuranceActionCode { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue1
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue1", 56)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue2
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue2", 57)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue2 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue3
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue3", 58)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue3 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue4
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue4", 59)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue4 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue5
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue5", 60)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue5 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue6
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue6", 61)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue7
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue7", 62)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue7 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue8
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue8", 63)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue8 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue9
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue9", 64)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue10
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue10", 65)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue10 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue11
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue11", 66)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue12
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue12", 67)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue12 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue13
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue13", 68)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue13 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue14
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue14", 69)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue14 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue15
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue15", 70)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue15 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue16
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue16", 71)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue16 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue17
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue17", 72)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue17 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue18
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue18", 73)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue18 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue19
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue19", 74)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Gets or sets the AdditionalValue20
		/// </summary>
		[DataMember()]
		[PropertyClassification("AdditionalValue20", 75)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False) ]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False) ]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the field properties from one segment's text. The text is split on
		/// options.FieldSep, a size check may record a parser error, and then each sequence number
		/// from 1 to 55 is read by position into the property typed for it. The read does not
		/// depend on any HL7 version: PlanType, for example, is parsed as CWE even though its
		/// attributes list IS for versions up to 2.6. Each call assigns all 55 properties afresh,
		/// so values from an earlier call are replaced rather than merged. A recorded parser error
		/// does not stop the reads that follow.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			 		// StringSplitOptions.None keeps empty fields, which holds every field at its
			 		// position. For "IN1|1||X" with '|' as separator, the array is ["IN1", "1",
			 		// "", "X"], so X stays at index 3 (IN1.3) instead of sliding to index 2.
			 		// Element 0 holds the segment name, the same token GetER7 writes first, so
			 		// field n sits at index n.
			 		string[] data = segmentTextData.Split(new char[] { options.FieldSep }, System.StringSplitOptions.None);
			// Split returns one more element than there are separators in the text, so the length
			// counts the segment name plus its fields. Because of the else-if, at most one of the
			// two messages is recorded per call, and when neither branch runs this method leaves
			// parserErrors as it was.
			if(data == null || data.Length == 0){
				// The assignment replaces any array already held in parserErrors with this one
				// message. The method does not return afterwards, so the reads below still
				// execute.
				parserErrors = new []{"IN1 segment data missing."};
			}else if(data.Length > 56){
				// The limit of 56 is the segment name plus sequence numbers 1 to 55, and 55 is the
				// highest number read below. Text with 56 separators gives 57 elements and records
				// this message, because element 56 and beyond are not read by any assignment that
				// follows. The first 55 fields are still parsed.
				parserErrors = new []{"Data is being LOST: IN1 has too much data."};
			}

			// Sequence 1 is read as a plain string. In every read here the position argument and
			// the trailing "IN1.n" label use the field's sequence number, the same number its
			// HL7Field attributes carry. An explicit cast throws InvalidCastException if the
			// returned object has another type, so the typeof argument and the cast must name the
			// same type.
			SetIDInsurance = (string)ParseTextAtPositionIntoData(data, 1, options, typeof(string), "IN1.1");
			// Built as CWE for every version, although the attributes give CE_0072 for 2.3 through
			// 2.4 and CE for 2.5 and 2.5.1. The typeof argument, not the attribute list, decides
			// what object is produced.
			InsurancePlanID = (CWE)ParseTextAtPositionIntoData(data, 2, options, typeof(CWE), "IN1.2");
			// Fields whose attributes mark them as repeating go through the generic array helper,
			// whose type argument takes the place of the typeof argument and cast used by scalar
			// reads. Sequence 3 is marked non-repeating for 2.3 only, yet it is read as a CX array
			// here whatever the version.
			InsuranceCompanyID = ParseTextAtPositionIntoDataArray<CX>(data, 3, options, "IN1.3");

			// Sequence 4, the company name, is read as a repeating XON array. The attributes mark
			// it repeating from 2.3.1 on.
			InsuranceCompanyName = ParseTextAtPositionIntoDataArray<XON>(data, 4, options, "IN1.4");

			// Sequence 5 fills the company address array with XAD elements. It is the first of
			// four XAD array fields in this segment, along with 19 and 44.
			InsuranceCompanyAddress = ParseTextAtPositionIntoDataArray<XAD>(data, 5, options, "IN1.5");

			// Sequence 6, the contact person, uses XPN elements, the same element type as the
			// insured's name at sequence 16.
			InsuranceCoContactPerson = ParseTextAtPositionIntoDataArray<XPN>(data, 6, options, "IN1.6");

			// Sequence 7 is the only field whose attributes mark it repeating for every listed
			// version, 2.3 included. It is read as an XTN array.
			InsuranceCoPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(data, 7, options, "IN1.7");

			// Sequence 8 is read through the scalar helper with typeof(string). GetER7 later
			// writes the string directly without a helper, so reading and writing take different
			// paths for this value.
			GroupNumber = (string)ParseTextAtPositionIntoData(data, 8, options, typeof(string), "IN1.8");
			// Sequence 9 is the group name, an XON array. It sits between the group number and the
			// employer ID, so its position must stay at 9 for the reads around it to line up.
			GroupName = ParseTextAtPositionIntoDataArray<XON>(data, 9, options, "IN1.9");

			// Sequence 10 holds the insured's group employer IDs as CX elements, the same element
			// type used at sequences 3, 49 and 54.
			InsuredsgroupemployerID = ParseTextAtPositionIntoDataArray<CX>(data, 10, options, "IN1.10");

			// Sequence 11 is the employer name, read into an XON array just like sequences 4 and
			// 9.
			InsuredsGroupEmpName = ParseTextAtPositionIntoDataArray<XON>(data, 11, options, "IN1.11");

			// Sequence 12 is parsed as a DT date. Nothing in this method compares it with the
			// expiration date read next.
			PlanEffectiveDate = (DT)ParseTextAtPositionIntoData(data, 12, options, typeof(DT), "IN1.12");
			// Sequence 13 is the plan's expiration date, also DT. Any ordering between it and
			// sequence 12 is not enforced here.
			PlanExpirationDate = (DT)ParseTextAtPositionIntoData(data, 13, options, typeof(DT), "IN1.13");
			// Sequence 14 is built as AUI for every version, although the 2.3 attribute names
			// CM_AUI.
			AuthorizationInformation = (AUI)ParseTextAtPositionIntoData(data, 14, options, typeof(AUI), "IN1.14");
			// Sequence 15 is read as CWE. The attributes list IS for 2.3 through 2.6 and CWE from
			// 2.7, but the parse does not branch on the version.
			PlanType = (CWE)ParseTextAtPositionIntoData(data, 15, options, typeof(CWE), "IN1.15");
			// Sequence 16, the insured's name, is a repeating XPN array from 2.3.1 onward.
			NameOfInsured = ParseTextAtPositionIntoDataArray<XPN>(data, 16, options, "IN1.16");

			// Sequence 17 is built as CWE. The attributes list IS for 2.3, CE_0063 for 2.3.1 and
			// 2.4, CE for 2.5 and 2.5.1, and CWE after that.
			InsuredsRelationshipToPatient = (CWE)ParseTextAtPositionIntoData(data, 17, options, typeof(CWE), "IN1.17");
			// Sequence 18 is parsed as DTM. The attributes list TS for versions through 2.5.1 and
			// DTM from 2.6.
			InsuredsDateOfBirth = (DTM)ParseTextAtPositionIntoData(data, 18, options, typeof(DTM), "IN1.18");
			// Sequence 19, the insured's address, is an XAD array read the same way as sequence 5.
			InsuredsAddress = ParseTextAtPositionIntoDataArray<XAD>(data, 19, options, "IN1.19");
			// Sequence 20 is read as CWE. The attributes give IS up to 2.6.
			AssignmentOfBenefits = (CWE)ParseTextAtPositionIntoData(data, 20, options, typeof(CWE), "IN1.20");
			// Sequence 21 is also CWE. Its priority follows as plain text at sequence 22.
			CoordinationOfBenefits = (CWE)ParseTextAtPositionIntoData(data, 21, options, typeof(CWE), "IN1.21");
			// Sequence 22 is plain ST text, cast to string after the scalar read.
			CoordOfBenPriority = (string)ParseTextAtPositionIntoData(data, 22, options, typeof(string), "IN1.22");
			// Sequence 23 is an ID value kept as a string. The property carries a YesnoIndicator
			// attribute, but this read does not check the value against it.
			NoticeofAdmissionCode = (string)ParseTextAtPositionIntoData(data, 23, options, typeof(string), "IN1.23");
			// Sequence 24 is the DT date that goes with the notice code at 23.
			NoticeOfAdmissionDate = (DT)ParseTextAtPositionIntoData(data, 24, options, typeof(DT), "IN1.24");
			// Sequence 25 is another ID-typed string marked YesnoIndicator. It is stored as read.
			ReportOfEligibilityFlag = (string)ParseTextAtPositionIntoData(data, 25, options, typeof(string), "IN1.25");
			// Sequence 26 is the DT date paired with the eligibility flag at 25.
			ReportOfEligibilityDate = (DT)ParseTextAtPositionIntoData(data, 26, options, typeof(DT), "IN1.26");
			// Sequence 27 is built as CWE. Versions through 2.6 list IS.
			ReleaseInformationCode = (CWE)ParseTextAtPositionIntoData(data, 27, options, typeof(CWE), "IN1.27");
			// Sequence 28 is read as free text into a string.
			PreAdmitCertPAC = (string)ParseTextAtPositionIntoData(data, 28, options, typeof(string), "IN1.28");
			// Sequence 29 is the verification time stamp as DTM. 2.3 through 2.5.1 list TS.
			VerificationDateTime = (DTM)ParseTextAtPositionIntoData(data, 29, options, typeof(DTM), "IN1.29");
			// Sequence 30 is read as an XCN array. The 2.3 attribute names a single XPN instead,
			// but only XCN is produced.
			VerificationBy = ParseTextAtPositionIntoDataArray<XCN>(data, 30, options, "IN1.30");
			// Sequence 31 is the agreement type, parsed as CWE.
			TypeOfAgreementCode = (CWE)ParseTextAtPositionIntoData(data, 31, options, typeof(CWE), "IN1.31");
			// Sequence 32 is the billing status, also CWE. Its IS typing ends at 2.6.
			BillingStatus = (CWE)ParseTextAtPositionIntoData(data, 32, options, typeof(CWE), "IN1.32");
			// Sequence 33 is a numeric NM value, cast after the scalar read.
			LifetimeReserveDays = (NM)ParseTextAtPositionIntoData(data, 33, options, typeof(NM), "IN1.33");
			// Sequence 34 is also NM. It is read right after 33 because the positions are
			// consecutive.
			Delaybeforelifetimereservedays = (NM)ParseTextAtPositionIntoData(data, 34, options, typeof(NM), "IN1.34");
			// Sequence 35 is the company plan code, built as CWE.
			CompanyPlanCode = (CWE)ParseTextAtPositionIntoData(data, 35, options, typeof(CWE), "IN1.35");
			// Sequence 36 is the policy number as plain text.
			PolicyNumber = (string)ParseTextAtPositionIntoData(data, 36, options, typeof(string), "IN1.36");
			// Sequence 37 is a CP value, the first of four CP fields, with 38, 40 and 41 being the
			// others.
			PolicyDeductible = (CP)ParseTextAtPositionIntoData(data, 37, options, typeof(CP), "IN1.37");
			// Sequence 38 carries attributes only through 2.5.1, yet it is read on every call
			// whatever the version.
			PolicyLimitAmount = (CP)ParseTextAtPositionIntoData(data, 38, options, typeof(CP), "IN1.38");
			// Sequence 39 is NM and still has attributes through 2.8.1, unlike its CP neighbours
			// 38, 40 and 41.
			PolicyLimitDays = (NM)ParseTextAtPositionIntoData(data, 39, options, typeof(NM), "IN1.39");
			// Sequence 40 is a CP with attributes only up to 2.5.1. It is read unconditionally,
			// like 38.
			RoomRateSemiPrivate = (CP)ParseTextAtPositionIntoData(data, 40, options, typeof(CP), "IN1.40");
			// Sequence 41 is the private room rate, CP, with the same version coverage as 40.
			RoomRatePrivate = (CP)ParseTextAtPositionIntoData(data, 41, options, typeof(CP), "IN1.41");
			// Sequence 42 is built as CWE. The attributes give CE_0066 for 2.3 through 2.4 and CE
			// for 2.5 and 2.5.1.
			InsuredsEmploymentStatus = (CWE)ParseTextAtPositionIntoData(data, 42, options, typeof(CWE), "IN1.42");
			// Sequence 43 is parsed as CWE. The property also carries an AdministrativeSex
			// attribute, which this read does not consult.
			InsuredsSex = (CWE)ParseTextAtPositionIntoData(data, 43, options, typeof(CWE), "IN1.43");

			// Sequence 44 is the employer's address as an XAD array, the last XAD field in the
			// segment.
			InsuredsEmployerAddress = ParseTextAtPositionIntoDataArray<XAD>(data, 44, options, "IN1.44");

			// Sequence 45 is the verification status as plain text.
			VerificationStatus = (string)ParseTextAtPositionIntoData(data, 45, options, typeof(string), "IN1.45");
			// Sequence 46 is CWE, and its property carries the same InsurancePlanID attribute as
			// sequence 2.
			PriorInsurancePlanID = (CWE)ParseTextAtPositionIntoData(data, 46, options, typeof(CWE), "IN1.46");
			// Sequence 47 is the coverage type, built as CWE.
			CoverageType = (CWE)ParseTextAtPositionIntoData(data, 47, options, typeof(CWE), "IN1.47");
			// Sequence 48 is parsed as CWE. 2.3 through 2.6 list IS.
			Handicap = (CWE)ParseTextAtPositionIntoData(data, 48, options, typeof(CWE), "IN1.48");

			// Sequence 49 holds the insured's IDs as a repeating CX array.
			InsuredsIDNumber = ParseTextAtPositionIntoDataArray<CX>(data, 49, options, "IN1.49");
			// Sequence 50 has attributes only from 2.5 onward, but the read does not depend on the
			// version, so older-version text is parsed at this position too.
			SignatureCode = (CWE)ParseTextAtPositionIntoData(data, 50, options, typeof(CWE), "IN1.50");
			// Sequence 51 is the DT date for the signature code at 50. Its attributes also begin
			// at 2.5.
			SignatureCodeDate = (DT)ParseTextAtPositionIntoData(data, 51, options, typeof(DT), "IN1.51");
			// Sequence 52 is the birth place as plain text, with attributes from 2.5.
			InsuredsBirthPlace = (string)ParseTextAtPositionIntoData(data, 52, options, typeof(string), "IN1.52");
			// Sequence 53 is built as CWE. 2.5 through 2.6 list IS.
			VIPIndicator = (CWE)ParseTextAtPositionIntoData(data, 53, options, typeof(CWE), "IN1.53");
			// Sequence 54 is a CX array whose attributes start at 2.7.
			ExternalHealthPlanIdentifiers = ParseTextAtPositionIntoDataArray<CX>(data, 54, options, "IN1.54");
			// Sequence 55, with attributes for 2.8 and 2.8.1, is the last position read. That is
			// why the size check above allows 56 elements: the name plus 55 fields.
			InsuranceActionCode = (string)ParseTextAtPositionIntoData(data, 55, options, typeof(string), "IN1.55");

		}

		/// <summary>
		/// Builds the segment text from the properties: the literal name, then sequence numbers 1
		/// to 55 in order, joined with options.FieldSep. Every field gets a slot whether or not it
		/// holds a value, so the list always has 56 elements and the join adds 55 separators. With
		/// only SetIDInsurance set to "1" and '|' as separator, the result is "IN1|1" followed by
		/// 54 more '|'. Nothing is trimmed from the end. The order must match ConsumeTextSegment,
		/// which reads the same numbers by position, or a round trip would shift fields.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
						// The list index equals the field's sequence number, because the segment
						// name takes index 0. Inserting or removing any Add call shifts every
						// later field to a different number.
						List<string> returnData = new List<string>();
			// Writing the name first is what lets element 0 of the split in ConsumeTextSegment
			// hold it and field n land at index n.
			returnData.Add("IN1");

			// String-typed fields are added as they are, with no helper call. A null value stays
			// null in the list, and string.Join writes null elements as empty strings, so such a
			// field comes out empty.
			returnData.Add(SetIDInsurance); 
			// Single composite values are turned into text by GetER7TextForSegmentPart with the
			// same options object, and the result fills slot 2.
			returnData.Add(GetER7TextForSegmentPart(InsurancePlanID, options));
			// Repeating fields use GetER7TextForSegmentArrayPart, the write-side partner of the
			// array helper used in parsing. Whatever it returns for the whole array fills one
			// slot, so all repetitions stay within slot 3.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuranceCompanyID, options));
			// Slot 4 takes the company name array. A null array is passed to the helper as it is,
			// and the text produced for that case comes from the helper.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuranceCompanyName, options));
			// Slot 5 is the company address, written as one XAD array just as ConsumeTextSegment
			// reads it with the XAD array helper.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuranceCompanyAddress, options));
			// Slot 6 holds the contact names. The XPN array is passed whole, so its repetitions
			// are combined inside the helper rather than spread over several slots.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuranceCoContactPerson, options));
			// Slot 7 holds the phone numbers, the field marked repeating in all listed versions.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuranceCoPhoneNumber, options));
			// GroupNumber is added directly. It was parsed through the scalar helper, so reading
			// and writing use different paths for this value.
			returnData.Add(GroupNumber); 
			// Slot 9 writes the group name array between GroupNumber and the employer ID, which
			// keeps it at sequence 9 on the next parse.
			returnData.Add(GetER7TextForSegmentArrayPart(GroupName, options));
			// Slot 10 holds the employer IDs as a CX array.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuredsgroupemployerID, options));
			// Slot 11 writes the employer name. Moving this call would put the name under sequence
			// 10 the next time the text is parsed.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuredsGroupEmpName, options));
			// Slot 12 is the plan effective date, a DT converted by the scalar helper.
			returnData.Add(GetER7TextForSegmentPart(PlanEffectiveDate, options));
			// Slot 13 is the expiration date. No check against slot 12 is made, so the dates are
			// written as given.
			returnData.Add(GetER7TextForSegmentPart(PlanExpirationDate, options));
			// Slot 14 writes the AUI value whatever the version, including 2.3, whose attribute
			// names CM_AUI.
			returnData.Add(GetER7TextForSegmentPart(AuthorizationInformation, options));
			// Slot 15 is always written from the CWE object. This call does not branch on version,
			// although versions up to 2.6 list IS for this field.
			returnData.Add(GetER7TextForSegmentPart(PlanType, options));
			// Slot 16 carries the insured's names as repeating XPN values.
			returnData.Add(GetER7TextForSegmentArrayPart(NameOfInsured, options));
			// Slot 17 is the relationship to the patient, a single CWE.
			returnData.Add(GetER7TextForSegmentPart(InsuredsRelationshipToPatient, options));
			// Slot 18 is the date of birth, held as DTM, which the attributes list from 2.6 onward
			// in place of TS.
			returnData.Add(GetER7TextForSegmentPart(InsuredsDateOfBirth, options));
			// Slot 19 holds the insured's addresses as an XAD array.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuredsAddress, options));
			// Slot 20 is the assignment of benefits, a CWE.
			returnData.Add(GetER7TextForSegmentPart(AssignmentOfBenefits, options));
			// Slot 21 is the coordination of benefits, a CWE. Slot 22, written next, holds its
			// priority as text.
			returnData.Add(GetER7TextForSegmentPart(CoordinationOfBenefits, options));
			// Slot 22 is raw text added directly, like the other string properties.
			returnData.Add(CoordOfBenPriority); 
			// Slot 23 is an ID value held in a string. It is written without checking it against
			// the YesnoIndicator marker on the property.
			returnData.Add(NoticeofAdmissionCode); 
			// Slot 24 is the admission notice date, DT.
			returnData.Add(GetER7TextForSegmentPart(NoticeOfAdmissionDate, options));
			// Slot 25 is the eligibility flag, another ID string added as it is.
			returnData.Add(ReportOfEligibilityFlag); 
			// Slot 26 is the date that goes with the eligibility flag in slot 25.
			returnData.Add(GetER7TextForSegmentPart(ReportOfEligibilityDate, options));
			// Slot 27 is the release information code, CWE.
			returnData.Add(GetER7TextForSegmentPart(ReleaseInformationCode, options));
			// Slot 28 is the pre-admit certification text, added directly.
			returnData.Add(PreAdmitCertPAC); 
			// Slot 29 is the verification date and time as DTM.
			returnData.Add(GetER7TextForSegmentPart(VerificationDateTime, options));
			// Slot 30 is who verified, as an XCN array. The 2.3 attribute lists XPN, but only XCN
			// is written.
			returnData.Add(GetER7TextForSegmentArrayPart(VerificationBy, options));
			// Slot 31 is the agreement type code, CWE.
			returnData.Add(GetER7TextForSegmentPart(TypeOfAgreementCode, options));
			// Slot 32 is the billing status, CWE.
			returnData.Add(GetER7TextForSegmentPart(BillingStatus, options));
			// Slot 33 is the lifetime reserve days, an NM numeric written through the scalar
			// helper.
			returnData.Add(GetER7TextForSegmentPart(LifetimeReserveDays, options));
			// Slot 34 is the delay before those reserve days, also NM.
			returnData.Add(GetER7TextForSegmentPart(Delaybeforelifetimereservedays, options));
			// Slot 35 is the company plan code, CWE.
			returnData.Add(GetER7TextForSegmentPart(CompanyPlanCode, options));
			// Slot 36 is the policy number, plain text added directly.
			returnData.Add(PolicyNumber); 
			// Slot 37 is the policy deductible, a CP value.
			returnData.Add(GetER7TextForSegmentPart(PolicyDeductible, options));
			// Slot 38's attributes stop at 2.5.1, yet the slot is written on every call. It keeps
			// all later slots at their sequence numbers even when the value is null.
			returnData.Add(GetER7TextForSegmentPart(PolicyLimitAmount, options));
			// Slot 39 is the policy limit in days, NM.
			returnData.Add(GetER7TextForSegmentPart(PolicyLimitDays, options));
			// Slot 40 is the semi-private room rate, CP, with attributes only through 2.5.1 like
			// slot 38.
			returnData.Add(GetER7TextForSegmentPart(RoomRateSemiPrivate, options));
			// Slot 41 is the private room rate, CP, with the same version coverage as slot 40.
			returnData.Add(GetER7TextForSegmentPart(RoomRatePrivate, options));
			// Slot 42 is the employment status, written from a CWE for every version, including
			// those listing CE_0066 or CE.
			returnData.Add(GetER7TextForSegmentPart(InsuredsEmploymentStatus, options));
			// Slot 43 is the insured's sex, a CWE.
			returnData.Add(GetER7TextForSegmentPart(InsuredsSex, options));
			// Slot 44 is the employer address as an XAD array.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuredsEmployerAddress, options));
			// Slot 45 is the verification status, plain text added directly.
			returnData.Add(VerificationStatus); 
			// Slot 46 is the prior plan ID, a CWE, written in the same way as the current plan ID
			// in slot 2.
			returnData.Add(GetER7TextForSegmentPart(PriorInsurancePlanID, options));
			// Slot 47 is the coverage type, CWE.
			returnData.Add(GetER7TextForSegmentPart(CoverageType, options));
			// Slot 48 is the handicap code, CWE.
			returnData.Add(GetER7TextForSegmentPart(Handicap, options));
			// Slot 49 holds the insured's ID numbers as a CX array.
			returnData.Add(GetER7TextForSegmentArrayPart(InsuredsIDNumber, options));
			// Slot 50's attributes begin at 2.5, but it is written for any version, so the output
			// always reaches slot 55.
			returnData.Add(GetER7TextForSegmentPart(SignatureCode, options));
			// Slot 51 is the signature code date, DT.
			returnData.Add(GetER7TextForSegmentPart(SignatureCodeDate, options));
			// Slot 52 is the birth place, added directly as text.
			returnData.Add(InsuredsBirthPlace); 
			// Slot 53 is the VIP indicator, CWE.
			returnData.Add(GetER7TextForSegmentPart(VIPIndicator, options));
			// Slot 54 is the external plan identifiers, a CX array with attributes from 2.7.
			returnData.Add(GetER7TextForSegmentArrayPart(ExternalHealthPlanIdentifiers, options));
			// Slot 55 is the last field written, matching the last position ConsumeTextSegment
			// reads.
			returnData.Add(InsuranceActionCode); 

			// string.Join puts the separator only between elements, never before the first or
			// after the last. The text therefore starts with the segment name and ends with
			// InsuranceActionCode's value, which is empty when that property is null. FieldSep is
			// converted with ToString to fit the string-separator overload.
			return string.Join(options.FieldSep.ToString(), returnData.ToArray());
		}
	}
}
