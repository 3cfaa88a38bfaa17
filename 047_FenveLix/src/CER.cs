/*
 * Converts one HL7 CER (certificate detail) segment between its delimited ER7 text and typed
 * properties, one property per field. Each property carries per-version HL7Field attributes that
 * give its field position, whether it repeats, whether it is required and its data type name.
 * ConsumeTextSegment splits the raw text on the field separator from the parser options and fills
 * fields 1 to 31 by position. If the part count looks wrong, it also records a message in the
 * inherited parserErrors. GetER7 walks the same 31 fields in the same order and joins them with
 * that separator, so the positions used by the two methods must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Certificate Detail
	/// </summary>
	[DataContract]
	public class CER : AbstractSegment
	{
		/// <summary>
		/// 1 Set ID - CER
		/// </summary>
		[DataMember,PropertyClassification("1 Set ID - CER",1)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.True,"SI")]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.True,"SI")]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.True,"SI")]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.True,"SI")]
		[HL7Field(HL7Version.v28,1,HL7Repeat.False,HL7Required.True,"SI")]
		[HL7Field(HL7Version.v281,1,HL7Repeat.False,HL7Required.True,"SI")]
		public string SetIDCER {get;set;}
	
		/// <summary>
		/// 2 Serial Number
		/// </summary>
		[DataMember,PropertyClassification("2 Serial Number",2)]
		[HL7Field(HL7Version.v25,2,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.False,HL7Required.False,"ST")]
		public string SerialNumber {get;set;}
	
		/// <summary>
		/// 3 Version
		/// </summary>
		[DataMember,PropertyClassification("3 Version",3)]
		[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,"ST")]
		public string Version {get;set;}
	
		/// <summary>
		/// 4 Granting Authority
		/// </summary>
		[DataMember,PropertyClassification("4 Granting Authority",4)]
		[HL7Field(HL7Version.v25,4,HL7Repeat.False,HL7Required.False,"XON")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.False,HL7Required.False,"XON")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.False,HL7Required.False,"XON")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.False,HL7Required.False,"XON")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.False,HL7Required.False,"XON")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.False,HL7Required.False,"XON")]
		public XON GrantingAuthority {get;set;}
	
		/// <summary>
		/// 5 Issuing Authority
		/// </summary>
		[DataMember,PropertyClassification("5 Issuing Authority",5)]
		[HL7Field(HL7Version.v25,5,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v251,5,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.False,HL7Required.False,"XCN")]
		public XCN IssuingAuthority {get;set;}
	
		/// <summary>
		/// 6 Signature of Issuing Authority
		/// </summary>
		[DataMember,PropertyClassification("6 Signature of Issuing Authority",6)]
		[HL7Field(HL7Version.v25,6,HL7Repeat.False,HL7Required.False,"ED")]
		[HL7Field(HL7Version.v251,6,HL7Repeat.False,HL7Required.False,"ED")]
		[HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.False,"ED")]
		[HL7Field(HL7Version.v27,6,HL7Repeat.False,HL7Required.False,"ED")]
		[HL7Field(HL7Version.v28,6,HL7Repeat.False,HL7Required.False,"ED")]
		[HL7Field(HL7Version.v281,6,HL7Repeat.False,HL7Required.False,"ED")]
		public ED SignatureofIssuingAuthority {get;set;}
	
		/// <summary>
		/// 7 Granting Country
		/// </summary>
		[DataMember,PropertyClassification("7 Granting Country",7)]
		[HL7Field(HL7Version.v25,7,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v251,7,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v26,7,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v27,7,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v28,7,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v281,7,HL7Repeat.False,HL7Required.False,"ID")]
		[CountryCode]
		public string GrantingCountry {get;set;}
	
		/// <summary>
		/// 8 Granting State/Province
		/// </summary>
		[DataMember,PropertyClassification("8 Granting State/Province",8)]
		[HL7Field(HL7Version.v25,8,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,8,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,8,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,8,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,8,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,8,HL7Repeat.False,HL7Required.False,"CWE")]
		[StateProvince]
		public CWE GrantingStateProvince {get;set;}
	
		/// <summary>
		/// 9 Granting County/Parish
		/// </summary>
		[DataMember,PropertyClassification("9 Granting County/Parish",9)]
		[HL7Field(HL7Version.v25,9,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,9,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,9,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,9,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,9,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,9,HL7Repeat.False,HL7Required.False,"CWE")]
		[CountyParish]
		public CWE GrantingCountyParish {get;set;}
	
		/// <summary>
		/// 10 Certificate Type
		/// </summary>
		[DataMember,PropertyClassification("10 Certificate Type",10)]
		[HL7Field(HL7Version.v25,10,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,10,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,10,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,10,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,10,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,10,HL7Repeat.False,HL7Required.False,"CWE")]
		public CWE CertificateType {get;set;}
	
		/// <summary>
		/// 11 Certificate Domain
		/// </summary>
		[DataMember,PropertyClassification("11 Certificate Domain",11)]
		[HL7Field(HL7Version.v25,11,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,11,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,11,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,11,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,11,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,11,HL7Repeat.False,HL7Required.False,"CWE")]
		public CWE CertificateDomain {get;set;}
	
		/// <summary>
		/// 12 Subject ID
		/// </summary>
		[DataMember,PropertyClassification("12 Subject ID",12)]
		[HL7Field(HL7Version.v25,12,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v251,12,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v26,12,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v27,12,HL7Repeat.False,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v28,12,HL7Repeat.False,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v281,12,HL7Repeat.False,HL7Required.False,"EI")]
		public EI SubjectID {get;set;}
	
		/// <summary>
		/// 13 Subject Name
		/// </summary>
		[DataMember,PropertyClassification("13 Subject Name",13)]
		[HL7Field(HL7Version.v25,13,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v251,13,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v26,13,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v27,13,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v28,13,HL7Repeat.False,HL7Required.True,"ST")]
		[HL7Field(HL7Version.v281,13,HL7Repeat.False,HL7Required.True,"ST")]
		public string SubjectName {get;set;}
	
		/// <summary>
		/// 14 Subject Directory Attribute Extension
		/// </summary>
		[DataMember,PropertyClassification("14 Subject Directory Attribute Extension",14)]
		[HL7Field(HL7Version.v25,14,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,14,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,14,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,14,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,14,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,14,HL7Repeat.True,HL7Required.False,"CWE")]
		public CWE[] SubjectDirectoryAttributeExtension {get;set;}
	
		/// <summary>
		/// 15 Subject Public Key Info
		/// </summary>
		[DataMember,PropertyClassification("15 Subject Public Key Info",15)]
		[HL7Field(HL7Version.v25,15,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,15,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,15,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,15,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,15,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,15,HL7Repeat.False,HL7Required.False,"CWE")]
		public CWE SubjectPublicKeyInfo {get;set;}
	
		/// <summary>
		/// 16 Authority Key Identifier
		/// </summary>
		[DataMember,PropertyClassification("16 Authority Key Identifier",16)]
		[HL7Field(HL7Version.v25,16,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,16,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,16,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,16,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,16,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,16,HL7Repeat.False,HL7Required.False,"CWE")]
		public CWE AuthorityKeyIdentifier {get;set;}
	
		/// <summary>
		/// 17 Basic Constraint
		/// </summary>
		[DataMember,PropertyClassification("17 Basic Constraint",17)]
		[HL7Field(HL7Version.v25,17,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v251,17,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v26,17,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v27,17,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v28,17,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v281,17,HL7Repeat.False,HL7Required.False,"ID")]
		[YesnoIndicator]
		public string BasicConstraint {get;set;}
	
		/// <summary>
		/// 18 CRL Distribution Point
		/// </summary>
		[DataMember,PropertyClassification("18 CRL Distribution Point",18)]
		[HL7Field(HL7Version.v25,18,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,18,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,18,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,18,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,18,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,18,HL7Repeat.True,HL7Required.False,"CWE")]
		public CWE[] CRLDistributionPoint {get;set;}
	
		/// <summary>
		/// 19 Jurisdiction Country
		/// </summary>
		[DataMember,PropertyClassification("19 Jurisdiction Country",19)]
		[HL7Field(HL7Version.v25,19,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v251,19,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v26,19,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v27,19,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v28,19,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v281,19,HL7Repeat.False,HL7Required.False,"ID")]
		[CountryCode]
		public string JurisdictionCountry {get;set;}
	
		/// <summary>
		/// 20 Jurisdiction State/Province
		/// </summary>
		[DataMember,PropertyClassification("20 Jurisdiction State/Province",20)]
		[HL7Field(HL7Version.v25,20,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,20,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,20,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,20,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,20,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,20,HL7Repeat.False,HL7Required.False,"CWE")]
		[StateProvince]
		public CWE JurisdictionStateProvince {get;set;}
	
		/// <summary>
		/// 21 Jurisdiction County/Parish
		/// </summary>
		[DataMember,PropertyClassification("21 Jurisdiction County/Parish",21)]
		[HL7Field(HL7Version.v25,21,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,21,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,21,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,21,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,21,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,21,HL7Repeat.False,HL7Required.False,"CWE")]
		[CountyParish]
		public CWE JurisdictionCountyParish {get;set;}
	
		/// <summary>
		/// 22 Jurisdiction Breadth
		/// </summary>
		[DataMember,PropertyClassification("22 Jurisdiction Breadth",22)]
		[HL7Field(HL7Version.v25,22,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,22,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,22,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,22,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,22,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,22,HL7Repeat.True,HL7Required.False,"CWE")]
		[JurisdictionalBreadth]
		public CWE[] JurisdictionBreadth {get;set;}
	
		/// <summary>
		/// 23 Granting Date
		/// </summary>
		[DataMember,PropertyClassification("23 Granting Date",23)]
		[HL7Field(HL7Version.v25,23,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,23,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,23,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,23,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,23,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,23,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM GrantingDate {get;set;}
	
		/// <summary>
		/// 24 Issuing Date
		/// </summary>
		[DataMember,PropertyClassification("24 Issuing Date",24)]
		[HL7Field(HL7Version.v25,24,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,24,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,24,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,24,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,24,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,24,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM IssuingDate {get;set;}
	
		/// <summary>
		/// 25 Activation Date
		/// </summary>
		[DataMember,PropertyClassification("25 Activation Date",25)]
		[HL7Field(HL7Version.v25,25,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,25,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,25,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,25,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,25,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,25,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM ActivationDate {get;set;}
	
		/// <summary>
		/// 26 Inactivation Date
		/// </summary>
		[DataMember,PropertyClassification("26 Inactivation Date",26)]
		[HL7Field(HL7Version.v25,26,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,26,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,26,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,26,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,26,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,26,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM InactivationDate {get;set;}
	
		/// <summary>
		/// 27 Expiration Date
		/// </summary>
		[DataMember,PropertyClassification("27 Expiration Date",27)]
		[HL7Field(HL7Version.v25,27,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,27,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,27,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,27,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,27,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,27,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM ExpirationDate {get;set;}
	
		/// <summary>
		/// 28 Renewal Date
		/// </summary>
		[DataMember,PropertyClassification("28 Renewal Date",28)]
		[HL7Field(HL7Version.v25,28,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,28,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,28,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,28,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,28,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,28,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM RenewalDate {get;set;}
	
		/// <summary>
		/// 29 Revocation Date
		/// </summary>
		[DataMember,PropertyClassification("29 Revocation Date",29)]
		[HL7Field(HL7Version.v25,29,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,29,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,29,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,29,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,29,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,29,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM RevocationDate {get;set;}
	
		/// <summary>
		/// 30 Revocation Reason Code
		/// </summary>
		[DataMember,PropertyClassification("30 Revocation Reason Code",30)]
		[HL7Field(HL7Version.v25,30,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v251,30,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v26,30,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,30,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,30,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,30,HL7Repeat.False,HL7Required.False,"CWE")]
		public CWE RevocationReasonCode {get;set;}
	
		/// <summary>
		/// 31 Certificate Status Code
		/// </summary>
		[DataMember,PropertyClassification("31 Certificate Status Code",31)]
		[HL7Field(HL7Version.v25,31,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v251,31,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v26,31,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,31,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,31,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,31,HL7Repeat.False,HL7Required.False,"CWE")]
		[CertificateStatus]
		public CWE CertificateStatusCode {get;set;}
		/// <summary>
		/// Additional Value 1
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue1",32)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue1 {get;set;}
	
		/// <summary>
		/// Additional Value 2
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue2",33)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue2 {get;set;}
	
		/// <summary>
		/// Additional Value 3
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue3",34)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue3 {get;set;}
	
		/// <summary>
		/// Additional Value 4
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue4",35)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue4 {get;set;}
	
		/// <summary>
		/// Additional Value 5
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue5",36)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue5 {get;set;}
	
		/// <summary>
		/// Additional Value 6
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue6",37)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue6 {get;set;}
	
		/// <summary>
		/// Additional Value 7
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue7",38)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue7 {get;set;}
	
		/// <summary>
		/// Additional Value 8
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue8",39)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue8 {get;set;}
	
		/// <summary>
		/// Additional Value 9
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue9",40)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue9 {get;set;}
	
		/// <summary>
		/// Additional Value 10
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue10",41)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue10 {get;set;}
	
		/// <summary>
		/// Additional Value 11
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue11",42)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue11 {get;set;}
	
		/// <summary>
		/// Additional Value 12
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue12",43)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue12 {get;set;}
	
		/// <summary>
		/// Additional Value 13
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue13",44)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue13 {get;set;}
	
		/// <summary>
		/// Additional Value 14
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue14",45)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue14 {get;set;}
	
		/// <summary>
		/// Additional Value 15
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue15",46)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue15 {get;set;}
	
		/// <summary>
		/// Additional Value 16
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue16",47)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue16 {get;set;}
	
		/// <summary>
		/// Additional Value 17
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue17",48)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue17 {get;set;}
	
		/// <summary>
		/// Additional Value 18
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue18",49)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue18 {get;set;}
	
		/// <summary>
		/// Additional Value 19
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue19",50)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue19 {get;set;}
	
		/// <summary>
		/// Additional Value 20
		/// </summary>
		[DataMember,PropertyClassification("AdditionalValue20",51)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue20 {get;set;}

		/// <summary>
		/// Fills this segment's properties from one raw segment line. Index 0 of the split holds
		/// the segment name, so field n is always read from parts[n]. The two checks below store a
		/// message in parserErrors instead of throwing. Neither check stops the reads that follow,
		/// so a caller has to inspect parserErrors to learn that the input was flagged.
		/// </summary>
		internal override void ConsumeTextSegment (string segmentTextData, HL7ParserOptions options)
		{
			// The text is split only on the field separator taken from options. GetER7 joins with
			// that same separator, so parsing and writing with one options object keeps every
			// field at the same index. Each resulting part is the whole raw text of one field.
			string[] parts = segmentTextData.Split(options.FieldSep);
			// When this branch is taken, the message is stored and control still falls through to
			// the field reads below, which run against the same array.
			if (parts == null || parts.Length == 0)
			{
				// Assigning a fresh array replaces any messages already held in parserErrors
				// rather than adding to them.
				parserErrors = new string[] { "CER segment data missing." };
			}
			else if(parts.Length > 32)
			{
				// The limit of 32 counts the segment name plus fields 1 to 31. A line with the
				// name and 31 fields splits into exactly 32 parts and passes; a line with 32
				// fields gives 33 parts and lands here. The extra text is never read, because the
				// highest index read below is parts[31], but every earlier field is still parsed
				// and stored. This assignment also replaces any earlier messages.
				parserErrors = new string[] { "Data is being LOST: CER has too much data." };
			}
			// Field 1 comes from parts[1] because parts[0] is the segment name. The helper returns
			// object, so the cast to string succeeds for a string or null and throws
			// InvalidCastException for any other type. The attributes mark this field as required
			// for every listed version, but this read itself does not enforce that.
			SetIDCER = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(string), "CER.1");
			// Field 2 is plain text, read with the same position-and-cast pattern as field 1. The
			// label "CER.2" carries the same number as the position argument.
			SerialNumber = (string)ParseTextAtPositionIntoData(parts, 2, options, typeof(string), "CER.2");
			// Field 3 is plain text. Keep the position argument and the number in the "CER.n"
			// label equal whenever a read is added or moved.
			Version = (string)ParseTextAtPositionIntoData(parts, 3, options, typeof(string), "CER.3");
			// Field 4 is a composite. The helper is given typeof(XON) and its result is cast to
			// XON, so the type argument and the cast must name the same type or the cast will
			// throw.
			GrantingAuthority = (XON)ParseTextAtPositionIntoData(parts, 4, options, typeof(XON), "CER.4");
			// Field 5 is read as an XCN composite, and the requested type matches the cast.
			IssuingAuthority = (XCN)ParseTextAtPositionIntoData(parts, 5, options, typeof(XCN), "CER.5");
			// Field 6 is read as an ED composite, and the requested type matches the cast.
			SignatureofIssuingAuthority = (ED)ParseTextAtPositionIntoData(parts, 6, options, typeof(ED), "CER.6");
			// Field 7 is kept as plain text rather than parsed into a composite type, matching the
			// ID type named in its attributes.
			GrantingCountry = (string)ParseTextAtPositionIntoData(parts, 7, options, typeof(string), "CER.7");
			// Field 8 is read as a CWE composite. Fields 9, 10 and 11 below use the same type.
			GrantingStateProvince = (CWE)ParseTextAtPositionIntoData(parts, 8, options, typeof(CWE), "CER.8");
			// Field 9 is read as a CWE composite.
			GrantingCountyParish = (CWE)ParseTextAtPositionIntoData(parts, 9, options, typeof(CWE), "CER.9");
			// Field 10 is read as a CWE composite.
			CertificateType = (CWE)ParseTextAtPositionIntoData(parts, 10, options, typeof(CWE), "CER.10");
			// Field 11 is read as a CWE composite.
			CertificateDomain = (CWE)ParseTextAtPositionIntoData(parts, 11, options, typeof(CWE), "CER.11");
			// Field 12 is read as EI for every version. The attributes name ID as the type for v25
			// to v26 and EI for v27 and later, but this code does not choose a type by version.
			SubjectID = (EI)ParseTextAtPositionIntoData(parts, 12, options, typeof(EI), "CER.12");
			// Field 13 is plain text. Like field 1, its attributes mark it as required for every
			// listed version, and this read does not check that it is present.
			SubjectName = (string)ParseTextAtPositionIntoData(parts, 13, options, typeof(string), "CER.13");
			// Field 14 is the first repeating field. The generic array helper returns CWE[]
			// directly, so no cast is needed. The attributes mark this position with
			// HL7Repeat.True.
			SubjectDirectoryAttributeExtension = ParseTextAtPositionIntoDataArray<CWE>(parts, 14, options, "CER.14");
			// Field 15 does not repeat, so it goes back to the single-value helper and a CWE cast.
			SubjectPublicKeyInfo = (CWE)ParseTextAtPositionIntoData(parts, 15, options, typeof(CWE), "CER.15");
			// Field 16 is read as a single CWE composite.
			AuthorityKeyIdentifier = (CWE)ParseTextAtPositionIntoData(parts, 16, options, typeof(CWE), "CER.16");
			// Field 17 is kept as a plain string, matching the ID type named in its attributes.
			BasicConstraint = (string)ParseTextAtPositionIntoData(parts, 17, options, typeof(string), "CER.17");
			// Field 18 repeats, so it is read through the array helper as CWE[], like field 14.
			CRLDistributionPoint = ParseTextAtPositionIntoDataArray<CWE>(parts, 18, options, "CER.18");
			// Field 19 is plain text, read the same way as field 7.
			JurisdictionCountry = (string)ParseTextAtPositionIntoData(parts, 19, options, typeof(string), "CER.19");
			// Field 20 is read as a single CWE composite.
			JurisdictionStateProvince = (CWE)ParseTextAtPositionIntoData(parts, 20, options, typeof(CWE), "CER.20");
			// Field 21 is read as a single CWE composite.
			JurisdictionCountyParish = (CWE)ParseTextAtPositionIntoData(parts, 21, options, typeof(CWE), "CER.21");
			// Field 22 is the third and last repeating field. It is read as CWE[] through the
			// array helper.
			JurisdictionBreadth = ParseTextAtPositionIntoDataArray<CWE>(parts, 22, options, "CER.22");
			// Field 23 is read as DTM for every version. The attributes name TS for v25 and v251
			// and DTM from v26 onward, but the parse type does not vary. Fields 24 to 29 follow
			// the same pattern.
			GrantingDate = (DTM)ParseTextAtPositionIntoData(parts, 23, options, typeof(DTM), "CER.23");
			// Field 24 is read as DTM.
			IssuingDate = (DTM)ParseTextAtPositionIntoData(parts, 24, options, typeof(DTM), "CER.24");
			// Field 25 is read as DTM.
			ActivationDate = (DTM)ParseTextAtPositionIntoData(parts, 25, options, typeof(DTM), "CER.25");
			// Field 26 is read as DTM.
			InactivationDate = (DTM)ParseTextAtPositionIntoData(parts, 26, options, typeof(DTM), "CER.26");
			// Field 27 is read as DTM.
			ExpirationDate = (DTM)ParseTextAtPositionIntoData(parts, 27, options, typeof(DTM), "CER.27");
			// Field 28 is read as DTM.
			RenewalDate = (DTM)ParseTextAtPositionIntoData(parts, 28, options, typeof(DTM), "CER.28");
			// Field 29 is read as DTM.
			RevocationDate = (DTM)ParseTextAtPositionIntoData(parts, 29, options, typeof(DTM), "CER.29");
			// Field 30 is read as CWE for every version. The attributes name CE for v25 and v251
			// and CWE from v26 on.
			RevocationReasonCode = (CWE)ParseTextAtPositionIntoData(parts, 30, options, typeof(CWE), "CER.30");
			// Field 31 is the last one read, at parts[31]. That is why a split of up to 32 parts
			// passes the length check above without losing data.
			CertificateStatusCode = (CWE)ParseTextAtPositionIntoData(parts, 31, options, typeof(CWE), "CER.31");
		}

		/// <summary>
		/// Builds the segment's ER7 text: the name "CER", then fields 1 to 31 in the same order
		/// ConsumeTextSegment reads them, all joined with options.FieldSep. Trailing empty fields
		/// are not trimmed, so the list always has 32 entries and the result always has 31
		/// separators between them. For example, with '|' as the separator, SetIDCER "1" and a null
		/// SerialNumber, the text begins "CER|1||".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The list index of each entry equals the field position. Reordering or skipping an
			// Add would shift every later field out of line with the parser.
			List<string> parts = new List<string>();
			// The segment name goes first, so that field n lands at index n. That is the same
			// index ConsumeTextSegment reads it from.
			parts.Add("CER");
			
			// Index 1. String fields are added as they are, and a null value later becomes an
			// empty field, because String.Join treats null elements as empty strings.
			parts.Add(SetIDCER);
			// Index 2 is added as the raw string.
			parts.Add(SerialNumber);
			// Index 3 is added as the raw string.
			parts.Add(Version);
			// Index 4. Composite values are turned into text by the shared helper using the same
			// options, rather than added directly.
			parts.Add(GetER7TextForSegmentPart(GrantingAuthority, options));
			// Index 5 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(IssuingAuthority, options));
			// Index 6 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(SignatureofIssuingAuthority, options));
			// Index 7 is a plain string added directly, mirroring its plain-string read.
			parts.Add(GrantingCountry);
			// Index 8 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(GrantingStateProvince, options));
			// Index 9 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(GrantingCountyParish, options));
			// Index 10 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(CertificateType, options));
			// Index 11 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(CertificateDomain, options));
			// Index 12 uses the composite helper on the EI value, whichever version the options
			// describe.
			parts.Add(GetER7TextForSegmentPart(SubjectID, options));
			// Index 13 is a plain string. If it is null it is still written, as an empty field.
			parts.Add(SubjectName);
			// Index 14 repeats, so it goes through the array helper, mirroring the array read in
			// ConsumeTextSegment.
			parts.Add(GetER7TextForSegmentArrayPart(SubjectDirectoryAttributeExtension, options));
			// Index 15 uses the single-value composite helper.
			parts.Add(GetER7TextForSegmentPart(SubjectPublicKeyInfo, options));
			// Index 16 uses the single-value composite helper.
			parts.Add(GetER7TextForSegmentPart(AuthorityKeyIdentifier, options));
			// Index 17 is a plain string added directly.
			parts.Add(BasicConstraint);
			// Index 18 repeats and uses the array helper.
			parts.Add(GetER7TextForSegmentArrayPart(CRLDistributionPoint, options));
			// Index 19 is a plain string added directly.
			parts.Add(JurisdictionCountry);
			// Index 20 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(JurisdictionStateProvince, options));
			// Index 21 uses the composite helper.
			parts.Add(GetER7TextForSegmentPart(JurisdictionCountyParish, options));
			// Index 22 repeats and uses the array helper. It is the last repeating field.
			parts.Add(GetER7TextForSegmentArrayPart(JurisdictionBreadth, options));
			// Index 23 is a DTM passed through the composite helper. Indexes 24 to 29 follow the
			// same pattern.
			parts.Add(GetER7TextForSegmentPart(GrantingDate, options));
			// Index 24 is a DTM passed through the composite helper.
			parts.Add(GetER7TextForSegmentPart(IssuingDate, options));
			// Index 25 is a DTM passed through the composite helper.
			parts.Add(GetER7TextForSegmentPart(ActivationDate, options));
			// Index 26 is a DTM passed through the composite helper.
			parts.Add(GetER7TextForSegmentPart(InactivationDate, options));
			// Index 27 is a DTM passed through the composite helper.
			parts.Add(GetER7TextForSegmentPart(ExpirationDate, options));
			// Index 28 is a DTM passed through the composite helper.
			parts.Add(GetER7TextForSegmentPart(RenewalDate, options));
			// Index 29 is a DTM passed through the composite helper.
			parts.Add(GetER7TextForSegmentPart(RevocationDate, options));
			// Index 30 is written as CWE, matching the type it was parsed into.
			parts.Add(GetER7TextForSegmentPart(RevocationReasonCode, options));
			// Index 31 is the final field. After this Add the list holds exactly 32 entries, the
			// same count the parser accepts without flagging an error.
			parts.Add(GetER7TextForSegmentPart(CertificateStatusCode, options));


			// The separator is converted to a string for String.Join. Null entries turn into empty
			// fields between separators, and no segment terminator is added here. With '|' and 32
			// entries, the output has exactly 31 '|' characters, provided no entry's text itself
			// contains one.
			return String.Join(options.FieldSep.ToString(), parts.ToArray());
		}
	}
}
