/*
 * Holds one OM4 segment as typed properties and converts it between delimited segment text and
 * objects. ConsumeTextSegment splits the text on the configured field separator and records a
 * parser error message for empty or oversized input. It then fills the eighteen positional
 * properties, each from the split element whose index equals its field number. GetER7 goes the
 * other way: it writes the segment name and the same eighteen properties in the same order, joined
 * by the same separator. The attributes on each property record, per version, the field position,
 * whether the field repeats and its type code. The twenty AdditionalValue properties are carried
 * for serialization but are neither read nor written by the two text methods.
 */
using System;
using WelriFen.DataTypes;
using System.Linq;
using StringSplitOptions = System.StringSplitOptions;
using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// Every property carries DataMember, so a data contract serializer includes all of them, the
    /// AdditionalValue group as well. Each PropertyClassification starts with a label and ends with
    /// an ordering number; for fields 1 to 18 that number equals the field position used by the
    /// text methods.
    /// </summary>
    [DataContract]
    public class OM4 : AbstractSegment
    {
        /// <summary>
        /// Field 1 is declared the same way for every listed version from v23 to v281: position 1,
        /// single, optional, NM. It is read from split element 1 and written directly after the
        /// segment name.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("1 Sequence Number - Test/Observation Master File", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
		public NM SequenceNumberTestObservationMasterFile { get; set; }

		/// <summary>
		/// Field 2 is type ID in every version but is stored as a plain string, so no composite
		/// parsing applies. GetER7 adds it unchanged, and a null value becomes an empty field
		/// because String.Join treats null elements as empty strings.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("2 Derived Specimen", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
		[DerivedSpecimen]
		public string DerivedSpecimen { get; set; }

		/// <summary>
		/// Field 3 is marked as repeating only for v28 and v281, yet the property is always an
		/// array, so older versions also hold it as an array. It is read with
		/// ParseTextAtPositionIntoDataArray&lt;string&gt; and written back through
		/// ConvertStringArray.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("3 Container Description", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TX")]
		public string[] ContainerDescription { get; set; }

		/// <summary>
		/// Field 4 follows the field 3 pattern: it repeats only from v28, is stored as an NM array
		/// for every version, and is written through GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("4 Container Volume", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NM")]
		public NM[] ContainerVolume { get; set; }

		/// <summary>
		/// Field 5 is declared as CE up to v251 and as CWE from v26, but the property type is CWE
		/// throughout, so older CE data is parsed into CWE objects. It repeats only from v28 on.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("5 Container Units", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE[] ContainerUnits { get; set; }

		/// <summary>
		/// Field 6 has the same CE-to-CWE change as field 5 but never repeats, so it is a single
		/// CWE rather than an array.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("6 Specimen", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
		[notableforCE]
		public CWE Specimen { get; set; }

		/// <summary>
		/// The type code of field 7 changes in three steps: CE in v23 and v231, CE_0371 in v24, and
		/// CWE from v25. The property stays CWE for all of them, and parsing always asks for
		/// typeof(CWE).
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("7 Additive", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CE_0371")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CWE")]
		[AdditivePreservative]
		public CWE Additive { get; set; }

		/// <summary>
		/// Field 8 is free text held as a string. GetER7 adds it to the output list exactly as
		/// stored, unlike composite fields, which pass through a helper first.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("8 Preparation", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "TX")]
		public string Preparation { get; set; }

		/// <summary>
		/// Field 9 is handled like field 8: a single text value, read as a string at index 9 and
		/// written unchanged.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("9 Special Handling Requirements", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "TX")]
		public string SpecialHandlingRequirements { get; set; }

		/// <summary>
		/// Field 10 is type CQ in every version. It is parsed by casting the object returned for
		/// typeof(CQ) and written through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("10 Normal Collection Volume", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ NormalCollectionVolume { get; set; }

		/// <summary>
		/// Field 11 has the same shape and handling as field 10, read from index 11.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("11 Minimum Collection Volume", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ MinimumCollectionVolume { get; set; }

		/// <summary>
		/// Field 12 is a single text value, read as a string from index 12 and written unchanged.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("12 Specimen Requirements", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "TX")]
		public string SpecimenRequirements { get; set; }

		/// <summary>
		/// Field 13 is single in v23 but repeating from v231. The property is an array for every
		/// version, so a v23 value also lands in a string array.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("13 Specimen Priorities", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[Priority]
		public string[] SpecimenPriorities { get; set; }

		/// <summary>
		/// Field 14 is a single CQ in every version, parsed and written like fields 10 and 11.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("14 Specimen Retention Time", 14)]
		[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ SpecimenRetentionTime { get; set; }

		/// <summary>
		/// Fields 15 to 18 have HL7Field entries only for v28 and v281. ConsumeTextSegment still
		/// reads positions 15 to 18 and GetER7 still writes them, whatever version the options
		/// describe. Field 15 repeats and is held as a CWE array.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("15 Specimen Handling Code", 15)]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "CWE")]
		[SpecialHandlingCode]
		public CWE[] SpecimenHandlingCode { get; set; }

		/// <summary>
		/// Field 16 is a single ID stored as a string, read from index 16 and written unchanged.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("16 Specimen Preference", 16)]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "ID")]
		[PreferredSpecimenAttributeStatus]
		public string SpecimenPreference { get; set; }

		/// <summary>
		/// Field 17 is a single NM, read from index 17. The property name is used exactly as
		/// spelled by both text methods.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("17 Preferred Specimen/Attribture Sequence ID", 17)]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "NM")]
		public NM PreferredSpecimenAttribtureSequenceID { get; set; }

		/// <summary>
		/// Field 18 is the last positional field. It is a repeating CWE, and its index of 18 is why
		/// the split in ConsumeTextSegment allows at most 19 elements (the segment name plus 18
		/// fields).
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("18 Taxonomic Classification Code", 18)]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] TaxonomicClassificationCode { get; set; }

		/// <summary>
		/// The AdditionalValue properties continue the classification order after field 18, from 19
		/// for this one up to 38. Their HL7Field entries all give position 1 with no type code and
		/// list only v23 to v27. Neither ConsumeTextSegment nor GetER7 touches any of them, so
		/// their values move only through data contract serialization or other code that uses the
		/// properties directly.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// This is the last of the AdditionalValue group, with classification order 38. Like the
		/// others, it takes no part in reading or writing segment text.
		/// </summary>
		[DataMember]
		[TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the eighteen positional properties from the text of one segment. Split element 0
		/// is the segment name and is not compared with "OM4" here. For example, with FieldSep '|',
		/// the text "OM4|1|Y" splits into ["OM4","1","Y"], so OM4.1 comes from "1" and OM4.2 from
		/// "Y".
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splitting on a single char gives one more element than there are separators, and an
			// empty string gives one empty element. A segment name plus 18 fields therefore yields
			// 19 elements.
			string[] lines = segmentTextData.Split(options.FieldSep);
			if (lines == null || lines.Length == 0)
			{
				// This assignment replaces whatever parserErrors held before. The method does not
				// return afterwards, so the property parsing below still runs on the same lines
				// array.
				parserErrors = new[] {"OM4 segment data missing."};
			}
			else if (lines.Length > 19)
			{
				// The limit of 19 covers the segment name plus fields 1 to 18. With a 19th field
				// present, the split gives 20 elements and this message is set. Index 19 is never
				// read, so its text is discarded, while fields 1 to 18 are still parsed.
				parserErrors = new[] { "Data is being LOST: OM4 has too much data." };
			}

            // Each call passes the element index equal to the field number and a label of the form
            // "OM4.n", matching the HL7Field position on the property. For single fields, the
            // typeof argument and the cast on the returned object name the same type, and the two
            // have to change together.
            SequenceNumberTestObservationMasterFile = (NM)ParseTextAtPositionIntoData(lines, 1, options, typeof(NM), "OM4.1");
            DerivedSpecimen = (string)ParseTextAtPositionIntoData(lines, 2, options, typeof(string), "OM4.2");
            // Array fields use the generic overload, which returns an array already typed by its
            // parameter, so no cast is needed.
            ContainerDescription = ParseTextAtPositionIntoDataArray<string>(lines, 3, options, "OM4.3");
            ContainerVolume = ParseTextAtPositionIntoDataArray<NM>(lines, 4, options, "OM4.4");
            ContainerUnits = ParseTextAtPositionIntoDataArray<CWE>(lines, 5, options, "OM4.5");
            // Field 6 is parsed as CWE whatever the version, so a v23 CE value in this position
            // also becomes a CWE object.
            Specimen = (CWE)ParseTextAtPositionIntoData(lines, 6, options, typeof(CWE), "OM4.6");
            Additive = (CWE)ParseTextAtPositionIntoData(lines, 7, options, typeof(CWE), "OM4.7");
            Preparation = (string)ParseTextAtPositionIntoData(lines, 8, options, typeof(string), "OM4.8");
            SpecialHandlingRequirements = (string)ParseTextAtPositionIntoData(lines, 9, options, typeof(string), "OM4.9");
            NormalCollectionVolume = (CQ)ParseTextAtPositionIntoData(lines, 10, options, typeof(CQ), "OM4.10");
            MinimumCollectionVolume = (CQ)ParseTextAtPositionIntoData(lines, 11, options, typeof(CQ), "OM4.11");
            SpecimenRequirements = (string)ParseTextAtPositionIntoData(lines, 12, options, typeof(string), "OM4.12");
            // Field 13 is read as a string array even for v23, where its attributes mark it as
            // non-repeating.
            SpecimenPriorities = ParseTextAtPositionIntoDataArray<string>(lines, 13, options, "OM4.13");
            SpecimenRetentionTime = (CQ)ParseTextAtPositionIntoData(lines, 14, options, typeof(CQ), "OM4.14");
            // Positions 15 to 18 are read for every version, although their HL7Field entries exist
            // only for v28 and v281.
            SpecimenHandlingCode = ParseTextAtPositionIntoDataArray<CWE>(lines, 15, options, "OM4.15");
            SpecimenPreference = (string)ParseTextAtPositionIntoData(lines, 16, options, typeof(string), "OM4.16");
            PreferredSpecimenAttribtureSequenceID = (NM)ParseTextAtPositionIntoData(lines, 17, options, typeof(NM), "OM4.17");
            // This is the highest index read, which matches the 19-element limit checked above.
            TaxonomicClassificationCode = ParseTextAtPositionIntoDataArray<CWE>(lines, 18, options, "OM4.18");
        }
		/// <summary>
		/// Builds the segment text from the properties in a fixed order: the segment name followed
		/// by fields 1 to 18, 19 parts in all, joined with options.FieldSep. Reading that text back
		/// with the same options puts each field at the same index ConsumeTextSegment expects.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Creates the segment given the options to use.
			List<string> _tmpList = new List<string>();
			// Putting the segment name first makes each field n land at list index n, which
			// mirrors the indices read from the split array in ConsumeTextSegment.
			_tmpList.Add("OM4");
			_tmpList.Add(GetER7TextForSegmentPart(SequenceNumberTestObservationMasterFile, options));
			// Plain string properties go straight into the list. A null here is written by
			// String.Join as an empty field, so the positions of later fields do not shift.
			_tmpList.Add(DerivedSpecimen);
			// String arrays go through ConvertStringArray, while arrays of composite types (fields
			// 4, 5, 15 and 18) go through GetER7TextForSegmentArrayPart.
			_tmpList.Add(ConvertStringArray(ContainerDescription, options));
			_tmpList.Add(GetER7TextForSegmentArrayPart(ContainerVolume, options));
			_tmpList.Add(GetER7TextForSegmentArrayPart(ContainerUnits, options));
			// Single composite values (NM, CWE and CQ) go through GetER7TextForSegmentPart with
			// the same options, so their inner parts follow those separator settings.
			_tmpList.Add(GetER7TextForSegmentPart(Specimen, options));
			_tmpList.Add(GetER7TextForSegmentPart(Additive, options));
			_tmpList.Add(Preparation);
			_tmpList.Add(SpecialHandlingRequirements);
			_tmpList.Add(GetER7TextForSegmentPart(NormalCollectionVolume, options));
			_tmpList.Add(GetER7TextForSegmentPart(MinimumCollectionVolume, options));
			_tmpList.Add(SpecimenRequirements);
			// Field 13 is written through ConvertStringArray, matching how it was read into a
			// string array.
			_tmpList.Add(ConvertStringArray(SpecimenPriorities, options));
			_tmpList.Add(GetER7TextForSegmentPart(SpecimenRetentionTime, options));
			_tmpList.Add(GetER7TextForSegmentArrayPart(SpecimenHandlingCode, options));
			// Field 16 is a string and is added unchanged, like fields 2, 8, 9 and 12.
			_tmpList.Add(SpecimenPreference);
			_tmpList.Add(GetER7TextForSegmentPart(PreferredSpecimenAttribtureSequenceID, options));
			// The list ends with field 18. None of the AdditionalValue properties is added, so
			// their values never appear in the segment text.
			_tmpList.Add(GetER7TextForSegmentArrayPart(TaxonomicClassificationCode, options));
			// Joining 19 parts always gives 18 separators, and trailing empty fields are not
			// trimmed. If only field 1 renders as "1" and every other part is null or empty, the
			// result is "OM4|1" followed by 17 more '|' characters when FieldSep is '|'.
			return String.Join(options.FieldSep.ToString(), _tmpList.ToArray());
		}
   }
}
