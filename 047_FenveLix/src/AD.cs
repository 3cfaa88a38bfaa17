using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Postal address component with 8 positional string components. Every component is declared
    /// for all listed versions from 2.3 through 2.8.1, so the layout does not change with the
    /// message version.
    /// </summary>
    [DataContract]
    public class AD : AbstractDataType
    {
        /// <summary>
        /// Component 1. It is written first in GetER7, and the attribute sequence numbers here must
        /// match the order of parts.Add there.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Street Address", 1)]
        [HL7Field(HL7Version.v23, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 1, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string StreetAddress { get; set; }

        /// <summary>
        /// Component 2. It holds free text alongside the street address.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Other Designation", 2)]
        [HL7Field(HL7Version.v23, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 2, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string OtherDesignation { get; set; }

        /// <summary>
        /// Component 3. It is a plain ST string in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 City", 3)]
        [HL7Field(HL7Version.v23, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 3, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string City { get; set; }

        /// <summary>
        /// Component 4. It is a plain ST string in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 State or Province", 4)]
        [HL7Field(HL7Version.v23, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 4, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string StateorProvince { get; set; }

        /// <summary>
        /// Component 5. It is kept as an ST string, so leading zeros and letters pass through
        /// unchanged.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 Zip or Postal Code", 5)]
        [HL7Field(HL7Version.v23, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 5, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string ZiporPostalCode { get; set; }

        /// <summary>
        /// Component 6. It is typed ID in every version and carries the CountryCode attribute
        /// alongside its HL7Field entries.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Country", 6)]
        [HL7Field(HL7Version.v23, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v231, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v24, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v25, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v251, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v26, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v27, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v28, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v281, sequence: 6, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [CountryCode]
        public string Country { get; set; }

        /// <summary>
        /// Component 7. It is typed ID in every version and carries the AddressType attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Address Type", 7)]
        [HL7Field(HL7Version.v23, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v231, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v24, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v25, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v251, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v26, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v27, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v28, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [HL7Field(HL7Version.v281, sequence: 7, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ID")]
        [AddressType]
        public string AddressType { get; set; }

        /// <summary>
        /// Component 8. It is the last component, so when it is empty the cleanup step trims the
        /// trailing separators before it.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Other Geographic Designation", 8)]
        [HL7Field(HL7Version.v23, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v231, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v24, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v25, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v251, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v26, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v27, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v28, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        [HL7Field(HL7Version.v281, sequence: 8, repeat: HL7Repeat.False, required: HL7Required.True, dataTypeName: "ST")]
        public string OtherGeographicDesignation { get; set; }

        /// <summary>
        /// Serializes the 8 address components in sequence order, joined by options.ComponentSep,
        /// with trailing empty components removed.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // List position plus one is the component sequence number. Changing the order of the
            // Add calls would move values into different HL7 components.
            List<string> parts = new List<string>();
            // An unset (null) component becomes an empty string in the join, so later components
            // keep their positions.
            parts.Add(StreetAddress);
            parts.Add(OtherDesignation);
            parts.Add(City);
            parts.Add(StateorProvince);
            parts.Add(ZiporPostalCode);
            parts.Add(Country);
            parts.Add(AddressType);
            parts.Add(OtherGeographicDesignation);
            // Example with separator '^': with only City set to "X", the join gives "^^X^^^^^",
            // and cleanup leaves "^^X". The two leading separators remain, because they mark X as
            // component 3.
            return CleanUpTrailingComponentSeps(String.Join(options.ComponentSep.ToString(), parts.ToArray()), options);
        }
    }
}
