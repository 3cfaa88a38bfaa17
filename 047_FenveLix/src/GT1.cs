/*
 * Holds one HL7 guarantor (GT1) segment as typed properties and converts it to and from its
 * delimited ER7 text. Each of the 57 standard fields is a property whose attributes record, per
 * HL7 version, its field position, whether it repeats, whether it is required and its data type
 * name. Twenty reserved string properties follow them. ConsumeTextSegment splits one segment line
 * on the configured field separator and fills each standard property from the matching array
 * index, storing a message in the inherited parserErrors field when the field count is out of
 * range. GetER7 walks the same properties in the same position order and joins their text back
 * with that separator, so the two methods and the attribute positions must stay aligned.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// DataContract makes the class serializable by DataContractSerializer, which includes only
    /// members marked DataMember. Every property below carries that mark, so removing it from one
    /// drops that value from serialized copies even though ER7 text would still carry it.
    /// </summary>
    [DataContract]
    public class GT1 : AbstractSegment
    {
		#region Concrete Properties

		/// <summary>
		/// PropertyClassification here and PropertyClassificationAttribute on the later fields name
		/// the same attribute class, because C# lets the Attribute suffix be omitted. Its second
		/// argument equals the field position, here 1. Set ID is one of only two fields marked
		/// HL7Required.True in every listed version, the other being field 3. It is a plain string:
		/// ConsumeTextSegment parses it with typeof(string), and GetER7 adds it to the output list
		/// without any helper.
		/// </summary>
		[DataMember]
        [PropertyClassification("1 Set ID - Guarantor", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDGuarantor { get; set; }

		/// <summary>
		/// Field 2 repeats in every listed version, so it is held as a CX array. ConsumeTextSegment
		/// fills it with the generic array parser and GetER7 writes it with the array helper, so
		/// turning it into a single value means changing the property type and both calls together.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("2 Guarantor Number", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] GuarantorNumber { get; set; }

		/// <summary>
		/// Field 3 is the second required field, marked HL7Required.True from v23 through v281.
		/// Neither method in this class checks that flag: a GT1 line with an empty third field is
		/// parsed and written back like any other.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("3 Guarantor Name", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.True, "XPN")]
        public XPN[] GuarantorName { get; set; }

		/// <summary>
		/// Field 4 shares the XPN array type and repeat rule of field 3 but is optional. Its nine
		/// HL7Field lines, one per version from v23 to v281, repeat the same position, repeat flag
		/// and type name.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("4 Guarantor Spouse Name", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] GuarantorSpouseName { get; set; }

		/// <summary>
		/// Field 5 holds repeating XAD values in every version. GetER7 adds it as the sixth list
		/// entry, counting the segment name as the first, so it lands after the fifth separator.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("5 Guarantor Address", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] GuarantorAddress { get; set; }

		/// <summary>
		/// Fields 6 and 7 have the same XTN array type and differ only in position. Swapping their
		/// order in either ConsumeTextSegment or GetER7 would silently exchange home and business
		/// numbers in the output.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("6 Guarantor Ph Num - Home", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] GuarantorPhNumHome { get; set; }

		/// <summary>
		/// Position 7 is the second of the two phone fields. Like field 6, it is parsed with
		/// ParseTextAtPositionIntoDataArray&lt;XTN&gt; and written with
		/// GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("7 Guarantor Ph Num - Business", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] GuarantorPhNumBusiness { get; set; }

		/// <summary>
		/// The type name recorded for field 8 changes from TS (v23 to v251) to DTM (v26 onward).
		/// The property is a single DTM for every version, and ConsumeTextSegment parses it as DTM
		/// whichever version a message uses.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("8 Guarantor Date/Time Of Birth", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM GuarantorDateTimeOfBirth { get; set; }

		/// <summary>
		/// The type name for field 9 is IS through v26 and CWE from v27, while the property is CWE
		/// throughout. The extra AdministrativeSex attribute sits beside the HL7Field list, and no
		/// code in this class reads it.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("9 Guarantor Sex", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [AdministrativeSex]
        public CWE GuarantorSex { get; set; }

		/// <summary>
		/// The type name for field 10 has the same IS to CWE switch at v27. The GuarantorType
		/// attribute shares the property's name but resolves to a separate attribute class, not to
		/// this property.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("10 Guarantor Type", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
        [GuarantorType]
        public CWE GuarantorType { get; set; }

		/// <summary>
		/// The type name for field 11 takes four forms: IS in v23, CE_0063 in v231 and v24, CE in
		/// v25 and v251, and CWE from v26. The property and its parse call use CWE for all of them.
		/// Field 48 carries the same Relationship marker attribute.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("11 Guarantor Relationship", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "CE_0063")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CE_0063")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [Relationship]
        public CWE GuarantorRelationship { get; set; }

		/// <summary>
		/// Field 12 is an ST string in every version. Like fields 1, 22, 25, 39, 49 and 56, it
		/// skips the data type helpers in GetER7. A null value is written as an empty slot because
		/// String.Join writes null elements as empty strings.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("12 Guarantor SSN", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ST")]
        public string GuarantorSSN { get; set; }

		/// <summary>
		/// Fields 13 and 14 are both DT values at fixed positions. Nothing in this class compares
		/// them, so an end date earlier than the begin date passes through both methods unchanged.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("13 Guarantor Date - Begin", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "DT")]
        public DT GuarantorDateBegin { get; set; }

		/// <summary>
		/// Position 14 closes the begin/end pair. It is parsed as WelriFen.DataTypes.DT, and the
		/// cast after the call must name that same type.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("14 Guarantor Date - End", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "DT")]
        public DT GuarantorDateEnd { get; set; }

		/// <summary>
		/// Field 15 is kept as an NM data type object rather than a .NET number, so any numeric use
		/// needs the NM value converted first. The type is the same in every listed version.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("15 Guarantor Priority", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "NM")]
        public NM GuarantorPriority { get; set; }

		/// <summary>
		/// Field 16 holds employer names as repeating XPN values, the same type as the guarantor
		/// and spouse names in fields 3 and 4, but at position 16.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("16 Guarantor Employer Name", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] GuarantorEmployerName { get; set; }

		/// <summary>
		/// Field 17 holds repeating XAD addresses, like field 5. The two share a type, so an index
		/// mistake in ConsumeTextSegment between 5 and 17 would compile and run without error.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("17 Guarantor Employer Address", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "XAD")]
        public XAD[] GuarantorEmployerAddress { get; set; }

		/// <summary>
		/// Field 18 is a repeating XTN list and the third phone-type field after 6 and 7. It is
		/// written as the nineteenth list entry in GetER7.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("18 Guarantor Employer Phone Number", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] GuarantorEmployerPhoneNumber { get; set; }

		/// <summary>
		/// Field 19 holds repeating CX identifiers. Field 29 has the same type and shape, so only
		/// the positions 19 and 29 keep the employee and employer numbers apart.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("19 Guarantor Employee ID Number", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] GuarantorEmployeeIDNumber { get; set; }

		/// <summary>
		/// The type name for field 20 switches from IS to CWE at v27, and the property is CWE for
		/// all versions. The EmploymentStatus marker attribute is not read in this class.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("20 Guarantor Employment Status", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CWE")]
        [EmploymentStatus]
        public CWE GuarantorEmploymentStatus { get; set; }

		/// <summary>
		/// Field 21 holds repeating XON organization names. Field 51 has the identical type and
		/// repeat rule at a different position.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("21 Guarantor Organization Name", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "XON")]
        public XON[] GuarantorOrganizationName { get; set; }

		/// <summary>
		/// Field 22 is an ID string marked with YesnoIndicator. The property stays a free string,
		/// and neither method here limits it to particular values.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("22 Guarantor Billing Hold Flag", 22)]
        [HL7Field(HL7Version.v23, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string GuarantorBillingHoldFlag { get; set; }

		/// <summary>
		/// The type name for field 23 runs CE in v23, CE_0341 in v231 and v24, CE in v25 and v251,
		/// and CWE from v26. The property is a single CWE throughout.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("23 Guarantor Credit Rating Code", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.False, "CE_0341")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.False, "CE_0341")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "CWE")]
        [GuarantorCreditRatingCode]
        public CWE GuarantorCreditRatingCode { get; set; }

		/// <summary>
		/// Field 24 has the same TS-to-DTM switch at v26 as field 8. It is parsed and written as a
		/// single DTM.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("24 Guarantor Death Date And Time", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "DTM")]
        public DTM GuarantorDeathDateAndTime { get; set; }

		/// <summary>
		/// Field 25 is another YesnoIndicator ID string, handled like field 22. It is added
		/// directly to the GetER7 list with no helper.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("25 Guarantor Death Flag", 25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string GuarantorDeathFlag { get; set; }

		/// <summary>
		/// The type name for field 26 is CE_0218 for v23 to v24, CE for v25 and v251, and CWE from
		/// v26. The PatientChargeAdjustment marker attribute is not read here.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("26 Guarantor Charge Adjustment Code", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.False, "CE_0218")]
        [HL7Field(HL7Version.v231, 26, HL7Repeat.False, HL7Required.False, "CE_0218")]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.False, HL7Required.False, "CE_0218")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "CWE")]
        [PatientChargeAdjustment]
        public CWE GuarantorChargeAdjustmentCode { get; set; }

		/// <summary>
		/// Field 27 is a CP value in every listed version. It is the only CP property in the class
		/// and is parsed with typeof(CP).
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("27 Guarantor Household Annual Income", 27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "CP")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "CP")]
        public CP GuarantorHouseholdAnnualIncome { get; set; }

		/// <summary>
		/// Field 28 uses NM like field 15. Each NM property is cast from the non-generic parser's
		/// result in ConsumeTextSegment.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("28 Guarantor Household Size", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "NM")]
        public NM GuarantorHouseholdSize { get; set; }

		/// <summary>
		/// Field 29 is a repeating CX list, paired in shape with field 19. Keep position 29 in both
		/// methods when editing either field.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("29 Guarantor Employer ID Number", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "CX")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "CX")]
        public CX[] GuarantorEmployerIDNumber { get; set; }

		/// <summary>
		/// The type name for field 30 runs IS in v23, CE_0002 in v231 and v24, CE in v25 and v251,
		/// and CWE from v26. The property uses CWE throughout.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("30 Guarantor Marital Status Code", 30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "CE_0002")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "CE_0002")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "CWE")]
        [MaritalStatus]
        public CWE GuarantorMaritalStatusCode { get; set; }

		/// <summary>
		/// Field 31 is a single DT with no type change across versions. It is parsed at index 31
		/// and written as list entry 32.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("31 Guarantor Hire Effective Date", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "DT")]
        public DT GuarantorHireEffectiveDate { get; set; }

		/// <summary>
		/// The classification label for position 32 has no "Guarantor" prefix, unlike the fields
		/// around it. Its position and DT type match the parse and write calls.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("32 Employment Stop Date", 32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "DT")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "DT")]
        public DT EmploymentStopDate { get; set; }

		/// <summary>
		/// The type name for field 33 switches IS to CWE at v27. The LivingDependency attribute
		/// shares the property's name and is a separate class.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("33 Living Dependency", 33)]
        [HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "CWE")]
        [LivingDependency]
        public CWE LivingDependency { get; set; }

		/// <summary>
		/// Field 34 is marked HL7Repeat.False only for v23 and True from v231 on. The property is a
		/// CWE array for all versions, so a v23 message still goes through the array parser,
		/// because ConsumeTextSegment does not branch on version.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("34 Ambulatory Status", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.True, HL7Required.False, "CWE")]
        [AmbulatoryStatus]
        public CWE[] AmbulatoryStatus { get; set; }

		/// <summary>
		/// Field 35 is IS and non-repeating in v23, then repeating with CE_0171 in v231 and v24, CE
		/// in v25 and v251, and CWE from v26. It is held as a CWE array like field 34.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("35 Citizenship", 35)]
        [HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.True, HL7Required.False, "CE_0171")]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.True, HL7Required.False, "CE_0171")]
        [HL7Field(HL7Version.v25, 35, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 35, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.False, "CWE")]
        [Citizenship]
        public CWE[] Citizenship { get; set; }

		/// <summary>
		/// The type name for field 36 is CE_0296 for v23 to v24, CE for v25 and v251, and CWE from
		/// v26. It is non-repeating throughout, so it is a single CWE.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("36 Primary Language", 36)]
        [HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "CE_0296")]
        [HL7Field(HL7Version.v25, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 36, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.False, "CWE")]
        [PrimaryLanguage]
        public CWE PrimaryLanguage { get; set; }

		/// <summary>
		/// The type name for field 37 switches IS to CWE at v27, following the same pattern as
		/// fields 33, 40, 52 and 53.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("37 Living Arrangement", 37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 37, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 37, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "CWE")]
        [LivingArrangement]
        public CWE LivingArrangement { get; set; }

		/// <summary>
		/// The type name for field 38 is CE_0215 through v24, then CE, then CWE from v26. The
		/// PublicityCode marker attribute is not read in this class.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("38 Publicity Indicator", 38)]
        [HL7Field(HL7Version.v23, 38, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v231, 38, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.False, "CE_0215")]
        [HL7Field(HL7Version.v25, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 38, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.False, "CWE")]
        [PublicityCode]
        public CWE PublicityIndicator { get; set; }

		/// <summary>
		/// Field 39 is the third YesnoIndicator ID string, after 22 and 25. It is stored and
		/// written back as plain text.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("39 Protection Indicator", 39)]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator]
        public string ProtectionIndicator { get; set; }

		/// <summary>
		/// Field 40 switches IS to CWE at v27. Its marker attribute is named StudentStatus, not
		/// after the property.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("40 Student Indicator", 40)]
        [HL7Field(HL7Version.v23, 40, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 40, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 40, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "CWE")]
        [StudentStatus]
        public CWE StudentIndicator { get; set; }

		/// <summary>
		/// The type name for field 41 is IS in v23, CE_0006 in v231 and v24, CE in v25 and v251,
		/// and CWE from v26. It is a single CWE throughout.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("41 Religion", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 41, HL7Repeat.False, HL7Required.False, "CE_0006")]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.False, "CE_0006")]
        [HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 41, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 41, HL7Repeat.False, HL7Required.False, "CWE")]
        [Religion]
        public CWE Religion { get; set; }

		/// <summary>
		/// Field 42 is non-repeating in v23 and repeating from v231. The property is an XPN array
		/// for every version, so a single v23 name arrives as an array.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("42 Mother's Maiden Name", 42)]
        [HL7Field(HL7Version.v23, 42, HL7Repeat.False, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 42, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] MothersMaidenName { get; set; }

		/// <summary>
		/// The type name for field 43 is CE_0212 through v24, then CE, then CWE from v26. It is
		/// non-repeating, so it is a single CWE.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("43 Nationality Code", 43)]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.False, "CE_0212")]
        [HL7Field(HL7Version.v25, 43, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 43, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "CWE")]
        [Nationality]
        public CWE NationalityCode { get; set; }

		/// <summary>
		/// Field 44 follows the same v23-single, v231-repeating switch as fields 35 and 55. Its
		/// type names run IS, CE_0189, CE, CWE, and the property is a CWE array.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("44 Ethnic Group", 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "CE_0189")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.True, HL7Required.False, "CE_0189")]
        [HL7Field(HL7Version.v25, 44, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 44, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 44, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 44, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 44, HL7Repeat.True, HL7Required.False, "CWE")]
        [EthnicGroup]
        public CWE[] EthnicGroup { get; set; }

		/// <summary>
		/// Field 45 repeats in every version and is held as XPN values, the fifth XPN array
		/// property in the class.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("45 Contact Person's Name", 45)]
        [HL7Field(HL7Version.v23, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v231, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v25, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v251, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v26, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v27, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "XPN")]
        public XPN[] ContactPersonsName { get; set; }

		/// <summary>
		/// Field 46 repeats in every version and is held as an XTN array, parsed at index 46.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("46 Contact Person's Telephone Number", 46)]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v231, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v26, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v28, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        [HL7Field(HL7Version.v281, 46, HL7Repeat.True, HL7Required.False, "XTN")]
        public XTN[] ContactPersonsTelephoneNumber { get; set; }

		/// <summary>
		/// The type name for field 47 is CE_0222 through v24, then CE, then CWE from v26. The
		/// property is a single CWE.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("47 Contact Reason", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "CE_0222")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.False, HL7Required.False, "CE_0222")]
        [HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "CE_0222")]
        [HL7Field(HL7Version.v25, 47, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 47, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.False, "CWE")]
        [ContactReason]
        public CWE ContactReason { get; set; }

		/// <summary>
		/// Field 48 switches IS to CWE at v27. It shares the Relationship marker with field 11,
		/// although field 11's type names differ.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("48 Contact Relationship Code", 48)]
        [HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 48, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 48, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 48, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 48, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "CWE")]
        [Relationship]
        public CWE ContactRelationshipCode { get; set; }

		/// <summary>
		/// Field 49 is an ST string in all versions. GetER7 adds it directly, so a null becomes an
		/// empty slot.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("49 Job Title", 49)]
        [HL7Field(HL7Version.v23, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 49, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 49, HL7Repeat.False, HL7Required.False, "ST")]
        public string JobTitle { get; set; }

		/// <summary>
		/// Field 50 is JCC in every version and is the only JCC property. Both its parse cast and
		/// its write cast depend on that type.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("50 Job Code/Class", 50)]
        [HL7Field(HL7Version.v23, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v231, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v25, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v251, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v27, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v28, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        [HL7Field(HL7Version.v281, 50, HL7Repeat.False, HL7Required.False, "JCC")]
        public JCC JobCodeClass { get; set; }

		/// <summary>
		/// Field 51 holds repeating XON values at position 51, distinct from field 21, which has
		/// the same type.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("51 Guarantor Employer's Organization Name", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v26, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v27, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v28, 51, HL7Repeat.True, HL7Required.False, "XON")]
        [HL7Field(HL7Version.v281, 51, HL7Repeat.True, HL7Required.False, "XON")]
        public XON[] GuarantorEmployersOrganizationName { get; set; }

		/// <summary>
		/// Field 52 switches IS to CWE at v27. The Handicap attribute shares the property's name.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("52 Handicap", 52)]
        [HL7Field(HL7Version.v23, 52, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 52, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 52, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 52, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 52, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 52, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 52, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 52, HL7Repeat.False, HL7Required.False, "CWE")]
        [Handicap]
        public CWE Handicap { get; set; }

		/// <summary>
		/// Field 53 switches IS to CWE at v27. It is written as the fifty-fourth list entry in
		/// GetER7.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("53 Job Status", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 53, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 53, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 53, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 53, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 53, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 53, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 53, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.False, "CWE")]
        [JobStatus]
        public CWE JobStatus { get; set; }

		/// <summary>
		/// Field 54 is FC in every listed version. It is parsed with typeof(FC) and cast to FC.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("54 Guarantor Financial Class", 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v25, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v251, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v26, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v27, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v28, 54, HL7Repeat.False, HL7Required.False, "FC")]
        [HL7Field(HL7Version.v281, 54, HL7Repeat.False, HL7Required.False, "FC")]
        public FC GuarantorFinancialClass { get; set; }

		/// <summary>
		/// Field 55 is IS and single in v23, then repeating with CE_0005 in v231 and v24, CE in v25
		/// and v251, and CWE from v26. The property is a CWE array.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("55 Guarantor Race", 55)]
        [HL7Field(HL7Version.v23, 55, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 55, HL7Repeat.True, HL7Required.False, "CE_0005")]
        [HL7Field(HL7Version.v24, 55, HL7Repeat.True, HL7Required.False, "CE_0005")]
        [HL7Field(HL7Version.v25, 55, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 55, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 55, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 55, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 55, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 55, HL7Repeat.True, HL7Required.False, "CWE")]
        [Race]
        public CWE[] GuarantorRace { get; set; }

		/// <summary>
		/// Field 56 has HL7Field entries only from v25 onward. ConsumeTextSegment still reads index
		/// 56 for any version, and GetER7 still emits a slot for it.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("56 Guarantor Birth Place", 56)]
        [HL7Field(HL7Version.v25, 56, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 56, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 56, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 56, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 56, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 56, HL7Repeat.False, HL7Required.False, "ST")]
        public string GuarantorBirthPlace { get; set; }

		/// <summary>
		/// Field 57 also starts at v25, switching IS to CWE at v27. It is the highest index
		/// ConsumeTextSegment reads, which matches the 58-entry limit checked there.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("57 VIP Indicator", 57)]
        [HL7Field(HL7Version.v25, 57, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 57, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 57, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 57, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 57, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 57, HL7Repeat.False, HL7Required.False, "CWE")]
        [VIPIndicator]
        public CWE VIPIndicator { get; set; }

		#endregion

		#region Concrete Reserved Properties

		/// <summary>
		/// The reserved properties continue the classification order after field 57, here 58. Their
		/// HL7Field attributes all give position 1 with no type name and cover v23 to v27 only.
		/// Neither ConsumeTextSegment nor GetER7 reads or writes any of the twenty, so a value set
		/// here survives DataContract serialization but never reaches ER7 text.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue1", 58)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

		/// <summary>
		/// The classification order for AdditionalValueN is 57 + N: here 57 + 2 = 59. The
		/// attributes are otherwise identical to AdditionalValue1.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue2", 59)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

		/// <summary>
		/// Order 60 = 57 + 3. Like every reserved property, it has no v28 or v281 HL7Field entry.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue3", 60)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

		/// <summary>
		/// Order 61 = 57 + 4. It is a plain string with the same position-1 attributes.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue4", 61)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

		/// <summary>
		/// Order 62 = 57 + 5. It is not touched by either text method in this class.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue5", 62)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

		/// <summary>
		/// Order 63 = 57 + 6. Same shape as the other reserved strings.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue6", 63)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

		/// <summary>
		/// Order 64 = 57 + 7. It is serialized through DataMember only.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue7", 64)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

		/// <summary>
		/// Order 65 = 57 + 8. Same attributes as AdditionalValue1.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue8", 65)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

		/// <summary>
		/// Order 66 = 57 + 9. Same position-1 HL7Field list covering v23 to v27.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue9", 66)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

		/// <summary>
		/// Order 67 = 57 + 10. Plain reserved string.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue10", 67)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

		/// <summary>
		/// Order 68 = 57 + 11. Not parsed or written in ER7.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue11", 68)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

		/// <summary>
		/// Order 69 = 57 + 12. Same shape as the rest.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue12", 69)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

		/// <summary>
		/// Order 70 = 57 + 13. Reserved string with no type name.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue13", 70)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

		/// <summary>
		/// Order 71 = 57 + 14. Same attributes as AdditionalValue1.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue14", 71)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

		/// <summary>
		/// Order 72 = 57 + 15. It has no v28 or v281 entry.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue15", 72)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

		/// <summary>
		/// Order 73 = 57 + 16. Plain reserved string.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue16", 73)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

		/// <summary>
		/// Order 74 = 57 + 17. It is not touched by ConsumeTextSegment or GetER7.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue17", 74)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

		/// <summary>
		/// Order 75 = 57 + 18. Same shape as the others.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue18", 75)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

		/// <summary>
		/// Order 76 = 57 + 19. Reserved string.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue19", 76)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Order 77 = 57 + 20, the last reserved slot. Any new property added after it would
		/// continue at 78.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("AdditionalValue20", 77)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

		#endregion

		/// <summary>
		/// Splits one GT1 line and assigns every standard property from its position, overriding
		/// the AbstractSegment member. String.Split keeps empty entries, so array index n is field
		/// n. For "GT1|1||Smith^John" with '|' as the separator, the array is
		/// ["GT1","1","","Smith^John"]: SetIDGuarantor reads "1" from index 1, GuarantorNumber
		/// reads the empty index 2, and GuarantorName reads index 3. Each standard property is
		/// reassigned, so values left from an earlier call are replaced by whatever the helpers
		/// return.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // The separator comes from options, so messages using a separator other than '|' parse
            // the same way. The split only separates fields; the whole field text, including any
            // inner separators, is passed with options to the helpers below.
            string[] textArray = segmentTextData.Split(options.FieldSep);

            if (textArray == null || textArray.Length == 0)
            {
                this.parserErrors = new string[] { "GT1 segment data missing." };
            }
            else if (textArray.Length > 58)
            {
                // The array may hold the name plus 57 fields, 58 entries in all. At 59 or more
                // this message replaces parserErrors with a new one-element array, but parsing
                // still continues, and entries beyond index 57 are never read, so their text is
                // dropped.
                this.parserErrors = new string[] { "Data is being LOST: GT1 has too much data." };
            }
            // Index 1 is the first field because index 0 still holds "GT1". The last argument
            // labels the position in segment.position form, matching the index.
            this.SetIDGuarantor = (string)ParseTextAtPositionIntoData(textArray, 1, options, typeof(string), "GT1.1");
            // The generic array parser returns a typed array, so no cast is needed. The
            // single-value calls return a value that must be cast, and their typeof argument and
            // cast must name the same type or the cast can fail at run time.
            this.GuarantorNumber = ParseTextAtPositionIntoDataArray<CX>(textArray, 2, options, "GT1.2");
            // Each array assignment passes the element type explicitly. Changing a property from
            // XPN[] to another type means changing the type argument here as well.
            this.GuarantorName = ParseTextAtPositionIntoDataArray<XPN>(textArray, 3, options, "GT1.3");
            this.GuarantorSpouseName = ParseTextAtPositionIntoDataArray<XPN>(textArray, 4, options, "GT1.4");
            this.GuarantorAddress = ParseTextAtPositionIntoDataArray<XAD>(textArray, 5, options, "GT1.5");
            this.GuarantorPhNumHome = ParseTextAtPositionIntoDataArray<XTN>(textArray, 6, options, "GT1.6");
            this.GuarantorPhNumBusiness = ParseTextAtPositionIntoDataArray<XTN>(textArray, 7, options, "GT1.7");
            // DTM is written fully qualified here, while the property declaration relies on the
            // WelriFen.DataTypes using directive.
            this.GuarantorDateTimeOfBirth = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(textArray, 8, options, typeof(WelriFen.DataTypes.DTM), "GT1.8");
            // Fields 9, 10 and 11 are all parsed as CWE even for versions whose attributes list IS
            // or CE. The parse does not vary by version.
            this.GuarantorSex = (CWE)ParseTextAtPositionIntoData(textArray, 9, options, typeof(CWE), "GT1.9");
            this.GuarantorType = (CWE)ParseTextAtPositionIntoData(textArray, 10, options, typeof(CWE), "GT1.10");
            this.GuarantorRelationship = (CWE)ParseTextAtPositionIntoData(textArray, 11, options, typeof(CWE), "GT1.11");
            // Position 12 uses typeof(string) with a string cast, like positions 1, 22, 25, 39, 49
            // and 56.
            this.GuarantorSSN = (string)ParseTextAtPositionIntoData(textArray, 12, options, typeof(string), "GT1.12");
            // Positions 13 and 14 are parsed as separate DT values, and no relation between them
            // is checked.
            this.GuarantorDateBegin = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(textArray, 13, options, typeof(WelriFen.DataTypes.DT), "GT1.13");
            this.GuarantorDateEnd = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(textArray, 14, options, typeof(WelriFen.DataTypes.DT), "GT1.14");
            // The result is cast to NM. Position 28 repeats this same pattern.
            this.GuarantorPriority = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(textArray, 15, options, typeof(WelriFen.DataTypes.NM), "GT1.15");
            this.GuarantorEmployerName = ParseTextAtPositionIntoDataArray<XPN>(textArray, 16, options, "GT1.16");
            this.GuarantorEmployerAddress = ParseTextAtPositionIntoDataArray<XAD>(textArray, 17, options, "GT1.17");
            this.GuarantorEmployerPhoneNumber = ParseTextAtPositionIntoDataArray<XTN>(textArray, 18, options, "GT1.18");
            // Index 19 feeds the employee number. Index 29 below feeds the employer number with
            // the same CX type, so the indexes alone separate them.
            this.GuarantorEmployeeIDNumber = ParseTextAtPositionIntoDataArray<CX>(textArray, 19, options, "GT1.19");
            this.GuarantorEmploymentStatus = (CWE)ParseTextAtPositionIntoData(textArray, 20, options, typeof(CWE), "GT1.20");
            this.GuarantorOrganizationName = ParseTextAtPositionIntoDataArray<XON>(textArray, 21, options, "GT1.21");
            // The flag is kept as the parser returns it for typeof(string), with no check against
            // yes/no values.
            this.GuarantorBillingHoldFlag = (string)ParseTextAtPositionIntoData(textArray, 22, options, typeof(string), "GT1.22");
            this.GuarantorCreditRatingCode = (CWE)ParseTextAtPositionIntoData(textArray, 23, options, typeof(CWE), "GT1.23");
            this.GuarantorDeathDateAndTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(textArray, 24, options, typeof(WelriFen.DataTypes.DTM), "GT1.24");
            this.GuarantorDeathFlag = (string)ParseTextAtPositionIntoData(textArray, 25, options, typeof(string), "GT1.25");
            this.GuarantorChargeAdjustmentCode = (CWE)ParseTextAtPositionIntoData(textArray, 26, options, typeof(CWE), "GT1.26");
            // CP is written unqualified, unlike DTM, DT and NM, and resolves through the using
            // directives.
            this.GuarantorHouseholdAnnualIncome = (CP)ParseTextAtPositionIntoData(textArray, 27, options, typeof(CP), "GT1.27");
            this.GuarantorHouseholdSize = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(textArray, 28, options, typeof(WelriFen.DataTypes.NM), "GT1.28");
            // Positions 19 and 29 share the CX array type, so swapping these indexes would compile
            // and run.
            this.GuarantorEmployerIDNumber = ParseTextAtPositionIntoDataArray<CX>(textArray, 29, options, "GT1.29");
            this.GuarantorMaritalStatusCode = (CWE)ParseTextAtPositionIntoData(textArray, 30, options, typeof(CWE), "GT1.30");
            this.GuarantorHireEffectiveDate = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(textArray, 31, options, typeof(WelriFen.DataTypes.DT), "GT1.31");
            this.EmploymentStopDate = (WelriFen.DataTypes.DT)ParseTextAtPositionIntoData(textArray, 32, options, typeof(WelriFen.DataTypes.DT), "GT1.32");
            this.LivingDependency = (CWE)ParseTextAtPositionIntoData(textArray, 33, options, typeof(CWE), "GT1.33");
            // Ambulatory status goes through the array parser even though v23 marks the field as
            // non-repeating.
            this.AmbulatoryStatus = ParseTextAtPositionIntoDataArray<CWE>(textArray, 34, options, "GT1.34");
            // Citizenship is parsed as a CWE array, following its repeating definition from v231
            // on.
            this.Citizenship = ParseTextAtPositionIntoDataArray<CWE>(textArray, 35, options, "GT1.35");
            this.PrimaryLanguage = (CWE)ParseTextAtPositionIntoData(textArray, 36, options, typeof(CWE), "GT1.36");
            this.LivingArrangement = (CWE)ParseTextAtPositionIntoData(textArray, 37, options, typeof(CWE), "GT1.37");
            this.PublicityIndicator = (CWE)ParseTextAtPositionIntoData(textArray, 38, options, typeof(CWE), "GT1.38");
            // The protection flag, like the other YesnoIndicator fields, stays a raw string
            // property.
            this.ProtectionIndicator = (string)ParseTextAtPositionIntoData(textArray, 39, options, typeof(string), "GT1.39");
            this.StudentIndicator = (CWE)ParseTextAtPositionIntoData(textArray, 40, options, typeof(CWE), "GT1.40");
            this.Religion = (CWE)ParseTextAtPositionIntoData(textArray, 41, options, typeof(CWE), "GT1.41");
            // Mother's maiden name is an XPN array for every version, so a v23 single value is
            // also stored as an array.
            this.MothersMaidenName = ParseTextAtPositionIntoDataArray<XPN>(textArray, 42, options, "GT1.42");
            this.NationalityCode = (CWE)ParseTextAtPositionIntoData(textArray, 43, options, typeof(CWE), "GT1.43");
            // Ethnic group follows the same array handling as citizenship and race.
            this.EthnicGroup = ParseTextAtPositionIntoDataArray<CWE>(textArray, 44, options, "GT1.44");
            this.ContactPersonsName = ParseTextAtPositionIntoDataArray<XPN>(textArray, 45, options, "GT1.45");
            this.ContactPersonsTelephoneNumber = ParseTextAtPositionIntoDataArray<XTN>(textArray, 46, options, "GT1.46");
            this.ContactReason = (CWE)ParseTextAtPositionIntoData(textArray, 47, options, typeof(CWE), "GT1.47");
            // Relationship codes at positions 11 and 48 are both parsed as CWE.
            this.ContactRelationshipCode = (CWE)ParseTextAtPositionIntoData(textArray, 48, options, typeof(CWE), "GT1.48");
            this.JobTitle = (string)ParseTextAtPositionIntoData(textArray, 49, options, typeof(string), "GT1.49");
            // JCC is the only job code type, and its cast must match the property.
            this.JobCodeClass = (JCC)ParseTextAtPositionIntoData(textArray, 50, options, typeof(JCC), "GT1.50");
            this.GuarantorEmployersOrganizationName = ParseTextAtPositionIntoDataArray<XON>(textArray, 51, options, "GT1.51");
            // Positions 52 and 53 are adjacent single CWE fields.
            this.Handicap = (CWE)ParseTextAtPositionIntoData(textArray, 52, options, typeof(CWE), "GT1.52");
            this.JobStatus = (CWE)ParseTextAtPositionIntoData(textArray, 53, options, typeof(CWE), "GT1.53");
            // FC values are parsed and cast like the other single data types.
            this.GuarantorFinancialClass = (FC)ParseTextAtPositionIntoData(textArray, 54, options, typeof(FC), "GT1.54");
            // Race at index 55 is the last array-valued field parsed.
            this.GuarantorRace = ParseTextAtPositionIntoDataArray<CWE>(textArray, 55, options, "GT1.55");
            // Birth place at index 56 is read whatever the version, even though its attributes
            // start at v25.
            this.GuarantorBirthPlace = (string)ParseTextAtPositionIntoData(textArray, 56, options, typeof(string), "GT1.56");
            // Index 57 is the final read. Any array entries past it, which the length check above
            // reports, are not assigned anywhere.
            this.VIPIndicator = (CWE)ParseTextAtPositionIntoData(textArray, 57, options, typeof(CWE), "GT1.57");
        }

        /// <summary>
        /// Rebuilds the segment text from the properties. A list starts with the segment name, gets
        /// one entry per field from 1 to 57 in position order, and is joined with options.FieldSep.
        /// Exactly 58 entries are added whatever the values hold, so the output contains 57
        /// separators even when every field is empty; with '|' it begins "GT1|". The reserved
        /// AdditionalValue properties are not written.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collecting entries first lets String.Join place one separator between neighbours and
            // none at the end.
            List<string> returnStr = new List<string>();
            // The literal name keeps entry 0 aligned with array index 0 in ConsumeTextSegment, so
            // entry n here is field n there.
            returnStr.Add("GT1");
            // String fields are added directly. A null becomes an empty slot because String.Join
            // writes null elements as empty strings.
            returnStr.Add(this.SetIDGuarantor);
            // Repeating fields pass their whole array and options to the array helper, which
            // returns the text for that one field position.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorNumber, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorName, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorSpouseName, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorAddress, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorPhNumHome, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorPhNumBusiness, options));
            // Single data type fields are cast to AbstractDataType and passed to the single-value
            // helper. This is field 8, the ninth entry.
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorDateTimeOfBirth, options));
            // Fields 9 to 11 are written from their CWE values, whatever type name the message's
            // version lists.
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorSex, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorType, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorRelationship, options));
            // The SSN string is added without a helper, the same as SetIDGuarantor.
            returnStr.Add(this.GuarantorSSN);
            // The begin and end dates are written in that order as entries 13 and 14.
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorDateBegin, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorDateEnd, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorPriority, options));
            // Entries 16 to 19 are all array fields, written through
            // GetER7TextForSegmentArrayPart.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorEmployerName, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorEmployerAddress, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorEmployerPhoneNumber, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorEmployeeIDNumber, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorEmploymentStatus, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorOrganizationName, options));
            // The billing hold flag goes in as its raw string.
            returnStr.Add(this.GuarantorBillingHoldFlag);
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorCreditRatingCode, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorDeathDateAndTime, options));
            // The death flag is another raw string entry, at 25.
            returnStr.Add(this.GuarantorDeathFlag);
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorChargeAdjustmentCode, options));
            // The CP income value uses the single-value helper like the other data types.
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorHouseholdAnnualIncome, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorHouseholdSize, options));
            // Entry 29 writes the employer ID array, mirroring index 29 in the parser.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorEmployerIDNumber, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorMaritalStatusCode, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorHireEffectiveDate, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.EmploymentStopDate, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.LivingDependency, options));
            // Entries 34 and 35 write CWE arrays, matching the array parsing above.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.AmbulatoryStatus, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.Citizenship, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.PrimaryLanguage, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.LivingArrangement, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.PublicityIndicator, options));
            // The protection indicator is added as a raw string at entry 39.
            returnStr.Add(this.ProtectionIndicator);
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.StudentIndicator, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.Religion, options));
            // The maiden name array is written as entry 42.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.MothersMaidenName, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.NationalityCode, options));
            // Entries 44 to 46 are consecutive array fields.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.EthnicGroup, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.ContactPersonsName, options));
            returnStr.Add(GetER7TextForSegmentArrayPart(this.ContactPersonsTelephoneNumber, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.ContactReason, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.ContactRelationshipCode, options));
            // The job title string is added directly at entry 49.
            returnStr.Add(this.JobTitle);
            // The JCC value is cast to AbstractDataType like the other single data type fields.
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.JobCodeClass, options));
            // The employer organization array fills entry 51, separate from entry 21.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorEmployersOrganizationName, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.Handicap, options));
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.JobStatus, options));
            // The FC value is written at entry 54.
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.GuarantorFinancialClass, options));
            // Race is the last array entry written, at 55.
            returnStr.Add(GetER7TextForSegmentArrayPart(this.GuarantorRace, options));
            // Birth place is emitted for every version as a raw string at 56.
            returnStr.Add(this.GuarantorBirthPlace);
            // VIP indicator is entry 57, the final field, which brings the list to 58 entries.
            returnStr.Add(GetER7TextForSegmentPart((AbstractDataType)this.VIPIndicator, options));

            // Joining with the same separator ConsumeTextSegment splits on makes the output follow
            // the positional layout that method reads, given the same options.
            return String.Join(options.FieldSep.ToString(), returnStr.ToArray());
        }
    }
}
