/*
 * Converts the URD segment of an HL7 text message into a typed object and back. ConsumeTextSegment
 * splits one segment line on the parser's field separator and fills the seven numbered properties
 * from fixed positions. GetER7 writes those same properties back in the same order, joined by that
 * separator, so the two position lists must stay in step for a round trip to line up. The
 * attribute stacks tie each property to a field number, repeat flag, required flag and data type
 * for each listed HL7 version, and mark it for data-contract serialization. The HL7ParserOptions
 * passed to both methods supply the separator and are handed on to the base segment class's parse
 * and format helpers.
 */
namespace FenveLix
{
    /// <summary>
    /// Holds one URD segment: seven positional fields, with the repeating ones (3 to 6) stored as
    /// arrays, plus twenty string properties named AdditionalValue1 to AdditionalValue20. The
    /// DataContract attribute here works with the DataMember attribute on each property to decide
    /// what a data-contract serializer writes. Every property below carries DataMember, so all
    /// twenty-seven are included.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class URD : WelriFen.DataTypes.AbstractSegment
    {
        /// <summary>
        /// URD-1 R/U Date/Time
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 R/U Date/Time", 1)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "TS")]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "DTM")]
        public WelriFen.DataTypes.DTM RUDateTime { get; set; }

        /// <summary>
        /// URD-2 Report Priority
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 Report Priority", 2)]
        [WelriFen.HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
        [Reportpriority()]
        public string ReportPriority { get; set; }

        /// <summary>
        /// URD-3 R/U Who Subject Definition
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 R/U Who Subject Definition", 3)]
        [WelriFen.HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.True, "XCN")]
        [WelriFen.HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "XCN")]
        [WelriFen.HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.True, "XCN")]
        [WelriFen.HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "XCN")]
        [WelriFen.HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "XCN")]
        [WelriFen.HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.True, "XCN")]
        public FenveLix.XCN[] RUWhoSubjectDefinition { get; set; }

        /// <summary>
        /// URD-4 R/U What Subject Definition
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("4 R/U What Subject Definition", 4)]
        [WelriFen.HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "CE_0048")]
        [WelriFen.HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "CE_0048")]
        [WelriFen.HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "CE_0048")]
        [WelriFen.HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "CE")]
        [WelriFen.HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "CE")]
        [WelriFen.HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "CWE")]
        [Whatsubjectfilter()]
        public FenveLix.CWE[] RUWhatSubjectDefinition { get; set; }

        /// <summary>
        /// URD-5 R/U What Department Code
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 R/U What Department Code", 5)]
        [WelriFen.HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "CE")]
        [WelriFen.HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "CE")]
        [WelriFen.HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "CE")]
        [WelriFen.HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "CE")]
        [WelriFen.HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "CE")]
        [WelriFen.HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "CWE")]
        public FenveLix.CWE[] RUWhatDepartmentCode { get; set; }

        /// <summary>
        /// URD-6 R/U Display/Print Locations
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("6 R/U Display/Print Locations", 6)]
        [WelriFen.HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [WelriFen.HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [WelriFen.HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [WelriFen.HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [WelriFen.HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ST")]
        [WelriFen.HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ST")]
        public string[] RUDisplayPrintLocations { get; set; }

        /// <summary>
        /// URD-7 R/U Results Level
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("7 R/U Results Level", 7)]
        [WelriFen.HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "ID")]
        [WelriFen.HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "ID")]
        [Queryresultslevel()]
        public string RUResultsLevel { get; set; }

        /// <summary>
        /// An extra string slot that travels with the segment through data-contract serialization.
        /// Its classification order is 8, directly after the seven numbered fields, and each later
        /// AdditionalValue property continues that order by one. The ER7 text path through
        /// ConsumeTextSegment and GetER7 covers only the seven numbered fields, so this value does
        /// not appear in segment text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue1", 8)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 9, so it lists directly
        /// after AdditionalValue1.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue2", 9)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 10.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue3", 10)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 11.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue4", 11)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 12.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue5", 12)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 13.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue6", 13)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 14.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue7", 14)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 15.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue8", 15)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 16.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue9", 16)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 17.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue10", 17)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 18.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue11", 18)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 19.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue12", 19)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 20.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue13", 20)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 21.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue14", 21)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 22.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue15", 22)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 23.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue16", 23)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 24.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue17", 24)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 25.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue18", 25)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        /// <summary>
        /// Same pattern as AdditionalValue1, with classification order 26.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue19", 26)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// The last of the extra slots, with classification order 27. Like the others, it is not
        /// part of the segment text read or written below.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("AdditionalValue20", 27)]
        [WelriFen.HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [WelriFen.HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the seven numbered properties from one line of segment text. The size checks only
        /// record a message in parserErrors and never return early, so parsing always goes on to
        /// the assignments below, even after an error is recorded. Each assignment reads a fixed
        /// index in the split array, so the index used for a property must match the position at
        /// which GetER7 writes it.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Index 0 of the result holds the segment id and field N sits at index N. For example,
            // the text "URD|x|R" with '|' as the separator splits into ["URD", "x", "R"], so
            // ReportPriority comes from index 2.
            string[] allSegmentParts = segmentTextData.Split(options.FieldSep);
            // Records a single missing-data message when the split yields no parts. The
            // assignments below still run afterwards.
            if ((allSegmentParts == null) || allSegmentParts.Length == 0)
            {
                // Replaces any earlier contents of parserErrors rather than appending to them.
                parserErrors = new string[] {
                        "URD segment data missing."};
            }
            else if (allSegmentParts.Length > 8)
            {
                // Eight parts is the most that is read: the segment id plus fields 1 to 7. With
                // nine or more parts, anything from index 8 on is never read, hence the lost-data
                // message. For example, a segment with eight fields splits into nine parts and
                // triggers this message, and its eighth field is dropped.
                parserErrors = new string[] {
                        "Data is being LOST: URD has too much data."};
            }
            // Field 1 is a single value. The base helper returns it as an object parsed to the
            // requested DTM type, and the cast restores the static type. The "URD.1" label is
            // passed to the helper along with the index.
            this.RUDateTime = ((WelriFen.DataTypes.DTM)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(allSegmentParts, 1, options, typeof(WelriFen.DataTypes.DTM), "URD.1")));
            // Field 2 is requested as a plain string, so the cast here is to string.
            this.ReportPriority = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(allSegmentParts, 2, options, typeof(string), "URD.2")));
            // Field 3 is flagged as repeating in every listed version, so the array helper parses
            // it into an XCN array instead of a single value.
            this.RUWhoSubjectDefinition = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.XCN>(allSegmentParts, 3, options, "URD.3");
            // Field 4 is parsed into the CWE type for every version, even where the attributes
            // list CE_0048 or CE as the field's data type.
            this.RUWhatSubjectDefinition = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(allSegmentParts, 4, options, "URD.4");
            // Field 5 also repeats and is parsed into a CWE array.
            this.RUWhatDepartmentCode = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<FenveLix.CWE>(allSegmentParts, 5, options, "URD.5");
            // Field 6 repeats and holds plain text, so it is parsed into a string array.
            this.RUDisplayPrintLocations = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<string>(allSegmentParts, 6, options, "URD.6");
            // Field 7 is the last position read. Any higher index is ignored, which is why the
            // length check above uses 8.
            this.RUResultsLevel = ((string)(WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(allSegmentParts, 7, options, typeof(string), "URD.7")));
        }

        /// <summary>
        /// Builds the segment text from the seven numbered properties. It puts the segment id first
        /// so that each field's list index equals its field number, which mirrors the indexes
        /// ConsumeTextSegment reads.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one entry per field in position order. An entry may be null, and such
            // entries still keep their slot in the output.
            System.Collections.Generic.List<string> fieldsText = new System.Collections.Generic.List<string>();
            // The segment id fills slot 0, so RUDateTime lands at index 1 and the parser reads it
            // back from there.
            fieldsText.Add("URD");
            // Composite values go through the base class helper, which formats them using the same
            // options.
            fieldsText.Add(this.GetER7TextForSegmentPart(this.RUDateTime, options));
            // Plain strings are added unchanged. string.Join writes a null entry as empty text, so
            // an unset field still produces its separator.
            fieldsText.Add(this.ReportPriority);
            // Repeating composite fields go through the array helper, matching the array parse
            // used for field 3.
            fieldsText.Add(this.GetER7TextForSegmentArrayPart(this.RUWhoSubjectDefinition, options));
            // Field 4 uses the same array formatting as field 3.
            fieldsText.Add(this.GetER7TextForSegmentArrayPart(this.RUWhatSubjectDefinition, options));
            // Field 5 is formatted the same way.
            fieldsText.Add(this.GetER7TextForSegmentArrayPart(this.RUWhatDepartmentCode, options));
            // Field 6 is a string array, so it uses the string-array converter rather than the
            // composite helper.
            fieldsText.Add(this.ConvertStringArray(this.RUDisplayPrintLocations, options));
            // Field 7 is added raw, like field 2.
            fieldsText.Add(this.RUResultsLevel);
            // Joins all eight entries with the field separator. For example, with every property
            // null and '|' as the separator, the result is "URD|||||||": the id followed by seven
            // separators, with no trailing fields trimmed.
            return string.Join(options.FieldSep.ToString(), ((string[])(fieldsText.ToArray())));
        }
    }
}
