using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using WelriFen;

namespace FenveLix
{
    /// <summary>
    /// Person name type. GetER7 writes components in the order the properties are declared, so that
    /// order must stay in step with the component numbers in PropertyClassification.
    /// </summary>
    [DataContract]
    public class XPN : AbstractDataType
    {
        /// <summary>
        /// Typed as FN for every version, including v23 where the component is mapped as ST.
        /// </summary>
        [DataMember]
        [PropertyClassification(1, @"1 Family Name", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 1)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "FN", 1)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "FN", 1)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "FN", 1)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "FN", 1)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "FN", 1)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "FN", 1)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "FN", 1)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "FN", 1)]
        public FN FamilyName { get; set; }
        
        [DataMember]
        [PropertyClassification(2, @"2 Given Name", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 2)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 2)]
        public string GivenName { get; set; }
        
        [DataMember]
        [PropertyClassification(3, @"3 Middle Name Or Initial", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 3)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 3)]
        public string MiddleNameOrInitial { get; set; }
        
        [DataMember]
        [PropertyClassification(4, @"4 Suffix eg JR or III", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 4)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 4)]
        public string SuffixegJRorIII { get; set; }
        
        [DataMember]
        [PropertyClassification(5, @"5 Prefix eg DR", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 5)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 5)]
        public string PrefixegDR { get; set; }
        
        /// <summary>
        /// Typed as XPN for every version, even where ST or IS is mapped; v27 has no mapping for
        /// this component.
        /// </summary>
        [DataMember]
        [PropertyClassification(6, @"6 Degree eg MD", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ST", 6)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "IS", 6)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "IS", 6)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "IS", 6)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "IS", 6)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "IS", 6)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "XPN", 6)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "XPN", 6)]
        public XPN DegreeegMD { get; set; }
        
        [DataMember]
        [PropertyClassification(7, @"7 Name Type Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ID", 7)]
        [NameType]
        public string NameTypeCode { get; set; }
        
        [DataMember]
        [PropertyClassification(8, @"8 Name Representation Code", new string[] {""} )]
        [HL7Field(HL7Version.v23, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v231, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ID", 8)]
        [Nameaddressrepresentation]
        public string NameRepresentationCode { get; set; }
        
        /// <summary>
        /// Typed as CWE although v24 to v251 map the component as CE. Not mapped before v24.
        /// </summary>
        [DataMember]
        [PropertyClassification(9, @"9 Name Context", new string[] {""} )]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "CE", 9)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "CE", 9)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "CE", 9)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "CWE", 9)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "CWE", 9)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "CWE", 9)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "CWE", 9)]
        [NameContext]
        public CWE NameContext { get; set; }
        
        /// <summary>
        /// Typed as XPN, while v24 to v26 map the component as DR; v27 has no mapping.
        /// </summary>
        [DataMember]
        [PropertyClassification(10, @"10 Name Validity Range", new string[] {""} )]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "DR", 10)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "DR", 10)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "DR", 10)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "DR", 10)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "XPN", 10)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "XPN", 10)]
        public XPN NameValidityRange { get; set; }
        
        [DataMember]
        [PropertyClassification(11, @"11 Name Assembly Order", new string[] {""} )]
        [HL7Field(HL7Version.v24, HL7Repeat.False, HL7Required.True, "ID", 11)]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ID", 11)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ID", 11)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ID", 11)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ID", 11)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ID", 11)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ID", 11)]
        [NameAssemblyOrder]
        public string NameAssemblyOrder { get; set; }
        
        /// <summary>
        /// Typed as DTM for every version, including v25 and v251 where the component is mapped as
        /// TS.
        /// </summary>
        [DataMember]
        [PropertyClassification(12, @"12 Effective Date", new string[] {""} )]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "TS", 12)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "TS", 12)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "DTM", 12)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "DTM", 12)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "DTM", 12)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "DTM", 12)]
        public DTM EffectiveDate { get; set; }
        
        /// <summary>
        /// Same mapping rule as EffectiveDate: TS for v25 and v251, DTM from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification(13, @"13 Expiration Date", new string[] {""} )]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "TS", 13)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "TS", 13)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "DTM", 13)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "DTM", 13)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "DTM", 13)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "DTM", 13)]
        public DTM ExpirationDate { get; set; }
        
        [DataMember]
        [PropertyClassification(14, @"14 Professional Suffix", new string[] {""} )]
        [HL7Field(HL7Version.v25, HL7Repeat.False, HL7Required.True, "ST", 14)]
        [HL7Field(HL7Version.v251, HL7Repeat.False, HL7Required.True, "ST", 14)]
        [HL7Field(HL7Version.v26, HL7Repeat.False, HL7Required.True, "ST", 14)]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 14)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 14)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 14)]
        public string ProfessionalSuffix { get; set; }
        
        /// <summary>
        /// Only mapped from v27 on; older versions leave it empty, so trailing cleanup drops it.
        /// </summary>
        [DataMember]
        [PropertyClassification(15, @"15 Called By", new string[] {""} )]
        [HL7Field(HL7Version.v27, HL7Repeat.False, HL7Required.True, "ST", 15)]
        [HL7Field(HL7Version.v28, HL7Repeat.False, HL7Required.True, "ST", 15)]
        [HL7Field(HL7Version.v281, HL7Repeat.False, HL7Required.True, "ST", 15)]
        public string CalledBy { get; set; }
        

        /// <summary>
        /// Emits all fifteen components in declaration order, with typed parts rendered by
        /// GetER7TextForDataPart and strings added directly. A name with only FamilyName and
        /// GivenName set becomes "Family^Given" once trailing separators are removed.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Nulls are kept as placeholders so later components do not move into earlier
            // positions.
            List<string> result = new List<string>();
            result.Add( GetER7TextForDataPart(FamilyName, options) );
            result.Add( GivenName );
            result.Add( MiddleNameOrInitial );
            result.Add( SuffixegJRorIII );
            result.Add( PrefixegDR );
            result.Add( GetER7TextForDataPart(DegreeegMD, options) );
            result.Add( NameTypeCode );
            result.Add( NameRepresentationCode );
            result.Add( GetER7TextForDataPart(NameContext, options) );
            result.Add( GetER7TextForDataPart(NameValidityRange, options) );
            result.Add( NameAssemblyOrder );
            result.Add( GetER7TextForDataPart(EffectiveDate, options) );
            result.Add( GetER7TextForDataPart(ExpirationDate, options) );
            result.Add( ProfessionalSuffix );
            result.Add( CalledBy );

            // Trailing empty components are dropped, but an empty component between filled ones
            // keeps its separator so positions hold.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep + "", result.ToArray()), options);
        }
    }
}
