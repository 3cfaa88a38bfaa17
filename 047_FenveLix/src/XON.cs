/*
 * Models an HL7 composite of organization name and identifier components as a serializable data
 * type. Each property carries a component position and, for each HL7 version, a type code, both
 * set through attributes. Twelve properties map to ten positions: positions 3 and 4 each have two
 * properties, and GetER7 writes whichever of a pair is set, preferring the first. GetER7 turns the
 * object into ER7 text by writing strings directly and nested data types through
 * GetER7TextForDataPart, then joining them with the component separator from the parser options.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Only members marked DataMember take part in data contract serialization. Every property here
    /// is marked, including both properties of each shared position, so a serialized XON carries
    /// both values even though GetER7 writes only one of them.
    /// </summary>
    [DataContract]
    public class XON : AbstractDataType
    {
        /// <summary>
        /// Organization name, component 1, is a plain string with type code ST in every listed
        /// version from v23 to v281. GetER7 adds it as is, and string.Join renders a null as an
        /// empty component.
        /// </summary>
        [DataMember]
        [PropertyClassification(1, @"1 Organization Name", new string[] {""} )]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string OrganizationName { get; set; }
        
        /// <summary>
        /// The listed type code is IS up to v26 and CWE from v27 on, while the property itself is
        /// the CWE type in all cases.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, @"2 Organization Name Type Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [OrganizationalNameType]
        public CWE OrganizationNameTypeCode { get; set; }
        
        /// <summary>
        /// Component 3 for v23, v231 and v24 only. From v25 the same position is described by
        /// IDNumber, and GetER7 takes this property first when both are set.
        /// </summary>
        [DataMember]
        [PropertyClassification(3, @"3 ID number NM", new string[] {""} )]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
        public NM IDnumberNM { get; set; }
        
        /// <summary>
        /// The listed type codes are ST for v23, NM for v231 and v25 to v27, and XON for v28 and
        /// v281. The property itself is declared XON and is written through GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassification(4, @"4 Identifier Check Digit", new string[] {""} )]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "XON")]
        public XON IdentifierCheckDigit { get; set; }
        
        /// <summary>
        /// Check digit scheme, component 5, is declared XON and written through
        /// GetER7TextForDataPart. Its listed type code is ID up to v27 and XON in v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification(5, @"5 Check Digit Scheme", new string[] {""} )]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "XON")]
        public XON CheckDigitScheme { get; set; }
        
        /// <summary>
        /// Assigning authority, component 6, is an HD with the HD code in all nine listed versions.
        /// It is written through GetER7TextForDataPart like the other non-string components.
        /// </summary>
        [DataMember]
        [PropertyClassification(6, @"6 Assigning Authority", new string[] {""} )]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "HD")]
        [AssigningAuthority]
        public HD AssigningAuthority { get; set; }
        
        /// <summary>
        /// Identifier type code, component 7, is stored as a raw string. Its listed type moves from
        /// IS up to v24 to ID from v25, but GetER7 writes the string unchanged either way.
        /// </summary>
        [DataMember]
        [PropertyClassification(7, @"7 Identifier Type Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [IdentifierType]
        public string IdentifierTypeCode { get; set; }
        
        /// <summary>
        /// Assigning facility, component 8, is an HD like AssigningAuthority. GetER7 writes it
        /// after IdentifierTypeCode, so one string component separates the two HD values.
        /// </summary>
        [DataMember]
        [PropertyClassification(8, @"8 Assigning Facility", new string[] {""} )]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "HD")]
        public HD AssigningFacility { get; set; }
        
        /// <summary>
        /// Listed from v231 only, with no v23 attribute. GetER7 takes no version, so it still
        /// writes this value whenever it is set.
        /// </summary>
        [DataMember]
        [PropertyClassification(9, @"9 Name Representation Code", new string[] {""} )]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ID")]
        [Nameaddressrepresentation]
        public string NameRepresentationCode { get; set; }
        

        /// <summary>
        /// Component 10, listed from v25 on. As the last entry in GetER7, a null value here leaves
        /// a trailing separator in the text passed to the cleanup call.
        /// </summary>
        [DataMember]
        [PropertyClassification(10, @"10 Organization Identifier", new string[] {""} )]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ST")]
        public string OrganizationIdentifier { get; set; }

        /// <summary>
        /// Second property classified at position 4, shown only under v24 where
        /// IdentifierCheckDigit has no mapping; GetER7 writes it as the fourth component when
        /// IdentifierCheckDigit is not set. It and IDNumber are declared last, since Parse fills
        /// the components in declaration order.
        /// </summary>
        [DataMember]
        [PropertyClassification(4, @"4 check digit NM", new string[] {""} )]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NM")]
        public NM checkdigitNM { get; set; }
        
        /// <summary>
        /// Also classified at position 3, sharing that slot with IDnumberNM, which covers v23 to
        /// v24 while this covers v25 onward without v27. GetER7 emits it as the third component
        /// when IDnumberNM is not set.
        /// </summary>
        [DataMember]
        [PropertyClassification(3, @"3 ID Number", new string[] {""} )]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "XON")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "XON")]
        public XON IDNumber { get; set; }
        

        /// <summary>
        /// Writes every property in a fixed order joined by the component separator, so the list
        /// position, not the PropertyClassification number, decides where each value lands. With
        /// three properties set and the rest null, the output is e.g. "Name^TypeText^^^^^^^^"
        /// before trailing separators are removed.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // One entry per component position 1 to 10, in position order, so ten entries give
            // nine separators after joining.
            List<string> result = new List<string>();
            // Strings are added directly. string.Join renders a null entry as an empty string, so
            // an unset name leaves its slot empty and later positions stay aligned.
            result.Add( OrganizationName );
            result.Add( GetER7TextForDataPart(OrganizationNameTypeCode, options) );
            // The cast gives both operands of ?? the common type AbstractDataType, since
            // IDnumberNM is NM and IDNumber is XON. If IDnumberNM is set, it is used and IDNumber
            // is ignored even when IDNumber is also set.
            result.Add( GetER7TextForDataPart((AbstractDataType)IDnumberNM ?? IDNumber, options) );
            // The same fallback applies for position 4: IdentifierCheckDigit is used first, then
            // checkdigitNM. When both are set, only IdentifierCheckDigit appears in the output.
            result.Add( GetER7TextForDataPart((AbstractDataType)IdentifierCheckDigit ?? checkdigitNM, options) );
            result.Add( GetER7TextForDataPart(CheckDigitScheme, options) );
            result.Add( GetER7TextForDataPart(AssigningAuthority, options) );
            // IdentifierTypeCode is written raw between the two HD components, which keeps it at
            // position 7.
            result.Add( IdentifierTypeCode );
            result.Add( GetER7TextForDataPart(AssigningFacility, options) );
            result.Add( NameRepresentationCode );
            result.Add( OrganizationIdentifier );

            // Appending an empty string makes the separator a string for string.Join. For example,
            // with '^' and only OrganizationName "Clinic" set, and if the nested parts give empty
            // text, the joined string is "Clinic" followed by nine '^' before cleanup.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep + "", result.ToArray()), options);
        }
    }
}
