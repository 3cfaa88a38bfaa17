/*
 * Models an HL7 v2 composite identifier as a type the data-contract serializers can handle. It
 * holds an ID, a check digit and its scheme, an assigning authority and facility, dates and, in
 * later versions, a jurisdiction, an agency and a security check. Each property carries one
 * HL7Field attribute per HL7 version in which it exists, giving its component position, repeat and
 * required flags and that version's HL7 type name. GetER7 turns the object into one
 * component-delimited string in a fixed slot order. Plain strings go in directly and nested types
 * pass through the base class's GetER7TextForDataPart. Where versions declare different members
 * for one position, the two share a slot and a ?? choice in GetER7 decides which one is written.
 */
namespace  FenveLix {
    /// <summary>
    /// The DataContract and DataMember attributes expose every declared property to the
    /// data-contract serializers. PropertyClassification pairs each property with a display label
    /// and the same number as its component position.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class CX : WelriFen.DataTypes.AbstractDataType {
        /// <summary>
        /// Component 1 is tagged in every version listed here, v23 through v281, always as ST, and
        /// GetER7 writes it first without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("1 ID", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string ID { get; set; }
        
        /// <summary>
        /// Tagged NM for v231 and ST for the other versions, yet held as a string in all of them,
        /// so whatever text is set goes into slot 2 unchanged.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("2 Identifier Check Digit", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string IdentifierCheckDigit { get; set; }
        
        /// <summary>
        /// A plain string tagged ID and marked with the CheckDigitScheme attribute; GetER7 writes
        /// it into slot 3 as is, and this class applies no check against the scheme's values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 Check Digit Scheme", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [CheckDigitScheme()]
        public string CheckDigitScheme { get; set; }
        
        /// <summary>
        /// Declared HD in every tagged version, the assigning authority is a nested type, so GetER7
        /// renders it through GetER7TextForDataPart instead of adding it directly.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("4 Assigning Authority", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [AssigningAuthority()]
        public HD AssigningAuthority { get; set; }
        
        /// <summary>
        /// This member has no v24 tag; for v24 the same position belongs to identifiertypecodeID.
        /// Versions v23 and v231 tag it IS and later ones tag it ID. In GetER7 it takes slot 5
        /// whenever it is non-null, even if identifiertypecodeID is also set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 Identifier Type Code", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [IdentifierType()]
        public string IdentifierTypeCode { get; set; }
        
        /// <summary>
        /// The assigning facility is position 6 as HD in all nine tagged versions and, like the
        /// assigning authority, goes through GetER7TextForDataPart into slot 6.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("6 Assigning Facility", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "HD")]
        public HD AssigningFacility { get; set; }
        
        /// <summary>
        /// Tagged only from v25 on; v23 and v231 have no component 7 here, and v24 uses
        /// effectivedateDT instead. GetER7 checks this member first, so when both are set
        /// effectivedateDT is left out of the output.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("7 Effective Date", 7)]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "DT")]
        public WelriFen.DataTypes.DT EffectiveDate { get; set; }
        
        /// <summary>
        /// Expiration Date is position 8, and GetER7 writes it right after the shared effective
        /// date slot, so it stays at position 8.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 Expiration Date", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "DT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "DT")]
        public WelriFen.DataTypes.DT ExpirationDate { get; set; }
        
        /// <summary>
        /// The jurisdiction and the agency below exist only from v25 on, as CWE coded values, and
        /// are written through GetER7TextForDataPart into slots 9 and 10.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("9 Assigning Jurisdiction", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE AssigningJurisdiction { get; set; }
        
        /// <summary>
        /// Slot 10 follows the jurisdiction; if both give empty text and no later component has
        /// text, their slots are trailing and fall to the cleanup in GetER7.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("10 Assigning Agency or Department", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE AssigningAgencyorDepartment { get; set; }
        
        /// <summary>
        /// The security check pair at positions 11 and 12 is tagged only for v27, v28 and v281, and
        /// it is the last pair GetER7 writes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("11 Security Check", 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecurityCheck { get; set; }
        
        /// <summary>
        /// Held as a plain string with the SecurityCheckScheme attribute; GetER7 adds it as the
        /// twelfth and final slot, so when it is null it is the first component the trailing
        /// cleanup removes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 Security Check Scheme", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [SecurityCheckScheme()]
        public string SecurityCheckScheme { get; set; }
        
        /// <summary>
        /// This is the v24-only counterpart of IdentifierTypeCode at the same position 5. GetER7
        /// writes it at position 5 when IdentifierTypeCode is not set. The two v24-only members
        /// are declared last, since Parse fills the components in declaration order.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("5 identifier type code ID", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [IdentifierType()]
        public string identifiertypecodeID { get; set; }
        
        /// <summary>
        /// The v24-only effective date; GetER7 falls back to it for slot 7 when EffectiveDate is
        /// null. It has the same DT type as EffectiveDate, so either one goes through the same
        /// GetER7TextForDataPart call.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("7 effective date DT", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "DT")]
        public WelriFen.DataTypes.DT effectivedateDT { get; set; }
        
        /// <summary>
        /// Components are joined in list order, which follows the declared positions; each
        /// version-specific pair shares one slot. Null entries become empty
        /// text in string.Join, so an unset member still takes a slot. For example, ID "123" with
        /// only AssigningAuthority set gives "123^^^HD" before cleanup when the component separator
        /// is '^'. Trailing empty components are then removed by CleanUpTrailingComponentSeps.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Twelve entries are always added, one per slot, so the joined string has eleven
            // separators before trailing cleanup, whichever members are set.
            System.Collections.Generic.List<string> l_temp_List = new System.Collections.Generic.List<string>();
            // String members go in directly, so a null one becomes an empty component when
            // string.Join runs.
            l_temp_List.Add(this.ID);
            l_temp_List.Add(this.IdentifierCheckDigit);
            l_temp_List.Add(this.CheckDigitScheme);
            // Composite members are first turned into their own ER7 text, which string.Join then
            // places between component separators like any other entry.
            l_temp_List.Add(GetER7TextForDataPart(this.AssigningAuthority, options));
            // The v24-only members share their slot with the later-version counterparts.
            // Reordering these Add calls changes the wire layout.
            l_temp_List.Add(this.IdentifierTypeCode ?? this.identifiertypecodeID);
            l_temp_List.Add(GetER7TextForDataPart(this.AssigningFacility, options));
            // This uses the same fallback as slot 5: EffectiveDate if non-null, else the v24
            // effectivedateDT. Both are DT, so the ?? expression keeps that type for the call.
            l_temp_List.Add(GetER7TextForDataPart(this.EffectiveDate ?? this.effectivedateDT, options));
            l_temp_List.Add(GetER7TextForDataPart(this.ExpirationDate, options));
            l_temp_List.Add(GetER7TextForDataPart(this.AssigningJurisdiction, options));
            l_temp_List.Add(GetER7TextForDataPart(this.AssigningAgencyorDepartment, options));
            l_temp_List.Add(this.SecurityCheck);
            l_temp_List.Add(this.SecurityCheckScheme);
            // Example with '^' as separator: ID "A" and CheckDigitScheme "S" are set, every other
            // member is null and the data parts give empty text. The join yields "A^^S" plus nine
            // more separators, one before each of slots 4 to 12, and the cleanup cuts those
            // trailing ones off.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), l_temp_List.ToArray()), options);
        }
    }
}
