/*
 * Models the allergy segment of an HL7 message as a data contract whose properties each carry
 * per-version field metadata, and converts between that object and its delimited text form.
 * ConsumeTextSegment splits one segment line on the configured field separator and fills the six
 * standard fields from positions 1 to 6. Along the way it records a parser error when the split is
 * empty or yields more than seven pieces. GetER7 walks the same six fields in the same order,
 * prefixed by the literal segment name, and joins them with that separator, so the index of each
 * field matches between the two methods. Both methods lean on helpers inherited from
 * AbstractSegment for per-field parsing and rendering.
 */
using System;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
		/// <summary>
		/// DataContract makes serialization opt-in, so a data contract serializer writes only the
		/// members marked DataMember below. AbstractSegment supplies the parse and render helpers
		/// that the two methods at the bottom call.
		/// </summary>
		[DataContract]
		public class AL1 : AbstractSegment
		{
            /// <summary>
            /// Each HL7Field attribute gives a version, the field position, whether the field
            /// repeats, whether it is required and its HL7 data type code. The property itself
            /// stays a plain string for every version. PropertyClassification pairs a display label
            /// with an ordering number, here 1, and those numbers run from 1 to 26 down the class.
            /// </summary>
            [DataMember]
            [PropertyClassification("1 Set ID - AL1", 1)]
            [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
            [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
            [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
            [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
            [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
            [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
            [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
            [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
            [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
            public string SetIDAL1 { get; set; }

            /// <summary>
            /// The declared data type changes across versions: ID in v23, IS in v231, a CE variant
            /// in v24 through v251 and CWE from v26 on. The property is typed CWE for all of them,
            /// and ConsumeTextSegment always parses position 2 with typeof(CWE), so text from older
            /// versions is read into the CWE shape as well.
            /// </summary>
            [DataMember]
            [PropertyClassification("2 Allergy Type", 2)]
            [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
            [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "IS")]
            [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "CE_0127")]
            [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "CE")]
            [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "CE")]
            [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CWE")]
            [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CWE")]
            [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CWE")]
            [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CWE")]
            [AllergenType()]
            public CWE AllergyType { get; set; }

            /// <summary>
            /// Field 3 is marked required in every listed version, and like field 2 it is held as a
            /// CWE even for versions that declare CE.
            /// </summary>
            [DataMember]
            [PropertyClassification("3 Allergy Code/Mnemonic/Description", 3)]
            [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CE")]
            [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE")]
            [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE")]
            [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
            [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
            [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
            [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
            [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
            [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
            public CWE AllergyCodeMnemonicDescription { get; set; }

            /// <summary>
            /// Severity follows the same version pattern as field 2 (ID, IS, CE_0128, CE, then CWE)
            /// and is optional in every listed version.
            /// </summary>
            [DataMember]
            [PropertyClassification("4 Allergy Severity", 4)]
            [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ID")]
            [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "IS")]
            [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "CE_0128")]
            [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "CE")]
            [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "CE")]
            [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "CWE")]
            [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "CWE")]
            [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "CWE")]
            [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "CWE")]
            [AllergySeverity()]
            public CWE AllergySeverity { get; set; }

            /// <summary>
            /// Reaction is the only field declared repeating, and only from v231 on, since v23
            /// marks it non-repeating. It is held as a string array for every version, and
            /// ConsumeTextSegment fills it through the generic array helper rather than the
            /// single-value one.
            /// </summary>
            [DataMember]
            [PropertyClassification("5 Allergy Reaction", 5)]
            [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ST")]
            [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ST")]
            public String[] AllergyReaction { get; set; }

            /// <summary>
            /// The identification date carries attributes for v23 through v26 and is held as the DT
            /// type. ConsumeTextSegment reads it from position 6 without checking which version is
            /// in use.
            /// </summary>
            [DataMember]
            [PropertyClassification("6 Identification Date", 6)]
            [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "DT")]
            [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "DT")]
            [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "DT")]
            [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "DT")]
            [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "DT")]
            [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DT")]
            public DT IdentificationDate { get; set; }

			/// <summary>
			/// AdditionalValue1 to AdditionalValue20 are optional strings whose classification
			/// numbers run from 7 to 26, continuing after the six named fields. Each lists versions
			/// v23 through v27 and passes no data type code to HL7Field. As DataMember properties
			/// they travel with the object when it is serialized.
			/// </summary>
			[DataMember]
            [PropertyClassification("AdditionalValue1", 7)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue1 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue2", 8)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue2 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue3", 9)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue3 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue4", 10)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue4 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue5", 11)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue5 { get; set; }

			/// <summary>
			/// AdditionalValue6 sits at ordering number 12, keeping the offset of six between the
			/// name suffix and the classification number that holds across this run.
			/// </summary>
			[DataMember]
            [PropertyClassification("AdditionalValue6", 12)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue6 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue7", 13)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue7 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue8", 14)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue8 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue9", 15)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue9 { get; set; }

			/// <summary>
			/// AdditionalValue10 takes ordering number 16 under the same offset, so a new entry
			/// added here needs the next free number to keep the ordering unique.
			/// </summary>
			[DataMember]
            [PropertyClassification("AdditionalValue10", 16)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue10 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue11", 17)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue11 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue12", 18)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue12 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue13", 19)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue13 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue14", 20)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue14 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue15", 21)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue15 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue16", 22)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue16 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue17", 23)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue17 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue18", 24)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue18 { get; set; }

			[DataMember]
            [PropertyClassification("AdditionalValue19", 25)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue19 { get; set; }

			/// <summary>
			/// AdditionalValue20 closes the run at classification number 26, the highest ordering
			/// number in the class.
			/// </summary>
			[DataMember]
            [PropertyClassification("AdditionalValue20", 26)]
			[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
			[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
			public String AdditionalValue20 { get; set; }



			/// <summary>
			/// Fills the six standard fields from one segment line. Piece val[0] holds the segment
			/// name and is not read, so field N is taken from val[N]. For example, with '|' as the
			/// separator, "AL1|1|DA|X|SV|R1" splits into six pieces. Piece val[1] = "1" goes to
			/// SetIDAL1, val[2] = "DA" to AllergyType, val[3] = "X" to
			/// AllergyCodeMnemonicDescription and val[5] = "R1" to AllergyReaction. That split has
			/// no piece at index 6, which is still passed to the helper for IdentificationDate.
			/// </summary>
			internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
			{
				String[] val = segmentTextData.Split(options.FieldSep);
                // Neither check returns, so the field assignments below run in every case and only
                // parserErrors records the problem. A split longer than seven pieces means the
                // segment name plus more than six fields. For instance, eight pieces arise when a
                // seventh field is present, and that extra text is not stored by any assignment
                // below.
                if (val == null || val.Length == 0)
                {
                    // Each branch replaces parserErrors with a new single-message array instead of
                    // appending to it, and the else-if means at most one of these two messages is
                    // set by this step.
                    this.parserErrors = new String[]{"AL1 segment data missing."};
                }
                else if (val.Length > 7)
                {
                    this.parserErrors = new String[]{"Data is being LOST: AL1 has too much data."};
                }

                // Each call passes the split array, the index, the options, the target type and a
                // label such as AL1.1 that names the field. The result comes back as object and is
                // cast to the property type, so the type argument and the cast must stay in
                // agreement.
                this.SetIDAL1 = (String)ParseTextAtPositionIntoData(val, 1, options, typeof(String), "AL1.1");
                this.AllergyType = (CWE)ParseTextAtPositionIntoData(val, 2, options, typeof(CWE), "AL1.2");
                this.AllergyCodeMnemonicDescription = (CWE)ParseTextAtPositionIntoData(val, 3, options, typeof(CWE), "AL1.3");
                this.AllergySeverity = (CWE)ParseTextAtPositionIntoData(val, 4, options, typeof(CWE), "AL1.4");
                // Position 5 uses the generic array helper with String as the element type,
                // matching the String[] property and the repeating declaration of the field.
                this.AllergyReaction = ParseTextAtPositionIntoDataArray<String>(val, 5, options, "AL1.5");
                // IdentificationDate is parsed as DT from position 6, the highest index read here,
                // so no piece beyond index 6 reaches any helper.
                this.IdentificationDate = (DT)ParseTextAtPositionIntoData(val, 6, options, typeof(DT), "AL1.6");
            }

			/// <summary>
			/// Renders the segment as one line of text: the literal name followed by the six
			/// standard fields in position order, joined by the field separator from options.
			/// String.Join writes a null element as an empty string. For example, when SetIDAL1 is
			/// "1" and every helper returns an empty string, the result with '|' as separator is
			/// AL1|1|||||, seven elements and six separators.
			/// </summary>
			public override String GetER7(HL7ParserOptions options)
			{
				// The list index matches the field position used by ConsumeTextSegment: index 0 is
				// the segment name and field N lands at index N. Adding, removing or reordering an
				// Add call therefore shifts every later field.
				System.Collections.Generic.List<String> segmentPartData = new System.Collections.Generic.List<String>();
				segmentPartData.Add("AL1");
                // SetIDAL1 is already a string, so it is added as it is rather than through the
                // rendering helper the other fields use, and a null value becomes an empty slot in
                // the joined text.
                segmentPartData.Add(this.SetIDAL1);
                segmentPartData.Add(this.GetER7TextForSegmentPart(this.AllergyType, options));
                segmentPartData.Add(this.GetER7TextForSegmentPart(this.AllergyCodeMnemonicDescription, options));
                segmentPartData.Add(this.GetER7TextForSegmentPart(this.AllergySeverity, options));
                // The reaction array goes through ConvertStringArray, the counterpart of the array
                // parser used for position 5. It yields one string and so fills exactly one slot,
                // keeping the later date at index 6.
                segmentPartData.Add(this.ConvertStringArray(this.AllergyReaction, options));
                segmentPartData.Add(this.GetER7TextForSegmentPart(this.IdentificationDate, options));

				// ToString supplies the string form of the separator that String.Join takes. The
				// same options.FieldSep drives the split in ConsumeTextSegment, so output written
				// with given options lines up with the indexes that method reads under the same
				// options.
				return String.Join(options.FieldSep.ToString(), segmentPartData.ToArray());
			}
		}

}
