/*
 * Models an ABS segment: 14 typed fields plus 20 string slots, with text parsing and ER7 output.
 * Attributes on each property record, per HL7 version, its field position, repeat and required
 * flags and type code, plus a display label and order. ConsumeTextSegment splits segment text on
 * options.FieldSep and fills the 14 fields from indexes 1–14, with index 0 holding the segment
 * name. GetER7 writes the same 14 fields back in that order behind the literal "ABS" and joins
 * them with the same separator. Parsing and writing use the same separator from the options they
 * are given.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using FenveLix;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Segment class for an ABS segment, with its 14 positional fields, each mapped to one slot of
    /// the split text. Under DataContract serialization only members marked DataMember are
    /// serialized; every property here carries that mark, so all 34 travel with the object. The
    /// per-version HL7Field attributes keep the same position number across versions for a field
    /// and change only the type code. In v24 the coded fields are listed as CE, some with a table
    /// suffix such as CE_0069, and the times as TS. From v26 on they become CWE and DTM, which
    /// match the property types.
    /// </summary>
    [DataContract]
	public class ABS : AbstractSegment
	{
			///<summary>Discharge Care Provider 
			///    Definition: Discharge Care Provider contains the attestor&#039;s name (optional repetitions), identification number (mandatory)
			///</summary> 
			[PropertyClassification(@"1 Discharge Care Provider",1)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, @"XCN")]
			[PhysicianID]
			[DataMember]
			public XCN DischargeCareProvider{get;set;}
		
			///<summary>Transfer Medical Service Code 
			///    Definition: Transfer Medical Service Code contains the transfer medical service code (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"2 Transfer Medical Service Code",2)]
			[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, @"CE_0069")]
			[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HospitalService]
			[DataMember]
			public CWE TransferMedicalServiceCode{get;set;}
		
			///<summary>Severity of Illness Code 
			///    Definition: Severity of Illness Code contains the severity of illness code (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"3 Severity of Illness Code",3)]
			[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, @"CE_0421")]
			[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, @"CWE")]
			[SeverityofIllnessCode]
			[DataMember]
			public CWE SeverityofIllnessCode{get;set;}
		
			///<summary>Date/Time of Attestation 
			///    Definition: Date/Time of Attestation contains the Date and time the attestor attested to the case abstract (optional)
			///</summary> 
			[PropertyClassificationAttribute(@"4 Date/Time of Attestation",4)]
			[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, @"TS")]
			[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, @"TS")]
			[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, @"TS")]
			[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, @"DTM")]
			[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, @"DTM")]
			[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, @"DTM")]
			[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, @"DTM")]
			[DataMember]
			public DTM DateTimeofAttestation{get;set;}
		
			///<summary>Attested By 
			///    Definition: Attested By contains the attestor&#039;s name (optional repetitions), identification number (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"5 Attested By",5)]
			[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, @"XCN")]
			[DataMember]
			public XCN AttestedBy{get;set;}
		
			///<summary>Triage Code 
			///    Definition: Triage Code contains the triage code (optional)
			///</summary> 
			[PropertyClassificationAttribute(@"6 Triage Code",6)]
			[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, @"CE_0422")]
			[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, @"CWE")]
			[TriageCode]
			[DataMember]
			public CWE TriageCode{get;set;}
		
			///<summary>Abstract Completion Date/Time 
			///    Definition: Abstract Completion Date/Time contains the date and time the abstracter last abstracted information (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"7 Abstract Completion Date/Time",7)]
			[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, @"TS")]
			[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, @"TS")]
			[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, @"TS")]
			[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, @"DTM")]
			[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, @"DTM")]
			[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, @"DTM")]
			[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, @"DTM")]
			[DataMember]
			public DTM AbstractCompletionDateTime{get;set;}
		
			///<summary>Abstracted By 
			///    Definition: Abstracted By contains the abstractor&#039;s name (optional repetitions), identification number (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"8 Abstracted By",8)]
			[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, @"XCN")]
			[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, @"XCN")]
			[DataMember]
			public XCN AbstractedBy{get;set;}
		
			///<summary>Case Category Code 
			///    Definition: Case Category Code contains the case category code (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"9 Case Category Code",9)]
			[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, @"CE_0423")]
			[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, @"CWE")]
			[CaseCategoryCode]
			[DataMember]
			public CWE CaseCategoryCode{get;set;}
		
			///<summary>Caesarian Section Indicator 
			///    Definition: Caesarian Section indicates caesarian section birth (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"10 Caesarian Section Indicator",10)]
			[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, @"ID")]
			[YesnoIndicator]
			[DataMember]
			public String CaesarianSectionIndicator{get;set;}
		
			///<summary>Gestation Category Code 
			///    Definition: Gestation Category Code reports the gestation category code (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"11 Gestation Category Code",11)]
			[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, @"CE_0424")]
			[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, @"CWE")]
			[GestationCategoryCode]
			[DataMember]
			public CWE GestationCategoryCode{get;set;}
		
			///<summary>Gestation Period - Weeks 
			///    Definition: Gestation Period - Weeks reports the gestation period in weeks (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"12 Gestation Period - Weeks",12)]
			[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, @"NM")]
			[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, @"NM")]
			[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, @"NM")]
			[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, @"NM")]
			[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, @"NM")]
			[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, @"NM")]
			[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, @"NM")]
			[DataMember]
			public NM GestationPeriodWeeks{get;set;}
		
			///<summary>Newborn Code 
			///    Definition: Newborn Code indicates whether newborn was bought into hospital (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"13 Newborn Code",13)]
			[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, @"CE_0425")]
			[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, @"CE")]
			[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, @"CWE")]
			[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, @"CWE")]
			[NewbornCode]
			[DataMember]
			public CWE NewbornCode{get;set;}
		
			///<summary>Stillborn Indicator 
			///    Definition: Stillborn Indicator  indicates whether infant was stillborn (mandatory)
			///</summary> 
			[PropertyClassificationAttribute(@"14 Stillborn Indicator",14)]
			[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, @"ID")]
			[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, @"ID")]
			[YesnoIndicator]
			[DataMember]
			public String StillbornIndicator{get;set;}

			/// <summary>
			/// First of 20 extra string slots. Their classification order runs 15 to 34, continuing
			/// after StillbornIndicator at 14. Unlike the 14 fields above, their HL7Field
			/// attributes cover v23 through v27, give position 1 in every version, and pass no type
			/// code.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue1",15)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue1 {get;set;}
		
			/// <summary>
			/// Same attribute pattern as AdditionalValue1, with classification order 16; the
			/// HL7Field position is still 1, not its slot number.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue2",16)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue2 {get;set;}
		
			/// <summary>
			/// Classification order 17; otherwise the same as the other extra slots, including
			/// HL7Field position 1 for v23–v27.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue3",17)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue3 {get;set;}
		
			/// <summary>
			/// Classification order 18; the HL7Field version list stops at v27, so v28 and v281
			/// have no entry for this slot.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue4",18)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue4 {get;set;}
		
			/// <summary>
			/// Classification order 19, HL7Field position 1, no type code.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue5",19)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue5 {get;set;}
		
			/// <summary>
			/// Classification order 20; each extra slot's order is its suffix plus 14, for example
			/// 6 + 14 = 20.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue6",20)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue6 {get;set;}
		
			/// <summary>
			/// Classification order 21 (7 + 14), HL7Field position 1 for v23–v27.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue7",21)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue7 {get;set;}
		
			/// <summary>
			/// Classification order 22 (8 + 14); same attribute set as the other extra slots.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue8",22)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue8 {get;set;}
		
			/// <summary>
			/// Classification order 23 (9 + 14), HL7Field position 1, no type code.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue9",23)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue9 {get;set;}
		
			/// <summary>
			/// Classification order 24 (10 + 14); the version list matches the other extra slots.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue10",24)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue10 {get;set;}
		
			/// <summary>
			/// Classification order 25 (11 + 14), HL7Field position 1 for v23–v27.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue11",25)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue11 {get;set;}
		
			/// <summary>
			/// Classification order 26 (12 + 14); same attribute pattern.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue12",26)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue12 {get;set;}
		
			/// <summary>
			/// Classification order 27 (13 + 14), HL7Field position 1, no type code.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue13",27)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue13 {get;set;}
		
			/// <summary>
			/// Classification order 28 (14 + 14); same attribute set.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue14",28)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue14 {get;set;}
		
			/// <summary>
			/// Classification order 29 (15 + 14), HL7Field position 1 for v23–v27.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue15",29)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue15 {get;set;}
		
			/// <summary>
			/// Classification order 30 (16 + 14); same attribute pattern.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue16",30)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue16 {get;set;}
		
			/// <summary>
			/// Classification order 31 (17 + 14), HL7Field position 1, no type code.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue17",31)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue17 {get;set;}
		
			/// <summary>
			/// Classification order 32 (18 + 14); same attribute set as the other extra slots.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue18",32)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue18 {get;set;}
		
			/// <summary>
			/// Classification order 33 (19 + 14), HL7Field position 1 for v23–v27.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue19",33)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue19 {get;set;}
		
			/// <summary>
			/// Last extra slot, with classification order 34 (20 + 14), the highest order in the
			/// class.
			/// </summary>
			[PropertyClassificationAttribute(@"AdditionalValue20",34)]
			[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
			[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
			[DataMember]
			public string AdditionalValue20 {get;set;}
		
		/// <summary>
		/// Fills the 14 typed fields from one segment's text. The input is expected to start with
		/// the segment name, so after the split the name sits at index 0 and field n at index n.
		/// For example, "ABS|A|B" with "|" as FieldSep splits into ["ABS","A","B"], where A goes to
		/// field 1 and B to field 2. A too-long segment records an error but is still parsed, so
		/// callers must check parserErrors rather than expect an exception.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
			// Split keeps empty entries. With "|" as the separator, "ABS||X" gives ["ABS","","X"],
			// so X still lands in field 2 and positions stay aligned.
			string[] messageParts = segmentTextData.Split(options.FieldSep);
			// The two checks are exclusive. Only one message can be recorded, and nothing here
			// stops the parse that follows.
			if (messageParts == null || messageParts.Length == 0)
			{
				// The assignment replaces any earlier array in parserErrors, so only this message
				// remains from this check.
				this.parserErrors= new string[] { @"ABS segment data missing." };
			}
			else if(messageParts.Length > 15)
			{
				// The limit counts the name part as well as the fields, so it trips when the split
				// gives more than 15 parts. Parts beyond index 14 are never read, and the message
				// is the only sign that they were dropped.
				this.parserErrors= new string[] { @"Data is being LOST: ABS has too much data." };
			}
			// Each call passes the split parts, a 1-based field index, the options, the target
			// type and an "ABS.n" tag whose n matches the index. The result comes back as an
			// object and is cast here. If a non-null object of another type came back, the cast
			// would throw InvalidCastException, so the typeof argument and the cast must be
			// changed together.
			DischargeCareProvider=(XCN)ParseTextAtPositionIntoData(messageParts,1,options,typeof(XCN),@"ABS.1");
			// Index 2 is parsed as CWE for every version, even though the v24 attribute lists
			// CE_0069.
			TransferMedicalServiceCode=(CWE)ParseTextAtPositionIntoData(messageParts,2,options,typeof(CWE),@"ABS.2");
			// Index 3 is parsed as CWE, matching the property type rather than the per-version
			// type codes.
			SeverityofIllnessCode=(CWE)ParseTextAtPositionIntoData(messageParts,3,options,typeof(CWE),@"ABS.3");
			// Index 4 is parsed as DTM for every version, including those whose attribute gives
			// TS.
			DateTimeofAttestation=(DTM)ParseTextAtPositionIntoData(messageParts,4,options,typeof(DTM),@"ABS.4");
			// Index 5 is parsed as XCN, the same type as fields 1 and 8.
			AttestedBy=(XCN)ParseTextAtPositionIntoData(messageParts,5,options,typeof(XCN),@"ABS.5");
			// Index 6 is parsed as CWE.
			TriageCode=(CWE)ParseTextAtPositionIntoData(messageParts,6,options,typeof(CWE),@"ABS.6");
			// Index 7 is parsed as DTM, like index 4.
			AbstractCompletionDateTime=(DTM)ParseTextAtPositionIntoData(messageParts,7,options,typeof(DTM),@"ABS.7");
			// Index 8 is parsed as XCN.
			AbstractedBy=(XCN)ParseTextAtPositionIntoData(messageParts,8,options,typeof(XCN),@"ABS.8");
			// Index 9 is parsed as CWE.
			CaseCategoryCode=(CWE)ParseTextAtPositionIntoData(messageParts,9,options,typeof(CWE),@"ABS.9");
			// Index 10 is read as a plain string, although the attributes give type ID, so the raw
			// text for this position is kept as a string. GetER7 later writes it back directly.
			CaesarianSectionIndicator=(string)ParseTextAtPositionIntoData(messageParts,10,options,typeof(string),@"ABS.10");
			// Index 11 is parsed as CWE.
			GestationCategoryCode=(CWE)ParseTextAtPositionIntoData(messageParts,11,options,typeof(CWE),@"ABS.11");
			// Index 12 is parsed as NM.
			GestationPeriodWeeks=(NM)ParseTextAtPositionIntoData(messageParts,12,options,typeof(NM),@"ABS.12");
			// Index 13 is parsed as CWE.
			NewbornCode=(CWE)ParseTextAtPositionIntoData(messageParts,13,options,typeof(CWE),@"ABS.13");
			// Index 14 is the last index read. Any parts beyond it, which also trigger the error
			// above, are not copied into any property.
			StillbornIndicator=(string)ParseTextAtPositionIntoData(messageParts,14,options,typeof(string),@"ABS.14");
		}

		/// <summary>
		/// Builds the segment's text form: the name, then the 14 fields in position order, joined
		/// with options.FieldSep. The output always has 15 parts, with empty text where a field has
		/// no value, so trailing separators are kept. For example, with "|" and only TriageCode set
		/// to X, the result is "ABS||||||X||||||||": 15 parts and 14 separators. Fed back into
		/// ConsumeTextSegment, this gives exactly 15 parts, so the too-much-data check does not
		/// trip.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
			// List index equals HL7 field number once the name is added at index 0. Inserting or
			// reordering an Add shifts every later field to the wrong position.
			List<string> dataList = new List<string>();
            
			// The segment name is a literal. It takes index 0, which ConsumeTextSegment skips when
			// reading.
			dataList.Add("ABS");
			// Composite fields go through GetER7TextForSegmentPart with the same options, so
			// separators and formatting come from the caller's options.
			dataList.Add(GetER7TextForSegmentPart(DischargeCareProvider, options));
			// Field 2 is written through the same helper as field 1.
			dataList.Add(GetER7TextForSegmentPart(TransferMedicalServiceCode, options));
			// Field 3 goes into list index 3, matching the index it is read from.
			dataList.Add(GetER7TextForSegmentPart(SeverityofIllnessCode, options));
			// Field 4 is the first date/time, written through the same helper.
			dataList.Add(GetER7TextForSegmentPart(DateTimeofAttestation, options));
			// Field 5 goes into list index 5.
			dataList.Add(GetER7TextForSegmentPart(AttestedBy, options));
			// Field 6 goes into list index 6.
			dataList.Add(GetER7TextForSegmentPart(TriageCode, options));
			// Field 7 is the second date/time, at list index 7.
			dataList.Add(GetER7TextForSegmentPart(AbstractCompletionDateTime, options));
			// Field 8 goes into list index 8.
			dataList.Add(GetER7TextForSegmentPart(AbstractedBy, options));
			// Field 9 goes into list index 9.
			dataList.Add(GetER7TextForSegmentPart(CaseCategoryCode, options));
			// The string field is added as stored, without the helper. A null value still takes a
			// slot, because string.Join treats a null element as empty text, so the positions
			// after it stay aligned.
			dataList.Add(CaesarianSectionIndicator);
			// Field 11 goes into list index 11.
			dataList.Add(GetER7TextForSegmentPart(GestationCategoryCode, options));
			// Field 12, the NM value, goes through the helper like the composite fields.
			dataList.Add(GetER7TextForSegmentPart(GestationPeriodWeeks, options));
			// Field 13 goes into list index 13.
			dataList.Add(GetER7TextForSegmentPart(NewbornCode, options));
			// Like field 10, this string is added directly. As the last element, it is written as
			// an empty trailing part when null.
			dataList.Add(StillbornIndicator);
			// FieldSep is turned into text for the join. Parsing splits on the same
			// options.FieldSep, so output written with one set of options reads back correctly
			// only with a matching separator.
			return string.Join(options.FieldSep.ToString(),dataList.ToArray());
        }
    }

}
