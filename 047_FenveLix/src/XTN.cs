/*
 * Models an eighteen-component telecommunication value and renders it to ER7 text. Components 1 to
 * 12 are plain strings, while 13 to 18 are typed values (DTM, CWE, EI, NM) that GetER7 turns into
 * text through GetER7TextForDataPart before joining. The HL7Field entries list components 2 to 9
 * for all nine versions from v23, 10 to 12 from v25, and 13 to 18 from v26, and some type codes
 * change between versions. GetER7 ignores those version marks, always emits all eighteen slots in
 * position order, and passes the joined text to CleanUpTrailingComponentSeps.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Only DataMember properties are serialized under the DataContract mark. All eighteen
    /// properties here carry that mark, including the composite ones from component 13 on.
    /// </summary>
    [DataContract]
    public class XTN : AbstractDataType
    {
        /// <summary>
        /// Component 1 changes type code by version: TN for v23 to v24, ST for v25 and v251, and
        /// XTN for v28 and v281. It has no entry for v26 or v27, unlike components 2 to 9 in this
        /// type.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Telephone Number", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "TN")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "TN")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "TN")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "XTN")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "XTN")]
        public string TelephoneNumber { get; set; }

        [DataMember]
        [PropertyClassification("2 Telecommunication Use Code", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
        [TelecommunicationUseCode]
        public string TelecommunicationUseCode { get; set; }

        /// <summary>
        /// In C#, PropertyClassificationAttribute and PropertyClassification name the same
        /// attribute, because the Attribute suffix may be left off. This type uses the long form
        /// from here on, and both forms apply the same mark.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Telecommunication Equipment Type", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [TelecommunicationEquipmentType]
        public string TelecommunicationEquipmentType { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("4 Email Address", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Components 5 to 8 are typed NM through v26 and SNM from v27. The property stays a
        /// string, so GetER7 emits the value exactly as stored, with no numeric formatting or
        /// checking here.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Country Code", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "SNM")]
        public string CountryCode { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("6 Area/City Code", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "SNM")]
        public string AreaCityCode { get; set; }

        /// <summary>
        /// This component is separate from TelephoneNumber at position 1 and
        /// UnformattedTelephonenumber at position 12, and each is written to its own slot.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Phone number", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "SNM")]
        public string Phonenumber { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("8 Extension", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "SNM")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "SNM")]
        public string Extension { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("9 Any Text", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ST")]
        public string AnyText { get; set; }

        /// <summary>
        /// Components 10 to 12 have HL7Field entries only from v25 onward. GetER7 still adds them
        /// whatever the version, so a value set here always appears in its slot in the output.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Extension Prefix", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ST")]
        public string ExtensionPrefix { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("11 Speed Dial Code", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ST")]
        public string SpeedDialCode { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("12 Unformatted Telephone number", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ST")]
        public string UnformattedTelephonenumber { get; set; }

        /// <summary>
        /// From component 13 the properties hold composite types rather than strings, and each has
        /// entries only from v26 onward. GetER7 turns them into text through GetER7TextForDataPart
        /// instead of adding them directly.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Effective Start Date", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM EffectiveStartDate { get; set; }

        /// <summary>
        /// This DTM is paired with EffectiveStartDate at position 13. Each is rendered on its own,
        /// and nothing here requires one to be set when the other is.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 Expiration Date", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM ExpirationDate { get; set; }

        /// <summary>
        /// Typed CWE in every listed version and marked with the TelecommunicationExpirationReason
        /// attribute. Its ER7 text comes from GetER7TextForDataPart, using the same options as the
        /// outer value.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Expiration Reason", 15)]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "CWE")]
        [TelecommunicationExpirationReason]
        public CWE ExpirationReason { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("16 Protection Code", 16)]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "CWE")]
        [ProtectionCode]
        public CWE ProtectionCode { get; set; }
        [DataMember]
        [PropertyClassificationAttribute("17 Shared Telecommunication Identifier", 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "EI")]
        public EI SharedTelecommunicationIdentifier { get; set; }
        /// <summary>
        /// Component 18 is the highest position in this type and the last one GetER7 adds. Unlike
        /// the NM-typed components 5 to 8, it holds an NM object rather than a string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 Preference Order", 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "NM")]
        public NM PreferenceOrder { get; set; }

        /// <summary>
        /// Builds the ER7 text from the current values without reading any version from options.
        /// All eighteen slots are produced even for a version whose HL7Field entries stop at
        /// component 9 or 12.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each list index plus one must match that property's HL7Field position. Inserting,
            // dropping or reordering an Add call would shift every later component in the output.
            List<string> parts = new List<string>();
            // String properties go in as stored. String.Join writes any null among them as an
            // empty string, so an unset component still keeps its slot.
            parts.Add(TelephoneNumber);
            parts.Add(TelecommunicationUseCode);
            parts.Add(TelecommunicationEquipmentType);
            parts.Add(EmailAddress);
            parts.Add(CountryCode);
            parts.Add(AreaCityCode);
            parts.Add(Phonenumber);
            parts.Add(Extension);
            parts.Add(AnyText);
            parts.Add(ExtensionPrefix);
            parts.Add(SpeedDialCode);
            parts.Add(UnformattedTelephonenumber);
            // Composite components are first turned into text by GetER7TextForDataPart, using the
            // same options, so their inner parts are rendered by that helper rather than here.
            // Each call adds exactly one element to the list, keeping the positions aligned.
            parts.Add(GetER7TextForDataPart(EffectiveStartDate, options));
            parts.Add(GetER7TextForDataPart(ExpirationDate, options));
            parts.Add(GetER7TextForDataPart(ExpirationReason, options));
            parts.Add(GetER7TextForDataPart(ProtectionCode, options));
            parts.Add(GetER7TextForDataPart(SharedTelecommunicationIdentifier, options));
            parts.Add(GetER7TextForDataPart(PreferenceOrder, options));
            // Example: with separator '^', if every element is empty except TelephoneNumber "T"
            // and EmailAddress "E", the join yields "T^^^E" followed by fourteen more '^'. That is
            // seventeen separators for eighteen parts, and the text then goes through
            // CleanUpTrailingComponentSeps before it is returned.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
    }
}
