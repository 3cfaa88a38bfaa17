/*
 * Models an HL7 person name composite with fifteen properties, one for each component position
 * from 1 to 15. Each property is tagged with its position and, for each HL7 version, a type code.
 * GetER7 turns an instance into ER7 text by writing the components in position order, strings
 * directly and nested data types through GetER7TextForDataPart. It then joins them with the
 * component separator from the parser options and passes the joined text to
 * CleanUpTrailingComponentSeps. No position is shared between two properties, so no fallback
 * between properties is needed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Every property is a DataMember, so data contract serialization includes all fifteen,
    /// including ones listed only for later versions such as CalledBy.
    /// </summary>
    [DataContract]
    public class XPN : AbstractDataType
    {
        /// <summary>
        /// Family name, component 1. The attributes list ST in v23 and FN from v231 on, while the
        /// property is FN in all cases and is written through GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassification(1, @"1 Family Name", new string[] {""} )]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "FN")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "FN")]
        public FN FamilyName { get; set; }
        
        /// <summary>
        /// Given name, component 2, is a plain ST string in every version. It is written raw, and
        /// string.Join renders a null as an empty component.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, @"2 Given Name", new string[] {""} )]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string GivenName { get; set; }
        
        /// <summary>
        /// Middle name or initial, component 3, is handled like GivenName. A null here still holds
        /// position 3 open when later components are set, for example "Family^Given^^JR".
        /// </summary>
        [DataMember]
        [PropertyClassification(3, @"3 Middle Name Or Initial", new string[] {""} )]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string MiddleNameOrInitial { get; set; }
        
        /// <summary>
        /// Suffix, component 4, is a raw string written right after MiddleNameOrInitial.
        /// </summary>
        [DataMember]
        [PropertyClassification(4, @"4 Suffix eg JR or III", new string[] {""} )]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string SuffixegJRorIII { get; set; }
        
        /// <summary>
        /// Prefix, component 5, is a raw string. GetER7 places suffix before prefix, matching
        /// classification numbers 4 and 5.
        /// </summary>
        [DataMember]
        [PropertyClassification(5, @"5 Prefix eg DR", new string[] {""} )]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string PrefixegDR { get; set; }
        
        /// <summary>
        /// Component 6 is declared as XPN and written through GetER7TextForDataPart as a nested
        /// XPN. The listed type codes are ST in v23, IS from v231 to v26, and XPN in v28 and v281,
        /// with no v27 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification(6, @"6 Degree eg MD", new string[] {""} )]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "XPN")]
        public XPN DegreeegMD { get; set; }
        
        /// <summary>
        /// Name type code, component 7, is listed as ID in all nine versions and written raw.
        /// </summary>
        [DataMember]
        [PropertyClassification(7, @"7 Name Type Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ID")]
        [NameType]
        public string NameTypeCode { get; set; }
        
        /// <summary>
        /// Name representation code, component 8, is ID in all versions and is written as a raw
        /// string, as in XON's component 9.
        /// </summary>
        [DataMember]
        [PropertyClassification(8, @"8 Name Representation Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ID")]
        [Nameaddressrepresentation]
        public string NameRepresentationCode { get; set; }
        
        /// <summary>
        /// Name context, component 9, is first listed in v24. The listed code is CE up to v251 and
        /// CWE from v26, while the property is a CWE in all cases.
        /// </summary>
        [DataMember]
        [PropertyClassification(9, @"9 Name Context", new string[] {""} )]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "CWE")]
        [NameContext]
        public CWE NameContext { get; set; }
        
        /// <summary>
        /// Validity range, component 10, is declared as XPN. The listed code is DR from v24 to v26
        /// and XPN in v28 and v281, with no v27 entry.
        /// </summary>
        [DataMember]
        [PropertyClassification(10, @"10 Name Validity Range", new string[] {""} )]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "DR")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "XPN")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "XPN")]
        public XPN NameValidityRange { get; set; }
        
        /// <summary>
        /// Assembly order, component 11, is listed as ID from v24 on and written raw.
        /// </summary>
        [DataMember]
        [PropertyClassification(11, @"11 Name Assembly Order", new string[] {""} )]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [NameAssemblyOrder]
        public string NameAssemblyOrder { get; set; }
        
        /// <summary>
        /// Effective date, component 12, is a DTM. The listed codes are TS in v25 and v251 and DTM
        /// from v26, and the same DTM property holds the value in every case.
        /// </summary>
        [DataMember]
        [PropertyClassification(12, @"12 Effective Date", new string[] {""} )]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM EffectiveDate { get; set; }
        
        /// <summary>
        /// Expiration date, component 13, has the same version split as EffectiveDate and is
        /// written right after it.
        /// </summary>
        [DataMember]
        [PropertyClassification(13, @"13 Expiration Date", new string[] {""} )]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "TS")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM ExpirationDate { get; set; }
        
        /// <summary>
        /// Professional suffix, component 14, is listed from v25 and is a raw string.
        /// </summary>
        [DataMember]
        [PropertyClassification(14, @"14 Professional Suffix", new string[] {""} )]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ST")]
        public string ProfessionalSuffix { get; set; }
        
        /// <summary>
        /// Called by, component 15, is listed from v27 only. As the last entry, a null value leaves
        /// a trailing separator for the cleanup step.
        /// </summary>
        [DataMember]
        [PropertyClassification(15, @"15 Called By", new string[] {""} )]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ST")]
        public string CalledBy { get; set; }
        

        /// <summary>
        /// GetER7 takes no version, so it writes every property whatever version the attributes
        /// list it under. For example, with FamilyName text "F", GivenName "G" and nothing else,
        /// and if null nested parts give empty text, the joined string is "F^G" followed by
        /// thirteen '^' before cleanup.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Fifteen entries, one per position. Dropping or reordering an Add would shift every
            // later component into the wrong position.
            List<string> result = new List<string>();
            // Nested data types go through GetER7TextForDataPart, while plain strings are added as
            // they are.
            result.Add( GetER7TextForDataPart(FamilyName, options) );
            result.Add( GivenName );
            result.Add( MiddleNameOrInitial );
            result.Add( SuffixegJRorIII );
            result.Add( PrefixegDR );
            result.Add( GetER7TextForDataPart(DegreeegMD, options) );
            result.Add( NameTypeCode );
            result.Add( NameRepresentationCode );
            // NameContext and NameValidityRange, at positions 9 and 10, are both nested types and
            // go through GetER7TextForDataPart.
            result.Add( GetER7TextForDataPart(NameContext, options) );
            result.Add( GetER7TextForDataPart(NameValidityRange, options) );
            result.Add( NameAssemblyOrder );
            // The two DTM dates sit at positions 12 and 13, between the raw strings
            // NameAssemblyOrder and ProfessionalSuffix.
            result.Add( GetER7TextForDataPart(EffectiveDate, options) );
            result.Add( GetER7TextForDataPart(ExpirationDate, options) );
            result.Add( ProfessionalSuffix );
            result.Add( CalledBy );

            // Appending an empty string makes the separator a string for string.Join.
            // CleanUpTrailingComponentSeps receives the joined text, not the list, along with the
            // options.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep + "", result.ToArray()), options);
        }
    }
}
