/*
 * Holds one NSC segment as typed properties and converts it in both directions between those
 * properties and separator-delimited segment text. ConsumeTextSegment splits incoming text on the
 * configured field separator and fills the nine positional properties from positions 1 through 9.
 * GetER7 writes the same nine values back in the same order behind the "NSC" identifier. Both
 * directions take the separator from the HL7ParserOptions they are given, so a read followed by a
 * write keeps field positions only when the same separator is used for both. The attributes on
 * each property record, per HL7 version, its field position, repetition, whether it is required
 * and its data type, and the DataMember markings let the object be serialized with its values.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Marked as a data contract, so every DataMember property, including the twenty
    /// AdditionalValue strings, is carried when the segment object is serialized.
    /// </summary>
    [DataContract]
    public class NSC : AbstractSegment
    {
        /// <summary>
        /// Position 1 is the only field marked required, and only from v24 on. Its declared type
        /// moves from ID (v23) to IS (v231 to v26) to CWE (v27 onward), but the property is always
        /// held as a CWE, which is also the type ConsumeTextSegment asks for when parsing it.
        /// </summary>
        [DataMember][PropertyClassification("1 Network Change Type", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
		[ApplicationChangeType]
        public CWE NetworkChangeType { get; set; }

        /// <summary>
        /// A plain string in every listed version, so it is parsed as string and written back by
        /// GetER7 exactly as stored, with no component handling.
        /// </summary>
        [DataMember][PropertyClassificationAttribute("2 Current CPU", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string CurrentCPU { get; set; }

        [DataMember][PropertyClassificationAttribute("3 Current Fileserver", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
        public string CurrentFileserver { get; set; }

        /// <summary>
        /// Declared as ST for v23 and v231 but as HD from v24 on. The property is held and parsed
        /// as HD in every case, so GetER7 passes it through GetER7TextForSegmentPart rather than
        /// adding it directly.
        /// </summary>
        [DataMember][PropertyClassificationAttribute("4 Current Application", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "HD")]
		[Application]
        public HD CurrentApplication { get; set; }

        /// <summary>
        /// Same typing pattern as position 4: ST in the two oldest listed versions, HD afterwards,
        /// and always held as HD.
        /// </summary>
        [DataMember][PropertyClassificationAttribute("5 Current Facility", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "HD")]
		[Facility]
        public HD CurrentFacility { get; set; }

        /// <summary>
        /// Positions 6 and 7 are the new-side counterparts of positions 2 and 3 and, like them, are
        /// strings in every version.
        /// </summary>
        [DataMember][PropertyClassificationAttribute("6 New CPU", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "ST")]
        public string NewCPU { get; set; }

        [DataMember][PropertyClassificationAttribute("7 New Fileserver", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "ST")]
        public string NewFileserver { get; set; }

        /// <summary>
        /// New-side counterpart of position 4, with the same switch from ST to HD at v24.
        /// </summary>
        [DataMember][PropertyClassificationAttribute("8 New Application", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "HD")]
		[Application]
        public HD NewApplication { get; set; }

        /// <summary>
        /// Unlike the other eight fields, this one has no HL7Field entry for v23; its entries start
        /// at v231.
        /// </summary>
        [DataMember][PropertyClassificationAttribute("9 New Facility", 9)]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "HD")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "HD")]
		[Facility]
        public HD NewFacility { get; set; }
		
		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 share one pattern. Their classification ordinals,
		/// 10 to 29, continue after the nine NSC fields. Each HL7Field attribute names position 1
		/// with no data type, and the entries stop at v27. ConsumeTextSegment and GetER7 below
		/// neither fill nor write these properties, so their values move only through the property
		/// accessors and the data contract.
		/// </summary>
		[DataMember][PropertyClassificationAttribute("AdditionalValue1", 10)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue2", 11)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue3", 12)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue4", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue5", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue6", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue7", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue8", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue9", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 {get; set;}

		/// <summary>
		/// The ordinal of each AdditionalValue property is its number plus nine, so
		/// AdditionalValue10 gets 19.
		/// </summary>
		[DataMember][PropertyClassificationAttribute("AdditionalValue10", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue11", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue12", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue13", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue14", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue15", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue16", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue17", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue18", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 {get; set;}

		[DataMember][PropertyClassificationAttribute("AdditionalValue19", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 {get; set;}

		/// <summary>
		/// Last of the twenty extra properties; its ordinal, 29, is the highest classification
		/// number in the segment.
		/// </summary>
		[DataMember][PropertyClassificationAttribute("AdditionalValue20", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 {get; set;}
        /// <summary>
        /// Fills the nine positional properties from one segment's text. Index 0 of the split
        /// result is never read, so indexes 1 to 9 line up with NSC.1 to NSC.9. For example,
        /// "NSC|SU|cpuA" split on "|" gives ["NSC","SU","cpuA"], so NetworkChangeType is parsed
        /// from "SU" and CurrentCPU becomes "cpuA".
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) 
        {
            // Split keeps empty entries, so "NSC||cpuA" yields an empty string at index 1 and
            // every later value stays at the index of its field number even when a field is left
            // blank.
            string[] fields = segmentTextData.Split(options.FieldSep);
            // Both checks only record a message in parserErrors; neither returns, so parsing of
            // positions 1 to 9 still runs afterwards. Each branch assigns a new array, which
            // replaces any earlier content of parserErrors rather than adding to it.
            if(fields == null || fields.Length == 0){
                parserErrors = new[] {"NSC segment data missing."};
            }else if(fields.Length > 10){
                parserErrors = new[] {"Data is being LOST: NSC has too much data."};
            }
            // Each call passes the array, the index, the target type and a label such as "NSC.1".
            // The returned object is cast to the property's type, and that cast throws
            // InvalidCastException if the object is non-null and of another type, so the typeof
            // argument and the cast must stay the same on every line.
            this.NetworkChangeType = (CWE)ParseTextAtPositionIntoData(fields, 1, options, typeof(CWE), "NSC.1");
            this.CurrentCPU = (string)ParseTextAtPositionIntoData(fields, 2, options, typeof(string), "NSC.2");
            this.CurrentFileserver = (string)ParseTextAtPositionIntoData(fields, 3, options, typeof(string), "NSC.3");
            // Positions 4, 5, 8 and 9 are always parsed as HD, the type declared for v24 and
            // later. No version is passed in these calls, so the ST typing of older versions plays
            // no part here.
            this.CurrentApplication = (HD)ParseTextAtPositionIntoData(fields, 4, options, typeof(HD), "NSC.4");
            this.CurrentFacility = (HD)ParseTextAtPositionIntoData(fields, 5, options, typeof(HD), "NSC.5");
            this.NewCPU = (string)ParseTextAtPositionIntoData(fields, 6, options, typeof(string), "NSC.6");
            this.NewFileserver = (string)ParseTextAtPositionIntoData(fields, 7, options, typeof(string), "NSC.7");
            this.NewApplication = (HD)ParseTextAtPositionIntoData(fields, 8, options, typeof(HD), "NSC.8");
            // Index 9 is the last one read. Each assignment reads only its own index, so their
            // order does not affect the result.
            this.NewFacility = (HD)ParseTextAtPositionIntoData(fields, 9, options, typeof(HD), "NSC.9");
        }

        /// <summary>
        /// Builds the segment text from the identifier and the nine fields, joined by the same
        /// separator that ConsumeTextSegment splits on. A segment read and then written with the
        /// same options therefore keeps each value at its field position.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order of elements in this list is the field order in the output: list index i
            // becomes NSC.i, matching the indexes read in ConsumeTextSegment.
            List<string> returnValFields = new List<string>();
            // The identifier goes at index 0, the index that ConsumeTextSegment skips when
            // reading.
            returnValFields.Add("NSC");
            // Composite values (CWE and HD) are turned into text through GetER7TextForSegmentPart,
            // while the four string fields are added as they are.
            returnValFields.Add(GetER7TextForSegmentPart(this.NetworkChangeType, options));
            // This method adds the string without any escaping, so for a read-back to keep
            // positions the value must not contain the field separator.
            returnValFields.Add(this.CurrentCPU);
            returnValFields.Add(this.CurrentFileserver);
            returnValFields.Add(GetER7TextForSegmentPart(this.CurrentApplication, options));
            returnValFields.Add(GetER7TextForSegmentPart(this.CurrentFacility, options));
            returnValFields.Add(this.NewCPU);
            returnValFields.Add(this.NewFileserver);
            returnValFields.Add(GetER7TextForSegmentPart(this.NewApplication, options));
            returnValFields.Add(GetER7TextForSegmentPart(this.NewFacility, options));
            // String.Join writes a null element as empty text and keeps empty trailing elements.
            // So when every part except NSC.1 is null or empty, the result still has ten parts and
            // nine separators, for example NSC|X|||||||| with "|" as the separator.
            return String.Join(options.FieldSep.ToString(), returnValFields.ToArray());
        }
    }
}
