using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Telephone/contact component. Each property carries one HL7Field attribute per message
    /// version that defines it; the sequence number is the component's position in that version. A
    /// property with no attribute for a version is not part of that version's layout.
    /// </summary>
    [DataContract]
    public class XTN : AbstractDataType
    {
        /// <summary>
        /// Component 1. Its declared type changes across versions: TN up to 2.4, ST in 2.5 and
        /// 2.5.1, and XTN in 2.8 and 2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Telephone Number", 1)]
        [HL7Field(HL7Version.v23, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "TN")]
        [HL7Field(HL7Version.v231, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "TN")]
        [HL7Field(HL7Version.v24, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "TN")]
        [HL7Field(HL7Version.v25, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "XTN")]
        [HL7Field(HL7Version.v281, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "XTN")]
        public string TelephoneNumber { get; set; }

        /// <summary>
        /// Component 2. It is also written by GetER7 in second position, so the position here and
        /// the order there must stay in step.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Telecommunication Use Code", 2)]
        [HL7Field(HL7Version.v23, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v231, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v24, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v25, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v251, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v26, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v27, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v28, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v281, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [TelecommunicationUseCode]
        public string TelecommunicationUseCode { get; set; }

        /// <summary>
        /// Component 3. It is written third in GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("3 Telecommunication Equipment Type", 3)]
        [HL7Field(HL7Version.v23, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v231, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v24, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v25, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v251, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v26, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v27, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v28, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v281, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [TelecommunicationEquipmentType]
        public string TelecommunicationEquipmentType { get; set; }

        /// <summary>
        /// Component 4. It is declared for every listed version from 2.3 through 2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("4 Email Address", 4)]
        [HL7Field(HL7Version.v23, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string EmailAddress { get; set; }

        /// <summary>
        /// Component 5. It is typed NM up to 2.6 and SNM from 2.7 on. It is held as a string, so
        /// either form passes through unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("5 Country Code", 5)]
        [HL7Field(HL7Version.v23, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v231, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v24, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v25, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v251, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v26, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v27, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v28, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v281, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Component 6. It uses the same NM-to-SNM split at 2.7 as CountryCode.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("6 Area/City Code", 6)]
        [HL7Field(HL7Version.v23, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v231, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v24, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v25, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v251, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v26, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v27, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v28, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v281, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        public string AreaCityCode { get; set; }

        /// <summary>
        /// Component 7. It uses the same NM-to-SNM split at 2.7, and it is kept as a plain string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 Phone number", 7)]
        [HL7Field(HL7Version.v23, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v231, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v24, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v25, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v251, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v26, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v27, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v28, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v281, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        public string Phonenumber { get; set; }

        /// <summary>
        /// Component 8. It uses the same NM-to-SNM split at 2.7.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 Extension", 8)]
        [HL7Field(HL7Version.v23, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v231, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v24, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v25, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v251, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v26, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v27, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v28, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        [HL7Field(HL7Version.v281, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "SNM")]
        public string Extension { get; set; }

        /// <summary>
        /// Component 9. It is the last component declared for 2.3, 2.3.1 and 2.4.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 Any Text", 9)]
        [HL7Field(HL7Version.v23, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 9, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string AnyText { get; set; }

        /// <summary>
        /// Components 10 to 12 are declared only from 2.5 on. For older versions they are normally
        /// left empty, so trailing-separator cleanup drops them from the output.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 Extension Prefix", 10)]
        [HL7Field(HL7Version.v25, sequence: 10, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 10, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 10, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 10, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 10, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 10, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string ExtensionPrefix { get; set; }

        /// <summary>
        /// Component 11. It is declared only from 2.5 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 Speed Dial Code", 11)]
        [HL7Field(HL7Version.v25, sequence: 11, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 11, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 11, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 11, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 11, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 11, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string SpeedDialCode { get; set; }

        /// <summary>
        /// Component 12. It is declared only from 2.5 on and is the last string-typed component.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("12 Unformatted Telephone number", 12)]
        [HL7Field(HL7Version.v25, sequence: 12, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 12, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 12, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 12, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 12, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 12, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string UnformattedTelephonenumber { get; set; }

        /// <summary>
        /// Components 13 to 18 are declared only from 2.6 on. They are nested data types rather
        /// than strings, so GetER7 renders them through GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 Effective Start Date", 13)]
        [HL7Field(HL7Version.v26, sequence: 13, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        [HL7Field(HL7Version.v27, sequence: 13, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        [HL7Field(HL7Version.v28, sequence: 13, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        [HL7Field(HL7Version.v281, sequence: 13, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        public DTM EffectiveStartDate { get; set; }

        /// <summary>
        /// Component 14. It is a DTM rendered through GetER7TextForDataPart, like component 13.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("14 Expiration Date", 14)]
        [HL7Field(HL7Version.v26, sequence: 14, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        [HL7Field(HL7Version.v27, sequence: 14, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        [HL7Field(HL7Version.v28, sequence: 14, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        [HL7Field(HL7Version.v281, sequence: 14, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "DTM")]
        public DTM ExpirationDate { get; set; }

        /// <summary>
        /// Component 15. It is a coded CWE value declared from 2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("15 Expiration Reason", 15)]
        [HL7Field(HL7Version.v26, sequence: 15, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [HL7Field(HL7Version.v27, sequence: 15, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [HL7Field(HL7Version.v28, sequence: 15, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [HL7Field(HL7Version.v281, sequence: 15, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [TelecommunicationExpirationReason]
        public CWE ExpirationReason { get; set; }

        /// <summary>
        /// Component 16. It is a coded CWE value declared from 2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("16 Protection Code", 16)]
        [HL7Field(HL7Version.v26, sequence: 16, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [HL7Field(HL7Version.v27, sequence: 16, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [HL7Field(HL7Version.v28, sequence: 16, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [HL7Field(HL7Version.v281, sequence: 16, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "CWE")]
        [ProtectionCode]
        public CWE ProtectionCode { get; set; }
        /// <summary>
        /// Component 17. It is an EI entity identifier declared from 2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("17 Shared Telecommunication Identifier", 17)]
        [HL7Field(HL7Version.v26, sequence: 17, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "EI")]
        [HL7Field(HL7Version.v27, sequence: 17, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "EI")]
        [HL7Field(HL7Version.v28, sequence: 17, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "EI")]
        [HL7Field(HL7Version.v281, sequence: 17, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "EI")]
        public EI SharedTelecommunicationIdentifier { get; set; }
        /// <summary>
        /// Component 18. It is typed NM, but unlike components 5 to 8 it is held as an NM object,
        /// so it is rendered through GetER7TextForDataPart rather than added as a string.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("18 Preference Order", 18)]
        [HL7Field(HL7Version.v26, sequence: 18, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v27, sequence: 18, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v28, sequence: 18, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        [HL7Field(HL7Version.v281, sequence: 18, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "NM")]
        public NM PreferenceOrder { get; set; }

        /// <summary>
        /// Builds the ER7 text for this field: the 18 components joined in sequence order by the
        /// component separator, with trailing empty components removed.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each list slot is one component position. Slot index plus one must equal the HL7
            // sequence number, so any reordering, insertion or removal shifts every later
            // component in the output.
            List<string> parts = new List<string>();
            // Null strings go straight into the list. string.Join writes a null element as an
            // empty string, so an unset component still keeps its position.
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
            // Nested types go through GetER7TextForDataPart instead of being added directly,
            // because an object reference cannot be joined as text. That helper supplies the text
            // for each part, including when the part is unset.
            parts.Add(GetER7TextForDataPart(EffectiveStartDate, options));
            parts.Add(GetER7TextForDataPart(ExpirationDate, options));
            parts.Add(GetER7TextForDataPart(ExpirationReason, options));
            parts.Add(GetER7TextForDataPart(ProtectionCode, options));
            parts.Add(GetER7TextForDataPart(SharedTelecommunicationIdentifier, options));
            parts.Add(GetER7TextForDataPart(PreferenceOrder, options));
            // Example with separator '^': if only components 1 and 2 are set to "A" and "B", the
            // join gives "A^B" followed by 16 more '^'. Cleanup reduces this to "A^B". Empty
            // components between set ones keep their separators, so "A^^C" stays as it is.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
    }
}
