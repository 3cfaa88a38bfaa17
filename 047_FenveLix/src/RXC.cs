/*
 * Holds one RXC segment as typed properties: eleven numbered fields plus twenty extra string
 * slots, each tagged with per-version HL7 metadata and marked for DataContract serialization.
 * ConsumeTextSegment splits a segment line on the configured field separator and fills fields 1 to
 * 11 by position, while GetER7 walks the same fields in the same order and joins them back into
 * one line. The two methods share that position-to-property mapping, so a field added to one must
 * be added to the other at the same index, or a parse followed by GetER7 will shift values. The
 * segment-level checks record problems in the inherited parserErrors field and let parsing carry
 * on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Each property pairs a PropertyClassification number, which matches its RXC field number,
    /// with one HL7Field attribute per HL7 version that carries the field. These attributes are
    /// metadata for the HL7 v2 text form. The DataMember markings, by contrast, let the whole
    /// object serialize through DataContract independently of the ER7 text path.
    /// </summary>
    [DataContract]
    public class RXC : AbstractSegment
    {
        // The below code is generated code. Manually updates will not persist on regen,
        //   please update the generator for the code generation not this class file.
        // /* TemplateInsertStart */
        [DataMember]
        [PropertyClassification("1 RX Component Type", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [RXComponentType]
        public string RXComponentType { get; set; }

        /// <summary>
        /// Field 2 is stored as CWE in every version, even though the attributes for v23 through
        /// v251 declare it as CE. Any change to the property type has to keep both declared types
        /// readable. Fields 1 to 4 are the only ones marked HL7Required.True, and they are required
        /// in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Component Code", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE ComponentCode { get; set; }

        /// <summary>
        /// Field 3 is declared NM in every listed version. ConsumeTextSegment fills it from
        /// pieces[3], and GetER7 writes it as the fourth piece, right after the segment name and
        /// fields 1 and 2.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Component Amount", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM ComponentAmount { get; set; }

        /// <summary>
        /// Like field 2, field 4 switches its declared type from CE to CWE at v26 while the
        /// property stays CWE. It is required in all nine listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Component Units", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [notableforCE]
        public CWE ComponentUnits { get; set; }

        /// <summary>
        /// Fields 5 and 6 are the first optional ones: HL7Required.False in every version. They are
        /// otherwise declared the same way across v23 to v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Component Strength", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
        public NM ComponentStrength { get; set; }

        /// <summary>
        /// Field 6 follows the CE-to-CWE pattern at v26. It is optional, so a message lacking it
        /// still fills fields 7 and beyond by their own positions.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Component Strength Units", 6)]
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
        public CWE ComponentStrengthUnits { get; set; }

        /// <summary>
        /// Field 7 is the only field marked HL7Repeat.True, which is why it is an array and goes
        /// through the array parse and ER7 helpers instead of the single-value ones. Its attributes
        /// start at v24, so nothing declares this field for v23 or v231.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Supplementary Code", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE[] SupplementaryCode { get; set; }

        /// <summary>
        /// Field 8 is declared only from v25 onward. Its units in field 9 are CWE in every version
        /// that lists them, with no CE phase.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Component Drug Strength Volume", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "NM")]
        public NM ComponentDrugStrengthVolume { get; set; }

        /// <summary>
        /// Field 9 is declared CWE from its first version, v25. ConsumeTextSegment reads it from
        /// pieces[9].
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Component Drug Strength Volume Units", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE ComponentDrugStrengthVolumeUnits { get; set; }

        /// <summary>
        /// Fields 10 and 11 are declared only for v28 and v281. They are still parsed and emitted
        /// for every message, because neither method checks the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Dispense Amount", 10)]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
        public NM DispenseAmount { get; set; }

        /// <summary>
        /// Field 11 is the last positional field. Because pieces[0] holds the segment name, a full
        /// RXC line splits into exactly 12 pieces, which is the limit ConsumeTextSegment checks.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Dispense Units", 11)]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "CWE")]
        [notableforCE]
        public CWE DispenseUnits { get; set; }

        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 have PropertyClassification numbers 12 to 31,
        /// continuing after field 11. Each one claims HL7 position 1 with no data type string, for
        /// v23 through v27 only. Neither ConsumeTextSegment nor GetER7 reads or writes them, so
        /// their values travel through DataContract serialization but not through segment text.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 13.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue2", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 14.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue3", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 15.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue4", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 16.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue5", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 17.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue6", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 18.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue7", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 19.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue8", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 20.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue9", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 21.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue10", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 22.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue11", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 23.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue12", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 24.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue13", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 25.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue14", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 26.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue15", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 27.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue16", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 28.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue17", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 29.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue18", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 30.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue19", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Declared the same way as AdditionalValue1, with classification order 31.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        // /* TemplateInsertEnd */

        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // The split keeps the segment name as pieces[0], so every RXC field number equals its
            // array index. For example, with '|' as the separator, "RXC|B|x|5" gives pieces "RXC",
            // "B", "x" and "5", and RXC.3 comes from pieces[3]. Only the field separator is used
            // here; splitting components inside a field is left to the typed parse helpers.
            string[] pieces = segmentTextData.Split(options.FieldSep);
            // A zero-length result records a single error message. The method does not return
            // early, so the property assignments below still run against whatever pieces exist.
            if (pieces == null || pieces.Length == 0)
            {
                // This assignment replaces parserErrors with a new one-element array instead of
                // adding to it.
                parserErrors = new string[] { "RXC segment data missing." };
            }
            else if (pieces.Length > 12)
            {
                // More than 12 pieces means fields beyond RXC.11 are present. No property reads
                // them, so their text is not kept on this object. The message is recorded and
                // parsing still fills fields 1 to 11.
                parserErrors = new string[] { "Data is being LOST: RXC has too much data." };
            }
            // Each call passes the piece array, the field index, the target type and a label such
            // as "RXC.1", and the result is cast back to the property type. The casts must match
            // the typeof argument, or the assignment throws an InvalidCastException.
            RXComponentType = (string)ParseTextAtPositionIntoData(pieces, 1, options, typeof(string), "RXC.1");
            ComponentCode = (CWE)ParseTextAtPositionIntoData(pieces, 2, options, typeof(CWE), "RXC.2");
            ComponentAmount = (NM)ParseTextAtPositionIntoData(pieces, 3, options, typeof(NM), "RXC.3");
            ComponentUnits = (CWE)ParseTextAtPositionIntoData(pieces, 4, options, typeof(CWE), "RXC.4");
            ComponentStrength = (NM)ParseTextAtPositionIntoData(pieces, 5, options, typeof(NM), "RXC.5");
            ComponentStrengthUnits = (CWE)ParseTextAtPositionIntoData(pieces, 6, options, typeof(CWE), "RXC.6");
            // The repeating field uses the generic array helper, so the result needs no cast and
            // lands directly in the CWE[] property.
            SupplementaryCode = ParseTextAtPositionIntoDataArray<CWE>(pieces, 7, options, "RXC.7");
            ComponentDrugStrengthVolume = (NM)ParseTextAtPositionIntoData(pieces, 8, options, typeof(NM), "RXC.8");
            ComponentDrugStrengthVolumeUnits = (CWE)ParseTextAtPositionIntoData(pieces, 9, options, typeof(CWE), "RXC.9");
            // Fields 10 and 11 are read for every message, whatever its version, even though their
            // attributes list only v28 and v281.
            DispenseAmount = (NM)ParseTextAtPositionIntoData(pieces, 10, options, typeof(NM), "RXC.10");
            DispenseUnits = (CWE)ParseTextAtPositionIntoData(pieces, 11, options, typeof(CWE), "RXC.11");
        }

        /// <summary>
        /// Builds the segment text by collecting the name and fields 1 to 11 into a list and
        /// joining it with the field separator. The list order must stay identical to the indexes
        /// used in ConsumeTextSegment. This method always adds all 12 pieces, so empty trailing
        /// fields are still written. For example, if only field 1 is "B" and the other parts render
        /// as empty text, the result is "RXC|B" followed by ten more separators.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list's order sets the output position of each field. Index 0 is the segment
            // name, and each later index equals the field number.
            List<string> pieces = new List<string>();
            // The literal segment name is written first, matching pieces[0], which
            // ConsumeTextSegment skips.
            pieces.Add("RXC");
            {
                // Field 1 is a plain string, so it is added as-is without going through
                // GetER7TextForSegmentPart like the other fields. A null value becomes empty text
                // in the final String.Join.
                pieces.Add(this.RXComponentType);
            }
            {
                // Each typed part is rendered by GetER7TextForSegmentPart with the same options
                // that were used to split, so the output uses the caller's separator set.
                pieces.Add(GetER7TextForSegmentPart(this.ComponentCode, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.ComponentAmount, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.ComponentUnits, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.ComponentStrength, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.ComponentStrengthUnits, options));
            }
            {
                // The repeating field goes through the array variant, which turns all its CWE
                // entries into the text for a single field slot.
                pieces.Add(GetER7TextForSegmentArrayPart(this.SupplementaryCode, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.ComponentDrugStrengthVolume, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.ComponentDrugStrengthVolumeUnits, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.DispenseAmount, options));
            }
            {
                pieces.Add(GetER7TextForSegmentPart(this.DispenseUnits, options));
            }
            // String.Join places the separator between pieces only, so no separator trails the
            // last field. With '|' and 12 pieces, that gives 11 separators.
            return String.Join(options.FieldSep.ToString(), pieces.ToArray());
        }
    }
}
