/*
 * Models an HL7 v2 licence composite: a licence number, the issuing state, province or country,
 * and an expiration date. It has separate number members for v23 to v24 and for v25 on. GetER7
 * joins four entries with the component separator, adding plain strings directly and nested types
 * through GetER7TextForDataPart, then trims trailing empty components.
 */
namespace  FenveLix {
    [System.Runtime.Serialization.DataContractAttribute()]
    public class DLN : WelriFen.DataTypes.AbstractDataType {
        /// <summary>
        /// Position 1 for v23, v231 and v24 only; LicenseNumber carries position 1 for the later
        /// versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 Drivers License Number", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string DriversLicenseNumber { get; set; }
        
        /// <summary>
        /// Tagged IS up to v26 and CWE from v27, but held as CWE in all versions, so GetER7 writes
        /// it through GetER7TextForDataPart.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 Issuing State Province Country", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [DriversLicenseIssuingAuthority()]
        public CWE IssuingStateProvinceCountry { get; set; }
        
        /// <summary>
        /// The expiration date is position 3 as DT in all nine tagged versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 Expiration Date", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DT")]
        public WelriFen.DataTypes.DT ExpirationDate { get; set; }
        
        /// <summary>
        /// GetER7 does not choose between this and DriversLicenseNumber; it adds this member as its
        /// own fourth entry, after ExpirationDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 License Number", 1)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string LicenseNumber { get; set; }
        
        public override string GetER7(HL7ParserOptions options) {
            System.Collections.Generic.List<string> l_temp_List = new System.Collections.Generic.List<string>();
            l_temp_List.Add(this.DriversLicenseNumber);
            l_temp_List.Add(GetER7TextForDataPart(this.IssuingStateProvinceCountry, options));
            l_temp_List.Add(GetER7TextForDataPart(this.ExpirationDate, options));
            // Example with '^', assuming the two data parts give empty text: LicenseNumber "L1"
            // alone gives "^^^L1". DriversLicenseNumber "D1" alone gives "D1" followed by three
            // separators before the trailing cleanup.
            l_temp_List.Add(this.LicenseNumber);
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), l_temp_List.ToArray()), options);
        }
    }
}
