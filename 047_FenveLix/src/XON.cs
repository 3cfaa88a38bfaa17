using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Organization name type. Each property maps to a component number and HL7 type per standard
    /// version; a version missing from a property's attributes has no mapping for that property.
    /// </summary>
    [DataContract]
    public class XON : AbstractDataType
    {
        [DataMember]
        [PropertyClassification(1, @"1 Organization Name", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 1)]
        public string OrganizationName { get; set; }
        
        /// <summary>
        /// Typed as CWE although versions v23 through v26 map this component as IS.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, @"2 Organization Name Type Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "IS", 2)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "IS", 2)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "IS", 2)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "IS", 2)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "IS", 2)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "IS", 2)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "CWE", 2)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "CWE", 2)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "CWE", 2)]
        [OrganizationalNameType]
        public CWE OrganizationNameTypeCode { get; set; }
        
        [DataMember]
        [PropertyClassification(3, @"3 ID number NM", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "NM", 3)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "NM", 3)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "NM", 3)]
        public NM IDnumberNM { get; set; }
        
        /// <summary>
        /// Typed as XON, so the value is rendered through GetER7TextForDataPart; v24 has no mapping
        /// here and uses checkdigitNM instead.
        /// </summary>
        [DataMember]
        [PropertyClassification(4, @"4 Identifier Check Digit", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "NM", 4)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "NM", 4)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "NM", 4)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "NM", 4)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "NM", 4)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "XON", 4)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "XON", 4)]
        public XON IdentifierCheckDigit { get; set; }
        
        /// <summary>
        /// Typed as XON for every version even though most versions map the component as ID.
        /// </summary>
        [DataMember]
        [PropertyClassification(5, @"5 Check Digit Scheme", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ID", 5)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ID", 5)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ID", 5)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ID", 5)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ID", 5)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ID", 5)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ID", 5)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "XON", 5)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "XON", 5)]
        public XON CheckDigitScheme { get; set; }
        
        [DataMember]
        [PropertyClassification(6, @"6 Assigning Authority", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "HD", 6)]
        [AssigningAuthority]
        public HD AssigningAuthority { get; set; }
        
        [DataMember]
        [PropertyClassification(7, @"7 Identifier Type Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "IS", 7)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "IS", 7)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "IS", 7)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [IdentifierType]
        public string IdentifierTypeCode { get; set; }
        
        [DataMember]
        [PropertyClassification(8, @"8 Assigning Facility", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "HD", 8)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "HD", 8)]
        public HD AssigningFacility { get; set; }
        
        /// <summary>
        /// Not mapped for v23, which has no ninth component in this type.
        /// </summary>
        [DataMember]
        [PropertyClassification(9, @"9 Name Representation Code", new string[] {""} )]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ID", 9)]
        [Nameaddressrepresentation]
        public string NameRepresentationCode { get; set; }
        

        /// <summary>
        /// Second property classified at position 4, shown only under v24 where
        /// IdentifierCheckDigit has no mapping; GetER7 still writes it as the tenth component, not
        /// the fourth.
        /// </summary>
        [DataMember]
        [PropertyClassification(4, @"4 check digit NM", new string[] {""} )]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "NM", 4)]
        public NM checkdigitNM { get; set; }
        
        /// <summary>
        /// Also classified at position 3, sharing that slot with IDnumberNM, which covers v23 to
        /// v24 while this covers v25 onward without v27. GetER7 emits it as the eleventh component,
        /// after checkdigitNM.
        /// </summary>
        [DataMember]
        [PropertyClassification(3, @"3 ID Number", new string[] {""} )]
        [HL7Field(HL7Version.v25,HL7Repeat.False,  HL7Required.True, "NM", 3)]
        [HL7Field(HL7Version.v251,HL7Repeat.False,  HL7Required.True, "NM", 3)]
        [HL7Field(HL7Version.v26,HL7Repeat.False,  HL7Required.True, "NM", 3)]
        [HL7Field(HL7Version.v28,HL7Repeat.False,  HL7Required.True, "XON", 3)]
        [HL7Field(HL7Version.v281,HL7Repeat.False,  HL7Required.True, "XON", 3)]
        public XON IDNumber { get; set; }
        
        [DataMember]
        [PropertyClassification(10, @"10 Organization Identifier", new string[] {""} )]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ST", 10)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ST", 10)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ST", 10)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 10)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 10)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 10)]
        public string OrganizationIdentifier { get; set; }
        

        /// <summary>
        /// Writes every property in a fixed order joined by the component separator, so the list
        /// position, not the PropertyClassification number, decides where each value lands. With
        /// three properties set and the rest null, the output is e.g. "Name^TypeText^^^^^^^^^^"
        /// before trailing separators are removed.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Null entries must stay in the list, since string.Join renders null as an empty
            // string and so keeps later components in their positions.
            List<string> result = new List<string>();
            // Plain string properties go in as they are; the typed parts go through
            // GetER7TextForDataPart.
            result.Add( OrganizationName );
            result.Add( GetER7TextForDataPart(OrganizationNameTypeCode, options) );
            result.Add( GetER7TextForDataPart(IDnumberNM, options) );
            result.Add( GetER7TextForDataPart(IdentifierCheckDigit, options) );
            result.Add( GetER7TextForDataPart(CheckDigitScheme, options) );
            result.Add( GetER7TextForDataPart(AssigningAuthority, options) );
            result.Add( IdentifierTypeCode );
            result.Add( GetER7TextForDataPart(AssigningFacility, options) );
            result.Add( NameRepresentationCode );
            result.Add( GetER7TextForDataPart(checkdigitNM, options) );
            result.Add( GetER7TextForDataPart(IDNumber, options) );
            result.Add( OrganizationIdentifier );

            // Appending "" makes the separator, a char or other value, into a string for
            // string.Join. Only trailing separators are removed, so "A^^^" becomes "A" while an
            // empty middle component such as "A^^C" stays.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep + "", result.ToArray()), options);
        }
    }
}
