/*
 * Models an HL7 v2 composite of a date and an institution name. Two members hold the date: _date
 * as TS for v231 and v24, and Date as TS and then DTM from v25 on. GetER7 writes one of the two
 * dates as the first component and the institution as the second, then trims trailing empty
 * components.
 */
namespace  FenveLix {
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DIN : WelriFen.DataTypes.AbstractDataType {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 date", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "TS")]
        public TS _date { get; set; }
        
        /// <summary>
        /// Tagged CE up to v251 and CWE from v26, but held as CWE in all versions, and marked with
        /// the Institution attribute.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 Institution Name", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [Institution()]
        public CWE InstitutionName { get; set; }
        
        /// <summary>
        /// Shares position 1 with _date and reaches the output only when _date is null, so if both
        /// are set this value is not written.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 Date", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "DTM")]
        public WelriFen.DataTypes.DTM Date { get; set; }
        
        /// <summary>
        /// The first component is written from _date when it is set, otherwise from Date.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> l_temp_List = new System.Collections.Generic.List<string>();
            l_temp_List.Add(this._date != null ? GetER7TextForDataPart(this._date, options) : GetER7TextForDataPart(this.Date, options));
            l_temp_List.Add(GetER7TextForDataPart(this.InstitutionName, options));
            // With only a date set, the join gives the date text followed by one separator, which
            // the trailing cleanup then removes.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), l_temp_List.ToArray()), options);
        }
    }
}
