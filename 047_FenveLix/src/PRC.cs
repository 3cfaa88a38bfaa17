/*
 * Holds one PRC segment as typed properties and converts it to and from its delimited text form.
 * ConsumeTextSegment splits the segment text on the field separator from the parser options and
 * fills fields 1 through 18 by position, using array helpers for the repeating fields. GetER7
 * walks the same 18 properties in the same order and joins their text back with that separator
 * after the literal segment name. The attributes on each property record, for each HL7 version
 * from 2.3 to 2.8.1, the field position, whether the field repeats, whether it is required and the
 * declared data type name. Each property has one C# type that is used for all of those versions.
 * Parsing and emitting share no state beyond the properties themselves, so a segment can be filled
 * by parsing or by direct assignment before GetER7 is called.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    using TorveNor;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.ServiceLayer.Utilities;

    ///<summary>
    ///PRC message segment (Pricing). This segment is defined in
    ///http://www.hl7.eu/refactored/segPRC.html
    ///</summary>
	
	[DataContract()]
	public class PRC : AbstractSegment {
		/// <summary>
		/// Field 1, and the only field here marked required in every listed version. Versions 2.3
		/// to 2.4 name its type CE_0132 and versions 2.5 and 2.5.1 name CE, but the property is a
		/// CWE in all cases, so values from those versions are held in the CWE shape. Every version
		/// marks it non-repeating, so it is parsed and written as a single value rather than an
		/// array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("1 Primary Key Value", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CE_0132")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE_0132")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE_0132")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[TransactionCode()]
		public CWE PrimaryKeyValue { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 2, which repeats in every version and is therefore an array. Parsing fills it
		/// through the generic array helper, and GetER7 writes it through the array writer. Only
		/// version 2.3 marks it required and names EI as its type. From 2.3.1 on it is optional and
		/// coded, declared as CE, then CE_0464, then CE again and finally CWE.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("2 Facility ID", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "CE_0464")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "CWE")]
		[FacilityID()]
		public CWE[] FacilityID { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 3, an optional coded field that repeats in every version. Its type is CE in 2.3,
		/// CE_0184 in 2.3.1 and 2.4, CE in 2.5 and 2.5.1, and CWE from 2.6. Making it single-valued
		/// would mean changing the property type, the parse call and the GetER7 call together,
		/// because all three assume an array.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("3 Department", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "CE_0184")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "CE_0184")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "CWE")]
		[Department()]
		public CWE[] Department { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 4, repeating in every version. Its declared type is ID in 2.3, IS from 2.3.1
		/// through 2.6 and CWE from 2.7. The property stays a CWE array for all of these versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("4 Valid Patient Classes", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "CWE")]
		[PatientClass()]
		public CWE[] ValidPatientClasses { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 5, a repeating CP value in every listed version. It is held as an array, parsed
		/// with the CP array helper and written with the segment array writer.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("5 Price", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CP")]
		public CP[] Price { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 6, repeating ST text in every version. It is a string array rather than an array
		/// of a segment data type, so GetER7 writes it with ConvertStringArray instead of the
		/// segment array writer.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("6 Formula", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "ST")]
		public string[] Formula { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 7, a single NM value with the same declaration in every version. It is parsed from
		/// element 7 of the split text. Nothing in this class relates its value to field 8.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("7 Minimum Quantity", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NM")]
		public NM MinimumQuantity { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 8, the single NM counterpart of field 7. It is read from element 8 of the split
		/// text and written eighth after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("8 Maximum Quantity", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
		public NM MaximumQuantity { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 9, a single MO value in every version. Fields 10 and 17 share this type and use
		/// the same single-value parse and write calls.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 Minimum Price", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "MO")]
		public MO MinimumPrice { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 10, a single MO value. It is read from element 10 and written tenth after the
		/// segment name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("10 Maximum Price", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "MO")]
		public MO MaximumPrice { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 11. Versions up to 2.5.1 name its type TS and later versions name DTM. The
		/// property is a DTM for every version, so text from TS-era messages is also parsed into a
		/// DTM.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("11 Effective Start Date", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EffectiveStartDate { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 12, shaped like field 11: TS through 2.5.1 and DTM from 2.6. It is held as a
		/// single DTM and written twelfth after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("12 Effective End Date", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM EffectiveEndDate { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 13, a single value whose declared type is ID in 2.3, IS from 2.3.1 through 2.6 and
		/// CWE from 2.7. The property is a CWE throughout.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("13 Price Override Flag", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
		[Override()]
		public CWE PriceOverrideFlag { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 14, optional and repeating. Its type is CE_0293 through 2.4, CE in 2.5 and 2.5.1,
		/// and CWE from 2.6. It is the last repeating field, parsed with the array helper and
		/// written with the array writer.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("14 Billing Category", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.False, "CE_0293")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "CE_0293")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "CE_0293")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "CWE")]
		[BillingCategory()]
		public CWE[] BillingCategory { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 15, an ID value in every version, stored as a plain string. Unlike the typed
		/// fields, GetER7 adds it to the output exactly as held without a segment writer, so the
		/// string must already be in its final encoded form.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("15 Chargeable Flag", 15)]
		[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "ID")]
		[YesnoIndicator()]
		public string ChargeableFlag { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 16, handled like field 15. It is an ID kept as a plain string, parsed with
		/// typeof(String) and added to the output verbatim.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("16 Active/Inactive Flag", 16)]
		[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[ActiveInactive()]
		public string ActiveInactiveFlag { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 17, a single MO value parsed and written the same way as fields 9 and 10.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("17 Cost", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "MO")]
		public MO Cost { 
			get; 
			set; 
		}
		
		/// <summary>
		/// Field 18, the highest field position this class parses or writes. Its type is ID in 2.3,
		/// IS from 2.3.1 through 2.6 and CWE from 2.7, and it is held as a single CWE.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("18 Charge on Indicator", 18)]
		[HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CWE")]
		[ChargeOnIndicator()]
		public CWE ChargeonIndicator { 
			get; 
			set; 
		}

		/// <summary>
		/// Classification index 19 continues the numbering after field 18, and the properties that
		/// follow carry it on to 38. Their HL7Field entries give position 1 with no type name and
		/// cover versions 2.3 through 2.7.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue1", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue2", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue3", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue4", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue5", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue6", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue7", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue8", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue9", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue10", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue11", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue12", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue13", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue14", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue15", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue16", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue17", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue18", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue19", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute("AdditionalValue20", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the 18 field properties from the text of one segment. Each property is assigned
		/// from its own element of the split text. For a field whose element is absent or empty,
		/// the property is set to whatever the helper returns.
		/// </summary>
		internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options) {
			// The split uses options.FieldSep only, so each element keeps any repetition or
			// component text, which is passed to the helpers along with options. Element 0 is the
			// segment name, so element k holds field PRC.k. For example, "PRC|A|B" splits into
			// three elements, and fields 1 and 2 come from "A" and "B".
			String[] mshParts = segmentTextData.Split(options.FieldSep); 

			// An array longer than 19 elements means the text carries fields beyond 18, and no
			// property here receives them. The message is stored in parserErrors, replacing any
			// earlier value, and parsing continues, so fields 1 to 18 are still kept. For example,
			// 21 elements means fields 19 and 20 are dropped.
			if (mshParts == null || mshParts.Length == 0) 
				parserErrors = new[] {"PRC segment data missing."}; 
			else if (mshParts.Length > 19) 
				parserErrors = new[] {"Data is being LOST: PRC has too much data."};

			// Each single-value call reads one element and casts the returned object to the
			// property's type. Both the integer position and the "PRC.n" label follow the field
			// number, so moving a line to another field means changing both.
			this.PrimaryKeyValue = (CWE)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 1, options, typeof(CWE), "PRC.1");
			// Repeating fields use the generic array helper, which takes the element type as a
			// type argument rather than a Type object and returns a typed array without a cast.
			this.FacilityID = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(mshParts, 2, options, "PRC.2");
			this.Department = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(mshParts, 3, options, "PRC.3");
			this.ValidPatientClasses = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(mshParts, 4, options, "PRC.4");
			this.Price = AbstractSegment.ParseTextAtPositionIntoDataArray<CP>(mshParts, 5, options, "PRC.5");
			// Formula is parsed with String as the element type, which matches its ST declaration
			// and its string array property.
			this.Formula = AbstractSegment.ParseTextAtPositionIntoDataArray<String>(mshParts, 6, options, "PRC.6");
			this.MinimumQuantity = (NM)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 7, options, typeof(NM), "PRC.7");
			this.MaximumQuantity = (NM)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 8, options, typeof(NM), "PRC.8");
			this.MinimumPrice = (MO)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 9, options, typeof(MO), "PRC.9");
			this.MaximumPrice = (MO)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 10, options, typeof(MO), "PRC.10");
			this.EffectiveStartDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 11, options, typeof(DTM), "PRC.11");
			this.EffectiveEndDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 12, options, typeof(DTM), "PRC.12");
			this.PriceOverrideFlag = (CWE)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 13, options, typeof(CWE), "PRC.13");
			this.BillingCategory = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(mshParts, 14, options, "PRC.14");
			// Fields 15 and 16 are parsed with typeof(String) and cast to String, which matches
			// their plain string properties.
			this.ChargeableFlag = (String)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 15, options, typeof(String), "PRC.15");
			this.ActiveInactiveFlag = (String)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 16, options, typeof(String), "PRC.16");
			this.Cost = (MO)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 17, options, typeof(MO), "PRC.17");
			// Element 18 is the last one read, in step with the 19-element limit checked above.
			this.ChargeonIndicator = (CWE)AbstractSegment.ParseTextAtPositionIntoData(mshParts, 18, options, typeof(CWE), "PRC.18");
		}
		
		/// <summary>
		/// Builds the segment text by listing the segment name, then fields 1 to 18 in order, and
		/// joining the list with options.FieldSep. Only the position in the list decides the field
		/// number. The Add calls must therefore follow the same order as the positions read by
		/// ConsumeTextSegment, or the text will not round-trip: swapping two Add lines would swap
		/// those fields in the output.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<String> parts = new List<string>();
			// The segment name takes slot 0, so field n lands after the n-th separator, mirroring
			// element n of the split in ConsumeTextSegment.
			parts.Add("PRC");
			// Single-valued typed fields go through GetER7TextForSegmentPart and repeating typed
			// fields go through GetER7TextForSegmentArrayPart. Each call receives options.
			parts.Add(GetER7TextForSegmentPart(PrimaryKeyValue, options));
			parts.Add(GetER7TextForSegmentArrayPart(FacilityID, options));
			parts.Add(GetER7TextForSegmentArrayPart(Department, options));
			parts.Add(GetER7TextForSegmentArrayPart(ValidPatientClasses, options));
			parts.Add(GetER7TextForSegmentArrayPart(Price, options));
			// Formula, a string array, is the only field written through ConvertStringArray.
			parts.Add(ConvertStringArray(Formula, options));
			parts.Add(GetER7TextForSegmentPart(MinimumQuantity, options));
			parts.Add(GetER7TextForSegmentPart(MaximumQuantity, options));
			parts.Add(GetER7TextForSegmentPart(MinimumPrice, options));
			parts.Add(GetER7TextForSegmentPart(MaximumPrice, options));
			parts.Add(GetER7TextForSegmentPart(EffectiveStartDate, options));
			parts.Add(GetER7TextForSegmentPart(EffectiveEndDate, options));
			parts.Add(GetER7TextForSegmentPart(PriceOverrideFlag, options));
			parts.Add(GetER7TextForSegmentArrayPart(BillingCategory, options));
			// The two string flags are added as held. String.Join treats a null element as an
			// empty string, so an unset flag leaves an empty slot between separators instead of
			// throwing.
			parts.Add(ChargeableFlag);
			parts.Add(ActiveInactiveFlag);
			parts.Add(GetER7TextForSegmentPart(Cost, options));
			parts.Add(GetER7TextForSegmentPart(ChargeonIndicator, options));
			// Every slot is always added, so the list has 19 entries and the join contributes
			// exactly 18 separators whatever is set. Empty trailing fields therefore still appear
			// as separators rather than being trimmed.
			return String.Join(options.FieldSep.ToString(), parts.ToArray());
		}
		
	}
}
