/*
 * Models an HL7 v2 composite of a discharge location and its effective date, tagged for v231
 * through v281 and serializable through the data-contract attributes. GetER7 renders both nested
 * parts through GetER7TextForDataPart, joins them in position order and trims trailing empty
 * components.
 */
namespace  FenveLix {
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DLD : WelriFen.DataTypes.AbstractDataType {
        /// <summary>
        /// The declared HL7 type changes across versions: IS, then ID for v24, IS again for v25 and
        /// v251, and CWE from v26. The property itself stays CWE throughout.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 Discharge Location", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [DischargedtoLocation()]
        public CWE DischargeLocation { get; set; }
        
        /// <summary>
        /// TS is declared up to v251 and DTM from v26 on, while the property is DTM for all of
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 Effective Date", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
        public WelriFen.DataTypes.DTM EffectiveDate { get; set; }
        
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> l_temp_List = new System.Collections.Generic.List<string>();
            l_temp_List.Add(GetER7TextForDataPart(this.DischargeLocation, options));
            l_temp_List.Add(GetER7TextForDataPart(this.EffectiveDate, options));
            // An effective date that gives empty text leaves a trailing separator after the
            // location, and the cleanup removes it.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), l_temp_List.ToArray()), options);
        }
    }
}
