/*
 * Models a three-part HL7 v2 composite of delay days, a monetary amount and a number of days,
 * tagged per version from v231 to v281 and serializable through the data-contract attributes.
 * GetER7 renders each nested part through GetER7TextForDataPart, joins the three results with the
 * component separator and trims trailing empty components.
 */
namespace  FenveLix {
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DDI : WelriFen.DataTypes.AbstractDataType {
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 Delay Days", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public WelriFen.DataTypes.NM DelayDays { get; set; }
        
        /// <summary>
        /// Tagged NM for v231 and v24 and MO from v25 on, but always held as MO, so GetER7 writes
        /// MO's own ER7 text in slot 2 for every version.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 Monetary Amount", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "MO")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "MO")]
        public MO MonetaryAmount { get; set; }
        
        /// <summary>
        /// Like DelayDays, this is NM in every tagged version, v231 through v281; no member of this
        /// type has a v23 tag.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 Number of Days", 3)]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public WelriFen.DataTypes.NM NumberofDays { get; set; }
        
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> l_temp_List = new System.Collections.Generic.List<string>();
            l_temp_List.Add(GetER7TextForDataPart(this.DelayDays, options));
            // The order follows the positions: delay days, then amount, then days. Example with
            // '^': if only NumberofDays is set, renders as "5", and the first two give empty text,
            // the result is "^^5", which has no trailing empties to trim.
            l_temp_List.Add(GetER7TextForDataPart(this.MonetaryAmount, options));
            l_temp_List.Add(GetER7TextForDataPart(this.NumberofDays, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), l_temp_List.ToArray()), options);
        }
    }
}
