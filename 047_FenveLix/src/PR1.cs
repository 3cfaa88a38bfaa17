/*
 * Models one PR1 segment of an HL7 message as typed properties and converts it to and from its ER7
 * text form. ConsumeTextSegment splits a segment line on the options' field separator and assigns
 * piece n to field n, for n from 1 to 25. It records size problems in parserErrors but keeps
 * parsing. GetER7 walks the same 25 fields in the same order behind the literal segment name and
 * joins them with that separator. The attributes on each property hold per-version position,
 * repetition, requirement and type data, and the twenty AdditionalValue strings take part in
 * neither text conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// Overrides AbstractSegment's text reading and writing. Property order 1 to 25 matches the
    /// field positions, so a new field needs a property, a parse line and a write line, all at the
    /// same index.
    /// </summary>
    [DataContract()]
    public class PR1 : AbstractSegment
    {
        /// <summary>
        /// Field 1 is declared as required in every listed version from v23 to v281 and is held as
        /// raw text. GetER7 writes it unchanged as the first entry after the segment name.
        /// </summary>
        [DataMember()]
        [PropertyClassification("1 Set ID - Procedure", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "SI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "SI")]
        public string SetIDProcedure { get; set; }
            

        /// <summary>
        /// Declared only for v23 through v251, required in v23 and optional after that; there is no
        /// attribute for v26 onward. ConsumeTextSegment still reads position 2 and GetER7 still
        /// writes it, because neither method looks at the version.
        /// </summary>
        [DataMember()]
        [PropertyClassification("2 Procedure Coding Method", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "IS")]
        [ProcedureCodingMethod()]
        public string ProcedureCodingMethod { get; set; }
            

        /// <summary>
        /// The declared type string moves from CE_0088 to CE to CNE across versions, but the
        /// property, its parse call and the written value are CNE for every version. Field 3 is
        /// declared as required in each listed version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("3 Procedure Code", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CE_0088")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CE_0088")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CE_0088")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CNE")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CNE")]
        [ProcedureCode()]
        public CNE ProcedureCode { get; set; }
            

        /// <summary>
        /// Free text for field 4, declared only up to v251. Like the other plain string fields, it
        /// is assigned straight from the parse result and added to the output without a conversion
        /// helper.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("4 Procedure Description", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ST")]
        public string ProcedureDescription { get; set; }
            

        /// <summary>
        /// Optional in v23 and required from v231 on. The declared type is TS up to v251 and DTM
        /// after that, while the property is the DTM type from WelriFen.DataTypes in every case.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("5 Procedure Date/Time", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "DTM")]
        public WelriFen.DataTypes.DTM ProcedureDateTime { get; set; }
            

        /// <summary>
        /// The declared type changes from ID to IS to CWE, and the field stops being required after
        /// v231. The property and its parse call use CWE for every version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("6 Procedure Type", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProcedureFunctionalType()]
        public CWE ProcedureType { get; set; }
            

        /// <summary>
        /// A numeric value for field 7, declared as NM and optional in each listed version. It is
        /// parsed and written through the same scalar helpers as the other single-valued structured
        /// fields.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("7 Procedure Minutes", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM ProcedureMinutes { get; set; }
            

        /// <summary>
        /// One of the repeating fields. HL7Repeat.True goes with the array type, with the
        /// ParseTextAtPositionIntoDataArray&lt;XCN&gt; call that fills it and with the
        /// GetER7TextForSegmentArrayPart call that writes it, so changing repetition means changing
        /// all of them.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("8 Anesthesiologist", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "XCN")]
        [PhysicianID()]
        public XCN[] Anesthesiologist { get; set; }
            

        /// <summary>
        /// Field 9 is declared as IS up to v26 and as CWE from v27, and it is held as CWE
        /// throughout.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("9 Anesthesia Code", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CWE")]
        [AnesthesiaCode()]
        public CWE AnesthesiaCode { get; set; }
            

        /// <summary>
        /// Field 10 has the same shape as field 7: NM, optional and single-valued in every listed
        /// version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("10 Anesthesia Minutes", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "NM")]
        public WelriFen.DataTypes.NM AnesthesiaMinutes { get; set; }
            

        /// <summary>
        /// A repeating XCN list for field 11, declared only up to v251. Both conversions handle it
        /// as an array.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("11 Surgeon", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "XCN")]
        [PhysicianID()]
        public XCN[] Surgeon { get; set; }
            

        /// <summary>
        /// Field 12 has the same shape as fields 8 and 11. The three are read and written
        /// independently, each at its own position.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("12 Procedure Practitioner", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "XCN")]
        [PhysicianID()]
        public XCN[] ProcedurePractitioner { get; set; }
            

        /// <summary>
        /// The type string moves from CE_0059 to CE to CWE across versions, and the property stores
        /// CWE for all of them.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("13 Consent Code", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "CE_0059")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "CE_0059")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "CE_0059")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "CWE")]
        [ConsentCode()]
        public CWE ConsentCode { get; set; }
            

        /// <summary>
        /// Declared as NM in v23, v231 and from v27 on, but as ID for v24 through v26. The property
        /// and its parse call are NM whatever the version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("14 Procedure Priority", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "NM")]
        [ProcedurePriority()]
        public WelriFen.DataTypes.NM ProcedurePriority { get; set; }
            

        /// <summary>
        /// Field 15 is declared as CE, CE_0051 or CWE depending on the version, and is held as CWE.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("15 Associated Diagnosis Code", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "CE_0051")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "CE_0051")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "CWE")]
        [DiagnosisCode()]
        public CWE AssociatedDiagnosisCode { get; set; }
            

        /// <summary>
        /// First declared in v231, so v23 has no attribute for field 16. It repeats in every
        /// version that declares it and is held as a CNE array.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("16 Procedure Code Modifier", 16)]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.False, "CE_0340")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "CE_0340")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.True, HL7Required.False, "CNE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "CNE")]
        [ProcedureCodeModifier()]
        public CNE[] ProcedureCodeModifier { get; set; }
            

        /// <summary>
        /// Declared from v24 onward, as IS until v26 and as CWE after that; it is held as CWE.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("17 Procedure DRG Type", 17)]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "CWE")]
        [ProcedureDRGType()]
        public CWE ProcedureDRGType { get; set; }
            

        /// <summary>
        /// Repeating field 18, declared from v24 onward; each repetition is a CWE.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("18 Tissue Type Code", 18)]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "CE_0417")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "CE")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "CWE")]
        [TissueTypeCode()]
        public CWE[] TissueTypeCode { get; set; }
            

        /// <summary>
        /// Fields 19 and 20 start at v25. Field 19 is an EI, the same type as field 25.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("19 Procedure Identifier", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ProcedureIdentifier { get; set; }
            

        /// <summary>
        /// String field 20, declared as ID. GetER7 adds it unchanged, like fields 1, 2, 4 and 24.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("20 Procedure Action Code", 20)]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "ID")]
        [SegmentActionCode()]
        public string ProcedureActionCode { get; set; }
            

        /// <summary>
        /// Fields 21 and 22 exist from v26. They are declared as IS there and as CWE from v27, and
        /// are held as CWE.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("21 DRG Procedure Determination Status", 21)]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
        [DRGProcedureDeterminationStatus()]
        public CWE DRGProcedureDeterminationStatus { get; set; }
            

        /// <summary>
        /// Parsed at index 22 and written right after field 21, so the write order matches the
        /// parse order.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("22 DRG Procedure Relevance", 22)]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "IS")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "CWE")]
        [DRGProcedureRelevance()]
        public CWE DRGProcedureRelevance { get; set; }
            

        /// <summary>
        /// Fields 23 to 25 are declared only for v27, v28 and v281. Field 23 repeats and is held as
        /// a PL array.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("23 Treating Organizational Unit", 23)]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "PL")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "PL")]
        public PL[] TreatingOrganizationalUnit { get; set; }
            

        /// <summary>
        /// A single ID value declared from v27 onward and stored as plain text.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("24 Respiratory Within Surgery", 24)]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "ID")]
        [YesnoIndicator()]
        public string RespiratoryWithinSurgery { get; set; }
            

        /// <summary>
        /// The last positional field. Index 25 is the highest index ConsumeTextSegment reads and
        /// the last value GetER7 writes.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("25 Parent Procedure ID", 25)]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "EI")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "EI")]
        public EI ParentProcedureID { get; set; }


        #region Newly Added Properties
        /// <summary>
        /// All twenty AdditionalValue properties declare position 1 with no type string, for v23
        /// through v27 only. They take PropertyClassification orders 26 through 45, continuing
        /// after field 25. ConsumeTextSegment and GetER7 never read or assign them, so their values
        /// move only through DataContract serialization and never through the segment text.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue1", 26)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue2", 27)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue3", 28)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue4", 29)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue5", 30)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue6", 31)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue7", 32)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue8", 33)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue9", 34)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue10", 35)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue11", 36)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue12", 37)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue13", 38)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue14", 39)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue15", 40)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue16", 41)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue17", 42)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue18", 43)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember()]
        [PropertyClassification("AdditionalValue19", 44)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Order 45 closes the range that starts at 26. Like the rest of this group, it has no
        /// attribute for v28 or v281.
        /// </summary>
        [DataMember()]
        [PropertyClassification("AdditionalValue20", 45)]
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
        /// Fills every positional property from one segment line. Splitting on options.FieldSep
        /// puts the segment name at index 0 and field n at index n. Each assignment reads its own
        /// index, so the order of the assignments has no effect, but each index must match the
        /// property's field number. The size checks only set parserErrors and do not return, so a
        /// line that fails a check still fills the properties.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // String.Split keeps empty pieces. Two separators in a row therefore still give a slot
            // for the empty field between them, and later fields keep their index.
            string[] parts = segmentTextData.Split(options.FieldSep);

            // Taken when the split yields nothing. The message replaces any earlier parserErrors
            // value instead of adding to it.
            if (parts == null || parts.Length == 0)
            {
                parserErrors = new string[] { "PR1 segment data missing." };
            }
            else if (parts.Length > 26)
            {
                // The limit of 26 is the name plus 25 fields. A line that splits into 27 pieces
                // takes this branch, and the piece at index 26 is never assigned below, which is
                // the loss the message reports. A line of exactly 26 pieces, or fewer, sets no
                // error here.
                parserErrors = new string[] { "Data is being LOST: PR1 has too much data." };
            }
            // Index 0 is skipped, since GetER7 puts the literal PR1 there. Single-valued fields go
            // through ParseTextAtPositionIntoData, which returns object. Each line passes a type
            // to typeof and casts the result to that same type, so changing a property's type
            // means changing both.
            this.SetIDProcedure = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(string), "PR1.1");
            this.ProcedureCodingMethod = (string)ParseTextAtPositionIntoData(parts, 2, options, typeof(string), "PR1.2");
            // The last argument is the field's label, built as the segment name, a dot and the
            // same index passed before it. Keep the label and the index in step when a field
            // moves.
            this.ProcedureCode = (CNE)ParseTextAtPositionIntoData(parts, 3, options, typeof(CNE), "PR1.3");
            this.ProcedureDescription = (string)ParseTextAtPositionIntoData(parts, 4, options, typeof(string), "PR1.4");
            this.ProcedureDateTime = (WelriFen.DataTypes.DTM)ParseTextAtPositionIntoData(parts, 5, options, typeof(WelriFen.DataTypes.DTM), "PR1.5");
            this.ProcedureType = (CWE)ParseTextAtPositionIntoData(parts, 6, options, typeof(CWE), "PR1.6");
            this.ProcedureMinutes = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 7, options, typeof(WelriFen.DataTypes.NM), "PR1.7");
            // Repeating fields use the generic array helper. It takes the element type as a type
            // argument, so no cast is needed.
            this.Anesthesiologist = ParseTextAtPositionIntoDataArray<XCN>(parts, 8, options, "PR1.8");
            this.AnesthesiaCode = (CWE)ParseTextAtPositionIntoData(parts, 9, options, typeof(CWE), "PR1.9");
            this.AnesthesiaMinutes = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 10, options, typeof(WelriFen.DataTypes.NM), "PR1.10");
            this.Surgeon = ParseTextAtPositionIntoDataArray<XCN>(parts, 11, options, "PR1.11");
            this.ProcedurePractitioner = ParseTextAtPositionIntoDataArray<XCN>(parts, 12, options, "PR1.12");
            this.ConsentCode = (CWE)ParseTextAtPositionIntoData(parts, 13, options, typeof(CWE), "PR1.13");
            this.ProcedurePriority = (WelriFen.DataTypes.NM)ParseTextAtPositionIntoData(parts, 14, options, typeof(WelriFen.DataTypes.NM), "PR1.14");
            this.AssociatedDiagnosisCode = (CWE)ParseTextAtPositionIntoData(parts, 15, options, typeof(CWE), "PR1.15");
            this.ProcedureCodeModifier = ParseTextAtPositionIntoDataArray<CNE>(parts, 16, options, "PR1.16");
            this.ProcedureDRGType = (CWE)ParseTextAtPositionIntoData(parts, 17, options, typeof(CWE), "PR1.17");
            this.TissueTypeCode = ParseTextAtPositionIntoDataArray<CWE>(parts, 18, options, "PR1.18");
            this.ProcedureIdentifier = (EI)ParseTextAtPositionIntoData(parts, 19, options, typeof(EI), "PR1.19");
            this.ProcedureActionCode = (string)ParseTextAtPositionIntoData(parts, 20, options, typeof(string), "PR1.20");
            this.DRGProcedureDeterminationStatus = (CWE)ParseTextAtPositionIntoData(parts, 21, options, typeof(CWE), "PR1.21");
            this.DRGProcedureRelevance = (CWE)ParseTextAtPositionIntoData(parts, 22, options, typeof(CWE), "PR1.22");
            this.TreatingOrganizationalUnit = ParseTextAtPositionIntoDataArray<PL>(parts, 23, options, "PR1.23");
            this.RespiratoryWithinSurgery = (string)ParseTextAtPositionIntoData(parts, 24, options, typeof(string), "PR1.24");
            // The final assignment reads index 25. Adding a field needs a new line here, a new
            // line in GetER7 and a higher limit in the size check above.
            this.ParentProcedureID = (EI)ParseTextAtPositionIntoData(parts, 25, options, typeof(EI), "PR1.25");
        }

        /// <summary>
        /// Rebuilds the segment line from the properties in field order, reversing
        /// ConsumeTextSegment. List index n holds field n, so the calls must stay in the same order
        /// as the parse indices. Structured values go through GetER7TextForSegmentPart, or
        /// GetER7TextForSegmentArrayPart for arrays, while plain string properties are added as
        /// they are.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();
            // The segment name goes at index 0, so every later list index equals its field number.
            parts.Add("PR1");
            // A null string property is added as null. String.Join below turns it into an empty
            // field, so the position is kept.
            parts.Add(this.SetIDProcedure);
            parts.Add(this.ProcedureCodingMethod);
            parts.Add(GetER7TextForSegmentPart(ProcedureCode, options));
            parts.Add(this.ProcedureDescription);
            parts.Add(GetER7TextForSegmentPart(ProcedureDateTime, options));
            parts.Add(GetER7TextForSegmentPart(ProcedureType, options));
            parts.Add(GetER7TextForSegmentPart(ProcedureMinutes, options));
            // An array field is written by the array helper as a single entry. Each field keeps
            // one list slot, however many repetitions the array holds.
            parts.Add(GetER7TextForSegmentArrayPart(Anesthesiologist, options));
            parts.Add(GetER7TextForSegmentPart(AnesthesiaCode, options));
            parts.Add(GetER7TextForSegmentPart(AnesthesiaMinutes, options));
            parts.Add(GetER7TextForSegmentArrayPart(Surgeon, options));
            parts.Add(GetER7TextForSegmentArrayPart(ProcedurePractitioner, options));
            parts.Add(GetER7TextForSegmentPart(ConsentCode, options));
            parts.Add(GetER7TextForSegmentPart(ProcedurePriority, options));
            parts.Add(GetER7TextForSegmentPart(AssociatedDiagnosisCode, options));
            parts.Add(GetER7TextForSegmentArrayPart(ProcedureCodeModifier, options));
            parts.Add(GetER7TextForSegmentPart(ProcedureDRGType, options));
            parts.Add(GetER7TextForSegmentArrayPart(TissueTypeCode, options));
            parts.Add(GetER7TextForSegmentPart(ProcedureIdentifier, options));
            // Field 20 is added as raw text between the converted values of fields 19 and 21.
            parts.Add(this.ProcedureActionCode);
            parts.Add(GetER7TextForSegmentPart(DRGProcedureDeterminationStatus, options));
            parts.Add(GetER7TextForSegmentPart(DRGProcedureRelevance, options));
            parts.Add(GetER7TextForSegmentArrayPart(TreatingOrganizationalUnit, options));
            parts.Add(this.RespiratoryWithinSurgery);
            // The last entry is field 25, which makes 26 entries in total.
            parts.Add(GetER7TextForSegmentPart(ParentProcedureID, options));

            // String.Join puts the separator between every pair of entries, so the result has 25
            // separators even when trailing fields are empty. For example, if SetIDProcedure is
            // "1" and every other entry is null or empty, the output is PR1, a separator, 1, then
            // 24 more separators. Read back by ConsumeTextSegment, that text splits into exactly
            // 26 pieces, which is within its limit.
            return String.Join(options.FieldSep.ToString(), parts.ToArray());
        }
    }
}
